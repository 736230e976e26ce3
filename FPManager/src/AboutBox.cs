/*
 * Builds the About dialog in code. A top-down panel holds the two version labels and the OK
 * button. DialogLayout.Dialog then makes the form a fixed, auto-sized dialog named "AboutBox",
 * which lets BaseForm translate it on load.
 */
using System.Reflection;
using System.Windows.Forms;
using Custom.FPManager.ComPort;
using Custom.FPManager.Multilang;
using Custom.FPManager.Windows;

namespace Custom.FPManager
{
    /// <summary>
    /// Shows FP Manager's version and CeFCom's.
    /// </summary>
    public class AboutBox : BaseForm
    {
        public AboutBox()
        {
            BaseButton buttonOk = new BaseButton { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, AutoSize = true, Anchor = AnchorStyles.Right };
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(new Label { Name = "labelVersion", AutoSize = true, Text = "FP Manager Ver. " + Assembly.GetExecutingAssembly().GetName().Version });
            // The CeFCom version is asked of CeFComWrapper.Instance each time an About box is
            // built, not when it is shown.
            panel.Controls.Add(new Label { Name = "labelCeFCom", AutoSize = true, Text = "CeFCom Ver. " + CeFComWrapper.Instance.GetVersion() });
            panel.Controls.Add(buttonOk);
            DialogLayout.Dialog(this, "AboutBox", "About FP Manager", panel, buttonOk);
        }
    }
}
