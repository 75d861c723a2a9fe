/*
 * Tests the invoice form FrmPelviTix on its own: opening by number, saving, notes with their
 * history, deleting by status, and replacing a stored scan by a new file. OpenFactuur sets
 * pubFactuurNummer before Show and waits until the number appears. A form given pubAdminCode and
 * pubZoekDirectory instead is expected to show a file from that directory that has no row yet.
 * Option handlers are private and are called by reflection on FrmPelviTix.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxAcroPDFLib;
using ScriptaUtil;
using Xunit;

namespace PelviTix.Tests
{
    public class FactuurOptiesTests
    {
        private static TextBox Tb(Form frm, string naam) => UI.Control<TextBox>(frm, naam);

        private static void Optie(Form frm, string methode)
        {
            // The method is looked up on FrmPelviTix itself, not on the runtime type of frm.
            typeof(FrmPelviTix).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        private static FrmPelviTix OpenFactuur(int nummer)
        {
            FrmPelviTix frm = new FrmPelviTix { pubFactuurNummer = nummer };
            frm.Show();
            UI.Wacht(() => Tb(frm, "tbFactuurNummer").Text == nummer.ToString());
            return frm;
        }

        [Fact]
        public void EenFactuurOpenenBewarenEnSluiten()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Een", "a.pdf");
                int nummer = Db.Factuur("ADM1", Path.Combine(dir, "a.pdf"), bladzijde: "5");
                FrmPelviTix frm = OpenFactuur(nummer);
                Assert.Equal("5", Tb(frm, "tbBladzijde").Text);
                // The PDF viewer control is expected to carry just the file name, not the full
                // path.
                Assert.Equal("a.pdf", frm.Controls.OfType<AxAcroPDF>().Single().Text);
                Tb(frm, "tbGrootboekNummer").Text = "4100";
                // Saving is expected to store the ledger account and to close the form.
                UI.Klik(frm, "knBewaarFactuur");
                UI.Wacht(() => frm.IsDisposed);
                Assert.Equal("4100", Db.Lees("Select * from JALNOVAN001PelviTix").Rows[0]["JALNOVANGrootboek"]);
                Assert.Empty(UI.Meldingen);
            });
        }

        [Fact]
        public void AantekeningEnHistorie()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Aantekening", "a.pdf");
                int nummer = Db.Factuur("ADM1", Path.Combine(dir, "a.pdf"));
                FrmPelviTix frm = OpenFactuur(nummer);
                // Asking for history before any note exists gives exactly this one message.
                UI.Klik(frm, "knHistorie");
                UI.Wacht(() => UI.Meldingen.Count == 1);
                Assert.Equal("Er is nog geen eerdere aantekening bewaard op deze factuur, bewerking afgebroken", UI.Meldingen[0]);

                Tb(frm, "tbAantekening").Text = "bel leverancier";
                // Saving a note is expected to clear the form, so the history is then read from a
                // newly opened form for the same invoice.
                UI.Klik(frm, "knAantekening");
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANAantekening = 'bel leverancier'").Rows.Count == 1);
                UI.Wacht(() => Tb(frm, "tbFactuurNummer").Text == "");

                string historie = null;
                Timer sluit = new Timer { Interval = 50 };
                // The history dialog is read and closed from timer ticks, and the wait ends as
                // soon as its text has been caught. The text is expected to start with user and
                // machine and to end with a dash, the note and a space.
                sluit.Tick += (s, e) =>
                {
                    FrmJALNOVANAantekeningHistorie dg = UI.Open<FrmJALNOVANAantekeningHistorie>();
                    if (dg == null || !dg.Visible) return;
                    historie = Tb(dg, "tbAantekeningHistorie").Text;
                    dg.Close();
                };
                sluit.Start();
                UI.Klik(OpenFactuur(nummer), "knHistorie");
                UI.Wacht(() => historie != null);
                sluit.Stop();
                Assert.Contains(Program.Gebruiker + "-" + Environment.MachineName + "-", historie);
                Assert.EndsWith("-bel leverancier ", historie);
            });
        }

        [Fact]
        public void VerwijderenHangtAfVanDeStatus()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Verwijder", "a.pdf", "b.pdf", "scan.pdf");
                // An invoice with a page number counts as booked, so deleting it is refused with a
                // message.
                int geboekt = Db.Factuur("ADM1", Path.Combine(dir, "a.pdf"), bladzijde: "8");
                int open = Db.Factuur("ADM1", Path.Combine(dir, "b.pdf"));

                Optie(OpenFactuur(geboekt), "OptiesVerwijderen");
                Assert.Equal(new[] { "Factuur is al geboekt, verwijderen niet meer mogelijk (of maak bladzijdenummer leeg)" }, UI.Meldingen);

                FrmPelviTix frm = OpenFactuur(open);
                // Deleting the open invoice b only sets JALNOVANFactuurActief to 0; its row and
                // its file stay.
                Optie(frm, "OptiesVerwijderen");
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANFactuurActief = 0").Rows.Count == 1);
                Assert.Equal(open, Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANFactuurActief = 0").Rows[0]["JALNOVANFactuurNummmer"]);

                // een scan die nooit bewaard is, gaat van schijf
                FrmPelviTix scan = new FrmPelviTix { pubAdminCode = "ADM1", pubZoekDirectory = dir };
                // A scan that was never saved has no row. Deleting it must remove the file and
                // close the form, while b.pdf stays on disk.
                scan.Show();
                UI.Wacht(() => Tb(scan, "tbFactuurBestand").Text.EndsWith("scan.pdf"));
                Optie(scan, "OptiesVerwijderen");
                Assert.False(File.Exists(Path.Combine(dir, "scan.pdf")));
                Assert.True(scan.IsDisposed);
                Assert.True(File.Exists(Path.Combine(dir, "b.pdf")));
            });
        }

        [Fact]
        public void VervangBestaandeScanEnZoeklijstBijSluiten()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Vervang", "a.pdf", "nieuw.pdf");
                Db.Administratie("ADM1", dir);
                // oud.pdf has a row with page 7 but no file on disk; nieuw.pdf is a file without a
                // row. The form is expected to pick nieuw.pdf.
                int nummer = Db.Factuur("ADM1", Path.Combine(dir, "oud.pdf"), bladzijde: "7");
                Db.Factuur("ADM1", Path.Combine(dir, "a.pdf"), bladzijde: "6");
                FrmPelviTix frm = new FrmPelviTix { pubAdminCode = "ADM1", pubZoekDirectory = dir };
                frm.Show();
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text == Path.Combine(dir, "nieuw.pdf"));
                Tb(frm, "tbBladzijde").Text = "7";
                // The page typed in (7) decides which row gets the new file name. The log must
                // name both the old and the new file.
                Optie(frm, "OptiesVervangBestaandeScan");
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANFactuurNummmer = @p0", nummer).Rows[0]["JALNOVANBestandsnaam"].ToString()
                    == Path.Combine(dir, "nieuw.pdf"));
                Assert.Contains("De oude scan is: " + Path.Combine(dir, "oud.pdf") + " de nieuwe bestandsnaam is " + Path.Combine(dir, "nieuw.pdf"),
                    File.ReadAllText(Formulieren.FoutmeldingenLog));

                // de leverancier ziet bij sluiten wat gezocht is
                Program.ScriptaMedewerker = true;
                // ScriptaMedewerker is static and shared by all tests, so it is reset in finally.
                // Closing the form must open a form titled Meldingen.
                try
                {
                    UI.Klik(frm, "knSluiten");
                    Assert.True(frm.IsDisposed);
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "Meldingen");
                }
                finally { Program.ScriptaMedewerker = false; }
            });
        }
    }
}
