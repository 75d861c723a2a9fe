/*
 * Lets the user page through the PDF files of pubDirectorySorteerFacturen in an embedded Acrobat
 * control, and move each one to the directory of an administration picked in a combo. The caller
 * must set pubDirectorySorteerFacturen before the form loads. The file list is read once at load
 * into bestanden, and VolgnummerDocument indexes the file on screen. Each Verplaats click moves
 * that file and shows the next one, until the index runs past the list.
 */
using System;
using System.Windows.Forms;

using ScriptaUtil;
using Edneeis.Controls;
using AxAcroPDFLib;

namespace PelviTix
{
    public partial class FrmJALNOVANSorteer : FrmJALNOVANMaintBasis
    {
        private string[] bestanden;
        private int VolgnummerDocument;
        public string pubDirectorySorteerFacturen = "";
        private AxAcroPDF axAcroPDF2 = new AxAcroPDF();
        public FrmJALNOVANSorteer()
        {
            InitializeComponent();
        }

        private void FrmJALNOVANSorteer_Load(object sender, EventArgs e)
        {
            // Eerst controleren of alle benodige gegevens zijn gevuld
            if (pubDirectorySorteerFacturen == "")
            {
                ScriptaMessageBoxNew.Show("Directory inkoopfacturen algemeen is niet gevuld, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // Returning stops the rest of Load, which would otherwise call Directory.GetFiles
                // with an empty path.
                this.Close();
                return;
            }

            // Vul de administratie combo op basis van administratie tabel in systeemdatabase
            clJALNOVANUtil.mcbJALNOVANAdministratiesCreate(this, tbAdministratie, this.ttScripta);

            // Vul alle pdf bestanden in een array

            axAcroPDF2.Width = this.Width - 100;
            axAcroPDF2.Height = this.Height - 100;
            axAcroPDF2.Left = 50;
            axAcroPDF2.Top = 80;
            axAcroPDF2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            Controls.Add(axAcroPDF2);

            bestanden = System.IO.Directory.GetFiles(pubDirectorySorteerFacturen, "*.pdf");

            ToonFactuur(0);
            VolgnummerDocument = 0;
        }

        private void ToonFactuur(int Nummer)
        {
            // GetUpperBound(0) is Length - 1. With 3 files it is 2, so Nummer 3 gives the message;
            // an empty directory gives -1, so even Nummer 0 does.
            if (bestanden.GetUpperBound(0) < Nummer)
            {
                ScriptaMessageBoxNew.Show("Laastste factuur bereikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            axAcroPDF2.CreateControl();
            axAcroPDF2.LoadFile(bestanden[Nummer]);
            axAcroPDF2.Show();

        }

        private void knVerplaats_Click(object sender, EventArgs e)
        {
            // The combo is created and named by mcbJALNOVANAdministratiesCreate during Load.
            MultiColumnComboBox mcbAdministraties = (MultiColumnComboBox)this.Controls["mcbJALNOVANAdministraties"];
            if (mcbAdministraties.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies eerst een administratie, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Past the end of the list nothing is moved; the end message is just shown again.
            if (bestanden.GetUpperBound(0) < VolgnummerDocument)
            {
                ToonFactuur(VolgnummerDocument);
                return;
            }
            string bestand = bestanden[VolgnummerDocument];
            // The file keeps its name and goes into the directory held in the
            // JALNOVANAdministratieDirectory column of the selected row.
            System.IO.File.Move(bestand, System.IO.Path.Combine(mcbAdministraties.GetSelectedColumn("JALNOVANAdministratieDirectory"), System.IO.Path.GetFileName(bestand)));
            VolgnummerDocument++;
            ToonFactuur(VolgnummerDocument);
        }

        private void FrmJALNOVANSorteer_KeyDown(object sender, KeyEventArgs e)
        {
            ScriptaMessageBoxNew.Show(e.KeyCode.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }
    }
}
