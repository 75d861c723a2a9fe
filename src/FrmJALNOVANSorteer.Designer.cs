namespace PelviTix
{
    partial class FrmJALNOVANSorteer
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
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.tbAdministratie = new ScriptaUtil.ScriptaTextBox();
            this.knVerplaats = new ScriptaUtil.ScriptaButton();
            this.SuspendLayout();
            // 
            // knScriptaSluit
            // 
            this.knScriptaSluit.Location = new System.Drawing.Point(22, 10);
            // 
            // knScriptaBewaar
            // 
            this.knScriptaBewaar.Location = new System.Drawing.Point(103, 10);
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(26, 57);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel1.TabIndex = 10;
            this.scriptaLabel1.Text = "Administratie";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ScriptaTextDUT = null;
            this.tbAdministratie.ScriptaTextENG = null;
            this.tbAdministratie.ContextHelpID = "scriptaTextBox1";
            this.tbAdministratie.ScriptaDbType = null;
            this.tbAdministratie.Location = new System.Drawing.Point(111, 55);
            this.tbAdministratie.Name = "tbAdministratie";
            this.tbAdministratie.ScriptaHelpNummer = 0;
            this.tbAdministratie.ScriptaVeld = false;
            this.tbAdministratie.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratie.TabIndex = 11;
            this.tbAdministratie.TextOld = null;
            // 
            // knVerplaats
            // 
            this.knVerplaats.ContextHelpID = "FrmJALNOVANMaintBasis.knVerplaats";
            this.knVerplaats.Location = new System.Drawing.Point(226, 53);
            this.knVerplaats.Name = "knVerplaats";
            this.knVerplaats.pubBijbehorendeTextBox = null;
            this.knVerplaats.ScriptaVeld = false;
            this.knVerplaats.Size = new System.Drawing.Size(75, 23);
            this.knVerplaats.TabIndex = 12;
            this.knVerplaats.Text = "Verplaats";
            this.ttScripta.SetToolTip(this.knVerplaats, "Verplaats de getoonde factuur naar de gekozen administratie");
            this.knVerplaats.UseVisualStyleBackColor = true;
            this.knVerplaats.Click += new System.EventHandler(this.knVerplaats_Click);
            // 
            // FrmJALNOVANSorteer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 421);
            this.Controls.Add(this.knVerplaats);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmJALNOVANSorteer";
            this.Text = "FrmJALNOVANSorteer";
            this.Load += new System.EventHandler(this.FrmJALNOVANSorteer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmJALNOVANSorteer_KeyDown);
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
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.knVerplaats, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbAdministratie;
        private ScriptaUtil.ScriptaButton knVerplaats;
    }
}
