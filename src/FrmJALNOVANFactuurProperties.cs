/*
 * Defines a maintenance form on the shared base form that adds only an invoice number field and a
 * title. pubJALNOVANFactuurNummer starts at -1 until a caller assigns a number.
 * InitializeComponent only creates the container and sets font scaling and the caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScriptaUtil;
using static PelviTix.clJALNOVANUtil;

namespace PelviTix
{
    /// <summary>
    /// zijn bestand met eigenschappen
    /// 
    /// </summary>
    public class FrmJALNOVANFactuurProperties : FrmJALNOVANMaintBasis
    {
        private IContainer components;
        /// <summary>
        /// -1 means no invoice number has been assigned yet.
        /// </summary>
        public int pubJALNOVANFactuurNummer = -1;
        public FrmJALNOVANFactuurProperties()
        {
            this.InitializeComponent();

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
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "JALNOVANFactuurProperties";
        }
    }
}
