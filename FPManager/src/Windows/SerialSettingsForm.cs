/*
 * Edits a SerialPortParams through drop-down lists and two check boxes laid out by
 * DialogLayout.LayOut. The object passed in is never changed. OK builds a new SerialPortParams
 * from the controls, keeping only PortName from the old one, saves it with Utility.saveOnXml and
 * exposes it through Params. The caller reads Params after DialogResult.OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Custom.FPManager.Multilang;

namespace Custom.FPManager.Windows
{
    /// <summary>
    /// Edits the printer's serial port settings; OK saves them with the port and protocol chosen.
    /// </summary>
    public class SerialSettingsForm : BaseForm
    {
        /// <summary>
        /// Stored as object so DialogLayout.List can take them directly. ExternalSettingsForm
        /// reuses both arrays.
        /// </summary>
        internal static readonly object[] BAUD_RATES = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        internal static readonly object[] DATA_BITS = { 5, 6, 7, 8 };

        /// <summary>
        /// Port and protocol are passed unchanged to Utility.saveOnXml.
        /// </summary>
        private readonly string com;
        private readonly string pro;
        private readonly ComboBox comboBoxBaud;
        private readonly ComboBox comboBoxParity;
        private readonly ComboBox comboBoxStopBits;
        private readonly ComboBox comboBoxDataBits;
        private readonly ComboBox comboBoxHandshake;
        private readonly CheckBox checkBoxDtr;
        private readonly CheckBox checkBoxRts;

        /// <summary>
        /// Holds the original params until OK is pressed, then the new ones. After Cancel it still
        /// holds what was passed in.
        /// </summary>
        public SerialPortParams Params { get; private set; }

        public SerialSettingsForm(SerialPortParams param, string com, string pro)
        {
            this.Params = param;
            this.com = com;
            this.pro = pro;

            this.comboBoxBaud = DialogLayout.List("comboBoxBaud", BAUD_RATES, param.BaudRate);
            // The Parity and Handshake lists hold every enum name, and the current value is
            // selected by its ToString name.
            this.comboBoxParity = DialogLayout.List("comboBoxParity", Enum.GetNames(typeof(Parity)), param.Parity.ToString());
            // StopBits.None is left out, so only these three names can be chosen. For example,
            // "OnePointFive" is parsed back into StopBits.OnePointFive on OK.
            this.comboBoxStopBits = DialogLayout.List("comboBoxStopBits", new object[] { "One", "OnePointFive", "Two" }, param.StopBits.ToString());
            this.comboBoxDataBits = DialogLayout.List("comboBoxDataBits", DATA_BITS, param.DataBits);
            this.comboBoxHandshake = DialogLayout.List("comboBoxHandshake", Enum.GetNames(typeof(Handshake)), param.HandshakeProp.ToString());
            this.checkBoxDtr = new CheckBox { Name = "checkBoxDtr", Checked = param.Dtr };
            this.checkBoxRts = new CheckBox { Name = "checkBoxRts", Checked = param.Rts };

            DialogLayout.LayOut(this, "SerialSettingsForm", "Serial Port Settings", this.buttonOk_Click,
                (Re6Cache.Current.GetTextElement("configuration_baud"), this.comboBoxBaud),
                (Re6Cache.Current.GetTextElement("configuration_parity"), this.comboBoxParity),
                (Re6Cache.Current.GetTextElement("configuration_stop"), this.comboBoxStopBits),
                (Re6Cache.Current.GetTextElement("configuration_data"), this.comboBoxDataBits),
                (Re6Cache.Current.GetTextElement("configuration_hand"), this.comboBoxHandshake),
                (Re6Cache.Current.GetTextElement("configuration_dtr"), this.checkBoxDtr),
                (Re6Cache.Current.GetTextElement("configuration_rts"), this.checkBoxRts));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // For a DropDownList box, Text is the selected name, which Enum.Parse reads back. Baud
            // rate and data bits are unboxed ints.
            this.Params = new SerialPortParams
            {
                PortName = this.Params.PortName,
                BaudRate = (int)this.comboBoxBaud.SelectedItem,
                Parity = (Parity)Enum.Parse(typeof(Parity), this.comboBoxParity.Text),
                StopBits = (StopBits)Enum.Parse(typeof(StopBits), this.comboBoxStopBits.Text),
                DataBits = (int)this.comboBoxDataBits.SelectedItem,
                HandshakeProp = (Handshake)Enum.Parse(typeof(Handshake), this.comboBoxHandshake.Text),
                Dtr = this.checkBoxDtr.Checked,
                Rts = this.checkBoxRts.Checked
            };
            Utility.saveOnXml(this.Params, this.pro, this.com);
            this.DialogResult = DialogResult.OK;
        }
    }
}
