/*
 * A one-field dialog that builds a date command and sends it to the printer. The picker format and
 * the command shape depend on type. OK sends the command through Utility.sendCommandDirectWD and
 * shows the reply or error with Error.decodeError.
 */
using System;
using System.Windows.Forms;
using Custom.FPManager.Multilang;

namespace Custom.FPManager.Windows
{
    /// <summary>
    /// Set Date (TYPE_SINGLEDATE_COMPLETE: date and time) or Periodic Check (TYPE_SINGLEDATE_ONLY_MY: month and year).
    /// </summary>
    public class SingleDateSet : BaseForm
    {
        private readonly SerialPortParams param;
        private readonly string port;
        private readonly int type;
        private readonly DateTimePicker dateTimePicker;

        public SingleDateSet(SerialPortParams param, string port, int type)
        {
            this.param = param;
            this.port = port;
            this.type = type;

            // Any type other than TYPE_SINGLEDATE_COMPLETE gets the month and year form.
            bool complete = type == Utility.TYPE_SINGLEDATE_COMPLETE;
            this.dateTimePicker = new DateTimePicker { Name = "dateTimePicker", Format = DateTimePickerFormat.Custom, CustomFormat = complete ? "dd/MM/yyyy HH:mm" : "MM/yyyy" };

            DialogLayout.LayOut(this, "SingleDateSet", complete ? "Set Date" : "Periodic Check", this.buttonOk_Click,
                (Re6Cache.Current.GetTextElement(complete ? "date_time" : "month_year"), this.dateTimePicker));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            DateTime value = this.dateTimePicker.Value;
            string year = Utility.fixStringTo2(value.Year.ToString());
            // For 5 March at 14:07, the complete form gives SET_DATE_CODE + "0503" + year +
            // "1407". The periodic check gives PERIODIC_CHECK_CODE + "03" + year.
            string command = this.type == Utility.TYPE_SINGLEDATE_COMPLETE
                ? Utility.SET_DATE_CODE + value.ToString("ddMM") + year + value.ToString("HHmm")
                : Utility.PERIODIC_CHECK_CODE + value.ToString("MM") + year;

            string response = Utility.sendCommandDirectWD(command, this.param, this.port);
            // showResponse is true, so a reply without error is shown too. The dialog closes
            // whatever the outcome.
            Error.decodeError(response, this.param, this.port, true);
            this.DialogResult = DialogResult.OK;
        }
    }
}
