// Stand-in for the base forms of the maker's framework ScriptaUtil (not to be had here):
// ScriptaForm, the select form FrmScriptaSelect (grid with close, refresh, new, show and the
// active/all choice) and the maintenance form FrmScriptaMaint (close and save).
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class ScriptaForm : Form
    {
        protected ToolTip ttScripta = new ToolTip();
        // Naam van het tabblad van het hoofdformulier, "" als het formulier los geopend is
        public string ScriptaNaamTabblad = "";
    }

    public class FrmScriptaSelect : ScriptaForm
    {
        protected ScriptaDataGridView dgvSelect = new ScriptaDataGridView();
        protected DataTable dtData = new DataTable();
        protected BindingSource _bindingSource = new BindingSource();
        protected GroupBox gbActief = new GroupBox();
        protected RadioButton rbActief = new RadioButton();
        protected RadioButton rbAlle = new RadioButton();
        protected ScriptaTextBox tbFormulierNaam = new ScriptaTextBox();
        protected ScriptaTextBox tbScriptaAantal = new ScriptaTextBox();
        protected ScriptaButton knScriptaSluiten = new ScriptaButton();
        protected ScriptaButton knScriptaVervers = new ScriptaButton();
        protected ScriptaButton knScriptaNieuw = new ScriptaButton();
        protected ScriptaButton knScriptaToon = new ScriptaButton();
        public bool pubGebruikDGVAsync;
        public bool pubVerversDGVonActivated;
        protected int RegelNummerGemarkeerd = -1;

        public FrmScriptaSelect()
        {
            Knop(knScriptaSluiten, "knScriptaSluiten", "Sluiten", 12);
            Knop(knScriptaVervers, "knScriptaVervers", "Ververs", 92);
            Knop(knScriptaNieuw, "knScriptaNieuw", "Nieuw", 172);
            Knop(knScriptaToon, "knScriptaToon", "Toon", 1000);
            tbFormulierNaam.Name = "tbFormulierNaam";
            tbFormulierNaam.ReadOnly = true;
            tbScriptaAantal.Name = "tbScriptaAantal";
            tbScriptaAantal.ReadOnly = true;
            tbScriptaAantal.SetBounds(1080, 13, 50, 20);
            rbActief.Name = "rbActief";
            rbActief.Text = "Actief";
            rbActief.Checked = true;
            rbActief.SetBounds(8, 14, 70, 20);
            rbAlle.Name = "rbAlle";
            rbAlle.Text = "Alle";
            rbAlle.SetBounds(80, 14, 60, 20);
            gbActief.Name = "gbActief";
            gbActief.SetBounds(820, 0, 150, 40);
            gbActief.Controls.Add(rbActief);
            gbActief.Controls.Add(rbAlle);
            dgvSelect.Name = "dgvSelect";
            dgvSelect.SetBounds(12, 50, 1000, 400);
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.ReadOnly = true;
            Controls.AddRange(new Control[] { dgvSelect, gbActief, tbFormulierNaam, tbScriptaAantal });

            knScriptaSluiten.Click += (s, e) => Close();
            knScriptaVervers.Click += async (s, e) => await VulDGVAsync();
            knScriptaNieuw.Click += (s, e) => Nieuw();
            knScriptaToon.Click += (s, e) =>
            {
                foreach (DataGridViewColumn kolom in dgvSelect.Columns)
                {
                    if (!kolom.Visible)
                    {
                        kolom.Width = 100;
                        kolom.Visible = true;
                    }
                }
            };
            rbActief.CheckedChanged += async (s, e) => await VulDGVAsync();
            dgvSelect.CellClick += (s, e) => dgvSelect_CellClick(s, e);
        }

        private void Knop(ScriptaButton knop, string naam, string tekst, int links)
        {
            knop.Name = naam;
            knop.Text = tekst;
            knop.SetBounds(links, 11, 75, 24);
            Controls.Add(knop);
        }

        // Het grid wordt gevuld nadat de Load handlers van het afgeleide formulier gelopen hebben
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await VulDGVAsync();
        }

        protected override async void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (pubVerversDGVonActivated)
            {
                pubVerversDGVonActivated = false;
                await VulDGVAsync();
            }
        }

        protected virtual void Nieuw()
        {
        }

        protected virtual Task VulDGVAsync()
        {
            tbScriptaAantal.Text = dgvSelect.Rows.Count.ToString();
            return Task.CompletedTask;
        }

        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        // Rood voor een niet actieve regel, groen voor een goedgekeurde, anders zwart
        protected virtual Task VulKleurtjes()
        {
            foreach (DataGridViewRow rij in dgvSelect.Rows)
            {
                if (!(rij.DataBoundItem is DataRowView drv)) continue;
                bool nietActief = false, goedgekeurd = false;
                foreach (DataColumn kolom in drv.Row.Table.Columns)
                {
                    string waarde = drv[kolom.ColumnName].ToString();
                    nietActief |= kolom.ColumnName.EndsWith("Actief") && waarde == "0";
                    goedgekeurd |= kolom.ColumnName.EndsWith("Goedgekeurd") && waarde == "1";
                }
                rij.DefaultCellStyle.ForeColor = nietActief ? Color.Red : goedgekeurd ? Color.Green : Color.Black;
            }
            return Task.CompletedTask;
        }
    }

    public class FrmScriptaMaint : ScriptaForm
    {
        protected ScriptaButton knScriptaSluit = new ScriptaButton();
        protected ScriptaButton knScriptaBewaar = new ScriptaButton();

        public FrmScriptaMaint()
        {
            knScriptaSluit.Name = "knScriptaSluit";
            knScriptaSluit.Text = "Sluit";
            knScriptaSluit.SetBounds(12, 10, 75, 24);
            knScriptaBewaar.Name = "knScriptaBewaar";
            knScriptaBewaar.Text = "Bewaar";
            knScriptaBewaar.SetBounds(92, 10, 75, 24);
            Controls.Add(knScriptaSluit);
            Controls.Add(knScriptaBewaar);
            knScriptaSluit.Click += (s, e) => Close();
            knScriptaBewaar.Click += async (s, e) =>
            {
                // null: een controle van het formulier is mislukt, er wordt niets bewaard
                Task bewaren = Bewaar();
                if (bewaren != null) await bewaren;
            };
        }

        protected virtual Task Bewaar()
        {
            return Formulieren.SaveStamgegevens2014Async(this, "");
        }
    }
}
