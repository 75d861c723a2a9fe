namespace PelviTix
{
    partial class FrmJALNOVANSelectBasis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJALNOVANSelectBasis));
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(533, 25);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbFormulierNaam.Size = new System.Drawing.Size(265, 22);
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // tbScriptaAantal
            // 
            this.tbScriptaAantal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // knScriptaToon
            // 
            this.ttScripta.SetToolTip(this.knScriptaToon, "Overbodige knop");
            // 
            // FrmJALNOVANSelectBasis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 602);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "FrmJALNOVANSelectBasis";
            this.Text = "FrmJALNOVANSelectBasis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmJALNOVANSelectBasis_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
