/*
 * Reads and writes six text rows on a device reached through a serial port, either one row at a
 * time or all six together. Every call goes through Utility with the port parameters given to the
 * constructor. A read sends a fixed command for its row and shows the reply, minus its first four
 * characters, in that row's text box. "Write All" stops at the first reply containing "err",
 * passes the joined replies to Error.decodeError and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Custom.FPManager
{
    public partial class SingleStringSet : Multilang.BaseForm
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to every Utility call.
        /// </summary>
        private SerialPortParams param;
        private string port;

        public SingleStringSet(SerialPortParams rs232Params, string port)
        {
            this.InitializeComponent();
            FontsManager.PopolateFonts(this);
            param = rs232Params;
            this.port = port;
        }

        private void buttonSingleString_Click(object sender, EventArgs e)
        {
            string[] write = new string[6] {
                textBoxRow1.Text,
                textBoxRow2.Text,
                textBoxRow3.Text,
                textBoxRow4.Text,
                textBoxRow5.Text,
                textBoxRow6.Text
            };
            string response = string.Empty;
            for (int i = 0; i < write.Length; i++)
            {
                // The command is SET_HEADING_CODE, then the row number (i + 1), a literal "1", the
                // text length through fixStringTo2, then the text; for i = 2 and text "ABC" the
                // row part is "3", the length input "3". Each reply is appended, so response holds
                // every reply so far.
                response = response + Utility.sendCommandDirectWD(Utility.SET_HEADING_CODE + (i + 1) + "1" + Utility.fixStringTo2(write[i].Length + "") + write[i], param, port);
                // The test runs on the whole joined string, in lower case, so a reply containing
                // "err" in any case stops the loop and later rows are not sent.
                if (response.ToLower().Contains("err"))
                {
                    break;
                }
            }
            // The form closes after decoding whether or not an error was found.
            Error.decodeError(response, param, port, true);
            this.Close();
        }

        private void buttonWriteRow1_Click(object sender, EventArgs e)
        {
            // Sends the box text with the row number as a string; no reply is examined here.
            Utility.sendWriteSingleLine(textBoxRow1.Text, "1", param, port);
        }

        private void buttonWriteRow2_Click(object sender, EventArgs e)
        {
            Utility.sendWriteSingleLine(textBoxRow2.Text, "2", param, port);
        }

        private void buttonWriteRow3_Click(object sender, EventArgs e)
        {
            Utility.sendWriteSingleLine(textBoxRow3.Text, "3", param, port);
        }

        private void buttonWriteRow4_Click(object sender, EventArgs e)
        {
            Utility.sendWriteSingleLine(textBoxRow4.Text, "4", param, port);
        }

        private void buttonWriteRow5_Click(object sender, EventArgs e)
        {
            Utility.sendWriteSingleLine(textBoxRow5.Text, "5", param, port);
        }

        private void buttonWriteRow6_Click(object sender, EventArgs e)
        {
            Utility.sendWriteSingleLine(textBoxRow6.Text, "6", param, port);
        }

        private void buttonSingleStringRead_Click(object sender, EventArgs e)
        {
            // The last digit of each command picks the row. Substring(4) throws
            // ArgumentOutOfRangeException on a reply shorter than four characters.
            this.textBoxRow1.Text = Utility.sendCommandDirectWD("10021", param, port).Substring(4);
            this.textBoxRow2.Text = Utility.sendCommandDirectWD("10022", param, port).Substring(4);
            this.textBoxRow3.Text = Utility.sendCommandDirectWD("10023", param, port).Substring(4);
            this.textBoxRow4.Text = Utility.sendCommandDirectWD("10024", param, port).Substring(4);
            this.textBoxRow5.Text = Utility.sendCommandDirectWD("10025", param, port).Substring(4);
            this.textBoxRow6.Text = Utility.sendCommandDirectWD("10026", param, port).Substring(4);
        }

        private void buttonReadRow1_Click(object sender, EventArgs e)
        {
            // Sends the same command as row 1 in the read-all handler.
            this.textBoxRow1.Text = Utility.sendCommandDirectWD("10021", param, port).Substring(4);
        }

        private void buttonReadRow2_Click(object sender, EventArgs e)
        {
            this.textBoxRow2.Text = Utility.sendCommandDirectWD("10022", param, port).Substring(4);
        }

        private void buttonReadRow3_Click(object sender, EventArgs e)
        {
            this.textBoxRow3.Text = Utility.sendCommandDirectWD("10023", param, port).Substring(4);
        }

        private void buttonReadRow4_Click(object sender, EventArgs e)
        {
            this.textBoxRow4.Text = Utility.sendCommandDirectWD("10024", param, port).Substring(4);
        }

        private void buttonReadRow5_Click(object sender, EventArgs e)
        {
            this.textBoxRow5.Text = Utility.sendCommandDirectWD("10025", param, port).Substring(4);
        }

        private void buttonReadRow6_Click(object sender, EventArgs e)
        {
            this.textBoxRow6.Text = Utility.sendCommandDirectWD("10026", param, port).Substring(4);
        }
    }
}
