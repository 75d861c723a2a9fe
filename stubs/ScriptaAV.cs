// Stand-in for the maker's AccountView wrapper ScriptaAV (AccountView is a host program, not to be
// had here): a plain AccountView that answers from AccountView's own data, kept in the MariaDB
// tables of stubs/AccountView.sql (AV_ADMINISTRATIES, AV_DAGBOEKEN, AV_JOURNAAL).
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ScriptaUtil;

namespace ScriptaAV1
{
}

namespace ScriptaAV
{
    public static class Program
    {
        public static AccountView oAV;
        // De AccountView sessie, null zolang er niet aangelogd is
        public static object AV;
        public static string AVGebruiker = "";
        public static string AVWachtwoord = "";
    }

    public class AccountView
    {
        public AccountView(string Gebruiker, string Wachtwoord, string ScriptaWachtwoord)
        {
            Program.AVGebruiker = Gebruiker;
            Program.AVWachtwoord = Wachtwoord;
        }

        public object AvOpen(string ScriptaWachtwoord, bool a)
        {
            return this;
        }

        public void AvLogin(object AV, string Gebruiker, string Wachtwoord)
        {
        }

        public void AvLogout(object AV)
        {
        }

        public DataTable AdministratieLijst(object AV)
        {
            return ScriptaMySql.dtParameters("Select ADM_CODE from AV_ADMINISTRATIES order by ADM_CODE", "");
        }

        // null voor een administratie die AccountView niet kent
        public object AvAdmin(object AV, string AdmCode)
        {
            DataTable dt = ScriptaMySql.dtParameters("Select ADM_CODE from AV_ADMINISTRATIES where ADM_CODE = @p0", "", AdmCode);
            return dt.Rows.Count == 0 ? null : dt.Rows[0]["ADM_CODE"];
        }

        public DataTable AvKopieerDagboeken(object Admin, string AdmCode)
        {
            return ScriptaMySql.dtParameters("Select DJ_CODE from AV_DAGBOEKEN where ADM_CODE = @p0", "", AdmCode);
        }

        public DataTable ZoekBoekingInJournaal(object Admin, string DagboekCode, int Bladzijde)
        {
            return ScriptaMySql.dtParameters("Select ACCT_NR, AMOUNT, SUB_NR, TRN_DATE, INV_NR from AV_JOURNAAL "
                + "where ADM_CODE = @p0 and DJ_CODE = @p1 and BLADZIJDE = @p2", "", Admin, DagboekCode, Bladzijde);
        }
    }

    // Aanloggen AccountView: gebruiker en wachtwoord, leeg bij annuleren
    public class FrmAVAanlog : Form
    {
        public string pubAVGebruiker = "";
        public string pubAVWachtwoord = "";
        private TextBox tbGebruiker = new TextBox { Name = "tbGebruiker", Bounds = new Rectangle(100, 10, 150, 20) };
        private TextBox tbWachtwoord = new TextBox { Name = "tbWachtwoord", Bounds = new Rectangle(100, 40, 150, 20), UseSystemPasswordChar = true };

        public FrmAVAanlog()
        {
            Text = "Aanloggen AccountView";
            ClientSize = new Size(270, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Button knOK = new Button { Name = "knOK", Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(94, 72, 75, 24) };
            Button knAnnuleer = new Button { Text = "Annuleer", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(175, 72, 75, 24) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Gebruiker", Bounds = new Rectangle(10, 13, 85, 20) }, tbGebruiker,
                new Label { Text = "Wachtwoord", Bounds = new Rectangle(10, 43, 85, 20) }, tbWachtwoord, knOK, knAnnuleer });
            AcceptButton = knOK;
            CancelButton = knAnnuleer;
            FormClosed += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                pubAVGebruiker = tbGebruiker.Text;
                pubAVWachtwoord = tbWachtwoord.Text;
            };
        }
    }
}
