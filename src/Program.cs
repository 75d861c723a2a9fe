using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelviTix
{
    /// <summary>
    /// Start van de module en de programmavariabelen die de formulieren lezen.
    /// </summary>
    public static class Program
    {
        public static int Vestiging = Convert.ToInt32(ConfigurationManager.AppSettings["Vestiging"]);
        // In AantalCijfersClientTabel (3) cijfers, zoals de tabelnamen verwachten: JALNOVAN001PelviTix
        public static string VestigingString = Vestiging.ToString("000");
        public static string Gebruiker = Environment.UserName;
        public static bool ScriptaMedewerker = ConfigurationManager.AppSettings["ScriptaMedewerker"] == "true";
        public static Color ScriptaColor = Color.MistyRose;
        // Kolommen met deze breedte zijn verborgen tot de knop Toon
        public static int ScriptaBreedte = 0;
        public static string ScriptaWachtWoord = "";
        public static string AVGebruiker = "";
        public static string AVWachtwoord = "";
        public static DataTable dtAdministratiesAccountView = new DataTable();
        public static string DirectorySorteerFacturen = ConfigurationManager.AppSettings["DirectorySorteerFacturen"];

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            clJALNOVANUtil.SetProgramVariables();
            Application.Run(new FrmPelviTixHoofdmenu());
        }
    }
}
