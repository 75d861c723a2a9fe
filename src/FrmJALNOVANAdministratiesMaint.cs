/*
 * Edits one administration record. On load, if pubAdministratieNummer has been set, the fields are
 * filled through Formulieren.LaadStamgegevens. Bewaar first requires a code and a directory, then
 * fills the computer, user and date fields if they are blank. It then replaces
 * clJALNOVANUtil.dtJALNOVANAdministraties with an empty DataTable before calling the base save.
 */
using ScriptaUtil;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PelviTix
{
    public partial class FrmJALNOVANAdministratiesMaint : FrmJALNOVANMaintBasis
    {
        /// <summary>
        /// -1 means no record; Load only fetches stored data for values of 0 or more.
        /// </summary>
        public int pubAdministratieNummer = -1;

        public FrmJALNOVANAdministratiesMaint()
        {
            InitializeComponent();
        }

        protected override Task Bewaar()
        {
            // Check mandatory fields
            if (tbAdministratieCode.Text == "")
            {
                ScriptaMessageBoxNew.Show("Een administratiecode is verplicht", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // Returning here skips base.Bewaar, so nothing is saved.
                return null;
            }
            if (tbAdministratieDirectory.Text == "")
            {
                ScriptaMessageBoxNew.Show("Een administratiedirectory is verplicht", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            // Set standard fields if empty
            if (tbScriptaComputer.Text == "")
            {
                tbScriptaComputer.Text = Environment.MachineName;
            }
            if (tbScriptaGebruiker.Text == "")
            {
                tbScriptaGebruiker.Text = Program.Gebruiker;
            }
            if (tbScriptaDatum.Text == "")
            {
                // The date is stored as text in the current culture's short date format.
                tbScriptaDatum.Text = DateTime.Today.ToShortDateString();
            }

            // Refresh datatable
            clJALNOVANUtil.dtJALNOVANAdministraties = new DataTable();

            // Call base save
            return base.Bewaar();
        }

        private void knZoekDirectory_Click(object sender, EventArgs e)
        {
            Formulieren.ScriptaFolderBrowser(tbAdministratieDirectory);
        }

        private void FrmJALNOVANAdministratiesMaint_Load(object sender, EventArgs e)
        {
            // Set before the load call, because this.Name is passed to LaadStamgegevens.
            this.Name = "FrmJALNOVANAdministratiesMaint";
            if (pubAdministratieNummer > -1)
            {
                Formulieren.LaadStamgegevens(this, pubAdministratieNummer, "", Program.Vestiging, ScriptaUtil.Program.ApplicatiePrefix, ScriptaUtil.Program.AantalCijfersClientTabel, this.Name, "", "", "", false);
            }
        }
    }
}
