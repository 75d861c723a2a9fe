/*
 * Opens the module's main window, whose menu starts the invoice select form, three modes of the
 * FrmPelviTix form, administration maintenance, sorting and an AccountView import.
 * dtAdministraties copies every row of clJALNOVANUtil.dtJALNOVANAdministraties, sorted by code,
 * into the column layout FrmPelviTixSelect reads, with the first row flagged as default.
 * OpenFacturen takes that first row's code and scan folder for the three FrmPelviTix modes, while
 * the "Facturen" item hands over the whole table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelviTix
{
    /// <summary>
    /// Hoofdvenster met een menu dat elke taak van de module opent.
    /// </summary>
    public class FrmPelviTixHoofdmenu : Form
    {
        public MenuStrip msHoofdmenu = new MenuStrip();

        public FrmPelviTixHoofdmenu()
        {
            Name = "FrmPelviTixHoofdmenu";
            Text = "PelviTix - Basic Inkoop Factuur";
            ClientSize = new System.Drawing.Size(900, 200);
            // The table is rebuilt on every click, so a changed administration list shows up the
            // next time the form opens.
            msHoofdmenu.Items.Add("Facturen", null, (s, e) => new FrmPelviTixSelect { pubdtAdministraties = dtAdministraties() }.Show());
            msHoofdmenu.Items.Add("Koppelen", null, (s, e) => OpenFacturen(new FrmPelviTix()));
            msHoofdmenu.Items.Add("Goedkeuren", null, (s, e) => OpenFacturen(new FrmPelviTix { pubGoedkeurenFacturen = true }));
            msHoofdmenu.Items.Add("Boeken goedgekeurde", null, (s, e) => OpenFacturen(new FrmPelviTix { pubAlleenGoedgekeurdeFacturen = true }));
            msHoofdmenu.Items.Add("Administraties", null, (s, e) => new FrmJALNOVANAdministratiesSelect().Show());
            msHoofdmenu.Items.Add("Sorteren", null, (s, e) => new FrmJALNOVANSorteer { pubDirectorySorteerFacturen = Program.DirectorySorteerFacturen }.Show());
            msHoofdmenu.Items.Add("Inlezen AccountView", null, (s, e) => clAccountView.InlezenInkoopAccountView());
            Controls.Add(msHoofdmenu);
            MainMenuStrip = msHoofdmenu;
        }

        /// <summary>
        /// De actieve administraties zoals FrmPelviTixSelect ze verwacht; de eerste op code is de standaard.
        /// </summary>
        public static DataTable dtAdministraties()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AdminCode", typeof(string));
            dt.Columns.Add("AdministratieNaam", typeof(string));
            dt.Columns.Add("DefaultAdministratie", typeof(bool));
            dt.Columns.Add("LocatieGescandeFacturen", typeof(string));
            // An empty filter returns all rows, and the sort runs on the code column, so with
            // string codes "002" and "001" the row "001" is added first.
            foreach (DataRow dr in clJALNOVANUtil.dtJALNOVANAdministraties.Select("", "JALNOVANAdministratieCode"))
            {
                // Rows.Count is still 0 only while the first row is being added, so only the
                // lowest code gets DefaultAdministratie true. The remark column (Aantekening)
                // fills AdministratieNaam.
                dt.Rows.Add(dr["JALNOVANAdministratieCode"], dr["JALNOVANAdministratieAantekening"], dt.Rows.Count == 0, dr["JALNOVANAdministratieDirectory"]);
            }
            return dt;
        }

        // Koppelen, goedkeuren en boeken openen met de standaard administratie
        private void OpenFacturen(FrmPelviTix frm)
        {
            DataTable dt = dtAdministraties();
            // With no administrations both values become "", and the form still opens.
            frm.pubAdminCode = dt.Rows.Count == 0 ? "" : dt.Rows[0]["AdminCode"].ToString();
            frm.pubZoekDirectory = dt.Rows.Count == 0 ? "" : dt.Rows[0]["LocatieGescandeFacturen"].ToString();
            frm.Show();
        }
    }
}
