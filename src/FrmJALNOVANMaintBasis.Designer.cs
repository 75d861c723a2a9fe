namespace PelviTix
{
    partial class FrmJALNOVANMaintBasis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJALNOVANMaintBasis));
            this.lblKeyVeld = new ScriptaUtil.ScriptaLabel();
            this.tbKeyveld = new ScriptaUtil.ScriptaTextBox();
            this.tbScriptaDatum = new ScriptaUtil.ScriptaTextBox();
            this.lblDatumVeld = new ScriptaUtil.ScriptaLabel();
            this.tbScriptaGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.lblGebruikerVeld = new ScriptaUtil.ScriptaLabel();
            this.tbScriptaComputer = new ScriptaUtil.ScriptaTextBox();
            this.lblComputerVeld = new ScriptaUtil.ScriptaLabel();
            this.SuspendLayout();
            // 
            // lblKeyVeld
            // 
            this.lblKeyVeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyVeld.AutoSize = true;
            this.lblKeyVeld.ScriptaTextDUT = null;
            this.lblKeyVeld.ScriptaTextENG = null;
            this.lblKeyVeld.ContextHelpID = "lblKeyveld";
            this.lblKeyVeld.Location = new System.Drawing.Point(372, 22);
            this.lblKeyVeld.Name = "lblKeyVeld";
            this.lblKeyVeld.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblKeyVeld.ScriptaVeld = true;
            this.lblKeyVeld.Size = new System.Drawing.Size(45, 13);
            this.lblKeyVeld.TabIndex = 2;
            this.lblKeyVeld.Text = "Keyveld";
            // 
            // tbKeyveld
            // 
            this.tbKeyveld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKeyveld.ScriptaTextDUT = null;
            this.tbKeyveld.ScriptaTextENG = null;
            this.tbKeyveld.ContextHelpID = "tbKeyveld";
            this.tbKeyveld.ScriptaDbType = null;
            this.tbKeyveld.Location = new System.Drawing.Point(439, 19);
            this.tbKeyveld.Name = "tbKeyveld";
            this.tbKeyveld.ScriptaHelpNummer = 0;
            this.tbKeyveld.ScriptaVeld = true;
            this.tbKeyveld.Size = new System.Drawing.Size(100, 20);
            this.tbKeyveld.TabIndex = 3;
            this.tbKeyveld.TextOld = null;
            // 
            // tbScriptaDatum
            // 
            this.tbScriptaDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbScriptaDatum.ScriptaTextDUT = null;
            this.tbScriptaDatum.ScriptaTextENG = null;
            this.tbScriptaDatum.ContextHelpID = "tbKeyveld";
            this.tbScriptaDatum.ScriptaDbType = null;
            this.tbScriptaDatum.Location = new System.Drawing.Point(439, 45);
            this.tbScriptaDatum.Name = "tbScriptaDatum";
            this.tbScriptaDatum.ScriptaHelpNummer = 0;
            this.tbScriptaDatum.ScriptaVeld = true;
            this.tbScriptaDatum.Size = new System.Drawing.Size(100, 20);
            this.tbScriptaDatum.TabIndex = 5;
            this.tbScriptaDatum.TextOld = null;
            // 
            // lblDatumVeld
            // 
            this.lblDatumVeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDatumVeld.AutoSize = true;
            this.lblDatumVeld.ScriptaTextDUT = null;
            this.lblDatumVeld.ScriptaTextENG = null;
            this.lblDatumVeld.ContextHelpID = "lblDatumVeld";
            this.lblDatumVeld.Location = new System.Drawing.Point(372, 48);
            this.lblDatumVeld.Name = "lblDatumVeld";
            this.lblDatumVeld.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblDatumVeld.ScriptaVeld = true;
            this.lblDatumVeld.Size = new System.Drawing.Size(38, 13);
            this.lblDatumVeld.TabIndex = 4;
            this.lblDatumVeld.Text = "Datum";
            // 
            // tbScriptaGebruiker
            // 
            this.tbScriptaGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbScriptaGebruiker.ScriptaTextDUT = null;
            this.tbScriptaGebruiker.ScriptaTextENG = null;
            this.tbScriptaGebruiker.ContextHelpID = "tbKeyveld";
            this.tbScriptaGebruiker.ScriptaDbType = null;
            this.tbScriptaGebruiker.Location = new System.Drawing.Point(439, 71);
            this.tbScriptaGebruiker.Name = "tbScriptaGebruiker";
            this.tbScriptaGebruiker.ScriptaHelpNummer = 0;
            this.tbScriptaGebruiker.ScriptaVeld = true;
            this.tbScriptaGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbScriptaGebruiker.TabIndex = 7;
            this.tbScriptaGebruiker.TextOld = null;
            // 
            // lblGebruikerVeld
            // 
            this.lblGebruikerVeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGebruikerVeld.AutoSize = true;
            this.lblGebruikerVeld.ScriptaTextDUT = null;
            this.lblGebruikerVeld.ScriptaTextENG = null;
            this.lblGebruikerVeld.ContextHelpID = "lblGebruikerVeld";
            this.lblGebruikerVeld.Location = new System.Drawing.Point(372, 74);
            this.lblGebruikerVeld.Name = "lblGebruikerVeld";
            this.lblGebruikerVeld.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblGebruikerVeld.ScriptaVeld = true;
            this.lblGebruikerVeld.Size = new System.Drawing.Size(53, 13);
            this.lblGebruikerVeld.TabIndex = 6;
            this.lblGebruikerVeld.Text = "Gebruiker";
            // 
            // tbScriptaComputer
            // 
            this.tbScriptaComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbScriptaComputer.ScriptaTextDUT = null;
            this.tbScriptaComputer.ScriptaTextENG = null;
            this.tbScriptaComputer.ContextHelpID = "tbKeyveld";
            this.tbScriptaComputer.ScriptaDbType = null;
            this.tbScriptaComputer.Location = new System.Drawing.Point(439, 97);
            this.tbScriptaComputer.Name = "tbScriptaComputer";
            this.tbScriptaComputer.ScriptaHelpNummer = 0;
            this.tbScriptaComputer.ScriptaVeld = true;
            this.tbScriptaComputer.Size = new System.Drawing.Size(100, 20);
            this.tbScriptaComputer.TabIndex = 9;
            this.tbScriptaComputer.TextOld = null;
            // 
            // lblComputerVeld
            // 
            this.lblComputerVeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComputerVeld.AutoSize = true;
            this.lblComputerVeld.ScriptaTextDUT = null;
            this.lblComputerVeld.ScriptaTextENG = null;
            this.lblComputerVeld.ContextHelpID = "lblComputerVeld";
            this.lblComputerVeld.Location = new System.Drawing.Point(372, 100);
            this.lblComputerVeld.Name = "lblComputerVeld";
            this.lblComputerVeld.ScriptaDatum = new System.DateTime(((long)(0)));
            this.lblComputerVeld.ScriptaVeld = true;
            this.lblComputerVeld.Size = new System.Drawing.Size(52, 13);
            this.lblComputerVeld.TabIndex = 8;
            this.lblComputerVeld.Text = "Computer";
            // 
            // FrmJALNOVANMaintBasis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 421);
            this.Controls.Add(this.tbScriptaComputer);
            this.Controls.Add(this.lblComputerVeld);
            this.Controls.Add(this.tbScriptaGebruiker);
            this.Controls.Add(this.lblGebruikerVeld);
            this.Controls.Add(this.tbScriptaDatum);
            this.Controls.Add(this.lblDatumVeld);
            this.Controls.Add(this.tbKeyveld);
            this.Controls.Add(this.lblKeyVeld);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJALNOVANMaintBasis";
            this.Text = "FrmJALNOVANMaintBasis";
            this.Load += new System.EventHandler(this.FrmJALNOVANMaintBasis_Load);
            this.Controls.SetChildIndex(this.knScriptaSluit, 0);
            this.Controls.SetChildIndex(this.knScriptaBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyVeld, 0);
            this.Controls.SetChildIndex(this.tbKeyveld, 0);
            this.Controls.SetChildIndex(this.lblDatumVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruikerVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputerVeld, 0);
            this.Controls.SetChildIndex(this.tbScriptaComputer, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected ScriptaUtil.ScriptaLabel lblKeyVeld;
        protected ScriptaUtil.ScriptaTextBox tbKeyveld;
        protected ScriptaUtil.ScriptaTextBox tbScriptaDatum;
        protected ScriptaUtil.ScriptaLabel lblDatumVeld;
        protected ScriptaUtil.ScriptaTextBox tbScriptaGebruiker;
        protected ScriptaUtil.ScriptaLabel lblGebruikerVeld;
        protected ScriptaUtil.ScriptaTextBox tbScriptaComputer;
        protected ScriptaUtil.ScriptaLabel lblComputerVeld;
    }
}
