/*
 * Helpers that put test data in place through ScriptaMySql's internal parameter calls, always on
 * the default connection with values as @p0, @p1 and so on. Leeg empties the five test tables and
 * resets the cached administration data and the AccountView session. Administratie and Factuur
 * insert one row each, with defaults that the tests override per case.
 */
using System.Data;
using ScriptaUtil;

namespace PelviTix.Tests
{
    /// <summary>Testgegevens in de testdatabase pelvitix_test; waarden als parameters @p0, @p1, ...</summary>
    public static class Db
    {
        public static int Run(string sql, params object[] waarden)
        {
            // The LastInsertedId is narrowed from long to int, and Factuur passes it on as the
            // invoice number.
            return (int)ScriptaMySql.RunParameters(sql, "", waarden);
        }

        public static DataTable Lees(string sql, params object[] waarden)
        {
            return ScriptaMySql.dtParameters(sql, "", waarden);
        }

        public static void Leeg()
        {
            foreach (string tabel in new[] { "JALNOVAN001PelviTix", "JALNOVAN001JALNOVANAdministraties", "AV_ADMINISTRATIES", "AV_DAGBOEKEN", "AV_JOURNAAL" })
                Run("Truncate table " + tabel);
            // Besides the tables, the state held in clJALNOVANUtil,
            // Program.dtAdministratiesAccountView and ScriptaAV.Program.AV is cleared, so no test
            // sees data from an earlier one.
            clJALNOVANUtil.LeegTabellen();
            Program.dtAdministratiesAccountView = new DataTable();
            ScriptaAV.Program.AV = null;
        }

        /// <summary>
        /// The note is always "Administratie " plus the code, which the edit test reads back.
        /// LeegTabellen is called again after each insert.
        /// </summary>
        public static void Administratie(string code, string directory, int actief = 1, string crediteuren = "1600")
        {
            Run("Insert into JALNOVAN001JALNOVANAdministraties (JALNOVANAdministratieCode, JALNOVANAdministratieDirectory, JALNOVANAdministratieAantekening, "
                + "JALNOVANAdministratieActief, JALNOVANAdministratieCrediteurenRekening) values (@p0, @p1, @p2, @p3, @p4)",
                code, directory, "Administratie " + code, actief, crediteuren);
            clJALNOVANUtil.LeegTabellen();
        }

        /// <summary>
        /// Returns the new invoice number. By default the invoice is active, not approved, in day
        /// book IF, with an empty page and no SubNr.
        /// </summary>
        public static int Factuur(string admin, string bestand, string bladzijde = "", int goedgekeurd = 0, string subNr = null, int actief = 1, string dagboek = "IF")
        {
            return Run("Insert into JALNOVAN001PelviTix (JALNOVANAdministratie, JALNOVANDagboek, JALNOVANDagboekBladzijde, JALNOVANBestandsnaam, "
                + "JALNOVANGoedgekeurd, JALNOVANSubNr, JALNOVANFactuurActief) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                admin, dagboek, bladzijde, bestand, goedgekeurd, subNr, actief);
        }
    }
}
