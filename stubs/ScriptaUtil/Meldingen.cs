// Stand-in for the message box, input box, message list (a FastReport report in the original, a
// plain list here) and fire-and-forget helper of the maker's framework ScriptaUtil (not to be had here).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class ScriptaMessageBoxNew
    {
        // Alleen voor tests: geeft het antwoord in plaats van de message box. Het programma zet dit nooit.
        public static Func<string, DialogResult> pubTestAntwoord;

        public static DialogResult Show(string Tekst, string Titel = "", MessageBoxButtons Knoppen = MessageBoxButtons.OK,
            MessageBoxIcon Icoon = MessageBoxIcon.None, bool a = true, string b = "", string c = "")
        {
            if (pubTestAntwoord != null) return pubTestAntwoord(Tekst);
            return MessageBox.Show(Tekst, Titel, Knoppen, Icoon);
        }
    }

    public class InputBoxResult
    {
        public DialogResult ReturnCode;
        public string Text = "";
    }

    public static class InputBox
    {
        public static InputBoxResult Show(string Vraag, string Titel, string Standaard, bool a, bool b)
        {
            Form frm = new Form { Text = Titel, ClientSize = new Size(360, 100), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen };
            Label lbl = new Label { Text = Vraag, Bounds = new Rectangle(10, 10, 340, 20) };
            TextBox tb = new TextBox { Name = "tbInput", Text = Standaard, Bounds = new Rectangle(10, 35, 340, 20) };
            Button knOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(194, 65, 75, 24) };
            Button knAnnuleer = new Button { Text = "Annuleer", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(275, 65, 75, 24) };
            frm.Controls.AddRange(new Control[] { lbl, tb, knOK, knAnnuleer });
            frm.AcceptButton = knOK;
            frm.CancelButton = knAnnuleer;
            InputBoxResult resultaat = new InputBoxResult { ReturnCode = frm.ShowDialog() };
            if (resultaat.ReturnCode == DialogResult.OK) resultaat.Text = tb.Text;
            return resultaat;
        }
    }

    public class clFastReportMeldingen
    {
        public DataTable pubdtMeldingen = new DataTable();
        public bool pubShowModal = true;

        public clFastReportMeldingen()
        {
            pubdtMeldingen.Columns.Add("Melding", typeof(string));
        }

        // Elke melding wordt een regel van pubdtMeldingen
        public List<string> pubListMeldingen
        {
            set
            {
                pubdtMeldingen.Rows.Clear();
                foreach (string melding in value) pubdtMeldingen.Rows.Add(melding);
            }
        }

        public void ToonMeldingen()
        {
            Form frm = new Form { Name = "FrmMeldingen", Text = "Meldingen", ClientSize = new Size(900, 500) };
            ListBox lb = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            foreach (DataRow rij in pubdtMeldingen.Rows) lb.Items.Add(rij["Melding"]);
            frm.Controls.Add(lb);
            if (pubShowModal) frm.ShowDialog();
            else frm.Show();
        }
    }

    public static class clAsync
    {
        // Start zonder te wachten; een fout komt in het foutmeldingenlog in plaats van verloren te gaan
        public static async void FireAndForget(Task taak)
        {
            try
            {
                await taak;
            }
            catch (Exception ex)
            {
                await Formulieren.ScriptaFoutmelding(ex.ToString(), "clAsync", "FireAndForget");
            }
        }
    }
}
