/*
 * Asks for an unlock code in a one-row dialog built by DialogLayout.LayOut. When the code matches
 * the unlockCode app setting, it enables the four buttons passed in and closes. Otherwise it shows
 * an error and stays open for another try.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Custom.FPManager.Multilang;
using Custom.FPManager.MsgBox;

namespace Custom.FPManager.Windows
{
    /// <summary>
    /// Unlock dialog: enables the locked buttons only when the code typed is the unlockCode of
    /// App.config. An empty unlockCode never unlocks.
    /// </summary>
    public class MINBox : BaseForm
    {
        private readonly Button[] lockedButtons;
        private readonly TextBox textBoxCode;

        public MINBox(Button buttonFiscalize, Button buttonPeriodicCheck, Button buttonHeading, Button buttonSend)
        {
            // The caller's buttons are held by reference, so enabling them here changes them on
            // the caller's window.
            this.lockedButtons = new Button[] { buttonFiscalize, buttonPeriodicCheck, buttonHeading, buttonSend };
            // UseSystemPasswordChar hides the code as it is typed.
            this.textBoxCode = new TextBox { Name = "textBoxCode", UseSystemPasswordChar = true };

            DialogLayout.LayOut(this, "MINBox", "Unlock", this.buttonOk_Click,
                (Re6Cache.Current.GetTextElement("unlock_code"), this.textBoxCode));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A missing key gives null, which the check below treats like an empty code.
            string unlockCode = ConfigurationManager.AppSettings["unlockCode"];

            // The comparison is exact and case sensitive.
            if (!String.IsNullOrEmpty(unlockCode) && this.textBoxCode.Text == unlockCode)
            {
                foreach (Button button in this.lockedButtons)
                {
                    button.Enabled = true;
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult is not set, so the dialog stays open after the error box.
                MBox.ShowD(Utility.APP_TITLE, Re6Cache.Current.GetTextElement("unlock_wrong"), String.Empty, "Ok", Properties.Resources.err);
            }
        }
    }
}
