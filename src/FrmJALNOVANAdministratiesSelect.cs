/*
 * Lists administration records in a grid, optionally only the active ones, and opens a maintenance
 * form to add a new record or edit a clicked one. VulDGVAsync builds the query from the
 * application prefix and branch string, loads the rows asynchronously, binds them, adds the
 * columns and then hands control back to the base class. A cell click moves the row highlight
 * through the inherited RegelNummerGemarkeerd, so only one row stays marked. A click in the Bewerk
 * column passes that row's record number to a new maintenance form.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaAV1;
using ScriptaUtil;
using System.Data;

namespace PelviTix
{
    public partial class FrmJALNOVANAdministratiesSelect : FrmJALNOVANSelectBasis
    {
        private int RegelNummer = -1;
        public FrmJALNOVANAdministratiesSelect()
        {
            InitializeComponent();
            pubGebruikDGVAsync = true;
        }
        protected override void Nieuw()
        {
            FrmJALNOVANAdministratiesMaint newFrmJALNOVANAdministratiesMaint = new FrmJALNOVANAdministratiesMaint();
            pubVerversDGVonActivated = true;
            newFrmJALNOVANAdministratiesMaint.Show();
        }
        protected async override Task VulDGVAsync()
        {
            //DGV leegmaken
            dgvSelect.Columns.Clear();
            //SQL opbouwen
            string sqlTabel = "Select * from " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "JALNOVANAdministraties";
            // With the active filter on, every returned row has JALNOVANAdministratieActief true,
            // which is why the Actief column is added only when the filter is off.
            if (rbActief.Checked)
            {
                sqlTabel += " where JALNOVANAdministratieActief = true ";
            }
            sqlTabel += " order by JALNOVANAdministratieCode ";
            //data ophalen uit Mysql
            DataTable dt = await ScriptaMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);
            // The grid keeps the exact query text that produced its current data.
            dgvSelect.pubSQLDGV = sqlTabel;
            //DGV opbouwen
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieCode", "Code", "JALNOVANAdministratieCode", 10, 0, "");
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieSorteerCode", "Sorteer", "JALNOVANAdministratieSorteerCode", 10, 0, "Sorteer facturen met intoetsen van deze code");
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieAantekening", "Aantekening", "JALNOVANAdministratieAantekening", 30, 0, "");
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "JALNOVANAdministratieActief", "Actief", "JALNOVANAdministratieActief", 5, "Administratie kan gekozen worden in sorteer", false);
            }
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieInvoerDatum", "InvoerDatum", "JALNOVANAdministratieInvoerDatum", Program.ScriptaBreedte, -1);
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ScriptaBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze administratie");
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieNummmer", "JALNOVANAdministratieNummmer", "JALNOVANAdministratieNummmer", Program.ScriptaBreedte, 0);
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieInvoerComputer", "InvoerComputer", "JALNOVANAdministratieInvoerComputer", Program.ScriptaBreedte, 0);
            Formulieren.AddTekstKolom(dgvSelect, "JALNOVANAdministratieInvoerGebruiker", "InvoerGebruiker", "JALNOVANAdministratieInvoerGebruiker", Program.ScriptaBreedte, 0);
            await base.VulDGVAsync();
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row (RowIndex -1) or on the row header (ColumnIndex -1)
            // is ignored, so the code never indexes a column or row at -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            var KolomName = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;
            // A value of -1 means no row is marked yet, so there is nothing to unmark.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            //Bewerk knop
            if (KolomName == "knBewerk")
            {
                FrmJALNOVANAdministratiesMaint newFrmJALNOVANAdministratiesMaint = new FrmJALNOVANAdministratiesMaint();
                // The edit form gets the key of the clicked row, not the key of the row that was
                // marked before.
                newFrmJALNOVANAdministratiesMaint.pubAdministratieNummer = Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["JALNOVANAdministratieNummmer"].Value);
                newFrmJALNOVANAdministratiesMaint.Show();
            }
        }
        private void FrmJALNOVANAdministratiesSelect_Load(object sender, EventArgs e)
        {
            this.tbFormulierNaam.Text = "Administraties sorteren";
        }
    }
}
