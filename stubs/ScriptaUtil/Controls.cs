// Stand-in for the controls of the maker's framework ScriptaUtil (not to be had here): the plain
// Windows Forms controls with the properties that the designers set.
using System;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class ScriptaTextBox : TextBox
    {
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public string ContextHelpID { get; set; }
        public string ScriptaDbType { get; set; }
        public int ScriptaHelpNummer { get; set; }
        public bool ScriptaVeld { get; set; }
        public bool ScriptaDoubleVeld { get; set; }
        public bool ScriptaAnalyeseerVeld { get; set; }
        public bool ScriptaDatumVeld { get; set; }
        public string TextOld { get; set; }
    }

    public class ScriptaLabel : Label
    {
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public string ContextHelpID { get; set; }
        public DateTime ScriptaDatum { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaButton : Button
    {
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public string ContextHelpID { get; set; }
        public TextBox pubBijbehorendeTextBox { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaCheckBox : CheckBox
    {
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public string ContextHelpID { get; set; }
        public bool Adjustable { get; set; }
        public int ScriptaBevoegdheidNummer { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaDataGridView : DataGridView
    {
        // De SQL waarmee het grid gevuld is
        public string pubSQLDGV = "";

        public ScriptaDataGridView()
        {
            AutoGenerateColumns = false;
        }
    }
}
