/*
 * Edits the Direct I/O external port settings held in an ExternalPortParam. Each enum setting is
 * listed as names built from the codes 0..n-1, so a list index equals its code. OK writes the
 * choices back to the same object, saves it with ExternalPortParam.setXmlParam and refreshes the
 * caller's label. ComPortSerial also uses the three static converters to open the port.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Custom.FPManager.Multilang;

namespace Custom.FPManager.Windows
{
    /// <summary>
    /// Edits the external port of the Direct I/O bridge; OK saves it and refreshes the label.
    /// The int codes are those of Utility.parityToInt, stopBitsToInt and handShakeToInt.
    /// </summary>
    public class ExternalSettingsForm : BaseForm
    {
        private readonly ExternalPortParam extParams;
        private readonly Label label;
        private readonly ComboBox comboBoxPort;
        private readonly ComboBox comboBoxBaud;
        private readonly ComboBox comboBoxParity;
        private readonly ComboBox comboBoxDataBits;
        private readonly ComboBox comboBoxStopBits;
        private readonly ComboBox comboBoxHandshake;

        public ExternalSettingsForm(ExternalPortParam extParams, Label label)
        {
            this.extParams = extParams;
            this.label = label;

            // The port box is editable rather than a List, so a port missing from
            // SerialPort.GetPortNames can still be typed in.
            this.comboBoxPort = new ComboBox { Name = "comboBoxPort", Text = extParams.getPort() };
            this.comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            this.comboBoxBaud = DialogLayout.List("comboBoxBaud", SerialSettingsForm.BAUD_RATES, extParams.getBaudRate());
            // The five parity codes 0..4 become names in code order, and the saved parity code
            // selects the matching entry.
            this.comboBoxParity = DialogLayout.List("comboBoxParity", Codes(parityInt2String, 5), parityInt2String(extParams.getParity()));
            this.comboBoxDataBits = DialogLayout.List("comboBoxDataBits", SerialSettingsForm.DATA_BITS, extParams.getDataBits());
            this.comboBoxStopBits = DialogLayout.List("comboBoxStopBits", Codes(stopBitsInt2String, 3), stopBitsInt2String(extParams.getStopBits()));
            this.comboBoxHandshake = DialogLayout.List("comboBoxHandshake", Codes(handkShakeInt2String, 4), handkShakeInt2String(extParams.getHandshake()));

            DialogLayout.LayOut(this, "ExternalSettingsForm", "External Port Settings", this.buttonOk_Click,
                (Re6Cache.Current.GetTextElement("configuration_port"), this.comboBoxPort),
                (Re6Cache.Current.GetTextElement("configuration_baud"), this.comboBoxBaud),
                (Re6Cache.Current.GetTextElement("configuration_parity"), this.comboBoxParity),
                (Re6Cache.Current.GetTextElement("configuration_data"), this.comboBoxDataBits),
                (Re6Cache.Current.GetTextElement("configuration_stop"), this.comboBoxStopBits),
                (Re6Cache.Current.GetTextElement("configuration_hand"), this.comboBoxHandshake));
        }

        /// <summary>
        /// Maps the codes 0 to count-1 through the converter. For example,
        /// Codes(stopBitsInt2String, 3) gives the names for codes 0, 1 and 2.
        /// </summary>
        private static object[] Codes(Func<int, string> name, int count)
        {
            return Enumerable.Range(0, count).Select(name).ToArray<object>();
        }

        public static string parityInt2String(int code)
        {
            // Searches every Parity value for the one that Utility.parityToInt maps to code. With
            // no match, FirstOrDefault gives the enum's zero value, Parity.None, and its name is
            // returned.
            return Enum.GetValues(typeof(Parity)).Cast<Parity>().FirstOrDefault(p => Utility.parityToInt(p) == code).ToString();
        }

        public static string stopBitsInt2String(int code)
        {
            // StopBits.None is left out of the search. With no match the zero value is still
            // returned, and its name is "None".
            return Enum.GetValues(typeof(StopBits)).Cast<StopBits>().FirstOrDefault(s => s != StopBits.None && Utility.stopBitsToInt(s) == code).ToString();
        }

        public static string handkShakeInt2String(int code)
        {
            return Enum.GetValues(typeof(Handshake)).Cast<Handshake>().FirstOrDefault(h => Utility.handShakeToInt(h) == code).ToString();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The port is read from Text, so a typed name is stored exactly as typed.
            this.extParams.setPort(this.comboBoxPort.Text);
            this.extParams.setBaudRate((int)this.comboBoxBaud.SelectedItem);
            // SelectedIndex is stored as the code, which holds because Codes built each list in
            // code order.
            this.extParams.setParity(this.comboBoxParity.SelectedIndex);
            this.extParams.setDataBits((int)this.comboBoxDataBits.SelectedItem);
            this.extParams.setStopBits(this.comboBoxStopBits.SelectedIndex);
            this.extParams.setHandshake(this.comboBoxHandshake.SelectedIndex);
            // Once all six values are set, the object is saved and the label text is rebuilt from
            // it by Utility.getExternalConf.
            ExternalPortParam.setXmlParam(this.extParams);
            this.label.Text = Utility.getExternalConf(this.extParams);
            this.DialogResult = DialogResult.OK;
        }
    }
}
