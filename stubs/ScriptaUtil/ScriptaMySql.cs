// Stand-in for ScriptaMySql of the maker's framework ScriptaUtil (not to be had here): runs the
// given SQL as it is on MySQL/MariaDB through MySqlConnector. A connect string of "" is the
// program's default connection, connectionStrings "ScriptaMySql" in its settings.
using System;
using System.Configuration;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MySqlConnector;

// de tests vullen hun gegevens met dtParameters en RunParameters
[assembly: InternalsVisibleTo("PelviTix.Tests")]

namespace ScriptaUtil
{
    public static class ScriptaMySql
    {
        private static string Verbinding(string ConnectString)
        {
            return string.IsNullOrEmpty(ConnectString)
                ? ConfigurationManager.ConnectionStrings["ScriptaMySql"].ConnectionString
                : ConnectString;
        }

        private static MySqlCommand Opdracht(MySqlConnection conn, string sql, object[] Waarden)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < Waarden.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, Waarden[i] ?? DBNull.Value);
            return cmd;
        }

        // Waarden gaan als parameters @p0, @p1, ... mee
        internal static DataTable dtParameters(string sql, string ConnectString, params object[] Waarden)
        {
            using (MySqlConnection conn = new MySqlConnection(Verbinding(ConnectString)))
            {
                conn.Open();
                DataTable dt = new DataTable();
                new MySqlDataAdapter(Opdracht(conn, sql, Waarden)).Fill(dt);
                return dt;
            }
        }

        // Geeft het nummer van een nieuw record (AUTO_INCREMENT)
        internal static long RunParameters(string sql, string ConnectString, params object[] Waarden)
        {
            using (MySqlConnection conn = new MySqlConnection(Verbinding(ConnectString)))
            {
                conn.Open();
                MySqlCommand cmd = Opdracht(conn, sql, Waarden);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        // Melding en ToonFout worden door de aanroepers meegegeven; een fout komt hier als exceptie terug
        public static DataTable dtAlgemeen(string sql, string ConnectString, string Melding = "", bool ToonFout = true)
        {
            return dtParameters(sql, ConnectString);
        }

        public static Task<DataTable> dtAlgemeenAsync(string sql, string ConnectString, string Melding = "", bool ToonFout = true)
        {
            return Task.Run(() => dtParameters(sql, ConnectString));
        }

        public static Task RunSQLAsync(string sql, string ConnectString = "")
        {
            return Task.Run(() => RunParameters(sql, ConnectString));
        }

        public static Task<long> RunSQLAutonummer(string sql, string ConnectString = "")
        {
            return Task.Run(() => RunParameters(sql, ConnectString));
        }

        public static string MaakMySqlDatum(DateTime Datum)
        {
            return "'" + Datum.ToString("yyyy-MM-dd") + "'";
        }
    }
}
