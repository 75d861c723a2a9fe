namespace PelviTix
{
    partial class FrmJALNOVANAdministratiesSelect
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // FrmJALNOVANAdministratiesSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmJALNOVANAdministratiesSelect";
            this.Text = "FrmJALNOVANAdministratiesSelect";
            this.Load += new System.EventHandler(this.FrmJALNOVANAdministratiesSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
