/*
 * Fetches purchase bookings from AccountView for invoices that have a journal page but no SubNr
 * yet, and writes the sub number, amount, date and creditor invoice number back to the PelviTix
 * table. ConnectieAccountView first makes sure a session exists, asking for credentials if needed
 * and loading the administration list once. The import then logs in and walks from administration
 * to journal to journal page. Each administration and journal is checked against AccountView and
 * the JALNOVAN definitions. For each page, the line on the creditor account is picked and stored
 * through an update that runs without being awaited. A final logout ends the run.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ScriptaAV;
using ScriptaUtil;
using static PelviTix.clJALNOVANUtil;

namespace PelviTix
{
    public static class clAccountView
    {
        public static void InlezenInkoopAccountView()
        {
            // With no session and no credentials there is nothing to fetch, so the whole import
            // stops here.
            if
                (!ConnectieAccountView()) return;


		// A fresh login is needed because ConnectieAccountView logs out again after reading the
		// administration list.
		ScriptaAV.Program.oAV.AvLogin(ScriptaAV.Program.AV, ScriptaAV.Program.AVGebruiker, ScriptaAV.Program.AVWachtwoord);
            // Pending invoices are those with a journal page above 0 and no SubNr, so each
            // administration appears once.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select distinct JALNOVANAdministratie FROM " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix " +
                " where isnull(JALNOVANSubNr) and JALNOVANDagboekBladzijde > 0"
                , ScriptaUtil.Program.ConnectString, "", true);
            if (ScriptaUtil.Program.ShowDebugMessages)
            {
                string sAdm = "Van de volgende administratie(s) worden inkoopboekingen opgehaald";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sAdm += "\r\n" + dt.Rows[i]["JALNOVANAdministratie"].ToString();
                }
                ScriptaMessageBoxNew.Show(sAdm);
            }

            for (int iAdm = 0; iAdm < dt.Rows.Count; iAdm++)
            {
                string sAdmCode = dt.Rows[iAdm]["JALNOVANAdministratie"].ToString();
                // Each administration must exist in AccountView and in the JALNOVAN definitions with a
                // creditor account. The first failure logs out and stops the whole run, so later
                // administrations are not processed either.
                if (Program.dtAdministratiesAccountView.Select("ADM_CODE = '" + sAdmCode + "'").GetUpperBound(0) == -1)
                {
                    ScriptaMessageBoxNew.Show("Administratie " + sAdmCode + " niet gevonden in beschikbare administraties, bewerking wordt afgebroken");
                    ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
                    return;
                }

                // The cached table holds only active administrations, so an inactive one is
                // reported here as not defined.
                DataRow[] drAdmJALNOVAN= dtJALNOVANAdministraties.Select("JALNOVANAdministratieCode = '" + sAdmCode + "'");
                if (drAdmJALNOVAN.GetUpperBound(0) == -1)
                {
                    ScriptaMessageBoxNew.Show("Administratie " + sAdmCode + " is niet gedefinieerd in Basic Inkoop Factuur, bewerking afgebroken");
                    ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
                    return;

                }
                // The creditor account is required, because it is how the invoice line is picked
                // out of the AccountView booking.
                if (drAdmJALNOVAN[0]["JALNOVANAdministratieCrediteurenRekening"].ToString() == "")
                {
                    ScriptaMessageBoxNew.Show("Vul de grootboekrekening crediteuren nog in bij de administratiedefinitie inkoopfacturen van administratiecode " + sAdmCode);
                    ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
                    return;
                }

                // Returns without AvLogout, since there is no session object to log out of.
                if (ScriptaAV.Program.AV == null)
                {
                    ScriptaMessageBoxNew.Show("ScriptaAV.Program.AV is null, waarschijnlijk is COM client niet goed geïnstalleerd, waarschuw Fictief Advies");
                    return;
                }
                object oAdmin = ScriptaAV.Program.oAV.AvAdmin(ScriptaAV.Program.AV, sAdmCode);
                if (oAdmin == null)
                {
                    ScriptaMessageBoxNew.Show("Administratie " + sAdmCode + " niet kunnen openen, wellicht geen bevoegdheid? ");
                    ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
                    return;
                }

                // The administration's journal list is used to check every journal code before its
                // pages are looked up.
                DataTable dtAVDagboeken = ScriptaAV.Program.oAV.AvKopieerDagboeken(oAdmin, sAdmCode);
                // Gets the distinct journals that hold pending invoices for this administration;
                // SqlTekst escapes the code for the SQL literal.
                DataTable dtDagboekcodes = ScriptaMySql.dtAlgemeen("Select Distinct JALNOVANDagboek from " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix " +
                " WHERE JALNOVANAdministratie = '" + SqlTekst(sAdmCode) + "' and isnull(JALNOVANSubNr) and JALNOVANDagboekBladzijde > 0",
                        ScriptaUtil.Program.ConnectString, "", true);
                for (int iDgb = 0; iDgb< dtDagboekcodes.Rows.Count; iDgb++)
                {
                    string sDgbCode = dtDagboekcodes.Rows[iDgb]["JALNOVANDagboek"].ToString();
                    if (dtAVDagboeken.Select("DJ_CODE = '" + sDgbCode + "'").GetUpperBound(0) == -1)
                    {
                        ScriptaMessageBoxNew.Show("Dagboekcode " + sDgbCode + " niet gevonden in administratie " + sAdmCode + " bewerking afgebroken");
                        ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
                        return;
                    }
					// Gets every pending invoice row in this journal, so each row gives one
					// journal page to look up.
					DataTable dtDagboek = ScriptaMySql.dtAlgemeen("Select * from " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix " +
						" where JALNOVANAdministratie = '" + SqlTekst(sAdmCode) + "' and  JALNOVANDagboek = '" + SqlTekst(sDgbCode) + "' and isnull(JALNOVANSubNr) and JALNOVANDagboekBladzijde > 0",
						ScriptaUtil.Program.ConnectString, "", true);
					
                    if (ScriptaUtil.Program.ShowDebugMessages)
                    {
                        string sBk = "De volgende dagboekbladzijdes worden in AccountView opgezocht";
                        for (int iBk = 0; iBk < dtDagboek.Rows.Count; iBk++)
                        {
                            sBk += "\r\n" + dtDagboek.Rows[iBk]["JALNOVANDagboekBladzijde"].ToString() ;
                        }
                        ScriptaMessageBoxNew.Show(sBk);
                    }
                    for (int iBk = 0; iBk < dtDagboek.Rows.Count; iBk++)
                    {
                        // Gets the booking lines stored in AccountView under this journal and page
                        // number.
                        DataTable dtAVBoekingen = ScriptaAV.Program.oAV.ZoekBoekingInJournaal(oAdmin, sDgbCode, Convert.ToInt32(dtDagboek.Rows[iBk]["JALNOVANDagboekBladzijde"]));
                        // If no lines come back, nothing is shown and the invoice stays pending,
                        // so a later run tries it again.
                        if (dtAVBoekingen.Rows.Count > 0)
                        {
                            string sFilterVoorCrediteurenrekening = "ACCT_NR =  '" + drAdmJALNOVAN[0]["JALNOVANAdministratieCrediteurenRekening"].ToString().Trim() + "'";
                            // If no line is on the creditor account, the account numbers and
                            // amounts found are listed so the mismatch can be seen, and the
                            // invoice stays pending.
                            if (dtAVBoekingen.Select(sFilterVoorCrediteurenrekening).GetUpperBound(0) == -1)
                            {
                                string sMess = "Boeking crediteurenregel " + dtDagboek.Rows[iBk]["JALNOVANDagboekBladzijde"].ToString() + " niet gevonden in journaal\r\n" + sFilterVoorCrediteurenrekening;
                                for (int i = 0; i < dtAVBoekingen.Rows.Count; i++)
                                {
                                    sMess += "\r\n" + dtAVBoekingen.Rows[i]["ACCT_NR"].ToString() + ", " + dtAVBoekingen.Rows[i]["AMOUNT"].ToString();
                                }

                                ScriptaMessageBoxNew.Show(sMess);
                            }
                            else
                            {
                                // If several lines match the creditor account, only the first one
                                // is used.
                                DataTable dtFiltered = dtAVBoekingen.Select("ACCT_NR =  '" + drAdmJALNOVAN[0]["JALNOVANAdministratieCrediteurenRekening"].ToString().Trim() + "'").CopyToDataTable();
                                // Creditor lines carry a negative amount, so the sign is flipped.
                                // For example, -121.5 becomes "121.5", and the invariant culture
                                // keeps the dot that the SQL literal needs.
                                string bedrag = (Convert.ToDouble(dtFiltered.Rows[0]["Amount"]) * -1d)
                                    .ToString(CultureInfo.InvariantCulture);
                                // Started without waiting for the result. Once JALNOVANSubNr is filled,
                                // the invoice no longer matches the pending filter and is not
                                // fetched again.
                                clAsync.FireAndForget(
                                    ScriptaMySql.RunSQLAsync(
                                        "Update " + ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString + "PelviTix "
                                        + " set JALNOVANSubNr = '" + SqlTekst(dtFiltered.Rows[0]["Sub_Nr"].ToString().Trim()) + "'"
                                        + ", JALNOVANAmount = " + bedrag
                                        + ", JALNOVANFactuurDatum = " + ScriptaMySql.MaakMySqlDatum(Convert.ToDateTime(dtFiltered.Rows[0]["TRN_DATE"]))
                                        + ", JALNOVANFactuurNummerCrediteur = '" + SqlTekst(dtFiltered.Rows[0]["INV_NR"].ToString().Trim()) + "'"
                                        + " where JALNOVANFactuurNummmer = " + dtDagboek.Rows[iBk]["JALNOVANFactuurNummmer"].ToString()));
                            }
                        }
                    }
                }
            }
            // Runs only when every administration and journal passed its checks, because each
            // abort path returns earlier.
            ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
        }

        /// <summary>
        /// Prepares a value for a MySQL quoted literal by doubling backslashes first and then
        /// single quotes. For example, a'b becomes a''b and c:\x becomes c:\\x. Null gives an empty
        /// string.
        /// </summary>
        private static string SqlTekst(string sWaarde)
        {
            if (sWaarde == null) return "";
            return sWaarde.Replace("\\", "\\\\").Replace("'", "''");
        }



        /// <summary>
        /// Opens a session only when none exists, through the login dialog. An empty user name or
        /// password ends the attempt with false. Otherwise it returns true, and a null AV from
        /// AvOpen is caught later by the caller's null check.
        /// </summary>
        private static bool ConnectieAccountView()
        {
            if (ScriptaAV.Program.AV == null)
            {
                FrmAVAanlog frm = new FrmAVAanlog();
                frm.ShowDialog();
                if (frm.pubAVGebruiker == "" || frm.pubAVWachtwoord == "")
                {
                    ScriptaMessageBoxNew.Show("Aanloggen AccountView niet gelukt, bewerking afgebroken");
                    return false;
                }

                Program.AVGebruiker = frm.pubAVGebruiker;
                Program.AVWachtwoord = frm.pubAVWachtwoord;
                ScriptaAV.Program.oAV = new AccountView(Program.AVGebruiker, Program.AVWachtwoord, Program.ScriptaWachtWoord);
                ScriptaAV.Program.AV = ScriptaAV.Program.oAV.AvOpen(Program.ScriptaWachtWoord, false);
            }

            // A table with no columns means the administration list has never been loaded; once it
            // is filled it is not fetched again.
            if (Program.dtAdministratiesAccountView.Columns.Count == 0)
            {
                Program.dtAdministratiesAccountView = ScriptaAV.Program.oAV.AdministratieLijst(ScriptaAV.Program.AV);
                ScriptaAV.Program.oAV.AvLogout(ScriptaAV.Program.AV);
            }


            return true;
        }


    }

}
