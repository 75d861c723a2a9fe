/*
 * Holds shared JALNOVAN state and helpers. It keeps a lazily loaded cache of active
 * administrations, copies program settings into the ScriptaUtil globals, and builds multi-column
 * combo boxes for administrations. The cache loads on the first read while it is empty, and
 * LeegTabellen clears it so the next read queries the database again.
 */
using System.Data;
using ScriptaUtil;

namespace PelviTix
{
    /// <summary>
    /// Variablen binnen JALNOVAN
    /// </summary>
    public class clJALNOVANUtil
    {
        #region ConnectieMySql
        /// <summary>
        /// Cache of the active JALNOVAN administrations. An empty table means not loaded yet.
        /// </summary>
        private static DataTable p_dtJALNOVANAdministraties = new DataTable();
        /// <summary>
        /// An empty result is not remembered, so while no active administration exists, every read
        /// runs the query again.
        /// </summary>
        public static DataTable dtJALNOVANAdministraties
        {
            get
            {
                if (p_dtJALNOVANAdministraties.Rows.Count == 0)
                {
                    p_dtJALNOVANAdministraties = ScriptaMySql.dtAlgemeen("Select * from " 
                        + ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString + "JALNOVANAdministraties "
                        + "where JALNOVANAdministratieActief = true"
                        , ScriptaUtil.Program.ConnectString, "", true);
                }

                return p_dtJALNOVANAdministraties;
            }
            set
            {
                p_dtJALNOVANAdministraties = value;
            }
        }

        /// <summary>
        /// Setting an empty table forces the getter to reload on its next read, for example after
        /// the administration definitions change.
        /// </summary>
        public static void LeegTabellen()
        {
            dtJALNOVANAdministraties = new DataTable();
        }



        /// <summary>
        /// Must run before any database call, because the queries build table names from
        /// ApplicatiePrefix and VestigingString, for example "JALNOVAN" + branch + "PelviTix".
        /// </summary>
        public static bool SetProgramVariables()
        {
            ScriptaUtil.Program.Vestiging = Program.Vestiging;
            ScriptaUtil.Program.VestigingString = Program.VestigingString;
            ScriptaUtil.Program.ScriptaMedewerker = Program.ScriptaMedewerker;
            ScriptaUtil.Program.ScriptaColor = Program.ScriptaColor;
            // These values are fixed for this application, whereas the lines around them copy
            // values from the host Program.
            ScriptaUtil.Program.AantalCijfersClientTabel = 3;
            ScriptaUtil.Program.ApplicatiePrefix = "JALNOVAN";
            ScriptaUtil.Program.Applicatie = "Basic Inkoop Factuur";
            ScriptaUtil.Program.Gebruiker = Program.Gebruiker;
            ScriptaUtil.Program.ConnectString = "";
            ScriptaUtil.Program.LogSQLBevatGebruiker = true;
            ScriptaUtil.Program.LogSQLBevatVestiging = true;
            ScriptaUtil.Program.EnvironmentVeldinLogSQL = true;

            return true;
        }



        #endregion
        #region Combo Administraties


        /// <summary>
        /// Builds a combo from the table passed in; AdminCode is used both as the value column and
        /// as the shown column.
        /// </summary>
        public static void mcbAdministratiesCreate(
            System.Windows.Forms.Form Formulier
            , ScriptaTextBox tbVoorbeeld
            , System.Windows.Forms.ToolTip ttScripta
            , DataTable dtAdministraties
            )
        {
            // Each row gives a field name, a header and a width; the scanned invoices location
            // gets width 0.
            string[,] cmbV = new[,]
            {
                {"AdminCode", "Code",  "50" },
                {"AdministratieNaam", "Naam",  "250" },
                { "DefaultAdministratie","Default", "50" },                { "LocatieGescandeFacturen","Facturen", "0" }
            };


            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtAdministraties, "mcbAdministraties", cmbV,
                "AdminCode", "AdminCode", ttScripta);
        }

		/// <summary>
		/// Builds the combo from the cached active administrations, with the number as the value
		/// and the code as the shown text.
		/// </summary>
		public static void mcbJALNOVANAdministratiesCreate(
			System.Windows.Forms.Form Formulier
			, ScriptaTextBox tbVoorbeeld
			, System.Windows.Forms.ToolTip ttScripta
		)
		{
			// Reading the property triggers the load. When no rows come back, the user is warned,
			// but the combo is still built with an empty list.
			if (dtJALNOVANAdministraties.Rows.Count == 0)
			{
				ScriptaMessageBoxNew.Show("Geen administraties voor Basic Inkoop Factuur gedefinieerd");
			}
			string[,] cmbV = new[,]
			{
				{"JALNOVANAdministratieNummmer", "Nummer",  "0" },
				{"JALNOVANAdministratieCode", "Code",  "50" },
				{"JALNOVANAdministratieSorteerCode", "Sorteer",  "25" },
				{"JALNOVANAdministratieDirectory", "Naam",  "100" },
				{"JALNOVANAdministratieAantekening", "Aantekening", "100" }
			};


			Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtJALNOVANAdministraties, "mcbJALNOVANAdministraties", cmbV,
				"JALNOVANAdministratieNummmer", "JALNOVANAdministratieCode", ttScripta);
		}

		#endregion
	}
}
