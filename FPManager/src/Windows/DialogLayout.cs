/*
 * Builds FPManager's dialogs in code. LayOut puts each labelled control on its own row of a
 * two-column table and ends with OK and Cancel. Dialog is called by LayOut and by the message and
 * About boxes; it names the form, sets its title and fixed auto-sized style, and fixes its fonts.
 * List makes the drop-down lists of the settings forms.
 */
using System;
using System.Windows.Forms;
using Custom.FPManager.Multilang;

namespace Custom.FPManager.Windows
{
    /// <summary>
    /// Lays a dialog out: a label and a control a row, then OK and Cancel.
    /// </summary>
    internal static class DialogLayout
    {
        internal static void LayOut(Form form, string name, string title, EventHandler ok, params (string Text, Control Control)[] rows)
        {
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(10) };

            foreach ((string Text, Control Control) row in rows)
            {
                // Widens narrow controls to 220 pixels so the rows line up; wider controls keep
                // their width.
                row.Control.Width = Math.Max(row.Control.Width, 220);
                // With two columns, each label and its control fill one row, label on the left.
                table.Controls.Add(new BaseLabel { Text = row.Text, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(row.Control);
            }

            BaseButton buttonOk = new BaseButton { Name = "buttonOk", Text = "OK", AutoSize = true };
            // OK has no DialogResult, so the form stays open until the handler sets one. A handler
            // that shows an error and returns, like MINBox's, keeps the dialog up.
            buttonOk.Click += ok;
            BaseButton buttonCancel = new BaseButton { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, AutoSize = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            table.Controls.Add(buttons);
            // Spanning both columns puts the button row under all the rows, anchored right.
            table.SetColumnSpan(buttons, 2);

            // Cancel and the Escape key close the dialog with DialogResult.Cancel without running
            // the OK handler.
            form.CancelButton = buttonCancel;
            Dialog(form, name, title, table, buttonOk);
        }

        /// <summary>
        /// Makes the form a fixed dialog showing the content, the button answering Enter
        /// </summary>
        internal static void Dialog(Form form, string name, string title, Control content, IButtonControl acceptButton)
        {
            form.Name = name;
            form.Text = title;
            form.Controls.Add(content);
            form.AcceptButton = acceptButton;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Runs after the content is added, so the font check reaches every control of the
            // dialog.
            FontsManager.PopolateFonts(form);
        }

        /// <summary>
        /// A drop-down list of the items, on the selected one
        /// </summary>
        internal static ComboBox List(string name, object[] items, object selected)
        {
            ComboBox combo = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(items);
            // If selected is not among the items, no entry is selected. Boxed ints such as a baud
            // rate still match by value.
            combo.SelectedItem = selected;
            return combo;
        }
    }
}
