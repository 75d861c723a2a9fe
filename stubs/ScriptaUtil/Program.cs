// Stand-in for ScriptaUtil.Program of the maker's framework ScriptaUtil (not to be had here):
// the framework-wide variables that the module sets in clJALNOVANUtil.SetProgramVariables.
using System.Drawing;

namespace ScriptaUtil
{
    public static class Program
    {
        public static int Vestiging;
        public static string VestigingString = "";
        public static bool ScriptaMedewerker;
        public static Color ScriptaColor;
        public static int AantalCijfersClientTabel = 3;
        public static string ApplicatiePrefix = "";
        public static string Applicatie = "";
        public static string Gebruiker = "";
        // "" is de standaardverbinding uit de instellingen van het programma (connectionStrings ScriptaMySql)
        public static string ConnectString = "";
        public static bool LogSQLBevatGebruiker;
        public static bool LogSQLBevatVestiging;
        public static bool EnvironmentVeldinLogSQL;
        public static bool ShowDebugMessages;
    }
}
