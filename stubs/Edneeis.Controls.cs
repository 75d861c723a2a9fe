// Stand-in for Edneeis.Controls.MultiColumnComboBox (an outside control, not to be had here): a
// combo box bound to a DataTable; Formulieren.MaakMcb sets it up and draws its columns.
using System.Data;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        // Onder Mono springt een gebonden combo bij -1 soms terug naar regel 0: dan nogmaals -1
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value;
                if (value == -1 && base.SelectedIndex != -1) base.SelectedIndex = -1;
            }
        }

        // De waarde van een kolom van de gekozen regel, "" als er geen gekozen is
        public string GetSelectedColumn(string Kolom)
        {
            return SelectedItem is DataRowView rij ? rij[Kolom].ToString() : "";
        }
    }
}
