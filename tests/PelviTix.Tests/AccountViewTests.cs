/*
 * Tests that reading AccountView fills supplier invoices in JALNOVAN001PelviTix with creditor,
 * amount, date and invoice number. Each test seeds the AV_ADMINISTRATIES, AV_DAGBOEKEN and
 * AV_JOURNAAL tables next to administration and invoice rows made through Db, runs the import, and
 * checks which invoice rows got a JALNOVANSubNr and what UI.Meldingen holds. The first test
 * reaches the import through the main menu, with a timer filling in the login form. The second
 * sets the AccountView session itself and calls clAccountView.InlezenInkoopAccountView directly,
 * expecting exactly one message and no filled row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ScriptaAV;
using Xunit;

namespace PelviTix.Tests
{
    public class AccountViewTests
    {
        /// <summary>
        /// Writes one journal line in day book IF dated 2026-11-30. The test data gives each line
        /// the same page number as the invoice it belongs to (bladzijde 12 or 13). Lines without
        /// crediteur and factuur get NULL in SUB_NR and INV_NR, like the 4000 cost lines.
        /// </summary>
        private static void Journaal(string admin, int bladzijde, string rekening, decimal bedrag, string crediteur = null, string factuur = null)
        {
            Db.Run("Insert into AV_JOURNAAL (ADM_CODE, DJ_CODE, BLADZIJDE, ACCT_NR, AMOUNT, SUB_NR, TRN_DATE, INV_NR) values (@p0, 'IF', @p1, @p2, @p3, @p4, '2026-11-30', @p5)",
                admin, bladzijde, rekening, bedrag, crediteur, factuur);
        }

        /// <summary>
        /// Registers admin in AccountView with day book IF, so the import finds both the
        /// administration and its day book.
        /// </summary>
        private static void AccountViewAdministratie(string admin)
        {
            Db.Run("Insert into AV_ADMINISTRATIES values (@p0)", admin);
            Db.Run("Insert into AV_DAGBOEKEN values (@p0, 'IF')", admin);
        }

        [Fact]
        public void InlezenVultCrediteurBedragDatumEnFactuurnummer()
        {
            UI.Run(() =>
            {
                Db.Administratie("ADM1", "/tmp/a1");
                AccountViewAdministratie("ADM1");
                // Db.Factuur returns the new AUTO_INCREMENT number, which the assertions use to
                // find each invoice row again.
                int eerste = Db.Factuur("ADM1", "/tmp/a1/a.pdf", bladzijde: "12");
                int tweede = Db.Factuur("ADM1", "/tmp/a1/b.pdf", bladzijde: "13");
                Journaal("ADM1", 12, "4000", 100m);
                // On page 12 only the 1600 line carries a creditor, and its amount is negative.
                // The invoice is expected to get the positive value: -121.50 becomes 121.50,
                // together with CRED01, F77 and the journal date.
                Journaal("ADM1", 12, "1600", -121.50m, "CRED01", "F77");
                Journaal("ADM1", 13, "1600", -50m, "CRED02", "F78");

                // aanloggen met gebruiker en wachtwoord
                Timer aanlog = new Timer { Interval = 50 };
                // Each tick does nothing until FrmAVAanlog is open and visible, then types user
                // and password and presses the form's accept button. The timer is started before
                // the menu call and stopped only after it, so the login is handled while that call
                // is running.
                aanlog.Tick += (s, e) =>
                {
                    FrmAVAanlog frm = UI.Open<FrmAVAanlog>();
                    if (frm == null || !frm.Visible) return;
                    frm.Controls["tbGebruiker"].Text = "boekhouder";
                    frm.Controls["tbWachtwoord"].Text = "geheim";
                    frm.AcceptButton.PerformClick();
                };
                aanlog.Start();
                FrmPelviTixHoofdmenu hoofd = new FrmPelviTixHoofdmenu();
                hoofd.Show();
                UI.Menu(hoofd, "Inlezen AccountView");
                aanlog.Stop();
                // Two rows with a SubNr means that both invoices, pages 12 and 13, were matched.
                UI.Wacht(() => Db.Lees("Select * from JALNOVAN001PelviTix where not isnull(JALNOVANSubNr)").Rows.Count == 2);

                DataRow rij = Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANFactuurNummmer = @p0", eerste).Rows[0];
                Assert.Equal(new object[] { "CRED01", 121.50m, new DateTime(2026, 11, 30), "F77" },
                    new[] { "JALNOVANSubNr", "JALNOVANAmount", "JALNOVANFactuurDatum", "JALNOVANFactuurNummerCrediteur" }.Select(k => rij[k]));
                Assert.Equal("CRED02", Db.Lees("Select * from JALNOVAN001PelviTix where JALNOVANFactuurNummmer = @p0", tweede).Rows[0]["JALNOVANSubNr"]);
                // The credentials typed into the login form are expected to be kept in
                // ScriptaAV.Program.
                Assert.Equal(("boekhouder", "geheim"), (ScriptaAV.Program.AVGebruiker, ScriptaAV.Program.AVWachtwoord));
                Assert.Empty(UI.Meldingen);
            });
        }

        /// <summary>
        /// Each case breaks one rule of the import. ADM2 is in neither administration table, and
        /// ADMX is only in the AccountView ones. The creditors account is empty in one case, and
        /// day book XX does not exist in AccountView. In the last case account 1700 is missing on
        /// page 12, so the message lists the page's lines as account and amount.
        /// </summary>
        [Theory]
        [InlineData("ADM2", "IF", "1600", "Administratie ADM2 niet gevonden in beschikbare administraties, bewerking wordt afgebroken")]
        [InlineData("ADMX", "IF", "1600", "Administratie ADMX is niet gedefinieerd in Basic Inkoop Factuur, bewerking afgebroken")]
        [InlineData("ADM1", "IF", "", "Vul de grootboekrekening crediteuren nog in bij de administratiedefinitie inkoopfacturen van administratiecode ADM1")]
        [InlineData("ADM1", "XX", "1600", "Dagboekcode XX niet gevonden in administratie ADM1 bewerking afgebroken")]
        [InlineData("ADM1", "IF", "1700", "Boeking crediteurenregel 12 niet gevonden in journaal\r\nACCT_NR =  '1700'\r\n4000, 100.00\r\n1600, -121.00")]
        public void InlezenStoptOfMeldt(string admin, string dagboek, string crediteuren, string melding)
        {
            UI.Run(() =>
            {
                Db.Administratie("ADM1", "/tmp/a1", crediteuren: crediteuren);
                AccountViewAdministratie("ADM1");
                AccountViewAdministratie("ADMX");
                Db.Factuur(admin, "/tmp/a1/a.pdf", bladzijde: "12", dagboek: dagboek);
                Journaal(admin, 12, "4000", 100m);
                Journaal(admin, 12, "1600", -121m, "CRED01", "F77");
                // een sessie van een eerdere aanlog
                ScriptaAV.Program.oAV = new AccountView("boekhouder", "geheim", "");
                ScriptaAV.Program.AV = ScriptaAV.Program.oAV.AvOpen("", false);
                clAccountView.InlezenInkoopAccountView();
                UI.Even();
                Assert.Equal(new[] { melding }, UI.Meldingen);
                // After every stop or message, the single invoice must still be without a SubNr.
                Assert.Equal(1, Db.Lees("Select * from JALNOVAN001PelviTix where isnull(JALNOVANSubNr)").Rows.Count);
            });
        }
    }
}
