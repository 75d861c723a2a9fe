/*
 * Starts the real Program.Main and, from timers on the same UI thread, cancels each FrmAVAanlog
 * login as it appears and clicks every item of the main menu once. It then records the type names
 * of all open forms and closes the main window. The asserted list fixes which form each item opens
 * and their order in OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using ScriptaAV;
using Xunit;

namespace PelviTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpentHoofdvensterEnElkMenuOpentZijnFormulier()
        {
            UI.Run(() =>
            {
                string dir = UI.MaakDirectory("Start", "a.pdf");
                Db.Administratie("ADM1", dir);
                Program.DirectorySorteerFacturen = UI.MaakDirectory("StartSorteer");
                string[] geopend = null;
                // de aanlog van AccountView annuleren
                Timer aanlog = new Timer { Interval = 50 };
                aanlog.Tick += (s, e) => UI.Open<FrmAVAanlog>()?.Close();
                aanlog.Start();
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    FrmPelviTixHoofdmenu hoofd = UI.Open<FrmPelviTixHoofdmenu>();
                    // The check on geopend keeps the clicks to a single run, since the timer can
                    // tick again while UI.Wacht pumps events.
                    if (hoofd == null || !hoofd.Visible || geopend != null) return;
                    geopend = new string[0];
                    foreach (ToolStripItem item in hoofd.msHoofdmenu.Items) item.PerformClick();
                    // The cancelled login leads to this message, after which all forms have been
                    // opened.
                    UI.Wacht(() => UI.Meldingen.Contains("Aanloggen AccountView niet gelukt, bewerking afgebroken"));
                    geopend = Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).ToArray();
                    hoofd.Close();
                };
                timer.Start();
                Program.Main();
                // Both timers are stopped once Main returns, so they cannot fire during later
                // tests.
                timer.Stop();
                aanlog.Stop();
                Assert.Equal(new[] { "FrmPelviTixHoofdmenu", "FrmPelviTixSelect", "FrmPelviTix", "FrmPelviTix", "FrmPelviTix",
                    "FrmJALNOVANAdministratiesSelect", "FrmJALNOVANSorteer" }, geopend);
            });
        }
    }
}
