/*
 * Drives FrmPelviTix through its Koppelen, Goedkeuren and Boeken goedgekeurde menu modes and
 * checks both its text boxes and the rows in JALNOVAN001PelviTix. Each test makes a fresh temp
 * directory of dummy PDFs, registers it for an administration through Db, opens the form and waits
 * with UI.Wacht until a file name is shown before typing or clicking. Anything the form would show
 * in a message box lands in UI.Meldingen in order. Queued UI.Antwoorden answer its questions, so
 * assertions can index into the messages and also check what was written to the database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScriptaUtil;
using Xunit;

namespace PelviTix.Tests
{
    public class KoppelenTests
    {
        /// <summary>
        /// Searches the whole control tree of frm, and throws unless exactly one TextBox has that
        /// name.
        /// </summary>
        private static TextBox Tb(Form frm, string naam) => UI.Control<TextBox>(frm, naam);

        // Opent FrmPelviTix uit het menu van het hoofdvenster, met de standaard administratie ADM1
        private static FrmPelviTix Menu(string item)
        {
            FrmPelviTixHoofdmenu hoofd = new FrmPelviTixHoofdmenu();
            hoofd.Show();
            UI.Menu(hoofd, item);
            // UI.Open takes the last FrmPelviTix in OpenForms that is not disposed, which is the
            // one the menu click just opened.
            return UI.Open<FrmPelviTix>();
        }

        /// <summary>
        /// Matches on the full path as shown in tbFactuurBestand and gives null when no row exists,
        /// which the Assert.Null checks below rely on; more than one match throws.
        /// </summary>
        private static DataRow Factuur(string bestand) =>
            Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANBestandsnaam = @p0", bestand).Rows.Cast<DataRow>().SingleOrDefault();

        [Fact]
        public void KoppelenBewaartEnToontDeVolgende()
        {
            UI.Run(() =>
            {
                // The later steps expect exactly two invoices before the last one is reached, so
                // the text file is not offered.
                string dir = UI.MaakDirectory("Koppelen", "a.pdf", "b.pdf", "notitie.txt");
                Db.Administratie("ADM1", dir);
                FrmPelviTix frm = Menu("Koppelen");
                // Reading the box before it is filled would give an empty name.
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text != "");
                string eerste = Tb(frm, "tbFactuurBestand").Text;
                Assert.Equal("ADM1", Tb(frm, "tbAdminCode").Text);
                Tb(frm, "tbDagboekCode").Text = "IF";
                Tb(frm, "tbBladzijde").Text = "12";
                Tb(frm, "tbGrootboekNummer").Text = "4000";
                Tb(frm, "tbAantekening").Text = "eerste";
                UI.Klik(frm, "knBewaarFactuur");
                // Saving moves the form on to the next file, so a non-empty name that differs from
                // the first one shows the save went through.
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text != "" && Tb(frm, "tbFactuurBestand").Text != eerste);
                // Factuur is null until the row exists, and a DBNull history is not a string, so
                // this waits until the row has its history.
                UI.Wacht(() => Factuur(eerste)?["JALNOVANAantekeningHistorie"] is string);
                DataRow rij = Factuur(eerste);
                // Object equality means the types must match too: the page number comes back as
                // the text "12" and the active and approved flags as sbyte 1 and 0.
                Assert.Equal(new object[] { "ADM1", "IF", "12", "4000", "eerste", Program.Gebruiker, DateTime.Today, (sbyte)1, (sbyte)0 },
                    new[] { "JALNOVANAdministratie", "JALNOVANDagboek", "JALNOVANDagboekBladzijde", "JALNOVANGrootboek", "JALNOVANAantekening",
                        "JALNOVANInvoerGebruiker", "JALNOVANInvoerDatum", "JALNOVANFactuurActief", "JALNOVANGoedgekeurd" }.Select(k => rij[k]));
                Assert.Contains("eerste", rij["JALNOVANAantekeningHistorie"].ToString());

                // dezelfde bladzijde voor de tweede factuur wordt geweigerd
                string tweede = Tb(frm, "tbFactuurBestand").Text;
                // The page number is already used by the first invoice in this administration, so
                // the save is refused.
                Tb(frm, "tbBladzijde").Text = "12";
                UI.Klik(frm, "knBewaarFactuur");
                // Exactly one message so far, so Meldingen[0] is the refusal; its text goes on
                // with the file name of the other invoice.
                UI.Wacht(() => UI.Meldingen.Count == 1);
                Assert.StartsWith("Dagboekbladzijde 12 reeds gebruikt voor factuur: ", UI.Meldingen[0]);
                Assert.Null(Factuur(tweede));

                // Volgende vraagt eerst, daarna is de laatste factuur bereikt
                UI.Antwoorden.Enqueue(DialogResult.Yes);
                // With edits pending, Volgende asks to discard them. The queued Yes answers that
                // question, which becomes Meldingen[1] after the refusal.
                UI.Klik(frm, "knVolgende");
                UI.Wacht(() => UI.Meldingen.Contains("Laatste factuur bereikt"));
                Assert.Equal("Gewijzigde gegevens worden verwijderd, doorgaan?", UI.Meldingen[1]);
                // Discarding wrote nothing for the second file.
                Assert.Null(Factuur(tweede));

                // na de laatste factuur is er niets meer te bewaren
                Tb(frm, "tbDagboekCode").Text = "IF";
                Tb(frm, "tbBladzijde").Text = "13";
                UI.Klik(frm, "knBewaarFactuur");
                // After the last invoice no file is selected, so the save is refused instead of
                // writing a row.
                UI.Wacht(() => UI.Meldingen.Contains("Kies eerst een factuur, bewerking afgebroken"));
                // Only the first invoice's row exists.
                Assert.Equal(1, Db.Lees("Select * from JALNOVAN001PelviTix").Rows.Count);

                // Zoek in een andere directory begint bij de eerste factuur daarvan
                Tb(frm, "tbDirectory").Text = UI.MaakDirectory("Koppelen2", "c.pdf");
                // knGo searches the directory in tbDirectory again from its first file.
                UI.Klik(frm, "knGo");
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text.EndsWith("c.pdf"));
            });
        }

        [Fact]
        public void KoppelenGaatNaEenNietVoorzieneSituatieDoor()
        {
            UI.Run(() =>
            {
                // de eerste factuur in de directory is goedgekeurd zonder bladzijde, de tweede een nieuwe scan
                string[] bestanden = Directory.GetFiles(UI.MaakDirectory("NietVoorzien", "a.pdf", "b.pdf"));
                Db.Administratie("ADM1", Path.GetDirectoryName(bestanden[0]));
                Db.Factuur("ADM1", bestanden[0], goedgekeurd: 1);
                FrmPelviTix frm = Menu("Koppelen");
                // The form goes past the approved file and shows the second one.
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text == bestanden[1]);
                // The only message is the warning about the unforeseen situation.
                Assert.Equal(new[] { "Niet voorziene situatie, waarschuw Bureau Noorderlicht" }, UI.Meldingen);
            });
        }

        /// <summary>
        /// Each row leaves one field empty or not a whole number and expects only its own message.
        /// </summary>
        [Theory]
        [InlineData("", "IF", "1", "Geef nog een administratie, bewaren afgebroken")]
        [InlineData("ADM1", "", "1", "Geef nog een dagboekcode, bewaren afgebroken")]
        [InlineData("ADM1", "IF", "", "Geef nog het bladzijdenummer van de boeking in AccountView, bewaren afgebroken")]
        [InlineData("ADM1", "IF", "1a", "Dagboekbladzijde mag alleen een geheel getal zijn, bewaren afgebroken")]
        public void BewaarWeigertOnvolledigeFactuur(string admin, string dagboek, string bladzijde, string melding)
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Weigeren", "a.pdf");
                // Opened directly with pubAdminCode and pubZoekDirectory instead of through the
                // menu, so an empty administration can be tested.
                FrmPelviTix frm = new FrmPelviTix { pubAdminCode = admin, pubZoekDirectory = dir };
                frm.Show();
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text != "");
                Tb(frm, "tbDagboekCode").Text = dagboek;
                Tb(frm, "tbBladzijde").Text = bladzijde;
                UI.Klik(frm, "knBewaarFactuur");
                // There is nothing to wait for, so the UI runs for half a second to give a wrong
                // save time to happen.
                UI.Even();
                Assert.Equal(new[] { melding }, UI.Meldingen);
                Assert.Equal(0, Db.Lees("Select * from JALNOVAN001PelviTix").Rows.Count);
            });
        }

        [Fact]
        public void GoedkeurenSlaatGoedgekeurdeOver()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Goedkeuren", "a.pdf", "b.pdf", "c.pdf");
                Db.Administratie("ADM1", dir);
                // a.pdf has an unapproved row, c.pdf an approved one, and b.pdf none.
                Db.Factuur("ADM1", Path.Combine(dir, "a.pdf"));
                Db.Factuur("ADM1", Path.Combine(dir, "c.pdf"), goedgekeurd: 1);
                FrmPelviTix frm = Menu("Goedkeuren");
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text != "");
                Assert.Equal("Goedkeuren", UI.Control<Button>(frm, "knBewaarFactuur").Text);
                // In approve mode the page box is hidden and the box with the number still to
                // approve is shown.
                Assert.False(Tb(frm, "tbBladzijde").Visible);
                Assert.True(Tb(frm, "tbAantalGoedTeKeuren").Visible);
                string eerste = Tb(frm, "tbFactuurBestand").Text;
                UI.Klik(frm, "knBewaarFactuur");
                UI.Wacht(() => Tb(frm, "tbFactuurBestand").Text != "" && Tb(frm, "tbFactuurBestand").Text != eerste);
                // Approving b.pdf reaches the end, because c.pdf is already approved and skipped.
                UI.Klik(frm, "knBewaarFactuur");
                UI.Wacht(() => UI.Meldingen.Contains("Laatste factuur bereikt"));
                // Checks that approval also stored the user, today's date and this computer.
                DataTable dt = Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANGoedgekeurd = 1 and JALNOVANGoedgekeurdGebruiker = @p0 "
                    + "and JALNOVANGoedgekeurdDatum = curdate() and JALNOVANGoedgekeurdComputer = @p1", Program.Gebruiker, Environment.MachineName);
                // Sorted because the query gives no order; b.pdf had no row, so approving created
                // one.
                Assert.Equal(new[] { "a.pdf", "b.pdf" }, dt.Rows.Cast<DataRow>().Select(r => Path.GetFileName(r["JALNOVANBestandsnaam"].ToString())).OrderBy(n => n));
            });
        }

        [Fact]
        public void BoekenToontAlleenGoedgekeurdeZonderBladzijde()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Boeken", "a.pdf", "b.pdf", "c.pdf");
                Db.Administratie("ADM1", dir);
                // Approved with a note and no page number, so it is the only file Boeken should
                // offer.
                Db.Run("Insert into JALNOVAN001PelviTix (JALNOVANAdministratie, JALNOVANBestandsnaam, JALNOVANGoedgekeurd, JALNOVANAantekening) "
                    + "values ('ADM1', @p0, 1, 'goed')", Path.Combine(dir, "a.pdf"));
                // This row is not approved, and c.pdf has no row, so neither is shown.
                Db.Factuur("ADM1", Path.Combine(dir, "b.pdf"));
                FrmPelviTix frm = Menu("Boeken goedgekeurde");
                // The note comes from the existing row, so seeing it shows the form loaded that
                // row.
                UI.Wacht(() => Tb(frm, "tbAantekening").Text == "goed");
                Assert.Equal(Path.Combine(dir, "a.pdf"), Tb(frm, "tbFactuurBestand").Text);
                Tb(frm, "tbDagboekCode").Text = "IF";
                Tb(frm, "tbBladzijde").Text = "3";
                UI.Klik(frm, "knBewaarFactuur");
                // Booking a.pdf reaches the end at once, since no other file qualifies.
                UI.Wacht(() => UI.Meldingen.Contains("Laatste factuur bereikt"));
                Assert.Equal("3", Factuur(Path.Combine(dir, "a.pdf"))["JALNOVANDagboekBladzijde"]);
                // Booking added no approved rows; only a.pdf stays approved.
                Assert.Equal(1, Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANGoedgekeurd = 1").Rows.Count);
            });
        }
    }
}
