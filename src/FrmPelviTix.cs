/*
 * Lets a user step through the PDF scans in a folder, show each one in an embedded PDF viewer, and
 * link it to a table row holding administration, journal, page number, ledger, project and a note;
 * in approval mode the user marks the invoice approved instead. knGo_Click reads the folder into
 * bestanden, and ToonVolgendeFactuurKoppelen walks that array from VolgnummerGetoondeFactuur until
 * it reaches a file whose row state calls for showing. The save, next and note buttons clear the
 * fields, advance the index and call the walk again. Rows for the current administration are
 * cached in dtToegewezenFacturen, which VulToegewezenFacturen fills only while it is empty. File
 * paths are compared and stored with forward slashes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ScriptaAV1;
using Edneeis.Controls;

namespace PelviTix
{
    public partial class FrmPelviTix : ScriptaForm
    {
        /// <summary>
        /// Load treats any value above -1 as a stored invoice to open and skips the folder walk.
        /// knBewaarFactuur_Click closes the form after saving only when the value is above 0.
        /// </summary>
        public int pubFactuurNummer = -1;
        public string pubAdminCode;
        public string pubDagboekCode;
        public string pubZoekDirectory = "";
        public string pubZoekBestand = "";
        /// <summary>
        /// Cache of all table rows for the administration in tbAdminCode. It is queried only while
        /// it is empty, so assigning a new empty DataTable makes the next VulToegewezenFacturen
        /// call reload it.
        /// </summary>
        DataTable dtToegewezenFacturen = new DataTable();
        public DataTable pubdtAdmin;
        public bool pubAlleenGoedgekeurdeFacturen;
        public bool pubGoedkeurenFacturen;
        /// <summary>
        /// Set by the note box's TextChanged handler, which is hooked only at the end of Load. It
        /// is reset by LeegVelden and after a note is written. BewaarFactuur and BewaarAantekening
        /// test it to decide whether the note still has to be stored.
        /// </summary>
        bool TextAantekeningChanged;
        /// <summary>
        /// Created here, but only sized, anchored and added to the form in Load.
        /// </summary>
        AxAcroPDFLib.AxAcroPDF axAcroPDF2 = new AxAcroPDFLib.AxAcroPDF();

        /// <summary>
        /// Index into bestanden of the file being shown or examined next. A new search resets it to
        /// 0, and it is incremented whenever a file is skipped, saved or passed over.
        /// </summary>
        int VolgnummerGetoondeFactuur;
        /// <summary>
        /// Paths from the chosen folder, null until a search runs; in approval mode, files whose
        /// rows are already approved are left out.
        /// </summary>
        string[] bestanden;
        private string PrefixTabellen = "";
        /// <summary>
        /// Set once the walk passes the last file. While it is false, every skipped file leads to a
        /// fresh call of ToonVolgendeFactuurKoppelen; once it is true, the loop carries on inside
        /// the same call.
        /// </summary>
        bool LaatsteFactuurBereikt = false;

        /// <summary>
        /// Log lines about each lookup, shown to staff users when the form closes.
        /// </summary>
        List<string> lstFactuurActies = new List<string>();

        public FrmPelviTix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes backslash, single quote and double quote with a backslash so the text can sit
        /// inside a quoted MySQL literal; for example, O'Neil becomes O\'Neil. Backslashes are
        /// doubled first so the escapes added afterwards are not doubled again. Null or empty input
        /// is returned unchanged.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            if (string.IsNullOrEmpty(waarde))
                return waarde;
            return waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        private async void FrmPelviTix_Load(object sender, EventArgs e)
        {
            // Every table name used in this form is this prefix followed by PelviTix.
            PrefixTabellen = ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString;

            if (pubAdminCode != "")
            {
                tbAdminCode.Text = pubAdminCode;
            }

            if (pubDagboekCode != "")
                tbDagboekCode.Text = pubDagboekCode;

            if (pubZoekDirectory != "")
                tbDirectory.Text = pubZoekDirectory;

            // The viewer keeps a 50-pixel margin at the left, starts below the tab control, and
            // resizes with the form because it is anchored on all four sides.
            axAcroPDF2.Width = this.Width - 100;
            axAcroPDF2.Height = this.Height - 100;
            axAcroPDF2.Left = 50;
            axAcroPDF2.Top = 80;
            axAcroPDF2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(axAcroPDF2);

            // Approval mode needs only the document and approval fields, so the booking fields are
            // hidden and the save button is relabelled.
            if (pubGoedkeurenFacturen)
            {
                knBewaarFactuur.Text = "Goedkeuren";
                tbDagboekCode.Visible = false;
                lblDagboek.Visible = false;
                tbBladzijde.Visible = false;
                lblBladzijde.Visible = false;
                lblGrootboek.Visible = false;
                tbGrootboekNummer.Visible = false;
            }

            axAcroPDF2.Show();

            // Opened on one stored invoice: the row is read for its file name and LaadStamgegevens
            // is given the invoice number. The viewer loads the file named in the row only if the
            // file box is not empty afterwards.
            if (pubFactuurNummer > -1)
            {
                string SelectString = "Select * from " + ScriptaUtil.Program.ApplicatiePrefix + ScriptaUtil.Program.VestigingString + "PelviTix " + 
                    "where JALNOVANFactuurNummmer = " + pubFactuurNummer;
                DataTable dtFactuur = ScriptaMySql.dtAlgemeen(SelectString, ScriptaUtil.Program.ConnectString, "", true);

                await Formulieren.LaadStamgegevens(this, pubFactuurNummer, "", ScriptaUtil.Program.Vestiging, ScriptaUtil.Program.ApplicatiePrefix, ScriptaUtil.Program.AantalCijfersClientTabel,
                    this.Name, "");

                if (tbFactuurBestand.Text != "")
                {
                    axAcroPDF2.CreateControl();
                    axAcroPDF2.LoadFile(dtFactuur.Rows[0]["JALNOVANBestandsnaam"].ToString());
                    axAcroPDF2.Show();

                }
            }
            else
            {
                // Opened on a single file: it is shown directly, with its path stored using
                // forward slashes as the table does. The next and browse buttons are hidden
                // because there is no folder list to walk.
                if (pubZoekBestand != "")
                {
                    axAcroPDF2.CreateControl();
                    axAcroPDF2.LoadFile(pubZoekBestand);
                    axAcroPDF2.Show();
                    tbFactuurBestand.Text = pubZoekBestand.Replace("\\", "/");
                    knVolgende.Visible = false;
                    knBlader.Visible = false;
                }
                else
                {
                    // With a folder already known, the search starts as if Zoek had been clicked.
                    if (tbDirectory.Text != "")
                        knGo_Click(new object(), new EventArgs());
                }

            }
            // Hooked only now, so the text filled in while loading does not count as an unsaved
            // note.
            tbAantekening.TextChanged += TbAantekening_TextChanged;

            this.WindowState = FormWindowState.Maximized;
        }

        private void TbAantekening_TextChanged(object sender, EventArgs e)
        {
            TextAantekeningChanged = true;
        }

        private void knBlader_Click(object sender, EventArgs e)
        {

            // Cancelling the dialog leaves both the box and pubZoekDirectory unchanged.
            FolderBrowserDialog dg = new FolderBrowserDialog();
            if (dg.ShowDialog() != DialogResult.OK)
                return;
            tbDirectory.Text = dg.SelectedPath;
            pubZoekDirectory = dg.SelectedPath;
        }

        private async void knGo_Click(object sender, EventArgs e)
        {
            if (tbDirectory.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef nog de directory om facturen in te lezen", "");
                return;
            }
            // A new search restarts at the first file and clears the end flag, so skipped files
            // are handled one call at a time again.
            LaatsteFactuurBereikt = false;
            VolgnummerGetoondeFactuur = 0;
            if (Directory.Exists(tbDirectory.Text))
            {
                 // GetFiles reads only the top level of the folder, with no filter; files that are
                 // not PDFs are skipped during the walk.
                 bestanden = Directory.GetFiles(tbDirectory.Text);
                
                if (pubGoedkeurenFacturen)
                {
                    //selecteer reeds gekoppelde facturen die goedgekeurd zijn
                    List<string> bestandenlist = bestanden.ToList<string>();

                    await VulToegewezenFacturen();
                    // Walking backwards keeps the indexes not yet visited valid after RemoveAt.
                    for (int i = bestandenlist.Count - 1; i >= 0; i--)
                    {

                        // Forward slashes match how paths are stored, and doubling single quotes
                        // is the escape DataTable.Select needs inside a quoted value.
                        string selectString = "JALNOVANBestandsnaam = '" + bestandenlist[i].Replace("\\", "/").Replace("'", "''") + "' ";
                        DataRow[] drToegewezenFactuur = dtToegewezenFacturen.Select(selectString);
                        if (drToegewezenFactuur.GetUpperBound(0) > -1)
                        {
                            if (Convert.ToBoolean(drToegewezenFactuur[0]["JALNOVANGoedgekeurd"]))
                                bestandenlist.RemoveAt(i);
                        }
                    }
                    bestanden = bestandenlist.ToArray();
                    tbAantalGoedTeKeuren.Visible = true;
                }
                
            }
            else
            {
                // With no folder, bestanden keeps its previous value and the walk below runs on
                // it; if it is still null, the walk returns at once.
                ScriptaMessageBoxNew.Show("Directory " + tbDirectory.Text + " niet gevonden, geen facturen te tonen", "");
            }
            ToonVolgendeFactuurKoppelen();
        }

        /// <summary>
        /// Clears the per-invoice fields between invoices, puts the focus in the page box, and
        /// restores white backgrounds on the note, page and journal boxes. The unsaved-note flag is
        /// reset only after the note box is cleared, because clearing it raises TextChanged and
        /// would set the flag again.
        /// </summary>
        private void LeegVelden()
        {
            tbBladzijde.Text = "";
            tbBladzijde.Select();
            tbAantekening.Text = "";
            tbProject.Text = "";
            tbGrootboekNummer.Text = "";
            tbFactuurNummer.Text = "";
            tbFactuurBestand.Text = "";
            tbGoedgekeurdComputer.Text = "";
            tbGoedgekeurdDatum.Text = "";
            tbGoedgekeurdGebruiker.Text = "";
            cbGoedgekeurd.Checked = false;
            tbFactuurNummer.Text = "";
            tbFactuurBestand.Text = "";
            TextAantekeningChanged = false;
            tbAantekening.BackColor = System.Drawing.Color.White;
            tbBladzijde.BackColor = Color.White;
            tbDagboekCode.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the next file that needs work, starting at VolgnummerGetoondeFactuur, and does
        /// nothing before a search has run. A file is shown if it has no row yet, unless the form
        /// is limited to approved invoices outside approval mode. A file is also shown if its row
        /// is active with an empty page number and it is either approved while only approved
        /// invoices are wanted, or unapproved in approval mode. Every other file advances the
        /// index.
        /// </summary>
        private async void ToonVolgendeFactuurKoppelen()
        {
            if (bestanden == null)
                return;

            await VulToegewezenFacturen();

            for (int i = VolgnummerGetoondeFactuur; i <= bestanden.GetUpperBound(0); i++)
            {
                // Counts the files after this one: with 10 files (upper bound 9) and i = 3, it
                // shows 6.
                tbAantalGoedTeKeuren.Text = (bestanden.GetUpperBound(0) - i).ToString();
                if (Path.GetExtension(bestanden[i]).ToLower() == ".pdf")
                {
                    // The Substring starts at the last separator, so the logged name keeps that
                    // separator.
                    lstFactuurActies.Add("Gezocht wordt naar factuur: " + bestanden[i].Substring(bestanden[i].LastIndexOf(Path.DirectorySeparatorChar)).ToLower());
                    string selectString = "JALNOVANBestandsnaam = '" + bestanden[i].Replace("\\", "/").Replace("'", "''") + "' ";
                    DataRow[] drToegewezenFactuur = dtToegewezenFacturen.Select(selectString);
                    lstFactuurActies.Add("SelectString: " + selectString + " levert " + (drToegewezenFactuur.GetUpperBound(0) + 1).ToString() + " regels op");
                    if (drToegewezenFactuur.GetUpperBound(0) == -1)
                    {
                        lstFactuurActies.Add("  Factuur komt nog niet voor in tabel facturen");
                        // An unrecorded file is skipped only when only approved invoices are
                        // wanted and the form is not in approval mode.
                        if (!pubAlleenGoedgekeurdeFacturen || pubGoedkeurenFacturen)
                        {
                            lstFactuurActies.Add("  Factuur mag getoond worden");
                            // Fields are cleared before loading so nothing from the previous
                            // invoice remains. The path is stored with forward slashes so a later
                            // insert matches the lookups.
                            LeegVelden();

                            axAcroPDF2.CreateControl();
                            axAcroPDF2.LoadFile(bestanden[i]);
                            axAcroPDF2.Show();
                            tbFactuurBestand.Text = bestanden[i].Replace("\\", "/");
                            return;
                        }
                        else
                            VolgnummerGetoondeFactuur++;
                    }
                    else
                    {
                        // A "0" in the active column marks a row that OptiesVerwijderen set
                        // inactive; such files are passed over.
                        if (drToegewezenFactuur[0]["JALNOVANFactuurActief"].ToString() == "0")
                            VolgnummerGetoondeFactuur++;
                        else
                        {
                            // Approved but not yet booked, with only approved invoices wanted: the
                            // stored fields are loaded by invoice number for booking. The note
                            // flag is reset because loading changes the note box.
                            if (pubAlleenGoedgekeurdeFacturen && drToegewezenFactuur[0]["JALNOVANDagboekbladzijde"].ToString() == "" && drToegewezenFactuur[0]["JALNOVANGoedgekeurd"].ToString() == "1")
                            {
                                LeegVelden();

                                await Formulieren.LaadStamgegevens(this, Convert.ToInt32(drToegewezenFactuur[0]["JALNOVANFactuurNummmer"]), "", ScriptaUtil.Program.Vestiging, ScriptaUtil.Program.ApplicatiePrefix, ScriptaUtil.Program.AantalCijfersClientTabel,
                                    this.Name, "");
                                TextAantekeningChanged = false;
                                axAcroPDF2.CreateControl();
                                axAcroPDF2.LoadFile(bestanden[i]);
                                axAcroPDF2.Show();
                                return;
                            }
                            else
                            {
                                // A filled page number means the invoice is already booked, so it
                                // is passed over in every mode.
                                if (drToegewezenFactuur[0]["JALNOVANDagboekBladzijde"].ToString().Length > 0)
                                {
                                    VolgnummerGetoondeFactuur++;
                                }
                                else
                                {
                                    if (pubGoedkeurenFacturen)
                                    {
                                        // Approval mode passes over approved rows and opens
                                        // unapproved ones for approval.
                                        if (drToegewezenFactuur[0]["JALNOVANGoedgekeurd"].ToString() == "1")
                                            VolgnummerGetoondeFactuur++;
                                        else
                                        {
                                            LeegVelden();

                                            await Formulieren.LaadStamgegevens(this, Convert.ToInt32(drToegewezenFactuur[0]["JALNOVANFactuurNummmer"]), "",
                                                ScriptaUtil.Program.Vestiging, ScriptaUtil.Program.ApplicatiePrefix, ScriptaUtil.Program.AantalCijfersClientTabel,
                                                this.Name, "");
                                            TextAantekeningChanged = false;
                                            axAcroPDF2.CreateControl();
                                            axAcroPDF2.LoadFile(bestanden[i]);
                                            axAcroPDF2.Show();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Outside approval mode, an unapproved row is passed over
                                        // when only approved invoices are wanted. Any other
                                        // combination, such as a row saved without a page number
                                        // in normal mode, shows a warning and is passed over.
                                        if (pubAlleenGoedgekeurdeFacturen && drToegewezenFactuur[0]["JALNOVANDagboekbladzijde"].ToString() == "" &&
                                            drToegewezenFactuur[0]["JALNOVANGoedgekeurd"].ToString() == "0")
                                        {
                                            VolgnummerGetoondeFactuur++;
                                        }
                                        else
                                        {
                                            ScriptaMessageBoxNew.Show("Niet voorziene situatie, waarschuw Bureau Noorderlicht", "");
                                            VolgnummerGetoondeFactuur++;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                else
                    VolgnummerGetoondeFactuur++;

                // Until the end is reached, each skip restarts the walk in a new call at the
                // incremented index and this call returns, so the loop body runs once per call.
                if (!LaatsteFactuurBereikt)
                {
                    ToonVolgendeFactuurKoppelen();
                    return;
                }
                // Reached only after LaatsteFactuurBereikt is true; refills an empty journal box
                // with the code the form was opened with.
                if (tbDagboekCode.Text == "")
                    tbDagboekCode.Text = pubDagboekCode;
            }

            axAcroPDF2.LoadFile("c:\\Myfiles\\Onzin.pdf");
            // Past the last file, the flag is set so that later skips loop in place, the fields
            // are cleared, and the user is told.
            LaatsteFactuurBereikt = true;
            LeegVelden();
            ScriptaMessageBoxNew.Show("Laatste factuur bereikt", "");
        }

        /// <summary>
        /// Fills the cache with every row for the current administration, but only while the cache
        /// is empty; callers that need fresh data replace it with an empty table first. If the
        /// administration has no rows, the cache stays empty and each call queries again.
        /// </summary>
        private async Task VulToegewezenFacturen()
        {

            if (dtToegewezenFacturen.Rows.Count == 0)
                dtToegewezenFacturen = 
                    await ScriptaMySql.dtAlgemeenAsync("Select * from " + PrefixTabellen + "PelviTix " + 
                    " where JALNOVANAdministratie = '" + SqlTekst(tbAdminCode.Text) + "' ", "", "Terug");
        }

        /// <summary>
        /// Moves on without saving, asking first when a changed note or a filled page number would
        /// be lost. Answering yes to the note question clears note and project, while any answer
        /// but yes to the page question cancels the move.
        /// </summary>
        private void knVolgende_Click(object sender, EventArgs e)
        {
            if (tbAantekening.Text != "")
            {
                if (TextAantekeningChanged)
                {
                    if (ScriptaMessageBoxNew.Show("Aantekening is niet bewaard, toch doorgaan?", "Bewaren", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    else
                    {
                        tbAantekening.Text = "";
                        tbProject.Text = "";
                    }
                }
            }

            if (tbBladzijde.Text != "")
            {
                if (ScriptaMessageBoxNew.Show("Gewijzigde gegevens worden verwijderd, doorgaan?", "Bewaren? ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            LeegVelden();
            VolgnummerGetoondeFactuur++;
            ToonVolgendeFactuurKoppelen();
        }

        /// <summary>
        /// Saves the current invoice and moves on. It needs a folder or a loaded invoice number,
        /// and a search must have run unless an invoice number is loaded.
        /// </summary>
        private async void knBewaarFactuur_Click(object sender, EventArgs e)
        {
            if (tbDirectory.Text == "" && tbFactuurNummer.Text == "")
            {
                ScriptaMessageBoxNew.Show("Kies eerst een factuur, bewerking afgebroken", "");
                return;
            }
            if (bestanden == null && tbFactuurNummer.Text == "")
            {
                ScriptaMessageBoxNew.Show("Laad eerst de facturen vanaf de directory met de knop Zoek, bewerking afgebroken", "");
                return;
            }
            // Approval stamps the current user, machine and today's date as approver. The entry
            // stamp is filled only when the invoice has none yet, such as a file saved here for
            // the first time.
            if (pubGoedkeurenFacturen)
            {
                cbGoedgekeurd.Checked = true;
                tbGoedgekeurdComputer.Text = Environment.MachineName;
                tbGoedgekeurdDatum.Text = DateTime.Today.ToShortDateString();
                tbGoedgekeurdGebruiker.Text = Program.Gebruiker;
                if (tbIngevoerdGebruiker.Text == "")
                {
                    tbIngevoerdComputer.Text = Environment.MachineName;
                    tbIngevoerdDatum.Text = DateTime.Today.ToShortDateString();
                    tbIngevoerdGebruiker.Text = Program.Gebruiker;
                }

            }
            else
            {
                if (tbAdminCode.Text == "")
                {
                    ScriptaMessageBoxNew.Show("Geef nog een administratie, bewaren afgebroken", "");
                    return;
                }

                if (tbDagboekCode.Text == "")
                {
                    ScriptaMessageBoxNew.Show("Geef nog een dagboekcode, bewaren afgebroken", "");
                    return;
                }

                if (tbBladzijde.Text == "")
                {
                    ScriptaMessageBoxNew.Show("Geef nog het bladzijdenummer van de boeking in AccountView, bewaren afgebroken", "");
                    return;
                }
                try
                {
                    // Only a whole Int32 passes: "12a" or "99999999999" is rejected, while "0042"
                    // passes but is stored as typed.
                    Convert.ToInt32(tbBladzijde.Text);
                }
                catch
                {
                    ScriptaMessageBoxNew.Show("Dagboekbladzijde mag alleen een geheel getal zijn, bewaren afgebroken", "");
                    return;
                }
                // Another row with the same page text but a different invoice number blocks the
                // save. The invoice's own row is allowed, so saving a booked invoice again works.
                string SelectString = "JALNOVANDagboekBladzijde = '" + tbBladzijde.Text + "'";

                await VulToegewezenFacturen();

                if (dtToegewezenFacturen.Rows.Count > 0)
                {
                    DataRow[] drToegewezenFactuur = dtToegewezenFacturen.Select(SelectString);
                    if (drToegewezenFactuur.GetUpperBound(0) > -1)
                    {
                        if (drToegewezenFactuur[0]["JALNOVANFactuurNummmer"].ToString() != tbFactuurNummer.Text)
                        {
                            ScriptaMessageBoxNew.Show("Dagboekbladzijde " + tbBladzijde.Text + " reeds gebruikt voor factuur: " +
                                drToegewezenFactuur[0]["JALNOVANBestandsnaam"].ToString().Replace("/", "\\") +
                                "\r\n\r\nGebruik eventueel knop opties, keuze 'vervang bestaande scan'", "");
                            return;
                        }
                    }
                }
                // The entry stamp is overwritten on every booking save.
                tbIngevoerdComputer.Text = Environment.MachineName;
                tbIngevoerdDatum.Text = DateTime.Today.ToShortDateString();
                tbIngevoerdGebruiker.Text = Program.Gebruiker;
            }
            await BewaarFactuur();

            LeegVelden();
            VolgnummerGetoondeFactuur++;
            // Opened on a stored invoice, the form closes after saving. Otherwise the next file is
            // shown, and the cache is replaced by an empty table and reloaded in the background so
            // later lookups include the row just saved.
            if (pubFactuurNummer > 0)
            {
                knSluiten_Click(sender, e);
            }
            else
            {
                ToonVolgendeFactuurKoppelen();
                dtToegewezenFacturen = new DataTable();
                clAsync.FireAndForget(VulToegewezenFacturen());
            }
        }

        /// <summary>
        /// If the note is unchanged, nothing is stored. LeegVelden runs before knVolgende_Click, so
        /// that method finds an empty note and page and asks nothing.
        /// </summary>
        private async void knAantekening_Click(object sender, EventArgs e)
        {
            await BewaarAantekening(true);
            LeegVelden();
            knVolgende_Click(sender, e);
        }

        /// <summary>
        /// Writes the note to the row and appends it to the history, and does nothing when the note
        /// is unchanged. When the invoice has no number yet, BewaarFactuur inserts the row and,
        /// because the flag is still set, calls back here with false, now with a number, so the
        /// note is written once.
        /// </summary>
        private async Task BewaarAantekening(bool BewaarOokFactuur) {
            if (!TextAantekeningChanged)
                return;

            if (tbFactuurNummer.Text == "")
            {
                await BewaarFactuur();
                BewaarOokFactuur = false;
                return;
            }

            // Double quotes in the note become single quotes before escaping, and the value is
            // wrapped in double quotes.
            string sqlString = "Update " + PrefixTabellen + "PelviTix set JALNOVANAantekening = \"" + SqlTekst(tbAantekening.Text.Replace("\"", "'")) + "\"" +
                " where JALNOVANFactuurNummmer = " + tbFactuurNummer.Text;
            await ScriptaMySql.RunSQLAsync(sqlString, "");

            // History entry format: user, machine, date, time and note, joined by hyphens.
            string st = Program.Gebruiker + "-" + Environment.MachineName + "-" + DateTime.Today.ToShortDateString() + "-" +
                DateTime.Now.ToShortTimeString() + "-" + tbAantekening.Text.Replace("\"", "'") + " ";

            // COALESCE turns a null history into an empty string so CONCAT does not return null,
            // and each entry starts on a new line.
            sqlString = "Update " + PrefixTabellen + "PelviTix set JALNOVANAantekeningHistorie = Concat( COALESCE(`JALNOVANAantekeningHistorie`," +
                "''),  \"\r\n" + SqlTekst(st) + "\") where JALNOVANFactuurNummmer =  " + tbFactuurNummer.Text;
            await ScriptaMySql.RunSQLAsync(sqlString, "");

            // Reset before BewaarFactuur runs, so its own check of the flag does not call back
            // here.
            TextAantekeningChanged = false;

            if (BewaarOokFactuur)
                await BewaarFactuur();

        }

        /// <summary>
        /// Inserts a row when no invoice number exists yet, then hands the form to
        /// SaveStamgegevens2014Async, and finally stores a pending note.
        /// </summary>
        private async Task BewaarFactuur()
        {
            if (tbFactuurNummer.Text == "")
            {
                if (tbFactuurBestand.Text == "")
                {
                    ScriptaMessageBoxNew.Show("Kies eerst een factuur, bewerking afgebroken", "");
                    return;
                }
                // The insert fills administration, journal, page, file path and the entry stamp
                // with today's date. The id returned by RunSQLAutonummer becomes the invoice
                // number that the later save and note updates key on.
                string sqlString = "Insert into " + PrefixTabellen + "PelviTix " +
                    " (JALNOVANAdministratie, JALNOVANDagboek, JALNOVANDagboekbladzijde, JALNOVANBestandsnaam, JALNOVANInvoerDatum, JALNOVANInvoerGebruiker, JALNOVANInvoerComputer ) " +
                    "values ('" + SqlTekst(tbAdminCode.Text) + "', '" + SqlTekst(tbDagboekCode.Text) + "', '" + SqlTekst(tbBladzijde.Text) + "', '" +
                    SqlTekst(tbFactuurBestand.Text) + "', " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", '" +
                    SqlTekst(ScriptaUtil.Program.Gebruiker) + "', '" + SqlTekst(Environment.MachineName) + "')";

                tbFactuurNummer.Text = (await ScriptaMySql.RunSQLAutonummer(sqlString)).ToString();
            }

            await Formulieren.SaveStamgegevens2014Async(this, "");

            if (TextAantekeningChanged)
                await BewaarAantekening(false);

        }

        /// <summary>
        /// Also reached after saving an invoice the form was opened on and after deleting an
        /// unsaved file. Staff users see the lookup log before the form hides and closes.
        /// </summary>
        private void knSluiten_Click(object sender, EventArgs e)
        {
            knSluiten.BackColor = Color.Red;
            if (Program.ScriptaMedewerker)
            {
                clFastReportMeldingen frm = new clFastReportMeldingen();
                frm.pubListMeldingen = lstFactuurActies;
                frm.pubShowModal = false;
                if (frm.pubdtMeldingen.Rows.Count > 0)
                    frm.ToonMeldingen();
            }
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Needs a saved invoice, reads its history column, and gives separate messages for a
        /// missing row and an empty history.
        /// </summary>
        private async void knHistorie_Click(object sender, EventArgs e)
        {
            if (tbFactuurNummer.Text == "")
            {
                ScriptaMessageBoxNew.Show("Factuur is nog nooit bewaard, er is geen historie van aantekeningen", "");
                return;
            }
            string sqlString = "Select JALNOVANAantekeningHistorie from " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix " +
                " Where JALNOVANFactuurNummmer = " + tbFactuurNummer.Text;

            DataTable dt = await ScriptaMySql.dtAlgemeenAsync(sqlString, "", "Terug");
            if (dt.Rows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Factuur niet gevonden in tabel Facturen, waarschuw Bureau Noorderlicht", "");
                return;
            }

            if (dt.Rows[0]["JALNOVANAantekeningHistorie"].ToString().Length == 0)
            { 
                ScriptaMessageBoxNew.Show("Er is nog geen eerdere aantekening bewaard op deze factuur, bewerking afgebroken", "");
                return;
            }
            FrmJALNOVANAantekeningHistorie dg = new FrmJALNOVANAantekeningHistorie();
            dg.pubAantekeningHistorie = dt.Rows[0]["JALNOVANAantekeningHistorie"].ToString();
            dg.ShowDialog();
        }

        /// <summary>
        /// Builds a three-item menu each time and shows it 25 pixels above and to the left of the
        /// cursor.
        /// </summary>
        private void knOptiesFactuur_Click(object sender, EventArgs e)
        {
            ContextMenuStrip context1 = new ContextMenuStrip();

            ToolStripMenuItem menuOption1 = new ToolStripMenuItem("Verwijder", null, OptiesVerwijderen);
            menuOption1.ToolTipText = "Verwijder deze factuur/scan (kan alleen als nog niet geboekt is)";
            context1.Items.Add(menuOption1);

            ToolStripMenuItem menuOption2 = new ToolStripMenuItem("Vervang bestaande scan", null, OptiesVervangBestaandeScan);
            menuOption2.ToolTipText = "Vervang de bestaande scan bij dit bladzijdenummer door deze scan";
            context1.Items.Add(menuOption2);

            ToolStripMenuItem menuOption3 = new ToolStripMenuItem("Sorteren", null, OptiesSorteren);
            menuOption3.ToolTipText = "Factuur terug naar sorteren";
            context1.Items.Add(menuOption3);

            context1.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);
        }

        /// <summary>
        /// Points the row that holds the typed page number at the file on screen. The old and new
        /// file names and the SQL are reported through ScriptaFoutmelding before the update runs.
        /// If the cache holds no rows at all, the method ends without a message.
        /// </summary>
        private async void OptiesVervangBestaandeScan(object sender, EventArgs e)
        {
            if (tbBladzijde.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef het bladzijdenummer waarvan de scan vervangen moet worden", "");
                return;
            }

            await VulToegewezenFacturen();

            if (dtToegewezenFacturen.Rows.Count > 0)
            {
                string selectString = "JALNOVANDagboekBladzijde = '" + tbBladzijde.Text + "'";
                DataRow[] drToegewezenFactuur = dtToegewezenFacturen.Select(selectString);
                if (drToegewezenFactuur.GetUpperBound(0) > -1)
                {
                    string sqlUpdate = "Update " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString + "PelviTix set JALNOVANBestandsnaam = '" + SqlTekst(tbFactuurBestand.Text) +
                        "' where JALNOVANFactuurNummmer = " + drToegewezenFactuur[0]["JALNOVANFactuurNummmer"].ToString();
                    await Formulieren.ScriptaFoutmelding("In FrmPelviTix is met applicatie " + ScriptaUtil.Program.Applicatie + " en vestiging " + Program.Vestiging.ToString() +
                        " een scan van een inkoopfactuur gewijzigd. De oude scan is: " + drToegewezenFactuur[0]["JALNOVANBestandsnaam"].ToString() + " de nieuwe bestandsnaam is " + tbFactuurBestand.Text +
                        " het betreft administratie " + pubAdminCode + " en dagboekbladzijde " + tbBladzijde.Text + "\r\n\r\nDe uitgevoerde SQL = " + sqlUpdate, "FrmPelviTix", "Wijziging scan");
                    await ScriptaMySql.RunSQLAsync(sqlUpdate, "");
                }
                else
                    ScriptaMessageBoxNew.Show("Dagboekbladzijde niet gevonden, bewerking afgebroken", "");



            }


        }

        /// <summary>
        /// A booked invoice (page filled) cannot be removed. A saved row is marked inactive in the
        /// background and the note box turns red; the walk then skips that row. A file that was
        /// never saved is deleted from disk and the form closes; if the file does not exist,
        /// nothing happens.
        /// </summary>
        private void OptiesVerwijderen(object sender, EventArgs e)
        {
            if (tbBladzijde.Text != "")
            {
                ScriptaMessageBoxNew.Show("Factuur is al geboekt, verwijderen niet meer mogelijk (of maak bladzijdenummer leeg)", "");
                return;
            }
            else
            {
                if (tbFactuurNummer.Text != "")
                {
                    clAsync.FireAndForget(ScriptaMySql.RunSQLAsync("Update " + ScriptaUtil.Program.ApplicatiePrefix + Program.VestigingString +
                        "PelviTix  Set JALNOVANFactuurActief = false where JALNOVANFactuurNummmer = " + tbFactuurNummer.Text, ""));
                    tbAantekening.BackColor = Color.Red;
                }
                else
                {
                    FileInfo Fl = new FileInfo(tbFactuurBestand.Text);
                    if (Fl.Exists)
                    {
                        Fl.Delete();
                        knSluiten_Click(sender, e);

                    }

                }

            }
        }

        private void OptiesSorteren(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Terug naar sorteren is nog niet geprogrammeerd, gebruik voorlopig eerst de optie verwijderen, en scan de factuur opnieuw", "");
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tbFactuurBestand_TextChanged(object sender, EventArgs e)
        {

        }

        private void knInfoAdministratie_Click(object sender, EventArgs e)
        {
            ScriptaMessageBoxNew.Show("Dit formulier opent met de standaard administratie, om met een andere administratie te openen gebruik menuoptie AccountView-->Inkoopfacturen-->Opties, dan kan een jaar gekozen worden", "");
        }

        /// <summary>
        /// When the form sits on a tab, the tab host is told that it closed.
        /// </summary>
        private async void FrmPelviTix_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ScriptaNaamTabblad != "")
                await Formulieren.FormulierOpTabbladGesloten(this.Name, ScriptaNaamTabblad);
        }
    }
}
