namespace PelviTix
{
    partial class FrmPelviTixSelect
    {
        /// <summary>
        /// Verplichte Designervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ScriptaUtil.ScriptaTextBox tbFactuurStatus;
        private ScriptaUtil.ScriptaButton knOpties;
        private ScriptaUtil.ScriptaTextBox tbAantalRegels;
        private ScriptaUtil.ScriptaTextBox tbAantalScans;
        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbJALNOVANSubNr;

        /// <summary>
        /// Vrijgave van alle gebruikte resources.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders false.</param>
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
        /// Vereiste methode voor Designer-ondersteuning. Wijzig de inhoud
        /// van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPelviTixSelect));
            this.tbFactuurStatus = new ScriptaUtil.ScriptaTextBox();
            this.knOpties = new ScriptaUtil.ScriptaButton();
            this.tbAantalRegels = new ScriptaUtil.ScriptaTextBox();
            this.tbAantalScans = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbJALNOVANSubNr = new ScriptaUtil.ScriptaTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(459, 22);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(4);
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // knScriptaToon
            // 
            this.ttScripta.SetToolTip(this.knScriptaToon, "Toon verborgen kolommen");
            // 
            // tbFactuurStatus
            // 
            this.tbFactuurStatus.ScriptaTextDUT = null;
            this.tbFactuurStatus.ScriptaTextENG = null;
            this.tbFactuurStatus.ContextHelpID = "scriptaTextBox1";
            this.tbFactuurStatus.Location = new System.Drawing.Point(401, -2);
            this.tbFactuurStatus.Margin = new System.Windows.Forms.Padding(2);
            this.tbFactuurStatus.Name = "tbFactuurStatus";
            this.tbFactuurStatus.ScriptaDbType = null;
            this.tbFactuurStatus.ScriptaDoubleVeld = false;
            this.tbFactuurStatus.ScriptaHelpNummer = 0;
            this.tbFactuurStatus.ScriptaVeld = true;
            this.tbFactuurStatus.Size = new System.Drawing.Size(53, 20);
            this.tbFactuurStatus.TabIndex = 7;
            this.tbFactuurStatus.Text = "99";
            this.tbFactuurStatus.TextOld = null;
            this.ttScripta.SetToolTip(this.tbFactuurStatus, "Factuurstatus, welke facturen worden getoond, 99 is alles");
            // 
            // knOpties
            // 
            this.knOpties.ContextHelpID = "FrmJALNOVANSelectBasis.knOpties";
            this.knOpties.Location = new System.Drawing.Point(188, 11);
            this.knOpties.Margin = new System.Windows.Forms.Padding(2);
            this.knOpties.Name = "knOpties";
            this.knOpties.pubBijbehorendeTextBox = null;
            this.knOpties.ScriptaVeld = false;
            this.knOpties.Size = new System.Drawing.Size(75, 24);
            this.knOpties.TabIndex = 8;
            this.knOpties.Text = "Opties";
            this.knOpties.UseVisualStyleBackColor = true;
            this.knOpties.Click += new System.EventHandler(this.knOpties_Click);
            // 
            // tbAantalRegels
            // 
            this.tbAantalRegels.ScriptaTextDUT = null;
            this.tbAantalRegels.ScriptaTextENG = null;
            this.tbAantalRegels.ContextHelpID = "tbAantalRegels";
            this.tbAantalRegels.Location = new System.Drawing.Point(414, 23);
            this.tbAantalRegels.Margin = new System.Windows.Forms.Padding(2);
            this.tbAantalRegels.Name = "tbAantalRegels";
            this.tbAantalRegels.ScriptaDbType = null;
            this.tbAantalRegels.ScriptaDoubleVeld = false;
            this.tbAantalRegels.ScriptaHelpNummer = 0;
            this.tbAantalRegels.ScriptaVeld = false;
            this.tbAantalRegels.Size = new System.Drawing.Size(40, 20);
            this.tbAantalRegels.TabIndex = 9;
            this.tbAantalRegels.TextOld = null;
            // 
            // tbAantalScans
            // 
            this.tbAantalScans.ScriptaTextDUT = null;
            this.tbAantalScans.ScriptaTextENG = null;
            this.tbAantalScans.ContextHelpID = "tbAantalScans";
            this.tbAantalScans.Location = new System.Drawing.Point(355, -2);
            this.tbAantalScans.Margin = new System.Windows.Forms.Padding(2);
            this.tbAantalScans.Name = "tbAantalScans";
            this.tbAantalScans.ScriptaDbType = null;
            this.tbAantalScans.ScriptaDoubleVeld = false;
            this.tbAantalScans.ScriptaHelpNummer = 0;
            this.tbAantalScans.ScriptaVeld = true;
            this.tbAantalScans.Size = new System.Drawing.Size(40, 20);
            this.tbAantalScans.TabIndex = 10;
            this.tbAantalScans.TextOld = null;
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(278, 2);
            this.scriptaLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaVeld = true;
            this.scriptaLabel1.Size = new System.Drawing.Size(68, 13);
            this.scriptaLabel1.TabIndex = 11;
            this.scriptaLabel1.Text = "Aantal scans";
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel2.Location = new System.Drawing.Point(337, 25);
            this.scriptaLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(68, 13);
            this.scriptaLabel2.TabIndex = 12;
            this.scriptaLabel2.Text = "Aantal regels";
            // 
            // tbJALNOVANSubNr
            // 
            this.tbJALNOVANSubNr.ScriptaTextDUT = null;
            this.tbJALNOVANSubNr.ScriptaTextENG = null;
            this.tbJALNOVANSubNr.ContextHelpID = "tbJALNOVANSubNr";
            this.tbJALNOVANSubNr.Location = new System.Drawing.Point(677, 23);
            this.tbJALNOVANSubNr.Name = "tbJALNOVANSubNr";
            this.tbJALNOVANSubNr.ScriptaDbType = null;
            this.tbJALNOVANSubNr.ScriptaDoubleVeld = false;
            this.tbJALNOVANSubNr.ScriptaHelpNummer = 0;
            this.tbJALNOVANSubNr.ScriptaVeld = false;
            this.tbJALNOVANSubNr.Size = new System.Drawing.Size(100, 20);
            this.tbJALNOVANSubNr.TabIndex = 13;
            this.tbJALNOVANSubNr.TextOld = null;
            // 
            // FrmPelviTixSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1614, 710);
            this.Controls.Add(this.tbJALNOVANSubNr);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.scriptaLabel1);
            this.Controls.Add(this.tbAantalScans);
            this.Controls.Add(this.tbAantalRegels);
            this.Controls.Add(this.knOpties);
            this.Controls.Add(this.tbFactuurStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmPelviTixSelect";
            this.Text = "Facturen";
            this.Load += new System.EventHandler(this.FrmPelviTixSelect_Load);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knScriptaToon, 0);
            this.Controls.SetChildIndex(this.tbFactuurStatus, 0);
            this.Controls.SetChildIndex(this.knOpties, 0);
            this.Controls.SetChildIndex(this.tbAantalRegels, 0);
            this.Controls.SetChildIndex(this.tbAantalScans, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbJALNOVANSubNr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
