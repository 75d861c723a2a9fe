namespace PelviTix
{
    partial class FrmJALNOVANAdministratiesMaint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbAdministratieCode;
        private ScriptaUtil.ScriptaTextBox tbAdministratieDirectory;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbAdministratieAantekening;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
        private ScriptaUtil.ScriptaButton knZoekDirectory;
        private ScriptaUtil.ScriptaTextBox tbSorteer;
        private ScriptaUtil.ScriptaLabel scriptaLabel4;
        private ScriptaUtil.ScriptaCheckBox cbJALNOVANAdministratieActief;
        private ScriptaUtil.ScriptaTextBox tbVerzamelCrediteuren;
        private ScriptaUtil.ScriptaLabel scriptaLabel5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.tbAdministratieCode = new ScriptaUtil.ScriptaTextBox();
            this.tbAdministratieDirectory = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbAdministratieAantekening = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.knZoekDirectory = new ScriptaUtil.ScriptaButton();
            this.tbSorteer = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.cbJALNOVANAdministratieActief = new ScriptaUtil.ScriptaCheckBox();
            this.tbVerzamelCrediteuren = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel5 = new ScriptaUtil.ScriptaLabel();
            this.SuspendLayout();
            // 
            // lblKeyVeld
            // 
            this.lblKeyVeld.BackColor = System.Drawing.Color.MistyRose;
            // 
            // tbKeyveld
            // 
            this.tbKeyveld.BackColor = System.Drawing.Color.MistyRose;
            this.tbKeyveld.Margin = new System.Windows.Forms.Padding(5);
            // 
            // tbScriptaDatum
            // 
            this.tbScriptaDatum.BackColor = System.Drawing.Color.MistyRose;
            this.tbScriptaDatum.Margin = new System.Windows.Forms.Padding(5);
            // 
            // lblDatumVeld
            // 
            this.lblDatumVeld.BackColor = System.Drawing.Color.MistyRose;
            // 
            // tbScriptaGebruiker
            // 
            this.tbScriptaGebruiker.BackColor = System.Drawing.Color.MistyRose;
            this.tbScriptaGebruiker.Margin = new System.Windows.Forms.Padding(5);
            // 
            // lblGebruikerVeld
            // 
            this.lblGebruikerVeld.BackColor = System.Drawing.Color.MistyRose;
            // 
            // tbScriptaComputer
            // 
            this.tbScriptaComputer.BackColor = System.Drawing.Color.MistyRose;
            this.tbScriptaComputer.Margin = new System.Windows.Forms.Padding(5);
            // 
            // lblComputerVeld
            // 
            this.lblComputerVeld.BackColor = System.Drawing.Color.MistyRose;
            // 
            // knScriptaSluit
            // 
            this.knScriptaSluit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.knScriptaSluit.Location = new System.Drawing.Point(29, 12);
            this.knScriptaSluit.Margin = new System.Windows.Forms.Padding(5);
            // 
            // knScriptaBewaar
            // 
            this.knScriptaBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.knScriptaBewaar.Location = new System.Drawing.Point(137, 12);
            this.knScriptaBewaar.Margin = new System.Windows.Forms.Padding(5);
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(37, 80);
            this.scriptaLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(41, 17);
            this.scriptaLabel1.TabIndex = 2;
            this.scriptaLabel1.Text = "Code";
            // 
            // tbAdministratieCode
            // 
            this.tbAdministratieCode.ContextHelpID = "tbAdministratieCode";
            this.tbAdministratieCode.Location = new System.Drawing.Point(197, 76);
            this.tbAdministratieCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbAdministratieCode.Name = "tbAdministratieCode";
            this.tbAdministratieCode.ScriptaDbType = null;
            this.tbAdministratieCode.ScriptaDoubleVeld = false;
            this.tbAdministratieCode.ScriptaHelpNummer = 0;
            this.tbAdministratieCode.ScriptaTextDUT = null;
            this.tbAdministratieCode.ScriptaTextENG = null;
            this.tbAdministratieCode.ScriptaVeld = false;
            this.tbAdministratieCode.Size = new System.Drawing.Size(132, 22);
            this.tbAdministratieCode.TabIndex = 3;
            this.tbAdministratieCode.TextOld = null;
            // 
            // tbAdministratieDirectory
            // 
            this.tbAdministratieDirectory.ContextHelpID = "scriptaTextBox1";
            this.tbAdministratieDirectory.Location = new System.Drawing.Point(197, 108);
            this.tbAdministratieDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.tbAdministratieDirectory.Name = "tbAdministratieDirectory";
            this.tbAdministratieDirectory.ScriptaDbType = null;
            this.tbAdministratieDirectory.ScriptaDoubleVeld = false;
            this.tbAdministratieDirectory.ScriptaHelpNummer = 0;
            this.tbAdministratieDirectory.ScriptaTextDUT = null;
            this.tbAdministratieDirectory.ScriptaTextENG = null;
            this.tbAdministratieDirectory.ScriptaVeld = false;
            this.tbAdministratieDirectory.Size = new System.Drawing.Size(504, 22);
            this.tbAdministratieDirectory.TabIndex = 5;
            this.tbAdministratieDirectory.TextOld = null;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel2.Location = new System.Drawing.Point(37, 112);
            this.scriptaLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(65, 17);
            this.scriptaLabel2.TabIndex = 4;
            this.scriptaLabel2.Text = "Directory";
            // 
            // tbAdministratieAantekening
            // 
            this.tbAdministratieAantekening.ContextHelpID = "scriptaTextBox1";
            this.tbAdministratieAantekening.Location = new System.Drawing.Point(197, 140);
            this.tbAdministratieAantekening.Margin = new System.Windows.Forms.Padding(4);
            this.tbAdministratieAantekening.Multiline = true;
            this.tbAdministratieAantekening.Name = "tbAdministratieAantekening";
            this.tbAdministratieAantekening.ScriptaDbType = null;
            this.tbAdministratieAantekening.ScriptaDoubleVeld = false;
            this.tbAdministratieAantekening.ScriptaHelpNummer = 0;
            this.tbAdministratieAantekening.ScriptaTextDUT = null;
            this.tbAdministratieAantekening.ScriptaTextENG = null;
            this.tbAdministratieAantekening.ScriptaVeld = false;
            this.tbAdministratieAantekening.Size = new System.Drawing.Size(504, 185);
            this.tbAdministratieAantekening.TabIndex = 7;
            this.tbAdministratieAantekening.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel3.Location = new System.Drawing.Point(37, 144);
            this.scriptaLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(87, 17);
            this.scriptaLabel3.TabIndex = 6;
            this.scriptaLabel3.Text = "Aantekening";
            // 
            // knZoekDirectory
            // 
            this.knZoekDirectory.ContextHelpID = "FrmJALNOVANMaintBasis.scriptaButton1";
            this.knZoekDirectory.Location = new System.Drawing.Point(711, 106);
            this.knZoekDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.knZoekDirectory.Name = "knZoekDirectory";
            this.knZoekDirectory.pubBijbehorendeTextBox = null;
            this.knZoekDirectory.ScriptaVeld = false;
            this.knZoekDirectory.Size = new System.Drawing.Size(32, 28);
            this.knZoekDirectory.TabIndex = 8;
            this.knZoekDirectory.Text = "...";
            this.knZoekDirectory.UseVisualStyleBackColor = true;
            this.knZoekDirectory.Click += new System.EventHandler(this.knZoekDirectory_Click);
            // 
            // tbSorteer
            // 
            this.tbSorteer.ContextHelpID = "tbAdministratieCode";
            this.tbSorteer.Location = new System.Drawing.Point(432, 76);
            this.tbSorteer.Margin = new System.Windows.Forms.Padding(4);
            this.tbSorteer.Name = "tbSorteer";
            this.tbSorteer.ScriptaDbType = null;
            this.tbSorteer.ScriptaDoubleVeld = false;
            this.tbSorteer.ScriptaHelpNummer = 0;
            this.tbSorteer.ScriptaTextDUT = null;
            this.tbSorteer.ScriptaTextENG = null;
            this.tbSorteer.ScriptaVeld = false;
            this.tbSorteer.Size = new System.Drawing.Size(55, 22);
            this.tbSorteer.TabIndex = 11;
            this.tbSorteer.TextOld = null;
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel4.Location = new System.Drawing.Point(352, 80);
            this.scriptaLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.ScriptaVeld = false;
            this.scriptaLabel4.Size = new System.Drawing.Size(55, 17);
            this.scriptaLabel4.TabIndex = 10;
            this.scriptaLabel4.Text = "Sorteer";
            // 
            // cbJALNOVANAdministratieActief
            // 
            this.cbJALNOVANAdministratieActief.Adjustable = false;
            this.cbJALNOVANAdministratieActief.AutoSize = true;
            this.cbJALNOVANAdministratieActief.Checked = true;
            this.cbJALNOVANAdministratieActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJALNOVANAdministratieActief.ContextHelpID = "cbJALNOVANAdministratieActief";
            this.cbJALNOVANAdministratieActief.Location = new System.Drawing.Point(536, 79);
            this.cbJALNOVANAdministratieActief.Margin = new System.Windows.Forms.Padding(4);
            this.cbJALNOVANAdministratieActief.Name = "cbJALNOVANAdministratieActief";
            this.cbJALNOVANAdministratieActief.ScriptaBevoegdheidNummer = 0;
            this.cbJALNOVANAdministratieActief.ScriptaVeld = false;
            this.cbJALNOVANAdministratieActief.Size = new System.Drawing.Size(65, 21);
            this.cbJALNOVANAdministratieActief.TabIndex = 12;
            this.cbJALNOVANAdministratieActief.Text = "Actief";
            this.cbJALNOVANAdministratieActief.UseVisualStyleBackColor = true;
            // 
            // tbVerzamelCrediteuren
            // 
            this.tbVerzamelCrediteuren.ContextHelpID = "tbAdministratieCode";
            this.tbVerzamelCrediteuren.Location = new System.Drawing.Point(197, 342);
            this.tbVerzamelCrediteuren.Margin = new System.Windows.Forms.Padding(4);
            this.tbVerzamelCrediteuren.Name = "tbVerzamelCrediteuren";
            this.tbVerzamelCrediteuren.ScriptaDbType = null;
            this.tbVerzamelCrediteuren.ScriptaDoubleVeld = false;
            this.tbVerzamelCrediteuren.ScriptaHelpNummer = 0;
            this.tbVerzamelCrediteuren.ScriptaTextDUT = null;
            this.tbVerzamelCrediteuren.ScriptaTextENG = null;
            this.tbVerzamelCrediteuren.ScriptaVeld = false;
            this.tbVerzamelCrediteuren.Size = new System.Drawing.Size(132, 22);
            this.tbVerzamelCrediteuren.TabIndex = 14;
            this.tbVerzamelCrediteuren.TextOld = null;
            // 
            // scriptaLabel5
            // 
            this.scriptaLabel5.AutoSize = true;
            this.scriptaLabel5.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel5.Location = new System.Drawing.Point(37, 346);
            this.scriptaLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scriptaLabel5.Name = "scriptaLabel5";
            this.scriptaLabel5.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel5.ScriptaTextDUT = null;
            this.scriptaLabel5.ScriptaTextENG = null;
            this.scriptaLabel5.ScriptaVeld = false;
            this.scriptaLabel5.Size = new System.Drawing.Size(151, 17);
            this.scriptaLabel5.TabIndex = 13;
            this.scriptaLabel5.Text = "Grootboek crediteuren";
            // 
            // FrmJALNOVANAdministratiesMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 518);
            this.Controls.Add(this.tbVerzamelCrediteuren);
            this.Controls.Add(this.scriptaLabel5);
            this.Controls.Add(this.cbJALNOVANAdministratieActief);
            this.Controls.Add(this.tbSorteer);
            this.Controls.Add(this.scriptaLabel4);
            this.Controls.Add(this.knZoekDirectory);
            this.Controls.Add(this.tbAdministratieAantekening);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.tbAdministratieDirectory);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.tbAdministratieCode);
            this.Controls.Add(this.scriptaLabel1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "FrmJALNOVANAdministratiesMaint";
            this.Text = "FrmJALNOVANAdministratiesMaint";
            this.Load += new System.EventHandler(this.FrmJALNOVANAdministratiesMaint_Load);
            this.Controls.SetChildIndex(this.lblKeyVeld, 0);
            this.Controls.SetChildIndex(this.tbKeyveld, 0);
            this.Controls.SetChildIndex(this.lblDatumVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruikerVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputerVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaComputer, 0);
            this.Controls.SetChildIndex(this.knScriptaSluit, 0);
            this.Controls.SetChildIndex(this.knScriptaBewaar, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratieCode, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbAdministratieDirectory, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.tbAdministratieAantekening, 0);
            this.Controls.SetChildIndex(this.knZoekDirectory, 0);
            this.Controls.SetChildIndex(this.scriptaLabel4, 0);
            this.Controls.SetChildIndex(this.tbSorteer, 0);
            this.Controls.SetChildIndex(this.cbJALNOVANAdministratieActief, 0);
            this.Controls.SetChildIndex(this.scriptaLabel5, 0);
            this.Controls.SetChildIndex(this.tbVerzamelCrediteuren, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
