/*
 * Tests FrmJALNOVANSorteer, which shows the PDFs from Program.DirectorySorteerFacturen one by one
 * and moves each into the directory registered for the administration picked in
 * mcbJALNOVANAdministraties. One test moves three files over two administrations and then checks
 * that Koppelen finds the moved file under ADM1. The theory covers an unset and an empty source
 * directory, and which of these closes the form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxAcroPDFLib;
using Edneeis.Controls;
using Xunit;

namespace PelviTix.Tests
{
    public class SorteerTests
    {
        private static FrmPelviTixHoofdmenu Hoofd()
        {
            FrmPelviTixHoofdmenu hoofd = new FrmPelviTixHoofdmenu();
            hoofd.Show();
            return hoofd;
        }

        [Fact]
        public void VerplaatstFacturenNaarDeGekozenAdministratie()
        {
            UI.Run(() =>
            {
                Program.DirectorySorteerFacturen = UI.MaakDirectory("Sorteer", "s1.pdf", "s2.pdf", "s3.pdf");
                string dir1 = UI.MaakDirectory("Sorteer1");
                string dir2 = UI.MaakDirectory("Sorteer2");
                Db.Administratie("ADM1", dir1);
                Db.Administratie("ADM2", dir2);
                FrmPelviTixHoofdmenu hoofd = Hoofd();
                UI.Menu(hoofd, "Sorteren");
                FrmJALNOVANSorteer frm = UI.Open<FrmJALNOVANSorteer>();
                // The viewer's Text is the bare file name of the PDF on display, as the comparison
                // with Path.GetFileName below shows.
                AxAcroPDF viewer = frm.Controls.OfType<AxAcroPDF>().Single();
                MultiColumnComboBox administraties = UI.Control<MultiColumnComboBox>(frm, "mcbJALNOVANAdministraties");
                string eerste = viewer.Text;
                Assert.EndsWith(".pdf", eerste);

                // zonder administratie wordt niets verplaatst
                UI.Klik(frm, "knVerplaats");
                Assert.Equal(new[] { "Kies eerst een administratie, bewerking afgebroken" }, UI.Meldingen);
                // The refused move left all three files in place.
                Assert.Equal(3, Directory.GetFiles(Program.DirectorySorteerFacturen).Length);

                // The first file goes to ADM1, the next two to ADM2.
                foreach (string code in new[] { "ADM1", "ADM2", "ADM2" })
                {
                    administraties.Text = code;
                    UI.Klik(frm, "knVerplaats");
                }
                Assert.Equal("Laastste factuur bereikt", UI.Meldingen.Last());
                Assert.Empty(Directory.GetFiles(Program.DirectorySorteerFacturen));
                // ADM1's directory holds exactly the file that was shown first.
                Assert.Equal(new[] { eerste }, Directory.GetFiles(dir1).Select(Path.GetFileName));
                Assert.Equal(2, Directory.GetFiles(dir2).Length);

                // Koppelen vindt de verplaatste factuur in de standaard administratie
                UI.Menu(hoofd, "Koppelen");
                FrmPelviTix koppelen = UI.Open<FrmPelviTix>();
                // Koppelen opens with ADM1 and looks in its directory, so it shows the moved file
                // by full path.
                UI.Wacht(() => UI.Control<TextBox>(koppelen, "tbFactuurBestand").Text == Path.Combine(dir1, eerste));
            });
        }

        [Theory]
        [InlineData(false, "Directory inkoopfacturen algemeen is niet gevuld, bewerking afgebroken")]
        [InlineData(true, "Laastste factuur bereikt")]
        public void SorterenZonderFacturen(bool directory, string melding)
        {
            UI.Run(() =>
            {
                // The directory is only registered, never created; sorting with no files does not
                // need it.
                Db.Administratie("ADM1", "/tmp/a1");
                // An empty string stands for an unset directory, which gives the first message; an
                // existing empty directory gives the second.
                Program.DirectorySorteerFacturen = directory ? UI.MaakDirectory("SorteerLeeg") : "";
                UI.Menu(Hoofd(), "Sorteren");
                Assert.Equal(new[] { melding }, UI.Meldingen);
                // zonder directory sluit het formulier zich
                Assert.Equal(directory, Application.OpenForms.OfType<FrmJALNOVANSorteer>().Any(f => !f.IsDisposed));
            });
        }
    }
}
