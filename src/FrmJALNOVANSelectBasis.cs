/*
 * Base selection form whose grid stretches with the window. When the form is closed, it reports
 * its name and tab name to Formulieren if ScriptaNaamTabblad is non-empty.
 */
using System;
using System.Windows.Forms;

using ScriptaUtil;


namespace PelviTix
{
    public partial class FrmJALNOVANSelectBasis : FrmScriptaSelect
    {
        public FrmJALNOVANSelectBasis()
        {
            InitializeComponent();
            this.dgvSelect.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        }

        private async void FrmJALNOVANSelectBasis_FormClosed(object sender, FormClosedEventArgs e)
        {
            //
            // Een formulierbeheer tabblad aan de afgesloten
            // hoofdformulier te koppelen.
            //
            if (ScriptaNaamTabblad != "")
            {
                // An empty tab name means no tab is linked to this form, so nothing is reported.
                await Formulieren.FormulierOpTabbladGesloten(this.Name, ScriptaNaamTabblad);
            }

        }

        
    }
}
