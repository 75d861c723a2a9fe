/*
 * Base maintenance form that adds four record-info fields (key, date, user, computer) at the top
 * right, anchored to the top-right corner. On load it moves the close and save buttons to the
 * top-left. It then walks the form's direct child controls: each ScriptaTextBox or ScriptaLabel
 * with ScriptaVeld set gets Program.ScriptaColor as its background when Program.ScriptaMedewerker
 * is true, and is hidden otherwise.
 */
using System;
using System.Windows.Forms;


using ScriptaUtil;
using ScriptaAV1;


namespace PelviTix
{
    public partial class FrmJALNOVANMaintBasis : FrmScriptaMaint
    {
        public FrmJALNOVANMaintBasis()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Wired to Load in the designer, so derived forms run this too, and their own controls are
        /// styled the same way when flagged ScriptaVeld.
        /// </summary>
        private void FrmJALNOVANMaintBasis_Load(object sender, EventArgs e)
        {
            knScriptaSluit.Top = 10;
            knScriptaBewaar.Top = 10;
            knScriptaBewaar.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            knScriptaSluit.Anchor = (AnchorStyles.Top | AnchorStyles.Left);

            // record informatie velden kleuren

            for (int i = 0; i < this.Controls.Count; i++)
            {
                // An exception on one control only skips that control; the loop carries on with
                // the next one.
                try
                {
                    // The exact runtime type name is compared, so subclasses of these controls are
                    // not matched, and neither are controls nested inside containers.
                    string ctrlType = this.Controls[i].GetType().ToString();
                    if (((ctrlType == "ScriptaUtil.ScriptaTextBox") ||
                        (ctrlType == "ScriptaUtil.ScriptaLabel")))
                    {
                        if (ctrlType == "ScriptaUtil.ScriptaTextBox")
                        {
                            ScriptaTextBox myCtrl = (ScriptaTextBox)this.Controls[i];

                            if (myCtrl.ScriptaVeld == true)
                            {
                                if (Program.ScriptaMedewerker == true)
                                {
                                    myCtrl.BackColor = Program.ScriptaColor;
                                }
                                else
                                {
                                    myCtrl.Visible = false;
                                }
                            }
                        }
                        else if (ctrlType == "ScriptaUtil.ScriptaLabel")
                        {
                            ScriptaLabel myCtrl = (ScriptaLabel)this.Controls[i];

                            if (myCtrl.ScriptaVeld == true)
                            {
                                if (Program.ScriptaMedewerker == true)
                                {
                                    myCtrl.BackColor = Program.ScriptaColor;
                                }
                                else
                                {
                                    myCtrl.Visible = false;
                                }
                            }
                        }
                    }
                }
                catch { }
            }

        }

        
    }
}
