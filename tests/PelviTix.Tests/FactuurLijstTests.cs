/*
 * Tests the invoice list FrmPelviTixSelect: order and colour of the rows, filters on creditor,
 * administration and status, opening an invoice or an unsaved scan, and the row options. Open
 * builds two administration directories with files and invoice rows, shows the list, and waits
 * until the grid, its Bekijk column and the creditors combo are ready. Option handlers are
 * private, so Optie calls them by reflection. The external viewer test puts its own xdg-open first
 * in PATH to catch the file that the list hands on.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Edneeis.Controls;
using Xunit;

namespace PelviTix.Tests
{
    public class FactuurLijstTests
    {
        private static DataGridView Grid(Form frm) => UI.Control<DataGridView>(frm, "dgvSelect");

        /// <summary>
        /// Returns the note of each row. For rows made by Open the note is the file letter; for the
        /// unsaved scan it is the file name.
        /// </summary>
        private static string[] Aantekeningen(Form frm) =>
            Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["JALNOVANAantekening"].Value.ToString()).ToArray();

        // ADM1: a gelezen (status 3), b goedgekeurd (1), d geboekt (2), e niet goedgekeurd (0) en scan.pdf niet bewaard; ADM2: c
        private static FrmPelviTixSelect Open(out string dir1)
        {
            // Of the PDFs in dir1, only scan.pdf gets no row. The .txt file and the file without
            // an extension are expected to stay out of the list. That gives 5 rows: the four ADM1
            // invoices plus the scan.
            dir1 = UI.MaakDirectory("Lijst1", "a.pdf", "b.pdf", "d.pdf", "e.pdf", "scan.pdf", "geen.txt", "leesmij");
            string dir2 = UI.MaakDirectory("Lijst2", "c.pdf");
            Db.Administratie("ADM1", dir1);
            Db.Administratie("ADM2", dir2);
            // In this data the status follows from the columns. Not approved is 0 (e). Approved
            // with no page is 1 (b). A page without a SubNr is 2 (d). A page with a SubNr is 3
            // (a).
            foreach (var (bestand, bladzijde, goed, sub) in new[] { ("a", "10", 1, "CRED1"), ("b", "", 1, null), ("d", "7", 1, null), ("e", "", 0, null) })
                Db.Run("Insert into JALNOVAN001PelviTix (JALNOVANAdministratie, JALNOVANDagboekBladzijde, JALNOVANBestandsnaam, JALNOVANGoedgekeurd, "
                    + "JALNOVANSubNr, JALNOVANAantekening) values ('ADM1', @p0, @p1, @p2, @p3, @p4)", bladzijde, Path.Combine(dir1, bestand + ".pdf"), goed, sub, bestand);
            Db.Run("Insert into JALNOVAN001PelviTix (JALNOVANAdministratie, JALNOVANDagboekBladzijde, JALNOVANBestandsnaam, JALNOVANGoedgekeurd, "
                + "JALNOVANSubNr, JALNOVANAantekening) values ('ADM2', '5', @p0, 1, 'CRED9', 'c')", Path.Combine(dir2, "c.pdf"));
            // The administrations table is handed over before Show, so the list has it when it
            // first loads.
            FrmPelviTixSelect lijst = new FrmPelviTixSelect { pubdtAdministraties = FrmPelviTixHoofdmenu.dtAdministraties() };
            lijst.Show();
            UI.Wacht(() => Grid(lijst).Columns.Contains("knBekijk") && Grid(lijst).Rows.Count == 5 && lijst.Controls.ContainsKey("mcbCrediteuren"));
            return lijst;
        }

        [Fact]
        public void LijstFiltertEnWisseltVanAdministratie()
        {
            UI.Run(() =>
            {
                FrmPelviTixSelect lijst = Open(out _);
                // nieuwste eerst, dan de scan die nog niet bewaard is, met nummer 0
                Assert.Equal(new[] { "e", "d", "b", "a", "scan.pdf" }, Aantekeningen(lijst));
                Assert.Equal("0", Grid(lijst).Rows[4].Cells["JALNOVANFactuurNummmer"].Value.ToString());
                Assert.Equal("5", UI.Control<TextBox>(lijst, "tbAantalRegels").Text);
                // Approved rows (d, b, a) are expected in green; the unapproved e and the scan in
                // black.
                Assert.Equal(new[] { Color.Black, Color.Green, Color.Green, Color.Green, Color.Black },
                    Grid(lijst).Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.ForeColor));

                MultiColumnComboBox crediteuren = UI.Control<MultiColumnComboBox>(lijst, "mcbCrediteuren");
                // Filtering on CRED1 keeps only a of the invoices, but the unsaved scan stays in
                // the list.
                crediteuren.SelectedValue = "CRED1";
                UI.Wacht(() => Grid(lijst).Rows.Count == 2);
                Assert.Equal(new[] { "a", "scan.pdf" }, Aantekeningen(lijst));

                MultiColumnComboBox administraties = UI.Control<MultiColumnComboBox>(lijst, "mcbAdministraties");
                // dir2 only has c.pdf, which has a row, so ADM2 shows one row and no scan. Its
                // creditors list holds only CRED9.
                administraties.SelectedValue = "ADM2";
                UI.Wacht(() => Grid(lijst).Rows.Count == 1 && Aantekeningen(lijst)[0] == "c");
                // het crediteurencombo wordt na het vullen opnieuw gemaakt
                UI.Wacht(() => UI.Control<MultiColumnComboBox>(lijst, "mcbCrediteuren").Items.Cast<DataRowView>().Select(r => r[0]).SequenceEqual(new object[] { "CRED9" }));
                Assert.Empty(UI.Meldingen);
            });
        }
    

        /// <summary>
        /// Status 0 covers the unapproved invoice e and also the scan that was never saved.
        /// </summary>
        [Theory]
        [InlineData("0", new[] { "e", "scan.pdf" })]
        [InlineData("1", new[] { "b" })]
        [InlineData("2", new[] { "d" })]
        [InlineData("3", new[] { "a" })]
        public void StatusFiltert(string status, string[] verwacht)
        {
            UI.Run(() =>
            {
                FrmPelviTixSelect lijst = Open(out _);
                UI.Control<TextBox>(lijst, "tbFactuurStatus").Text = status;
                UI.Klik(lijst, "knScriptaVervers");
                UI.Wacht(() => Grid(lijst).Rows.Count == verwacht.Length);
                Assert.Equal(verwacht, Aantekeningen(lijst));
            });
        }

        [Fact]
        public void BekijkOpentFactuurOfScanEnOptiesWerken()
        {
            UI.Run(() =>
            {
                FrmPelviTixSelect lijst = Open(out string dir1);
                DataGridView grid = Grid(lijst);
                // Row 3 is invoice a, which is expected to open with its number and page 10. Row 4
                // is the scan, which opens a second form pointing at the file on disk.
                UI.KlikCel(grid, "knBekijk", 3);
                FrmPelviTix factuur = UI.Open<FrmPelviTix>();
                Assert.Equal(grid.Rows[3].Cells["JALNOVANFactuurNummmer"].Value, factuur.pubFactuurNummer);
                UI.Wacht(() => UI.Control<TextBox>(factuur, "tbBladzijde").Text == "10");
                UI.KlikCel(grid, "knBekijk", 4);
                FrmPelviTix scan = UI.Open<FrmPelviTix>();
                Assert.NotSame(factuur, scan);
                Assert.True(File.Exists(scan.pubZoekBestand));
                Assert.EndsWith("scan.pdf", scan.pubZoekBestand);
                // een aantekening bewaart de scan onder de administratie van de lijst
                UI.Control<TextBox>(scan, "tbAantekening").Text = "later";
                // Saving a note on the scan is expected to create its row under ADM1, with the
                // full path as file name.
                UI.Klik(scan, "knAantekening");
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANAdministratie = 'ADM1' and JALNOVANAantekening = 'later' "
                    + "and JALNOVANBestandsnaam = @p0", Path.Combine(dir1, "scan.pdf")).Rows.Count == 1);

                // Opties van regel a: Opnieuw AV maakt de crediteur leeg, Bestandsnaam toont de eigenschappen
                UI.KlikCel(grid, "knOpties", 3);
                // Row 3 is a. Opnieuw AV must clear a's SubNr.
                Optie(lijst, "OptieOpnieuwAV");
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where isnull(JALNOVANSubNr) and JALNOVANAantekening = 'a'").Rows.Count == 1);
                Optie(lijst, "OptiesBestandsnaam");
                Assert.NotNull(UI.Open<FrmJALNOVANFactuurProperties>());

                // Opties > Bestandsnaam: alle regels waarvan de bestandsnaam het deel bevat
                Timer invoer = new Timer { Interval = 50 };
                // The tick finds any open form with a tbInput box, types d.p and accepts. d.p only
                // occurs in d.pdf, so only row d should end up selected.
                invoer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.ContainsKey("tbInput"));
                    if (box == null) return;
                    box.Controls["tbInput"].Text = "d.p";
                    ((Form)box).AcceptButton.PerformClick();
                };
                invoer.Start();
                Optie(lijst, "OptieZoekBestandsnaam");
                invoer.Stop();
                Assert.Equal(new[] { "d" }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["JALNOVANAantekening"].Value.ToString()));
                Assert.Empty(UI.Meldingen);
            });
        }

        [Fact]
        public void ExterneViewerGeeftDeFactuurAanDeOpener()
        {
            UI.Run(() =>
            {
                FrmPelviTixSelect lijst = Open(out string dir1);
                // een eigen xdg-open vooraan in PATH schrijft zijn argument weg
                string bin = UI.MaakDirectory("Opener"), geopend = Path.Combine(bin, "geopend");
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + geopend + "\n");
                Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(bin, "xdg-open")) { UseShellExecute = false }).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    UI.KlikCel(Grid(lijst), "knOpties", 3);
                    Optie(lijst, "OptiesExterneViewer");
                    UI.Wacht(() => File.Exists(geopend) && File.ReadAllText(geopend).EndsWith("\n"));
                }
                finally { Environment.SetEnvironmentVariable("PATH", path); }
                // Row 3 is a, so the opener must receive the full path of a.pdf.
                Assert.Equal(Path.Combine(dir1, "a.pdf") + "\n", File.ReadAllText(geopend));
            });
        }

        /// <summary>
        /// Calls a private instance handler with a null sender and EventArgs.Empty, as a menu click
        /// would. If no method has that name, GetMethod returns null and the Invoke throws a
        /// NullReferenceException.
        /// </summary>
        private static void Optie(Form frm, string methode)
        {
            frm.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty });
        }
    }
}
