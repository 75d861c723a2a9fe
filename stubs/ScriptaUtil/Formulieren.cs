// Stand-in for Formulieren of the maker's framework ScriptaUtil (not to be had here): grid
// columns, row marking, folder dialog, the multi-column combo, the error report and the record
// helpers that move a record between a table and a form's controls by the field table
// ScriptaVelden (form, control, table without prefix and branch, column, key flag).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

namespace ScriptaUtil
{
    public static class Formulieren
    {
        // Het foutmeldingenlog naast het programma
        public static string FoutmeldingenLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptaFoutmeldingen.log");

        private static void Kolom(DataGridView dgv, DataGridViewColumn kolom, string Naam, string Kop, string Veld, int Breedte, string ToolTip)
        {
            kolom.Name = Naam;
            kolom.HeaderText = Kop;
            kolom.DataPropertyName = Veld;
            kolom.ToolTipText = ToolTip;
            // Breedte in tekens, 0 verbergt de kolom
            kolom.Visible = Breedte > 0;
            if (Breedte > 0) kolom.Width = Breedte * 8;
            dgv.Columns.Add(kolom);
        }

        // Decimalen -1 is een datum
        public static void AddTekstKolom(DataGridView dgv, string Naam, string Kop, string Veld, int Breedte, int Decimalen = 0, string ToolTip = "")
        {
            DataGridViewTextBoxColumn kolom = new DataGridViewTextBoxColumn();
            if (Decimalen == -1) kolom.DefaultCellStyle.Format = "d";
            if (Decimalen > 0) kolom.DefaultCellStyle.Format = "N" + Decimalen;
            Kolom(dgv, kolom, Naam, Kop, Veld, Breedte, ToolTip);
        }

        public static void AddTekstKolom(DataGridView dgv, string Naam, string Kop, string Veld, int Breedte, int Decimalen,
            string UitlijningKop, string UitlijningCel, bool a, bool b, bool c, bool d)
        {
            AddTekstKolom(dgv, Naam, Kop, Veld, Breedte, Decimalen);
        }

        // De vlaggen zijn getallen: 1 aangevinkt, 0 (of leeg) niet
        private class VlagCel : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object waarde = base.GetValue(rowIndex);
                return waarde != null && waarde != DBNull.Value && Convert.ToBoolean(waarde);
            }
        }

        public static void AddCheckBoxKolom(DataGridView dgv, string Naam, string Kop, string Veld, int Breedte, string ToolTip, bool Wijzigbaar = false)
        {
            Kolom(dgv, new DataGridViewCheckBoxColumn { CellTemplate = new VlagCel() }, Naam, Kop, Veld, Breedte, ToolTip);
        }

        public static void AddButtonKolom(DataGridView dgv, string Naam, string Tekst, int Breedte, string ToolTip)
        {
            Kolom(dgv, new DataGridViewButtonColumn { Text = Tekst, UseColumnTextForButtonValue = true }, Naam, Tekst, "", Breedte, ToolTip);
        }

        public static void DGVMarkeerRegel(DataGridView dgv, int Regel, bool Markeer)
        {
            if (Regel < dgv.Rows.Count)
                dgv.Rows[Regel].DefaultCellStyle.BackColor = Markeer ? Color.LightCoral : Color.Empty;
        }

        public static void ScriptaFolderBrowser(TextBox tbDirectory)
        {
            FolderBrowserDialog dg = new FolderBrowserDialog { SelectedPath = tbDirectory.Text };
            if (dg.ShowDialog() == DialogResult.OK)
                tbDirectory.Text = dg.SelectedPath;
        }

        // Het hoofdprogramma met tabbladen is er niet; een los geopend formulier heeft geen tabblad
        public static Task FormulierOpTabbladGesloten(string FormulierNaam, string NaamTabblad)
        {
            return Task.CompletedTask;
        }

        public static Task ScriptaFoutmelding(string Tekst, string Formulier, string Onderwerp)
        {
            File.AppendAllText(FoutmeldingenLog, DateTime.Now.ToString("s") + " " + Formulier + " - " + Onderwerp + ": " + Tekst + Environment.NewLine);
            return Task.CompletedTask;
        }

        // Het combo komt op de plaats van het voorbeeld tekstvak; een eerder combo met die naam wordt vervangen
        public static void MaakMcb(Form Formulier, ScriptaTextBox tbVoorbeeld, DataTable dt, string Naam, string[,] Kolommen,
            string ValueMember, string DisplayMember, ToolTip ttScripta)
        {
            Control oud = Formulier.Controls[Naam];
            if (oud != null)
            {
                Formulier.Controls.Remove(oud);
                oud.Dispose();
            }
            MultiColumnComboBox mcb = new MultiColumnComboBox
            {
                Name = Naam,
                Bounds = tbVoorbeeld.Bounds,
                Anchor = tbVoorbeeld.Anchor,
                DropDownStyle = ComboBoxStyle.DropDownList,
                DrawMode = DrawMode.OwnerDrawFixed
            };
            int breedte = 0;
            for (int k = 0; k <= Kolommen.GetUpperBound(0); k++) breedte += Convert.ToInt32(Kolommen[k, 2]);
            mcb.DropDownWidth = Math.Max(breedte, mcb.Width);
            // Elke kolom met een breedte groter dan 0 staat naast de vorige in de lijst
            mcb.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0) return;
                DataRowView rij = (DataRowView)mcb.Items[e.Index];
                if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                {
                    TextRenderer.DrawText(e.Graphics, rij[DisplayMember].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
                    return;
                }
                int links = e.Bounds.Left;
                for (int k = 0; k <= Kolommen.GetUpperBound(0); k++)
                {
                    int kolomBreedte = Convert.ToInt32(Kolommen[k, 2]);
                    if (kolomBreedte == 0) continue;
                    TextRenderer.DrawText(e.Graphics, rij[Kolommen[k, 0]].ToString(), e.Font,
                        new Rectangle(links, e.Bounds.Top, kolomBreedte, e.Bounds.Height), e.ForeColor, TextFormatFlags.Left);
                    links += kolomBreedte;
                }
            };
            Formulier.Controls.Add(mcb);
            mcb.BringToFront();
            tbVoorbeeld.Visible = false;
            ttScripta.SetToolTip(mcb, ttScripta.GetToolTip(tbVoorbeeld));
            mcb.DataSource = dt;
            mcb.ValueMember = ValueMember;
            mcb.DisplayMember = DisplayMember;
            mcb.SelectedIndex = -1;
        }

        // De velden van een formulier, de tabel (prefix, vestiging in AantalCijfersClientTabel cijfers, tabel) en de sleutelkolom
        private static async Task<(DataTable velden, string tabel, string sleutel)> Velden(string FormulierNaam, string ConnectString,
            int Vestiging, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            DataTable velden = await Task.Run(() => ScriptaMySql.dtParameters(
                "Select * from ScriptaVelden where VeldFormulier = @p0", ConnectString, FormulierNaam));
            if (velden.Rows.Count == 0)
                throw new InvalidOperationException("Geen velden in ScriptaVelden voor formulier " + FormulierNaam);
            string tabel = ApplicatiePrefix + Vestiging.ToString(new string('0', AantalCijfersClientTabel)) + velden.Rows[0]["VeldTabel"];
            return (velden, tabel, velden.Select("VeldSleutel = 1")[0]["VeldKolom"].ToString());
        }

        private static Control Zoek(Form Formulier, DataRow veld)
        {
            return Formulier.Controls.Find(veld["VeldControl"].ToString(), true).FirstOrDefault();
        }

        // Leest het record met dit nummer en vult de controls van het formulier, ook die op tabbladen
        public static async Task LaadStamgegevens(Form Formulier, int Nummer, string ConnectString, int Vestiging, string ApplicatiePrefix,
            int AantalCijfersClientTabel, string FormulierNaam, string a, string b = "", string c = "", bool d = false)
        {
            var (velden, tabel, sleutel) = await Velden(FormulierNaam, ConnectString, Vestiging, ApplicatiePrefix, AantalCijfersClientTabel);
            DataTable record = await Task.Run(() => ScriptaMySql.dtParameters(
                "Select * from `" + tabel + "` where `" + sleutel + "` = @p0", ConnectString, Nummer));
            if (record.Rows.Count == 0) return;
            foreach (DataRow veld in velden.Rows)
            {
                Control control = Zoek(Formulier, veld);
                object waarde = record.Rows[0][veld["VeldKolom"].ToString()];
                if (control is CheckBox cb)
                    cb.Checked = waarde != DBNull.Value && Convert.ToBoolean(waarde);
                else if (control != null)
                    control.Text = waarde is DateTime datum ? datum.ToShortDateString() : waarde.ToString();
            }
        }

        // Schrijft de velden van het formulier terug: een insert als het sleutelveld leeg is (het nieuwe
        // nummer komt dan in het sleutelveld), anders een update op de sleutel
        public static async Task SaveStamgegevens2014Async(Form Formulier, string ConnectString)
        {
            var (velden, tabel, sleutel) = await Velden(Formulier.Name, ConnectString, ScriptaUtil.Program.Vestiging,
                ScriptaUtil.Program.ApplicatiePrefix, ScriptaUtil.Program.AantalCijfersClientTabel);
            DataTable schema = await Task.Run(() => ScriptaMySql.dtParameters("Select * from `" + tabel + "` where 1 = 0", ConnectString));
            Control sleutelControl = null;
            List<string> kolommen = new List<string>();
            List<object> waarden = new List<object>();
            foreach (DataRow veld in velden.Rows)
            {
                Control control = Zoek(Formulier, veld);
                string kolom = veld["VeldKolom"].ToString();
                if (kolom == sleutel)
                    sleutelControl = control;
                else if (control != null)
                {
                    kolommen.Add(kolom);
                    if (control is CheckBox cb)
                        waarden.Add(cb.Checked ? 1 : 0);
                    else if (control.Text == "")
                        waarden.Add(null);
                    else if (schema.Columns[kolom].DataType == typeof(DateTime))
                        waarden.Add(DateTime.Parse(control.Text, CultureInfo.CurrentCulture));
                    else
                        waarden.Add(control.Text);
                }
            }
            if (sleutelControl.Text == "")
            {
                string sql = "Insert into `" + tabel + "` (`" + string.Join("`, `", kolommen) + "`) values ("
                    + string.Join(", ", kolommen.Select((k, i) => "@p" + i)) + ")";
                sleutelControl.Text = (await Task.Run(() => ScriptaMySql.RunParameters(sql, ConnectString, waarden.ToArray()))).ToString();
            }
            else
            {
                string sql = "Update `" + tabel + "` set " + string.Join(", ", kolommen.Select((k, i) => "`" + k + "` = @p" + i))
                    + " where `" + sleutel + "` = @p" + kolommen.Count;
                waarden.Add(sleutelControl.Text);
                await Task.Run(() => ScriptaMySql.RunParameters(sql, ConnectString, waarden.ToArray()));
            }
        }
    }
}
