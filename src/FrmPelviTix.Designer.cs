using ScriptaUtil;
namespace PelviTix
{
    partial class FrmPelviTix
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPelviTix));
            this.lblAdminCode = new ScriptaUtil.ScriptaLabel();
            this.tbAdminCode = new ScriptaUtil.ScriptaTextBox();
            this.tbDagboekCode = new ScriptaUtil.ScriptaTextBox();
            this.lblDagboek = new ScriptaUtil.ScriptaLabel();
            this.tbDirectory = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.knBlader = new ScriptaUtil.ScriptaButton();
            this.knGo = new ScriptaUtil.ScriptaButton();
            this.tbBladzijde = new ScriptaUtil.ScriptaTextBox();
            this.lblBladzijde = new ScriptaUtil.ScriptaLabel();
            this.knBewaarFactuur = new ScriptaUtil.ScriptaButton();
            this.knVolgende = new ScriptaUtil.ScriptaButton();
            this.tbGrootboekNummer = new ScriptaUtil.ScriptaTextBox();
            this.lblGrootboek = new ScriptaUtil.ScriptaLabel();
            this.tbAantekening = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel6 = new ScriptaUtil.ScriptaLabel();
            this.knHistorie = new ScriptaUtil.ScriptaButton();
            this.knAantekening = new ScriptaUtil.ScriptaButton();
            this.tbProject = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel7 = new ScriptaUtil.ScriptaLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.knInfoAdministratie = new ScriptaUtil.ScriptaButton();
            this.knOptiesFactuur = new ScriptaUtil.ScriptaButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbFactuurBestand = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbIngevoerdDatum = new ScriptaUtil.ScriptaTextBox();
            this.tbIngevoerdComputer = new ScriptaUtil.ScriptaTextBox();
            this.tbIngevoerdGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.tbGoedgekeurdDatum = new ScriptaUtil.ScriptaTextBox();
            this.tbGoedgekeurdComputer = new ScriptaUtil.ScriptaTextBox();
            this.tbGoedgekeurdGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.cbGoedgekeurd = new ScriptaUtil.ScriptaCheckBox();
            this.tbFactuurNummer = new ScriptaUtil.ScriptaTextBox();
            this.tbAantalGoedTeKeuren = new ScriptaUtil.ScriptaTextBox();
            this.knSluiten = new ScriptaUtil.ScriptaButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbAantalGoedTeKeuren
            // 
            this.tbAantalGoedTeKeuren.ContextHelpID = "tbAantalGoedTeKeuren";
            this.tbAantalGoedTeKeuren.Location = new System.Drawing.Point(985, 7);
            this.tbAantalGoedTeKeuren.Margin = new System.Windows.Forms.Padding(4);
            this.tbAantalGoedTeKeuren.Name = "tbAantalGoedTeKeuren";
            this.tbAantalGoedTeKeuren.ReadOnly = true;
            this.tbAantalGoedTeKeuren.ScriptaAnalyeseerVeld = true;
            this.tbAantalGoedTeKeuren.ScriptaDatumVeld = false;
            this.tbAantalGoedTeKeuren.ScriptaDbType = null;
            this.tbAantalGoedTeKeuren.ScriptaDoubleVeld = false;
            this.tbAantalGoedTeKeuren.ScriptaHelpNummer = 0;
            this.tbAantalGoedTeKeuren.ScriptaTextDUT = null;
            this.tbAantalGoedTeKeuren.ScriptaTextENG = null;
            this.tbAantalGoedTeKeuren.ScriptaTextGER = null;
            this.tbAantalGoedTeKeuren.ScriptaToolTipENG = null;
            this.tbAantalGoedTeKeuren.ScriptaVeld = false;
            this.tbAantalGoedTeKeuren.Size = new System.Drawing.Size(59, 22);
            this.tbAantalGoedTeKeuren.TabIndex = 22;
            this.tbAantalGoedTeKeuren.TextOld = null;
            this.ttScripta.SetToolTip(this.tbAantalGoedTeKeuren, "Aantal hierna nog goed/af te keuren facturen ");
            this.tbAantalGoedTeKeuren.Visible = false;
            // 
            // knInfoAdministratie
            // 
            this.knInfoAdministratie.ContextHelpID = "tabPage1.knInfoAdministratie";
            this.knInfoAdministratie.Location = new System.Drawing.Point(235, 46);
            this.knInfoAdministratie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.knInfoAdministratie.Name = "knInfoAdministratie";
            this.knInfoAdministratie.pubBijbehorendeTextBox = null;
            this.knInfoAdministratie.ScriptaTextDUT = null;
            this.knInfoAdministratie.ScriptaTextENG = null;
            this.knInfoAdministratie.ScriptaTextGER = null;
            this.knInfoAdministratie.ScriptaToolTipENG = null;
            this.knInfoAdministratie.ScriptaVeld = false;
            this.knInfoAdministratie.Size = new System.Drawing.Size(29, 23);
            this.knInfoAdministratie.TabIndex = 21;
            this.knInfoAdministratie.Text = "?";
            this.ttScripta.SetToolTip(this.knInfoAdministratie, "Toelichting administratie");
            this.knInfoAdministratie.UseVisualStyleBackColor = true;
            this.knInfoAdministratie.Click += new System.EventHandler(this.knInfoAdministratie_Click);
            // 
            // knOptiesFactuur
            // 
            this.knOptiesFactuur.ContextHelpID = "tabPage1.knOptiesFactuur";
            this.knOptiesFactuur.Location = new System.Drawing.Point(1096, 7);
            this.knOptiesFactuur.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.knOptiesFactuur.Name = "knOptiesFactuur";
            this.knOptiesFactuur.pubBijbehorendeTextBox = null;
            this.knOptiesFactuur.ScriptaTextDUT = null;
            this.knOptiesFactuur.ScriptaTextENG = null;
            this.knOptiesFactuur.ScriptaTextGER = null;
            this.knOptiesFactuur.ScriptaToolTipENG = null;
            this.knOptiesFactuur.ScriptaVeld = false;
            this.knOptiesFactuur.Size = new System.Drawing.Size(75, 23);
            this.knOptiesFactuur.TabIndex = 20;
            this.knOptiesFactuur.Text = "Opties";
            this.ttScripta.SetToolTip(this.knOptiesFactuur, "Opties inzake deze factuur");
            this.knOptiesFactuur.UseVisualStyleBackColor = true;
            this.knOptiesFactuur.Click += new System.EventHandler(this.knOptiesFactuur_Click);
            // 
            // knAantekening
            // 
            this.knAantekening.ContextHelpID = "tabPage1.knAantekening";
            this.knAantekening.Location = new System.Drawing.Point(1013, 71);
            this.knAantekening.Margin = new System.Windows.Forms.Padding(4);
            this.knAantekening.Name = "knAantekening";
            this.knAantekening.pubBijbehorendeTextBox = null;
            this.knAantekening.ScriptaTextDUT = null;
            this.knAantekening.ScriptaTextENG = null;
            this.knAantekening.ScriptaTextGER = null;
            this.knAantekening.ScriptaToolTipENG = null;
            this.knAantekening.ScriptaVeld = false;
            this.knAantekening.Size = new System.Drawing.Size(79, 28);
            this.knAantekening.TabIndex = 18;
            this.knAantekening.Text = "Aant";
            this.ttScripta.SetToolTip(this.knAantekening, "Bewaar alleen aantekening");
            this.knAantekening.UseVisualStyleBackColor = true;
            this.knAantekening.Click += new System.EventHandler(this.knAantekening_Click);
            // 
            // knHistorie
            // 
            this.knHistorie.ContextHelpID = "tabPage1.knHistorie";
            this.knHistorie.Location = new System.Drawing.Point(1177, 5);
            this.knHistorie.Margin = new System.Windows.Forms.Padding(4);
            this.knHistorie.Name = "knHistorie";
            this.knHistorie.pubBijbehorendeTextBox = null;
            this.knHistorie.ScriptaTextDUT = null;
            this.knHistorie.ScriptaTextENG = null;
            this.knHistorie.ScriptaTextGER = null;
            this.knHistorie.ScriptaToolTipENG = null;
            this.knHistorie.ScriptaVeld = false;
            this.knHistorie.Size = new System.Drawing.Size(72, 28);
            this.knHistorie.TabIndex = 19;
            this.knHistorie.Text = "Hist";
            this.ttScripta.SetToolTip(this.knHistorie, "Historie van aantekeningen");
            this.knHistorie.UseVisualStyleBackColor = true;
            this.knHistorie.Click += new System.EventHandler(this.knHistorie_Click);
            // 
            // knBewaarFactuur
            // 
            this.knBewaarFactuur.ContextHelpID = "FrmPelviTix.knBewaarFactuur";
            this.knBewaarFactuur.Location = new System.Drawing.Point(929, 37);
            this.knBewaarFactuur.Margin = new System.Windows.Forms.Padding(4);
            this.knBewaarFactuur.Name = "knBewaarFactuur";
            this.knBewaarFactuur.pubBijbehorendeTextBox = null;
            this.knBewaarFactuur.ScriptaTextDUT = null;
            this.knBewaarFactuur.ScriptaTextENG = null;
            this.knBewaarFactuur.ScriptaTextGER = null;
            this.knBewaarFactuur.ScriptaToolTipENG = null;
            this.knBewaarFactuur.ScriptaVeld = false;
            this.knBewaarFactuur.Size = new System.Drawing.Size(116, 27);
            this.knBewaarFactuur.TabIndex = 14;
            this.knBewaarFactuur.Text = "Bewaar";
            this.ttScripta.SetToolTip(this.knBewaarFactuur, "Bewaar gewijzigde gegevens en ga naar volgende factuur");
            this.knBewaarFactuur.UseVisualStyleBackColor = true;
            this.knBewaarFactuur.Click += new System.EventHandler(this.knBewaarFactuur_Click);
            // 
            // knVolgende
            // 
            this.knVolgende.ContextHelpID = "FrmPelviTix.knVolgende";
            this.knVolgende.Location = new System.Drawing.Point(1053, 36);
            this.knVolgende.Margin = new System.Windows.Forms.Padding(4);
            this.knVolgende.Name = "knVolgende";
            this.knVolgende.pubBijbehorendeTextBox = null;
            this.knVolgende.ScriptaTextDUT = null;
            this.knVolgende.ScriptaTextENG = null;
            this.knVolgende.ScriptaTextGER = null;
            this.knVolgende.ScriptaToolTipENG = null;
            this.knVolgende.ScriptaVeld = false;
            this.knVolgende.Size = new System.Drawing.Size(116, 27);
            this.knVolgende.TabIndex = 15;
            this.knVolgende.Text = "Volgende";
            this.ttScripta.SetToolTip(this.knVolgende, "ga naar de volgende factuur zonder gegevens te bewaren");
            this.knVolgende.UseVisualStyleBackColor = true;
            this.knVolgende.Click += new System.EventHandler(this.knVolgende_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(16, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1391, 144);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbAantalGoedTeKeuren);
            this.tabPage1.Controls.Add(this.knInfoAdministratie);
            this.tabPage1.Controls.Add(this.knOptiesFactuur);
            this.tabPage1.Controls.Add(this.tbDirectory);
            this.tabPage1.Controls.Add(this.lblAdminCode);
            this.tabPage1.Controls.Add(this.tbProject);
            this.tabPage1.Controls.Add(this.tbAdminCode);
            this.tabPage1.Controls.Add(this.scriptaLabel7);
            this.tabPage1.Controls.Add(this.lblDagboek);
            this.tabPage1.Controls.Add(this.knAantekening);
            this.tabPage1.Controls.Add(this.tbDagboekCode);
            this.tabPage1.Controls.Add(this.knHistorie);
            this.tabPage1.Controls.Add(this.scriptaLabel3);
            this.tabPage1.Controls.Add(this.tbAantekening);
            this.tabPage1.Controls.Add(this.knBlader);
            this.tabPage1.Controls.Add(this.scriptaLabel6);
            this.tabPage1.Controls.Add(this.knGo);
            this.tabPage1.Controls.Add(this.tbGrootboekNummer);
            this.tabPage1.Controls.Add(this.lblBladzijde);
            this.tabPage1.Controls.Add(this.lblGrootboek);
            this.tabPage1.Controls.Add(this.tbBladzijde);
            this.tabPage1.Controls.Add(this.knBewaarFactuur);
            this.tabPage1.Controls.Add(this.knVolgende);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1383, 115);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Factuur";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbDirectory
            // 
            this.tbDirectory.ContextHelpID = "scriptaTextBox1";
            this.tbDirectory.Location = new System.Drawing.Point(116, 11);
            this.tbDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.tbDirectory.Name = "tbDirectory";
            this.tbDirectory.ScriptaAnalyeseerVeld = true;
            this.tbDirectory.ScriptaDatumVeld = false;
            this.tbDirectory.ScriptaDbType = null;
            this.tbDirectory.ScriptaDoubleVeld = false;
            this.tbDirectory.ScriptaHelpNummer = 0;
            this.tbDirectory.ScriptaTextDUT = null;
            this.tbDirectory.ScriptaTextENG = null;
            this.tbDirectory.ScriptaTextGER = null;
            this.tbDirectory.ScriptaToolTipENG = null;
            this.tbDirectory.ScriptaVeld = false;
            this.tbDirectory.Size = new System.Drawing.Size(513, 22);
            this.tbDirectory.TabIndex = 1;
            this.tbDirectory.TextOld = null;
            // 
            // lblAdminCode
            // 
            this.lblAdminCode.AutoSize = true;
            this.lblAdminCode.ContextHelpID = "scriptaLabel1";
            this.lblAdminCode.Location = new System.Drawing.Point(12, 49);
            this.lblAdminCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAdminCode.Name = "lblAdminCode";
            this.lblAdminCode.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblAdminCode.ScriptaTextDUT = null;
            this.lblAdminCode.ScriptaTextENG = null;
            this.lblAdminCode.ScriptaTextGER = null;
            this.lblAdminCode.ScriptaToolTipENG = null;
            this.lblAdminCode.ScriptaVeld = false;
            this.lblAdminCode.Size = new System.Drawing.Size(89, 17);
            this.lblAdminCode.TabIndex = 4;
            this.lblAdminCode.Text = "Administratie";
            // 
            // tbProject
            // 
            this.tbProject.ContextHelpID = "scriptaTextBox1";
            this.tbProject.Location = new System.Drawing.Point(801, 46);
            this.tbProject.Margin = new System.Windows.Forms.Padding(4);
            this.tbProject.Name = "tbProject";
            this.tbProject.ScriptaAnalyeseerVeld = true;
            this.tbProject.ScriptaDatumVeld = false;
            this.tbProject.ScriptaDbType = null;
            this.tbProject.ScriptaDoubleVeld = false;
            this.tbProject.ScriptaHelpNummer = 0;
            this.tbProject.ScriptaTextDUT = null;
            this.tbProject.ScriptaTextENG = null;
            this.tbProject.ScriptaTextGER = null;
            this.tbProject.ScriptaToolTipENG = null;
            this.tbProject.ScriptaVeld = false;
            this.tbProject.Size = new System.Drawing.Size(108, 22);
            this.tbProject.TabIndex = 13;
            this.tbProject.TextOld = null;
            // 
            // tbAdminCode
            // 
            this.tbAdminCode.ContextHelpID = "scriptaTextBox1";
            this.tbAdminCode.Enabled = false;
            this.tbAdminCode.Location = new System.Drawing.Point(116, 44);
            this.tbAdminCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbAdminCode.Name = "tbAdminCode";
            this.tbAdminCode.ScriptaAnalyeseerVeld = true;
            this.tbAdminCode.ScriptaDatumVeld = false;
            this.tbAdminCode.ScriptaDbType = null;
            this.tbAdminCode.ScriptaDoubleVeld = false;
            this.tbAdminCode.ScriptaHelpNummer = 0;
            this.tbAdminCode.ScriptaTextDUT = null;
            this.tbAdminCode.ScriptaTextENG = null;
            this.tbAdminCode.ScriptaTextGER = null;
            this.tbAdminCode.ScriptaToolTipENG = null;
            this.tbAdminCode.ScriptaVeld = false;
            this.tbAdminCode.Size = new System.Drawing.Size(112, 22);
            this.tbAdminCode.TabIndex = 5;
            this.tbAdminCode.TextOld = null;
            // 
            // scriptaLabel7
            // 
            this.scriptaLabel7.AutoSize = true;
            this.scriptaLabel7.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel7.Location = new System.Drawing.Point(733, 49);
            this.scriptaLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel7.Name = "scriptaLabel7";
            this.scriptaLabel7.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel7.ScriptaTextDUT = null;
            this.scriptaLabel7.ScriptaTextENG = null;
            this.scriptaLabel7.ScriptaTextGER = null;
            this.scriptaLabel7.ScriptaToolTipENG = null;
            this.scriptaLabel7.ScriptaVeld = false;
            this.scriptaLabel7.Size = new System.Drawing.Size(52, 17);
            this.scriptaLabel7.TabIndex = 12;
            this.scriptaLabel7.Text = "Project";
            // 
            // lblDagboek
            // 
            this.lblDagboek.AutoSize = true;
            this.lblDagboek.ContextHelpID = "scriptaLabel1";
            this.lblDagboek.Location = new System.Drawing.Point(261, 47);
            this.lblDagboek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDagboek.Name = "lblDagboek";
            this.lblDagboek.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblDagboek.ScriptaTextDUT = null;
            this.lblDagboek.ScriptaTextENG = null;
            this.lblDagboek.ScriptaTextGER = null;
            this.lblDagboek.ScriptaToolTipENG = null;
            this.lblDagboek.ScriptaVeld = false;
            this.lblDagboek.Size = new System.Drawing.Size(65, 17);
            this.lblDagboek.TabIndex = 6;
            this.lblDagboek.Text = "Dagboek";
            // 
            // tbDagboekCode
            // 
            this.tbDagboekCode.ContextHelpID = "scriptaTextBox1";
            this.tbDagboekCode.Location = new System.Drawing.Point(337, 43);
            this.tbDagboekCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbDagboekCode.Name = "tbDagboekCode";
            this.tbDagboekCode.ScriptaAnalyeseerVeld = true;
            this.tbDagboekCode.ScriptaDatumVeld = false;
            this.tbDagboekCode.ScriptaDbType = null;
            this.tbDagboekCode.ScriptaDoubleVeld = false;
            this.tbDagboekCode.ScriptaHelpNummer = 0;
            this.tbDagboekCode.ScriptaTextDUT = null;
            this.tbDagboekCode.ScriptaTextENG = null;
            this.tbDagboekCode.ScriptaTextGER = null;
            this.tbDagboekCode.ScriptaToolTipENG = null;
            this.tbDagboekCode.ScriptaVeld = false;
            this.tbDagboekCode.Size = new System.Drawing.Size(69, 22);
            this.tbDagboekCode.TabIndex = 7;
            this.tbDagboekCode.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel3.Location = new System.Drawing.Point(12, 15);
            this.scriptaLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(65, 17);
            this.scriptaLabel3.TabIndex = 0;
            this.scriptaLabel3.Text = "Directory";
            // 
            // tbAantekening
            // 
            this.tbAantekening.ContextHelpID = "scriptaTextBox1";
            this.tbAantekening.Location = new System.Drawing.Point(116, 75);
            this.tbAantekening.Margin = new System.Windows.Forms.Padding(4);
            this.tbAantekening.Name = "tbAantekening";
            this.tbAantekening.ScriptaAnalyeseerVeld = true;
            this.tbAantekening.ScriptaDatumVeld = false;
            this.tbAantekening.ScriptaDbType = null;
            this.tbAantekening.ScriptaDoubleVeld = false;
            this.tbAantekening.ScriptaHelpNummer = 0;
            this.tbAantekening.ScriptaTextDUT = null;
            this.tbAantekening.ScriptaTextENG = null;
            this.tbAantekening.ScriptaTextGER = null;
            this.tbAantekening.ScriptaToolTipENG = null;
            this.tbAantekening.ScriptaVeld = false;
            this.tbAantekening.Size = new System.Drawing.Size(836, 22);
            this.tbAantekening.TabIndex = 17;
            this.tbAantekening.TextOld = null;
            // 
            // knBlader
            // 
            this.knBlader.ContextHelpID = "FrmPelviTix.knBlader";
            this.knBlader.Location = new System.Drawing.Point(651, 7);
            this.knBlader.Margin = new System.Windows.Forms.Padding(4);
            this.knBlader.Name = "knBlader";
            this.knBlader.pubBijbehorendeTextBox = null;
            this.knBlader.ScriptaTextDUT = null;
            this.knBlader.ScriptaTextENG = null;
            this.knBlader.ScriptaTextGER = null;
            this.knBlader.ScriptaToolTipENG = null;
            this.knBlader.ScriptaVeld = false;
            this.knBlader.Size = new System.Drawing.Size(49, 28);
            this.knBlader.TabIndex = 2;
            this.knBlader.Text = "...";
            this.knBlader.UseVisualStyleBackColor = true;
            this.knBlader.Click += new System.EventHandler(this.knBlader_Click);
            // 
            // scriptaLabel6
            // 
            this.scriptaLabel6.AutoSize = true;
            this.scriptaLabel6.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel6.Location = new System.Drawing.Point(12, 79);
            this.scriptaLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel6.Name = "scriptaLabel6";
            this.scriptaLabel6.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel6.ScriptaTextDUT = null;
            this.scriptaLabel6.ScriptaTextENG = null;
            this.scriptaLabel6.ScriptaTextGER = null;
            this.scriptaLabel6.ScriptaToolTipENG = null;
            this.scriptaLabel6.ScriptaVeld = false;
            this.scriptaLabel6.Size = new System.Drawing.Size(87, 17);
            this.scriptaLabel6.TabIndex = 16;
            this.scriptaLabel6.Text = "Aantekening";
            // 
            // knGo
            // 
            this.knGo.ContextHelpID = "FrmPelviTix.knGo";
            this.knGo.Location = new System.Drawing.Point(708, 9);
            this.knGo.Margin = new System.Windows.Forms.Padding(4);
            this.knGo.Name = "knGo";
            this.knGo.pubBijbehorendeTextBox = null;
            this.knGo.ScriptaTextDUT = null;
            this.knGo.ScriptaTextENG = null;
            this.knGo.ScriptaTextGER = null;
            this.knGo.ScriptaToolTipENG = null;
            this.knGo.ScriptaVeld = false;
            this.knGo.Size = new System.Drawing.Size(100, 28);
            this.knGo.TabIndex = 3;
            this.knGo.Text = "Zoek";
            this.knGo.UseVisualStyleBackColor = true;
            this.knGo.Click += new System.EventHandler(this.knGo_Click);
            // 
            // tbGrootboekNummer
            // 
            this.tbGrootboekNummer.ContextHelpID = "scriptaTextBox1";
            this.tbGrootboekNummer.Location = new System.Drawing.Point(653, 44);
            this.tbGrootboekNummer.Margin = new System.Windows.Forms.Padding(4);
            this.tbGrootboekNummer.Name = "tbGrootboekNummer";
            this.tbGrootboekNummer.ScriptaAnalyeseerVeld = true;
            this.tbGrootboekNummer.ScriptaDatumVeld = false;
            this.tbGrootboekNummer.ScriptaDbType = null;
            this.tbGrootboekNummer.ScriptaDoubleVeld = false;
            this.tbGrootboekNummer.ScriptaHelpNummer = 0;
            this.tbGrootboekNummer.ScriptaTextDUT = null;
            this.tbGrootboekNummer.ScriptaTextENG = null;
            this.tbGrootboekNummer.ScriptaTextGER = null;
            this.tbGrootboekNummer.ScriptaToolTipENG = null;
            this.tbGrootboekNummer.ScriptaVeld = false;
            this.tbGrootboekNummer.Size = new System.Drawing.Size(69, 22);
            this.tbGrootboekNummer.TabIndex = 11;
            this.tbGrootboekNummer.TextOld = null;
            // 
            // lblBladzijde
            // 
            this.lblBladzijde.AutoSize = true;
            this.lblBladzijde.ContextHelpID = "scriptaLabel1";
            this.lblBladzijde.Location = new System.Drawing.Point(416, 47);
            this.lblBladzijde.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBladzijde.Name = "lblBladzijde";
            this.lblBladzijde.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblBladzijde.ScriptaTextDUT = null;
            this.lblBladzijde.ScriptaTextENG = null;
            this.lblBladzijde.ScriptaTextGER = null;
            this.lblBladzijde.ScriptaToolTipENG = null;
            this.lblBladzijde.ScriptaVeld = false;
            this.lblBladzijde.Size = new System.Drawing.Size(65, 17);
            this.lblBladzijde.TabIndex = 8;
            this.lblBladzijde.Text = "Bladzijde";
            // 
            // lblGrootboek
            // 
            this.lblGrootboek.AutoSize = true;
            this.lblGrootboek.ContextHelpID = "scriptaLabel1";
            this.lblGrootboek.Location = new System.Drawing.Point(568, 47);
            this.lblGrootboek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGrootboek.Name = "lblGrootboek";
            this.lblGrootboek.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblGrootboek.ScriptaTextDUT = null;
            this.lblGrootboek.ScriptaTextENG = null;
            this.lblGrootboek.ScriptaTextGER = null;
            this.lblGrootboek.ScriptaToolTipENG = null;
            this.lblGrootboek.ScriptaVeld = false;
            this.lblGrootboek.Size = new System.Drawing.Size(75, 17);
            this.lblGrootboek.TabIndex = 10;
            this.lblGrootboek.Text = "Grootboek";
            // 
            // tbBladzijde
            // 
            this.tbBladzijde.ContextHelpID = "scriptaTextBox1";
            this.tbBladzijde.Location = new System.Drawing.Point(489, 43);
            this.tbBladzijde.Margin = new System.Windows.Forms.Padding(4);
            this.tbBladzijde.Name = "tbBladzijde";
            this.tbBladzijde.ScriptaAnalyeseerVeld = true;
            this.tbBladzijde.ScriptaDatumVeld = false;
            this.tbBladzijde.ScriptaDbType = null;
            this.tbBladzijde.ScriptaDoubleVeld = false;
            this.tbBladzijde.ScriptaHelpNummer = 0;
            this.tbBladzijde.ScriptaTextDUT = null;
            this.tbBladzijde.ScriptaTextENG = null;
            this.tbBladzijde.ScriptaTextGER = null;
            this.tbBladzijde.ScriptaToolTipENG = null;
            this.tbBladzijde.ScriptaVeld = false;
            this.tbBladzijde.Size = new System.Drawing.Size(69, 22);
            this.tbBladzijde.TabIndex = 9;
            this.tbBladzijde.TextOld = null;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbFactuurBestand);
            this.tabPage2.Controls.Add(this.scriptaLabel4);
            this.tabPage2.Controls.Add(this.scriptaLabel2);
            this.tabPage2.Controls.Add(this.tbIngevoerdDatum);
            this.tabPage2.Controls.Add(this.tbIngevoerdComputer);
            this.tabPage2.Controls.Add(this.tbIngevoerdGebruiker);
            this.tabPage2.Controls.Add(this.tbGoedgekeurdDatum);
            this.tabPage2.Controls.Add(this.tbGoedgekeurdComputer);
            this.tabPage2.Controls.Add(this.tbGoedgekeurdGebruiker);
            this.tabPage2.Controls.Add(this.scriptaLabel1);
            this.tabPage2.Controls.Add(this.cbGoedgekeurd);
            this.tabPage2.Controls.Add(this.tbFactuurNummer);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1383, 115);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Velden";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbFactuurBestand
            // 
            this.tbFactuurBestand.ContextHelpID = "tbFactuurBestand";
            this.tbFactuurBestand.Location = new System.Drawing.Point(291, 5);
            this.tbFactuurBestand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbFactuurBestand.Name = "tbFactuurBestand";
            this.tbFactuurBestand.ScriptaAnalyeseerVeld = true;
            this.tbFactuurBestand.ScriptaDatumVeld = false;
            this.tbFactuurBestand.ScriptaDbType = null;
            this.tbFactuurBestand.ScriptaDoubleVeld = false;
            this.tbFactuurBestand.ScriptaHelpNummer = 0;
            this.tbFactuurBestand.ScriptaTextDUT = null;
            this.tbFactuurBestand.ScriptaTextENG = null;
            this.tbFactuurBestand.ScriptaTextGER = null;
            this.tbFactuurBestand.ScriptaToolTipENG = null;
            this.tbFactuurBestand.ScriptaVeld = false;
            this.tbFactuurBestand.Size = new System.Drawing.Size(433, 22);
            this.tbFactuurBestand.TabIndex = 33;
            this.tbFactuurBestand.TextOld = null;
            this.tbFactuurBestand.TextChanged += new System.EventHandler(this.tbFactuurBestand_TextChanged);
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ContextHelpID = "scriptaLabel4";
            this.scriptaLabel4.Location = new System.Drawing.Point(25, 75);
            this.scriptaLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.ScriptaTextGER = null;
            this.scriptaLabel4.ScriptaToolTipENG = null;
            this.scriptaLabel4.ScriptaVeld = false;
            this.scriptaLabel4.Size = new System.Drawing.Size(71, 17);
            this.scriptaLabel4.TabIndex = 32;
            this.scriptaLabel4.Text = "Ingevoerd";
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel2.Location = new System.Drawing.Point(21, 43);
            this.scriptaLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(95, 17);
            this.scriptaLabel2.TabIndex = 31;
            this.scriptaLabel2.Text = "Goedgekeurd";
            // 
            // tbIngevoerdDatum
            // 
            this.tbIngevoerdDatum.ContextHelpID = "scriptaTextBox1";
            this.tbIngevoerdDatum.Location = new System.Drawing.Point(447, 71);
            this.tbIngevoerdDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbIngevoerdDatum.Name = "tbIngevoerdDatum";
            this.tbIngevoerdDatum.ScriptaAnalyeseerVeld = true;
            this.tbIngevoerdDatum.ScriptaDatumVeld = false;
            this.tbIngevoerdDatum.ScriptaDbType = null;
            this.tbIngevoerdDatum.ScriptaDoubleVeld = false;
            this.tbIngevoerdDatum.ScriptaHelpNummer = 0;
            this.tbIngevoerdDatum.ScriptaTextDUT = null;
            this.tbIngevoerdDatum.ScriptaTextENG = null;
            this.tbIngevoerdDatum.ScriptaTextGER = null;
            this.tbIngevoerdDatum.ScriptaToolTipENG = null;
            this.tbIngevoerdDatum.ScriptaVeld = false;
            this.tbIngevoerdDatum.Size = new System.Drawing.Size(132, 22);
            this.tbIngevoerdDatum.TabIndex = 30;
            this.tbIngevoerdDatum.TextOld = null;
            // 
            // tbIngevoerdComputer
            // 
            this.tbIngevoerdComputer.ContextHelpID = "scriptaTextBox1";
            this.tbIngevoerdComputer.Location = new System.Drawing.Point(291, 71);
            this.tbIngevoerdComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbIngevoerdComputer.Name = "tbIngevoerdComputer";
            this.tbIngevoerdComputer.ScriptaAnalyeseerVeld = true;
            this.tbIngevoerdComputer.ScriptaDatumVeld = false;
            this.tbIngevoerdComputer.ScriptaDbType = null;
            this.tbIngevoerdComputer.ScriptaDoubleVeld = false;
            this.tbIngevoerdComputer.ScriptaHelpNummer = 0;
            this.tbIngevoerdComputer.ScriptaTextDUT = null;
            this.tbIngevoerdComputer.ScriptaTextENG = null;
            this.tbIngevoerdComputer.ScriptaTextGER = null;
            this.tbIngevoerdComputer.ScriptaToolTipENG = null;
            this.tbIngevoerdComputer.ScriptaVeld = false;
            this.tbIngevoerdComputer.Size = new System.Drawing.Size(132, 22);
            this.tbIngevoerdComputer.TabIndex = 29;
            this.tbIngevoerdComputer.TextOld = null;
            // 
            // tbIngevoerdGebruiker
            // 
            this.tbIngevoerdGebruiker.ContextHelpID = "scriptaTextBox1";
            this.tbIngevoerdGebruiker.Location = new System.Drawing.Point(136, 71);
            this.tbIngevoerdGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbIngevoerdGebruiker.Name = "tbIngevoerdGebruiker";
            this.tbIngevoerdGebruiker.ScriptaAnalyeseerVeld = true;
            this.tbIngevoerdGebruiker.ScriptaDatumVeld = false;
            this.tbIngevoerdGebruiker.ScriptaDbType = null;
            this.tbIngevoerdGebruiker.ScriptaDoubleVeld = false;
            this.tbIngevoerdGebruiker.ScriptaHelpNummer = 0;
            this.tbIngevoerdGebruiker.ScriptaTextDUT = null;
            this.tbIngevoerdGebruiker.ScriptaTextENG = null;
            this.tbIngevoerdGebruiker.ScriptaTextGER = null;
            this.tbIngevoerdGebruiker.ScriptaToolTipENG = null;
            this.tbIngevoerdGebruiker.ScriptaVeld = false;
            this.tbIngevoerdGebruiker.Size = new System.Drawing.Size(132, 22);
            this.tbIngevoerdGebruiker.TabIndex = 28;
            this.tbIngevoerdGebruiker.TextOld = null;
            // 
            // tbGoedgekeurdDatum
            // 
            this.tbGoedgekeurdDatum.ContextHelpID = "scriptaTextBox1";
            this.tbGoedgekeurdDatum.Location = new System.Drawing.Point(447, 39);
            this.tbGoedgekeurdDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbGoedgekeurdDatum.Name = "tbGoedgekeurdDatum";
            this.tbGoedgekeurdDatum.ScriptaAnalyeseerVeld = true;
            this.tbGoedgekeurdDatum.ScriptaDatumVeld = false;
            this.tbGoedgekeurdDatum.ScriptaDbType = null;
            this.tbGoedgekeurdDatum.ScriptaDoubleVeld = false;
            this.tbGoedgekeurdDatum.ScriptaHelpNummer = 0;
            this.tbGoedgekeurdDatum.ScriptaTextDUT = null;
            this.tbGoedgekeurdDatum.ScriptaTextENG = null;
            this.tbGoedgekeurdDatum.ScriptaTextGER = null;
            this.tbGoedgekeurdDatum.ScriptaToolTipENG = null;
            this.tbGoedgekeurdDatum.ScriptaVeld = false;
            this.tbGoedgekeurdDatum.Size = new System.Drawing.Size(132, 22);
            this.tbGoedgekeurdDatum.TabIndex = 27;
            this.tbGoedgekeurdDatum.TextOld = null;
            // 
            // tbGoedgekeurdComputer
            // 
            this.tbGoedgekeurdComputer.ContextHelpID = "scriptaTextBox1";
            this.tbGoedgekeurdComputer.Location = new System.Drawing.Point(291, 39);
            this.tbGoedgekeurdComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbGoedgekeurdComputer.Name = "tbGoedgekeurdComputer";
            this.tbGoedgekeurdComputer.ScriptaAnalyeseerVeld = true;
            this.tbGoedgekeurdComputer.ScriptaDatumVeld = false;
            this.tbGoedgekeurdComputer.ScriptaDbType = null;
            this.tbGoedgekeurdComputer.ScriptaDoubleVeld = false;
            this.tbGoedgekeurdComputer.ScriptaHelpNummer = 0;
            this.tbGoedgekeurdComputer.ScriptaTextDUT = null;
            this.tbGoedgekeurdComputer.ScriptaTextENG = null;
            this.tbGoedgekeurdComputer.ScriptaTextGER = null;
            this.tbGoedgekeurdComputer.ScriptaToolTipENG = null;
            this.tbGoedgekeurdComputer.ScriptaVeld = false;
            this.tbGoedgekeurdComputer.Size = new System.Drawing.Size(132, 22);
            this.tbGoedgekeurdComputer.TabIndex = 26;
            this.tbGoedgekeurdComputer.TextOld = null;
            // 
            // tbGoedgekeurdGebruiker
            // 
            this.tbGoedgekeurdGebruiker.ContextHelpID = "tbGoedgekeurdGebruiker";
            this.tbGoedgekeurdGebruiker.Location = new System.Drawing.Point(136, 39);
            this.tbGoedgekeurdGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbGoedgekeurdGebruiker.Name = "tbGoedgekeurdGebruiker";
            this.tbGoedgekeurdGebruiker.ScriptaAnalyeseerVeld = true;
            this.tbGoedgekeurdGebruiker.ScriptaDatumVeld = false;
            this.tbGoedgekeurdGebruiker.ScriptaDbType = null;
            this.tbGoedgekeurdGebruiker.ScriptaDoubleVeld = false;
            this.tbGoedgekeurdGebruiker.ScriptaHelpNummer = 0;
            this.tbGoedgekeurdGebruiker.ScriptaTextDUT = null;
            this.tbGoedgekeurdGebruiker.ScriptaTextENG = null;
            this.tbGoedgekeurdGebruiker.ScriptaTextGER = null;
            this.tbGoedgekeurdGebruiker.ScriptaToolTipENG = null;
            this.tbGoedgekeurdGebruiker.ScriptaVeld = false;
            this.tbGoedgekeurdGebruiker.Size = new System.Drawing.Size(132, 22);
            this.tbGoedgekeurdGebruiker.TabIndex = 25;
            this.tbGoedgekeurdGebruiker.TextOld = null;
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(16, 12);
            this.scriptaLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(69, 17);
            this.scriptaLabel1.TabIndex = 24;
            this.scriptaLabel1.Text = "FactuurID";
            // 
            // cbGoedgekeurd
            // 
            this.cbGoedgekeurd.Adjustable = false;
            this.cbGoedgekeurd.AutoSize = true;
            this.cbGoedgekeurd.ContextHelpID = "cbGoedgekeurd";
            this.cbGoedgekeurd.Enabled = false;
            this.cbGoedgekeurd.Location = new System.Drawing.Point(608, 39);
            this.cbGoedgekeurd.Margin = new System.Windows.Forms.Padding(4);
            this.cbGoedgekeurd.Name = "cbGoedgekeurd";
            this.cbGoedgekeurd.ScriptaBevoegdheidNummer = 0;
            this.cbGoedgekeurd.ScriptaTextDUT = null;
            this.cbGoedgekeurd.ScriptaTextENG = null;
            this.cbGoedgekeurd.ScriptaTextGER = null;
            this.cbGoedgekeurd.ScriptaToolTipENG = null;
            this.cbGoedgekeurd.ScriptaVeld = false;
            this.cbGoedgekeurd.Size = new System.Drawing.Size(117, 21);
            this.cbGoedgekeurd.TabIndex = 23;
            this.cbGoedgekeurd.Text = "Goedgekeurd";
            this.cbGoedgekeurd.UseVisualStyleBackColor = true;
            // 
            // tbFactuurNummer
            // 
            this.tbFactuurNummer.ContextHelpID = "scriptaTextBox1";
            this.tbFactuurNummer.Enabled = false;
            this.tbFactuurNummer.Location = new System.Drawing.Point(137, 5);
            this.tbFactuurNummer.Margin = new System.Windows.Forms.Padding(4);
            this.tbFactuurNummer.Name = "tbFactuurNummer";
            this.tbFactuurNummer.ScriptaAnalyeseerVeld = true;
            this.tbFactuurNummer.ScriptaDatumVeld = false;
            this.tbFactuurNummer.ScriptaDbType = null;
            this.tbFactuurNummer.ScriptaDoubleVeld = false;
            this.tbFactuurNummer.ScriptaHelpNummer = 0;
            this.tbFactuurNummer.ScriptaTextDUT = null;
            this.tbFactuurNummer.ScriptaTextENG = null;
            this.tbFactuurNummer.ScriptaTextGER = null;
            this.tbFactuurNummer.ScriptaToolTipENG = null;
            this.tbFactuurNummer.ScriptaVeld = false;
            this.tbFactuurNummer.Size = new System.Drawing.Size(131, 22);
            this.tbFactuurNummer.TabIndex = 22;
            this.tbFactuurNummer.TextOld = null;
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmPelviTix.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(1089, 4);
            this.knSluiten.Margin = new System.Windows.Forms.Padding(4);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ScriptaTextDUT = null;
            this.knSluiten.ScriptaTextENG = null;
            this.knSluiten.ScriptaTextGER = null;
            this.knSluiten.ScriptaToolTipENG = null;
            this.knSluiten.ScriptaVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(100, 28);
            this.knSluiten.TabIndex = 1;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // FrmPelviTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1532, 784);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmPelviTix";
            this.Text = "FrmPelviTix";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPelviTix_FormClosed);
            this.Load += new System.EventHandler(this.FrmPelviTix_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ScriptaLabel lblAdminCode;
        private ScriptaTextBox tbAdminCode;
        private ScriptaTextBox tbDagboekCode;
        private ScriptaLabel lblDagboek;
        private ScriptaTextBox tbDirectory;
        private ScriptaLabel scriptaLabel3;
        private ScriptaButton knBlader;
        private ScriptaButton knGo;
        private ScriptaTextBox tbBladzijde;
        private ScriptaLabel lblBladzijde;
        private ScriptaButton knBewaarFactuur;
        private ScriptaButton knVolgende;
        private ScriptaTextBox tbGrootboekNummer;
        private ScriptaLabel lblGrootboek;
        private ScriptaTextBox tbAantekening;
        private ScriptaLabel scriptaLabel6;
        private ScriptaButton knHistorie;
        private ScriptaButton knAantekening;
        private ScriptaTextBox tbProject;
        private ScriptaLabel scriptaLabel7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ScriptaLabel scriptaLabel4;
        private ScriptaLabel scriptaLabel2;
        private ScriptaTextBox tbIngevoerdDatum;
        private ScriptaTextBox tbIngevoerdComputer;
        private ScriptaTextBox tbIngevoerdGebruiker;
        private ScriptaTextBox tbGoedgekeurdDatum;
        private ScriptaTextBox tbGoedgekeurdComputer;
        private ScriptaTextBox tbGoedgekeurdGebruiker;
        private ScriptaLabel scriptaLabel1;
        private ScriptaCheckBox cbGoedgekeurd;
        private ScriptaTextBox tbFactuurNummer;
        private ScriptaButton knSluiten;
        private ScriptaButton knOptiesFactuur;
        private ScriptaTextBox tbFactuurBestand;
        private ScriptaButton knInfoAdministratie;
        private ScriptaTextBox tbAantalGoedTeKeuren;
    }
}
