// Stand-in for Adobe's PDF viewer control AxAcroPDFLib.AxAcroPDF (an ActiveX renderer, not to be
// had here): a plain control that shows the name of the loaded file.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Label
    {
        public AxAcroPDF()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        // Toont de naam van het geladen bestand; een bestand dat niet bestaat maakt de viewer leeg
        public bool LoadFile(string Bestand)
        {
            bool bestaat = File.Exists(Bestand);
            Text = bestaat ? Path.GetFileName(Bestand.Replace('\\', '/')) : "";
            return bestaat;
        }
    }
}
