/*
 * Shows a history text that the caller passes in, in one large multiline text box. The caller sets
 * pubAantekeningHistorie before the form loads, and the Load handler copies it into the box and
 * hides the inherited save button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelviTix
{
    public class FrmJALNOVANAantekeningHistorie : FrmJALNOVANMaintBasis
    {
        private IContainer components;
        private ScriptaUtil.ScriptaTextBox tbAantekeningHistorie;
        /// <summary>
        /// If the caller does not assign this before the form loads, this placeholder text is what
        /// the box shows.
        /// </summary>
        public string pubAantekeningHistorie = "pubAantekeningHistorie moet nog gevuld worden, waarschuw Fictief Advies";

        public FrmJALNOVANAantekeningHistorie()
        {
            this.InitializeComponent();
        }

        private void FrmJALNOVANAantekeningHistorie_Load(object sender, EventArgs e)
        {
            // Hidden because the form has no changes to save; it only displays text.
            this.knScriptaBewaar.Visible = false;
            this.tbAantekeningHistorie.Text = pubAantekeningHistorie;
        }







        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            tbAantekeningHistorie = new ScriptaUtil.ScriptaTextBox();
            SuspendLayout();
            lblKeyVeld.BackColor = System.Drawing.Color.MistyRose;
            tbKeyveld.BackColor = System.Drawing.Color.MistyRose;
            tbScriptaDatum.BackColor = System.Drawing.Color.MistyRose;
            lblDatumVeld.BackColor = System.Drawing.Color.MistyRose;
            tbScriptaGebruiker.BackColor = System.Drawing.Color.MistyRose;
            lblGebruikerVeld.BackColor = System.Drawing.Color.MistyRose;
            tbScriptaComputer.BackColor = System.Drawing.Color.MistyRose;
            lblComputerVeld.BackColor = System.Drawing.Color.MistyRose;
            knScriptaSluit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            knScriptaSluit.Location = new System.Drawing.Point(29, 10);
            knScriptaBewaar.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            knScriptaBewaar.Location = new System.Drawing.Point(137, 10);
            tbAantekeningHistorie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbAantekeningHistorie.ScriptaTextDUT = null;
            tbAantekeningHistorie.ScriptaTextENG = null;
            tbAantekeningHistorie.ContextHelpID = "scriptaTextBox1";
            tbAantekeningHistorie.ScriptaDbType = null;
            tbAantekeningHistorie.Location = new System.Drawing.Point(26, 69);
            tbAantekeningHistorie.Multiline = true;
            tbAantekeningHistorie.Name = "tbAantekeningHistorie";
            tbAantekeningHistorie.ScriptaHelpNummer = 0;
            tbAantekeningHistorie.ScriptaVeld = false;
            tbAantekeningHistorie.Size = new System.Drawing.Size(691, 421);
            tbAantekeningHistorie.TabIndex = 10;
            tbAantekeningHistorie.TextOld = null;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(735, 518);
            Controls.Add(this.tbAantekeningHistorie);
            Name = "FrmJALNOVANAantekeningHistorie";
            Text = "FrmJALNOVANAantekeningHistorie";
            Load += FrmJALNOVANAantekeningHistorie_Load;
            Controls.SetChildIndex(this.knScriptaSluit, 0);
            Controls.SetChildIndex(this.knScriptaBewaar, 0);
            Controls.SetChildIndex(this.lblKeyVeld, 0);
            Controls.SetChildIndex(this.tbKeyveld, 0);
            Controls.SetChildIndex(this.lblDatumVeld, 0);
            Controls.SetChildIndex(this.tbScriptaDatum, 0);
            Controls.SetChildIndex(this.lblGebruikerVeld, 0);
            Controls.SetChildIndex(this.tbScriptaGebruiker, 0);
            Controls.SetChildIndex(this.lblComputerVeld, 0);
            Controls.SetChildIndex(this.tbScriptaComputer, 0);
            Controls.SetChildIndex(this.tbAantekeningHistorie, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
