/*
 * Tests the administrations list FrmJALNOVANAdministratiesSelect and the maintenance form
 * FrmJALNOVANAdministratiesMaint against JALNOVAN001JALNOVANAdministraties. The first test goes
 * through list, new, save, back to the list, edit and save, checking the grid and the stored row
 * after each step. The second shows that saving without a code or a directory gives exactly one
 * message and writes no row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ScriptaUtil;
using Xunit;

namespace PelviTix.Tests
{
    public class AdministratieTests
    {
        private static DataGridView Grid(Form frm) => UI.Control<DataGridView>(frm, "dgvSelect");

        [Fact]
        public void LijstNieuwBewerkEnBewaar()
        {
            UI.Run(() =>
            {
                Db.Administratie("ADM1", "/tmp/a1");
                // The one inactive administration is what makes the filter visible. By default the
                // grid shows 1 row without the Actief column; with rbAlle it shows 2 rows and that
                // column.
                Db.Administratie("OUD", "/tmp/oud", actief: 0);
                FrmJALNOVANAdministratiesSelect lijst = new FrmJALNOVANAdministratiesSelect();
                lijst.Show();
                UI.Wacht(() => Grid(lijst).Rows.Count == 1);
                Assert.False(Grid(lijst).Columns.Contains("JALNOVANAdministratieActief"));
                UI.Control<RadioButton>(lijst, "rbAlle").Checked = true;
                UI.Wacht(() => Grid(lijst).Rows.Count == 2 && Grid(lijst).Columns.Contains("JALNOVANAdministratieActief"));

                // Nieuw
                UI.Klik(lijst, "knScriptaNieuw");
                // The new-record form is the one opened by the list's Nieuw button, not one
                // created by the test.
                FrmJALNOVANAdministratiesMaint nieuw = UI.Open<FrmJALNOVANAdministratiesMaint>();
                UI.Control<TextBox>(nieuw, "tbAdministratieCode").Text = "ADM2";
                UI.Control<TextBox>(nieuw, "tbAdministratieDirectory").Text = "/tmp/a2";
                UI.Klik(nieuw, "knScriptaBewaar");
                // A value in tbKeyveld is taken as the sign that the save has written the row. The
                // stored row must then carry the current user, the machine name and today's date
                // as its entry fields.
                UI.Wacht(() => UI.Control<TextBox>(nieuw, "tbKeyveld").Text != "");
                DataRow rij = Db.Lees("Select * from JALNOVAN001JALNOVANAdministraties where JALNOVANAdministratieCode = 'ADM2'").Rows[0];
                Assert.Equal("/tmp/a2", rij["JALNOVANAdministratieDirectory"]);
                Assert.Equal(Program.Gebruiker, rij["JALNOVANAdministratieInvoerGebruiker"]);
                Assert.Equal(Environment.MachineName, rij["JALNOVANAdministratieInvoerComputer"]);
                Assert.Equal(DateTime.Today, rij["JALNOVANAdministratieInvoerDatum"]);
                nieuw.Close();
                // Only after the list is activated again is it expected to reload and show the
                // third administration.
                UI.Activeer(lijst);
                UI.Wacht(() => Grid(lijst).Rows.Count == 3);

                // Bewerk: niet meer actief en zonder aantekening
                UI.KlikCel(Grid(lijst), "knBewerk", 0);
                // Grid row 0 is expected to be ADM1, whose note was set by Db.Administratie.
                FrmJALNOVANAdministratiesMaint bewerk = UI.Open<FrmJALNOVANAdministratiesMaint>();
                UI.Wacht(() => UI.Control<TextBox>(bewerk, "tbAdministratieCode").Text == "ADM1");
                Assert.Equal("Administratie ADM1", UI.Control<TextBox>(bewerk, "tbAdministratieAantekening").Text);
                UI.Control<TextBox>(bewerk, "tbAdministratieAantekening").Text = "";
                UI.Control<CheckBox>(bewerk, "cbJALNOVANAdministratieActief").Checked = false;
                UI.Klik(bewerk, "knScriptaBewaar");
                // OUD was already inactive, so a count of 2 shows that ADM1 was saved as inactive.
                // The note cleared to "" must be stored as NULL.
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001JALNOVANAdministraties where JALNOVANAdministratieActief = 0").Rows.Count == 2);
                Assert.Equal(DBNull.Value, Db.Lees("Select * from JALNOVAN001JALNOVANAdministraties where JALNOVANAdministratieCode = 'ADM1'").Rows[0]["JALNOVANAdministratieAantekening"]);
                Assert.Empty(UI.Meldingen);
            });
        }

        /// <summary>
        /// Each case leaves one required field empty. The expected message must be the only one,
        /// and the table must stay empty.
        /// </summary>
        [Theory]
        [InlineData("", "/tmp/x", "Een administratiecode is verplicht")]
        [InlineData("ADM9", "", "Een administratiedirectory is verplicht")]
        public void BewaarWeigertVerplichtVeld(string code, string directory, string melding)
        {
            UI.Run(() =>
            {
                FrmJALNOVANAdministratiesMaint frm = new FrmJALNOVANAdministratiesMaint();
                frm.Show();
                UI.Control<TextBox>(frm, "tbAdministratieCode").Text = code;
                UI.Control<TextBox>(frm, "tbAdministratieDirectory").Text = directory;
                UI.Klik(frm, "knScriptaBewaar");
                UI.Even();
                Assert.Equal(new[] { melding }, UI.Meldingen);
                Assert.Equal(0, Db.Lees("Select * from JALNOVAN001JALNOVANAdministraties").Rows.Count);
            });
        }
    }
}
