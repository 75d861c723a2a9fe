// Stand-in for Edneeis.Controls.MultiColumnComboBox (an outside control, not to be had here): a
// combo box bound to a DataTable; Formulieren.MaakMcb sets it up and draws its columns.
using System.Data;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        // De waarde van een kolom van de gekozen regel, "" als er geen gekozen is
        public string GetSelectedColumn(string Kolom)
        {
            return SelectedItem is DataRowView rij ? rij[Kolom].ToString() : "";
        }
    }
}
