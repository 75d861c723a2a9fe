using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace PelviTix.Tests
{
    /// <summary>Testgegevens in de database van het programma; waarden als parameters @p0, @p1, ...</summary>
    public static class Db
    {
        private static MySqlCommand Opdracht(MySqlConnection conn, string sql, object[] waarden)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < waarden.Length; i++) cmd.Parameters.AddWithValue("@p" + i, waarden[i] ?? DBNull.Value);
            return cmd;
        }

        private static MySqlConnection Verbinding()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["ScriptaMySql"].ConnectionString);
            conn.Open();
            return conn;
        }

        public static int Run(string sql, params object[] waarden)
        {
            using (MySqlConnection conn = Verbinding())
            {
                MySqlCommand cmd = Opdracht(conn, sql, waarden);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }

        public static DataTable Lees(string sql, params object[] waarden)
        {
            using (MySqlConnection conn = Verbinding())
            {
                DataTable dt = new DataTable();
                new MySqlDataAdapter(Opdracht(conn, sql, waarden)).Fill(dt);
                return dt;
            }
        }

        public static void Leeg()
        {
            foreach (string tabel in new[] { "JALNOVAN001PelviTix", "JALNOVAN001JALNOVANAdministraties", "AV_ADMINISTRATIES", "AV_DAGBOEKEN", "AV_JOURNAAL" })
                Run("Truncate table " + tabel);
            clJALNOVANUtil.LeegTabellen();
            Program.dtAdministratiesAccountView = new DataTable();
            ScriptaAV.Program.AV = null;
        }

        public static void Administratie(string code, string directory, int actief = 1, string crediteuren = "1600")
        {
            Run("Insert into JALNOVAN001JALNOVANAdministraties (JALNOVANAdministratieCode, JALNOVANAdministratieDirectory, JALNOVANAdministratieAantekening, "
                + "JALNOVANAdministratieActief, JALNOVANAdministratieCrediteurenRekening) values (@p0, @p1, @p2, @p3, @p4)",
                code, directory, "Administratie " + code, actief, crediteuren);
            clJALNOVANUtil.LeegTabellen();
        }

        public static int Factuur(string admin, string bestand, string bladzijde = "", int goedgekeurd = 0, string subNr = null, int actief = 1, string dagboek = "IF")
        {
            return Run("Insert into JALNOVAN001PelviTix (JALNOVANAdministratie, JALNOVANDagboek, JALNOVANDagboekBladzijde, JALNOVANBestandsnaam, "
                + "JALNOVANGoedgekeurd, JALNOVANSubNr, JALNOVANFactuurActief) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                admin, dagboek, bladzijde, bestand, goedgekeurd, subNr, actief);
        }
    }
}
