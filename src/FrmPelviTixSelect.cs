/*
 * Lists the invoices of one administration in the inherited selection grid and lets the user open,
 * inspect or reset them. VulDGVAsync picks the chosen or default administration and passes its
 * code to VulDGVFacturenAdministratie. That method queries the invoice table, narrows it by the
 * active flag, the status code and an optional creditor, and appends a row with invoice number 0
 * for each PDF in the scan directory that no stored invoice references. The load handler must run
 * first: it builds the administration combo box from pubdtAdministraties, and changing that box
 * rebuilds the creditor combo box from the creditor codes the fill collected. Cell clicks store
 * the row in RegelNummer, which the option menu handlers read to find the invoice number or scan
 * file.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using ScriptaUtil;
using System.Diagnostics;
using Edneeis.Controls;

namespace PelviTix
{
    public partial class FrmPelviTixSelect : FrmJALNOVANSelectBasis
    {
        /// <summary>
        /// Must be filled by the caller before the form loads; the code reads its
        /// DefaultAdministratie and AdminCode columns, and the combo box built from it supplies
        /// LocatieGescandeFacturen. If it is empty, both Load and VulDGVAsync stop with a message.
        /// </summary>
        public DataTable pubdtAdministraties = new DataTable();
        public string pubLocatieScans = "";
        /// <summary>
        /// Only a placeholder until Load replaces it with the combo box built by
        /// clJALNOVANUtil.mcbAdministratiesCreate. If Load returns early, this unattached instance
        /// stays, and its SelectedIndex of -1 sends VulDGVAsync to the default administration.
        /// </summary>
        private MultiColumnComboBox mcbAdministraties = new MultiColumnComboBox();              // Het mcb met de lijst met verschillende administraties,
        /// <summary>
        /// Refreshed on every fill from the selected administration; the Bekijk button and the
        /// external viewer join it with a scan row's JALNOVANAantekening to rebuild the full path.
        /// </summary>
        private string DirectoryFacturen = "";                                                   // De directory met gescande facturen, uit AdministratieParameters, deze is voor
        // alle gebruikte administraties identiek, dat moet worden aangepast als dit niet meer geldt.
        private DataTable dtCrediteuren = new DataTable();                                                // De crediteurcodes uit de facturen van de gekozen administratie
        /// <summary>
        /// Row index of the last clicked data cell, -1 until the first click; the option menu
        /// handlers read the invoice number of this row.
        /// </summary>
        private int RegelNummer = -1;
        /// <summary>
        /// Placeholder until CreateMcbCrediteuren swaps in the combo box it builds; while nothing
        /// is selected, no creditor filter is applied.
        /// </summary>
        private MultiColumnComboBox mcbCrediteuren = new MultiColumnComboBox();

        public FrmPelviTixSelect()
        {
            InitializeComponent();
        }

        #region VullenDGV -------------------------------------------------------------
        /// <summary>
        /// Resolves which administration to show and delegates the query and grid building to
        /// VulDGVFacturenAdministratie.
        /// </summary>
        protected async override Task VulDGVAsync() 
        {
            if (pubdtAdministraties.Rows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("De lijst met administraties is niet gevuld, geen facturen te tonen", "",MessageBoxButtons.OK,MessageBoxIcon.None,true, "", "n/a");
                return;
            }

            // Zoek eerst de administratie
            string AdminCode = "";
            if (mcbAdministraties.SelectedIndex == -1)       // Geen administratie gekozen? Kijk naar default administratie
            {
                // DataTable.Select with a filter expression returns matching rows; if several are
                // marked default, the first one wins.
                DataRow[] drA = pubdtAdministraties.Select("DefaultAdministratie = true");
                // GetUpperBound(0) is -1 only for an empty array, so this means no default
                // administration is marked.
                if (drA.GetUpperBound(0) == -1)
                {
                    ScriptaMessageBoxNew.Show("Geen default administratie aangemerkt, geen facturen te tonen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
                AdminCode = drA[0]["AdminCode"].ToString();
                // Selects the default in the combo box so later fills and GetSelectedColumn at the
                // scan step use the same administration.
                mcbAdministraties.SelectedValue = AdminCode;
            }
            else
            {
                AdminCode = mcbAdministraties.SelectedValue.ToString();
            }

            await VulDGVFacturenAdministratie(AdminCode);
        }
        private async Task VulDGVFacturenAdministratie(string AdminCode)
        {
            // Backslashes and single quotes are doubled so the code stays a valid MySQL string
            // literal; for example O'Brien becomes O''Brien.
            string sqlFacturen = "Select * from " + ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString + "PelviTix  where JALNOVANAdministratie = '" + AdminCode.Trim().Replace("\\", "\\\\").Replace("'", "''") + "' order by JALNOVANSubNr";
            // This unfiltered list of the administration's invoices serves two purposes: it
            // provides the creditor codes, and it is used to recognise scans that already have a
            // stored invoice.
            DataTable dtFacturen = await ScriptaMySql.dtAlgemeenAsync(sqlFacturen, ScriptaUtil.Program.ConnectString, "Terug");
            // Cuts the query back to its WHERE clause, so the filters below can be appended with
            // "and" and a different ORDER BY added at the end.
            sqlFacturen = sqlFacturen.Substring(0, sqlFacturen.IndexOf("order by"));

            // Filled only while empty, so the creditor list keeps every code of the administration
            // even when a creditor filter narrows later fills.
            // McbAdministraties_SelectedIndexChanged empties it to force a refill.
            if (dtCrediteuren.Rows.Count == 0)      // Als er nog geen crediteuren zijn gekozen, deze vastleggen
            {
                // ToTable(true, ...) keeps one row for each distinct JALNOVANSubNr, null included.
                dtCrediteuren = dtFacturen.DefaultView.ToTable(true, "JALNOVANSubNr");    // Alleen de crediteurcodes onthouden
            }

            if (rbActief.Checked) sqlFacturen += " and JALNOVANFactuurActief = true ";

            // Status codes: 0 not approved; 1 approved but without journal page; 2 with journal
            // page but no creditor; 3 creditor filled. Any other text, such as the default 99,
            // adds no condition.
            switch (tbFactuurStatus.Text)
            {
                case "0":
                    sqlFacturen += " and JALNOVANGoedgekeurd = false";
                    break;
                case "1":
                    sqlFacturen += " and JALNOVANGoedgekeurd = true and (isnull(JALNOVANDagboekBladzijde) or JALNOVANDagboekBladzijde = '') ";
                    break;
                case "2":
                    sqlFacturen += " and not isnull( JALNOVANDagboekBladzijde) and JalnovanDagboekBladzijde != '' and isnull(JALNOVANSubNr) ";
                    break;
                case "3":
                    sqlFacturen += " and not isnull(JALNOVANSubNr)";
                    break;
            }
            // A selected creditor restricts the list to that code, escaped the same way as the
            // administration code.
            if (mcbCrediteuren.SelectedIndex > -1)
            {
                sqlFacturen += " and JALNOVANSubNr = '" + mcbCrediteuren.SelectedValue.ToString().Replace("\\", "\\\\").Replace("'", "''") + "'";
            }

            sqlFacturen += " order by JALNOVANFactuurNummmer DESC";

            // Second query, now with every filter applied; this is the table the grid binds to,
            // while dtFacturen above is used only for lookups.
            DataTable dtFacturenComplete = ScriptaMySql.dtAlgemeen(sqlFacturen, ScriptaUtil.Program.ConnectString);
            dtFacturenComplete.Columns.Add(new DataColumn("JALNOVANDagboekBladzijde4", typeof(string)));
            foreach (DataRow dr in dtFacturenComplete.Rows)
            {
                // A zero-padded copy of the journal page; for example "7" becomes "0007", and
                // "12345" stays unchanged because PadLeft never truncates. The Bladzijde column
                // below binds to this copy.
                dr["JALNOVANDagboekBladzijde4"] = dr["JALNOVANDagboekBladzijde"].ToString().PadLeft(4, '0');
            }

            bool blScansGevonden = false;
            DirectoryFacturen = mcbAdministraties.GetSelectedColumn("LocatieGescandeFacturen");
            if (DirectoryFacturen != "")                         // Bij een mcb wordt niets getoond als het geen 1 rij heeft
            {
                // Unregistered scans are merged only for status 99 (all) or 0 (not approved); the
                // other statuses show database rows only and hide the Bekijk column.
                if (this.tbFactuurStatus.Text == "99" || this.tbFactuurStatus.Text == "0")      // Alleen voor 'alle' of 'nog niet goedgekeurd
                {
                    if (!Directory.Exists(DirectoryFacturen))              // De directory moet bestaan, er mogen geen facturen weg zijn, tenzij de directory leeg
                    {
                        ScriptaMessageBoxNew.Show("Directory " + DirectoryFacturen + " bestaat niet op deze computer, nog niet goedgekeurde facturen worden niet opgehaald, en bekijken van facturen is niet mogelijk", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    else
                    {
                        blScansGevonden = true;
                        // Forward slashes in the configured directory are turned into backslashes
                        // before listing the files; GetFiles does not descend into subdirectories.
                        string[] bestanden = Directory.GetFiles((DirectoryFacturen).Replace("/", "\\"));    // Lees de bestanden
                        for (int i = 0; i <= bestanden.GetUpperBound(0); i++)               // Zoek de scans
                        {
                            if (Path.GetExtension(bestanden[i]).ToLower() == ".pdf")
                            {
                                // A PDF counts as registered when a stored JALNOVANBestandsNaam
                                // equals its path with forward slashes; quotes are doubled for the
                                // Select filter. Comparing against dtFacturen rather than the
                                // filtered table avoids adding a file as a scan just because a
                                // filter hid its invoice.
                                if (dtFacturen.Select("JALNOVANBestandsNaam = '" + bestanden[i].Replace("\\", "/").Replace("'", "''") + "'").GetUpperBound(0) == -1)         // Nog niet goedgekeurd? Dan toevoegen
                                {
                                    DataRow drInfo = dtFacturenComplete.NewRow();
                                    // Keeps only the file name after the directory and its
                                    // separator; with a 9-character directory such as D:/Scans/
                                    // the substring starts at index 9.
                                    drInfo["JALNOVANAantekening"] = bestanden[i].Substring((this.DirectoryFacturen.Length) + 1);
                                    // Invoice number 0 marks a scan row; the Bekijk and viewer
                                    // handlers branch on this value.
                                    drInfo["JALNOVANFactuurNummmer"] = 0;
                                    dtFacturenComplete.Rows.Add(drInfo);
                                }
                            }
                        }
                    }
                }
            }

            // Columns
            this.dgvSelect.Columns.Clear();

            // Op deze manier worden ook na uitgesteld vullen de juiste gegevens getoond
            dgvSelect.pubSQLDGV = sqlFacturen;
            dgvSelect.DataSource = dtFacturenComplete;
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANDagboek", "Dagboek", "JALNOVANDagboek", 10, 0);
            // Displays the padded copy JALNOVANDagboekBladzijde4 under the name of the original
            // column.
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANDagboekBladzijde", "Bladzijde", "JALNOVANDagboekBladzijde4", 10, 0, "L","L",false,true,false,false);
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "JALNOVANGoedgekeurd", "Goedgekeurd", "JALNOVANGoedgekeurd", 5, "JALNOVANGoedgekeurd");
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANAantekening", "Aantekening", "JALNOVANAantekening", 30);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANBestandsnaam", "JALNOVANBestandsnaam", "JALNOVANBestandsnaam", Program.ScriptaBreedte);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANGoedgekeurdDatum", "GoedgekeurdDatum", "JALNOVANGoedgekeurdDatum",10,-1);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANGrootboek", "Grootboek", "JALNOVANGrootboek", 10);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANProject", "Project", "JALNOVANProject", 10);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANSubNr", "Crediteur", "JALNOVANSubNr", 10, 0, "Crediteur ingelezen uit AccountView");
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANAmount", "Bedrag", "JALNOVANAmount", 10, 2, "Bedrag ingelezen uit AccountView");
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANFactuurNummerCrediteur", "Factuur", "JALNOVANFactuurNummerCrediteur", 10, 0, "Factuurnummer Crediteur");
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANFactuurDatum", "Datum", "JALNOVANFactuurDatum", 10, -1, "Factuurdatum");
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANBetaalDatum", "Betaal", "JALNOVANBetaalDatum", Program.ScriptaBreedte, -1);
            
            // When inactive invoices are not filtered out, an Actief column shows which rows are
            // inactive.
            if (!this.rbActief.Checked)
                Formulieren.AddCheckBoxKolom(this.dgvSelect, "JALNOVANFactuurActief", "Actief", "JALNOVANFactuurActief", 5, "Toon ook verwijderde facturen");

            Formulieren.AddButtonKolom(this.dgvSelect, "knOpties", "Opties", 5, "Opties inzake deze factuur");
            // The Bekijk column appears only when the scan directory was found, because opening a
            // scan row needs that directory.
            if (blScansGevonden)
                Formulieren.AddButtonKolom(this.dgvSelect, "knBekijk", "Bekijk", 10, "Bekijk deze inkoopfactuur");

            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANFactuurNummmer", "FactuurNummer", "JALNOVANFactuurNummmer", Program.ScriptaBreedte);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANGoedgekeurdComputer", "GoedgekeurdComputer", "JALNOVANGoedgekeurdComputer", Program.ScriptaBreedte);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANGoedgekeurdGebruiker", "GoedgekeurdGebruiker", "JALNOVANGoedgekeurdGebruiker", Program.ScriptaBreedte);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANInvoerComputer", "InvoerComputer", "JALNOVANInvoerComputer", Program.ScriptaBreedte);
            Formulieren.AddTekstKolom(this.dgvSelect, "JALNOVANInvoerGebruiker", "InvoerGebruiker", "JALNOVANInvoerGebruiker", Program.ScriptaBreedte);

            try
            {
                // The grid is sized relative to the form: 50 pixels narrower and 125 pixels
                // shorter. A failure here leaves the previous size.
                this.dgvSelect.Width = this.Width - 50;
                this.dgvSelect.Height = (this.Height - 125);
            }
            catch
            {
                // Gooi eruit
            }

            await this.VulKleurtjes();       // Zwart, groen of rood

            // The count includes the appended scan rows.
            tbAantalRegels.Text = dgvSelect.Rows.Count.ToString();
            // After a refill, scrolls back to the row that was marked before; if the row no longer
            // exists, the exception is ignored.
            if (RegelNummerGemarkeerd > -1 && RegelNummerGemarkeerd <= dgvSelect.Rows.Count)         // Deze regel weer tonen
            {
                try
                {
                    dgvSelect.FirstDisplayedScrollingRowIndex = RegelNummerGemarkeerd;
                }
                catch
                {
                    // Gooi eruit
                }
            }
        }
        #endregion
        #region OVERRIDE-FUNCTIES
        protected override void Nieuw()
        {
            // Ingestelde koppelingen facturen en balansposten, nog niet niets voor deze tijd, en uitsluitend ten dienste van te maken scan
        }

        /// <summary>
        /// Every click marks its row; only the Bekijk and Opties columns do more.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell click reports -1 as its index and is ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            string KolomName = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;   // De huidige geklikte regel

            // Regel rood markeren
            if (RegelNummerGemarkeerd > -1) Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, false);
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, true);

            if (KolomName == "knBekijk")
            {
                string FactuurNummer = dgvSelect.Rows[RegelNummer].Cells["JALNOVANFactuurNummmer"].Value.ToString();
                try
                {
                    pubVerversDGVonActivated = true;                        // Als er een ander onderhoudsformulier geopend en gesloten wordt, dan opnieuw vullen van dit DGV
                    int FactuurNummerInt = Convert.ToInt32(FactuurNummer);

                    // Stored invoices open by number. Scan rows (0) open with the full file path
                    // and the administration code, so the invoice form can parse the file.
                    // Negative numbers open nothing.
                    if (FactuurNummerInt > 0)
                    {
                        FrmPelviTix frmFacturen = new FrmPelviTix();
                        frmFacturen.pubFactuurNummer = FactuurNummerInt;            // Reeds gescande en geparseerde factuur
                        frmFacturen.Show();
                    }
                    else if (FactuurNummerInt == 0)     // ingelezen maar nog niet geparseerd
                    {
                        FrmPelviTix frmFacturen = new FrmPelviTix();
                        frmFacturen.pubZoekBestand = DirectoryFacturen.Replace("/", "\\") + "\\" + dgvSelect.Rows[RegelNummer].Cells["JALNOVANAantekening"].Value.ToString();
                        frmFacturen.pubAdminCode = mcbAdministraties.SelectedValue.ToString();
                        frmFacturen.Show();
                    }
                }
                catch
                {
                    // Reached when the invoice number is not an integer or opening the form fails.
                    ScriptaMessageBoxNew.Show("Factuur kon nog niet getoond worden", "", MessageBoxButtons.OK,MessageBoxIcon.None,true, "", "n/a");
                }
            }

            if (KolomName == "knOpties")
            {
                ContextMenuStrip OptiesStrip = new ContextMenuStrip();

                System.Windows.Forms.ToolStripMenuItem OptieExterneViewer = new ToolStripMenuItem("Externe Viewer", null, this.OptiesExterneViewer);
                OptieExterneViewer.ToolTipText = "Toon deze factuur in de default PDF viewer op deze computer";
                OptiesStrip.Items.Add(OptieExterneViewer);

                System.Windows.Forms.ToolStripMenuItem OptieBestandsnaam = new ToolStripMenuItem("Bestandsnaam", null, this.OptiesBestandsnaam);
                OptieBestandsnaam.ToolTipText = "Toon de bestandsnaam en andere gegevens van deze factuur";
                OptiesStrip.Items.Add(OptieBestandsnaam);

                System.Windows.Forms.ToolStripMenuItem OptieAV = new ToolStripMenuItem("Opnieuw AV", null, this.OptieOpnieuwAV);
                OptieAV.ToolTipText = "Haal de gegevens van deze factuur opnieuw uit AccountView op";
                OptiesStrip.Items.Add(OptieAV);

                System.Windows.Forms.ToolStripMenuItem OptieNonActief = new ToolStripMenuItem("Non-Actief", null, this.OptieFactuurNonActief);
                OptieNonActief.ToolTipText = "Zet deze factuur op non-actief";
                OptiesStrip.Items.Add(OptieNonActief);

                // The menu opens 25 pixels up and left of the cursor so that it appears under the
                // pointer.
                OptiesStrip.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);
            }

        }
        /// <summary>
        /// Opens the invoice's PDF in the program assigned to PDF files. A scan row's path is built
        /// from the scan directory; a stored invoice's path is read back from the database by
        /// invoice number.
        /// </summary>
        private void OptiesExterneViewer(object sender, EventArgs e)
        {
            int FactuurNummer = -1;
            try
            {
                FactuurNummer = Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["JALNOVANFactuurNummmer"].Value);
            }
            catch
            {
                // Shown when the cell value cannot be converted to an integer.
                ScriptaMessageBoxNew.Show("Factuurnummer niet gevonden, mogelijk is dit een factuur die alleen gescand is en nog niet goedgekeurd, de bestandsnaam staat dan in de aantekening","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");      
                return;
            }
            string BestandsNaam = "";

            if (FactuurNummer == 0)
            {
                BestandsNaam = DirectoryFacturen.Replace("/", "\\") + "\\" + dgvSelect.Rows[RegelNummer].Cells["JALNOVANAantekening"].Value.ToString();          // Nog niet geparseerd, parseren gaat aan de hand van het bestand
            }
            else
            {
                DataTable dtFactuur = ScriptaMySql.dtAlgemeen("Select * from " + ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString  +  "PelviTix where JALNOVANFactuurNummmer = " + FactuurNummer.ToString(), ScriptaUtil.Program.ConnectString);
                if (dtFactuur.Rows.Count == 0)
                {
                    ScriptaMessageBoxNew.Show("Factuur niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
                BestandsNaam = dtFactuur.Rows[0]["JALNOVANBestandsnaam"].ToString();
            }
            FileInfo FI = new FileInfo(BestandsNaam);
            if (FI.Exists)
            {
                // Starting a file path opens it in the program associated with PDF files on this
                // computer; Mono does not start a document, there the desktop's opener does.
                if (Type.GetType("Mono.Runtime") != null)
                    Process.Start("xdg-open", "\"" + BestandsNaam.Replace("\\", "/") + "\"");
                else
                    Process.Start(BestandsNaam);
            }
            else
            {
                // Shown when the file at the resolved path does not exist, for example when the
                // scan directory is not reachable from this computer.
                ScriptaMessageBoxNew.Show("De factuur op locatie " + BestandsNaam + " is niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }
        /// <summary>
        /// Opens the properties form for the clicked row's invoice number; a scan row passes 0.
        /// </summary>
        private void OptiesBestandsnaam(object sender, EventArgs e)
        {
            int FactuurNummer = -1;
            try
            {
                FactuurNummer = Convert.ToInt32(dgvSelect.Rows[RegelNummer].Cells["JALNOVANFactuurNummmer"].Value);
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Factuurnummer niet gevonden, mogelijk is dit een factuur die alleen gescand is en nog niet goedgekeurd, de bestandsnaam staat dan in de aantekening", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            FrmJALNOVANFactuurProperties frmFactuurProps = new FrmJALNOVANFactuurProperties();
            frmFactuurProps.pubJALNOVANFactuurNummer = FactuurNummer;
            frmFactuurProps.Show();
        }
        private void OptieFactuurNonActief(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Maak factuur non actief (code nog te schrijven....)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }
        private async void OptieOpnieuwAV(object sender, EventArgs e)
        {
            // Clearing JALNOVANSubNr makes the invoice fall out of status 3 again. The grid only shows
            // the change after the next fill. For a scan row with number 0 no record matches.
            await ScriptaMySql.RunSQLAsync("Update " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix set JALNOVANSubNr = null where JALNOVANFactuurNummmer = " + dgvSelect.Rows[RegelNummer].Cells["JALNOVANFactuurNummmer"].Value?.ToString(),"");    // Uitvoeren kan ook, als er nog niets is geparseerd
        }
        private void OptieFactuurNaarSorteer(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Factuur terug naar sorteerdirectory kopieren nog te programmeren", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        #endregion
        /// <summary>
        /// Hides the new button and the active filter group box, then builds the administration
        /// combo box.
        /// </summary>
        private void FrmPelviTixSelect_Load(object sender, EventArgs e)
        {
            knScriptaNieuw.Visible = false;      // Scannen naar sorteerdirectory
            // Hier komt een nieuw als het formulier is geopend vanuit de module Gescand

            gbActief.Visible = false;

            if (pubdtAdministraties.Rows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Geen datatable met administraties aangeleverd, waarschuw de leverancier", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            // The helper adds a control named mcbAdministraties to the form's Controls collection;
            // the next line fetches it by that fixed name.
            clJALNOVANUtil.mcbAdministratiesCreate(this, this.tbFormulierNaam, this.ttScripta, pubdtAdministraties);
            mcbAdministraties = (MultiColumnComboBox)this.Controls["mcbAdministraties"];              // De naam is hierbij niet variabel;
            // The handler is attached after the combo box is built and filled.
            mcbAdministraties.SelectedIndexChanged += McbAdministraties_SelectedIndexChanged;
        }
        /// <summary>
        /// Builds the creditor filter combo box next to tbJALNOVANSubNr from dtCrediteuren, so a
        /// fill must run first.
        /// </summary>
        private void CreateMcbCrediteuren()
        {
            if (dtCrediteuren.Rows.Count == 0) return;      // Nog niet gevuld

            // One column definition: field name, header and width.
            string[,] mcbData = new string[1, 3] { { "JALNOVANSubNr", "Crediteur", "100" } };

            Formulieren.MaakMcb(this, tbJALNOVANSubNr, dtCrediteuren, "mcbCrediteuren", mcbData, "JALNOVANSubNr", "JALNOVANSubNr", ttScripta);
            mcbCrediteuren = (MultiColumnComboBox)this.Controls["mcbCrediteuren"];              // De naam is hierbij niet variabel;
            // Starts with no selection, so the first fill after a change of administration shows
            // all creditors.
            mcbCrediteuren.SelectedIndex = -1;
            mcbCrediteuren.SelectedIndexChanged += McbCrediteuren_SelectedIndexChanged;
        }
        private async void McbCrediteuren_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The refill reads the new selection in VulDGVFacturenAdministratie and filters on it.
            await VulDGVAsync();
        }

        /// <summary>
        /// Switching administration discards the old creditor codes so that the fill collects new
        /// ones, then rebuilds the creditor combo box from them. The fill must come before
        /// CreateMcbCrediteuren, which returns immediately while dtCrediteuren is empty.
        /// </summary>
        private async void McbAdministraties_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtCrediteuren = new DataTable();        // Lege datatable
            mcbCrediteuren.SelectedIndex = -1;

            await VulDGVFacturenAdministratie(mcbAdministraties.SelectedValue.ToString());
            CreateMcbCrediteuren();      // Mcb met crediteurcode opvullen 
        }

        /// <summary>
        /// The form-level Opties button has one entry, a search by file name.
        /// </summary>
        private void knOpties_Click(object sender, EventArgs e)
        {
            ContextMenuStrip OptiesStrip = new ContextMenuStrip();

            System.Windows.Forms.ToolStripMenuItem OptieBestandsnaam = new ToolStripMenuItem("Bestandsnaam", null, this.OptieZoekBestandsnaam);
            OptieBestandsnaam.ToolTipText = "Zoek 1 factuur op basis van bestandsnaam";
            OptiesStrip.Items.Add(OptieBestandsnaam);

            OptiesStrip.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);
        }
        /// <summary>
        /// Clears the selection of every row and selects the rows whose JALNOVANBestandsnaam
        /// contains the typed text; the match is case-sensitive and may hit anywhere in the path.
        /// </summary>
        private void OptieZoekBestandsnaam(object sender, EventArgs e)      // Alle regels die voldoen selecteren
        {
            string FileNameWilde = InputBox.Show("Deel naam bestand (zonder directory)", "", "", false, false).Text;

            for (int i = 0; i < dgvSelect.Rows.Count; i++)
            {
                dgvSelect.Rows[i].Selected = false;
                if (dgvSelect.Rows[i].Cells["JALNOVANBestandsnaam"].Value.ToString().Contains(FileNameWilde))
                {
                    dgvSelect.Rows[i].Selected = true;
                }
            }

        }
    }
}
