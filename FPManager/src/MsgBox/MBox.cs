/*
 * A modal message box built in code. The private constructor lays an image and text in a
 * two-column table, adds a read-only detail box only when there is detail, and puts the button in
 * the last row. ShowD is the way in and disposes the box once it closes.
 */
using System.Drawing;
using System.Windows.Forms;
using Custom.FPManager.Multilang;
using Custom.FPManager.Windows;

namespace Custom.FPManager.MsgBox
{
    /// <summary>
    /// The program's message dialog: an image, a text, an optional detail and one button.
    /// </summary>
    public class MBox : BaseForm
    {
        private MBox(string title, string text, string detail, string button, Image image)
        {
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(10) };
            table.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);
            // A maximum width of 480 with height 0 wraps long text at 480 pixels, while the height
            // grows freely.
            table.Controls.Add(new Label { Name = "labelText", Text = text, AutoSize = true, MaximumSize = new Size(480, 0) }, 1, 0);

            // Error.decodeError and MINBox pass String.Empty for errors, so those boxes have no
            // detail row.
            if (!string.IsNullOrEmpty(detail))
            {
                table.Controls.Add(new TextBox { Name = "textBoxDetail", Text = detail, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Size = new Size(480, 120) }, 1, 1);
            }

            BaseButton buttonOk = new BaseButton { Name = "buttonOk", Text = button, DialogResult = DialogResult.OK, AutoSize = true, Anchor = AnchorStyles.Right };
            table.Controls.Add(buttonOk, 1, 2);

            DialogLayout.Dialog(this, "MBox", title, table, buttonOk);
        }

        /// <summary>
        /// Shows the dialog and waits for its button
        /// </summary>
        public static DialogResult ShowD(string title, string text, string detail, string button, Image image)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after the button is pressed.
            using (MBox box = new MBox(title, text, detail, button, image))
            {
                return box.ShowDialog();
            }
        }
    }
}
