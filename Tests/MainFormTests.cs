/*
 * Drives the FP Manager main window and its dialogs against a printer shared through
 * PrinterFixture. Handlers are called by name, and the tests check what the form shows, what it
 * saves and what the printer answers afterwards. Each test gets a fresh form, opened by the
 * constructor on CustomDLL and the fixture's serial port, and Dispose closes it. Printer state is
 * set up over Ethernet with Prepare, then a handler runs through Press, SetDate or SaveReport, and
 * Send checks the result over the serial link.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Custom.CeFCom;
using Custom.CeFCom.Enums;
using Custom.FPManager;
using Custom.FPManager.Windows;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and these all change one printer, its
    /// settings files and static form flags.
    /// </summary>
    [Collection("Printer")]
    public class MainFormTests : IDisposable
    {
        private readonly PrinterFixture fixture;
        private readonly Ui ui;
        private readonly MainForm form;

        public MainFormTests(PrinterFixture fixture)
        {
            this.fixture = fixture;
            this.ui = fixture.Ui;
            // Kept in step with the protocol picked on the form below;
            // Send_ShowsEachStepAndTheReply_AndRefusesAShortCommand switches both and restores
            // CustomDLL in its finally block.
            fixture.Printer.Protocol = ProtocolTypeEnum.CustomDLL;
            this.form = this.Open("CustomDLL");
        }

        public void Dispose()
        {
            ui.Run(() => form.Close());
        }

        private MainForm Open(string protocol)
        {
            return ui.Run(() =>
            {
                MainForm opened = new MainForm();
                opened.Show();
                // Changing these selections is stored, as ProtocolAndPort_AreKeptInTheSettingsFile
                // shows, so each test also resets the saved protocol and port.
                Ui.Field<ComboBox>(opened, "comboBoxProtocol").SelectedItem = protocol;
                Ui.Field<ComboBox>(opened, "comboBoxSerial").SelectedItem = PrinterFixture.SerialPort;
                return opened;
            });
        }

        /// <summary>
        /// Reads only from this test's own form; forms opened a second time are read with Ui.Field
        /// directly.
        /// </summary>
        private T Field<T>(string name) => Ui.Field<T>(form, name);

        /// <summary>
        /// Calls the form's handler and answers the message box it ends with
        /// </summary>
        private string Press(object target, string handler)
        {
            // The handler is started rather than run, so its message can be taken while it waits.
            // End comes after Message because the handler cannot finish while its box is open.
            IAsyncResult work = ui.Start(() => Ui.Handle(target, handler));
            string message = ui.Message();
            ui.End(work);
            return message;
        }

        /// <summary>
        /// Sends a command to the printer as FP Manager does and returns the reply
        /// </summary>
        private string Send(string command)
        {
            // Uses the form's current rs232Params, so serial settings saved through the form also
            // apply to this check.
            return ui.Run(() => Utility.sendCommandDirectWD(command, Field<SerialPortParams>("rs232Params"), PrinterFixture.SerialPort));
        }

        /// <summary>
        /// Prepares the printer's state over its Ethernet port
        /// </summary>
        private void Prepare(params string[] commands)
        {
            CeFCom com = new CeFCom();
            // A nonzero result from CEFOpenEth fails the test before any command is written.
            Assert.Equal(0, com.CEFOpenEth("127.0.0.1", fixture.Printer.Port));
            foreach (string command in commands)
            {
                com.CEFWrite(command);
                // Each reply is read with the command's first four characters; a reply containing
                // "ERR" fails the test at that command, and later commands are not sent.
                com.CEFRead(command.Substring(0, 4), out string response);
                Assert.DoesNotContain("ERR", response);
            }
            com.CEFClose();
        }

        private static string[] Ticket => new[] { Utility.PRINT_REC_ITEM, Utility.PRINT_REC_TOTAL, Utility.CLOSE_FISCAL_TICKET, Utility.CUT_FISCAL_TICKET };

        private static string[] Day(string ddMMyy, int tickets)
        {
            // Day("100232", 1) gives "20011002321000", the four Ticket commands, then "2002": six
            // commands. With zero tickets, only the first and last remain.
            return new[] { "2001" + ddMMyy + "1000" }.Concat(Enumerable.Repeat(Ticket, tickets).SelectMany(t => t)).Concat(new[] { "2002" }).ToArray();
        }

        [Fact]
        public void Start_ListsTheSerialPortsAndProtocols()
        {
            ui.Run(() =>
            {
                Assert.Contains(PrinterFixture.SerialPort, Field<ComboBox>("comboBoxSerial").Items.Cast<string>());
                // The protocol list must hold exactly these two items, in this order.
                Assert.Equal(new[] { "CustomDLL", "Custom" }, Field<ComboBox>("comboBoxProtocol").Items.Cast<string>());
                Assert.StartsWith("I/O: ON", Field<Label>("labelAccess").Text);
                Assert.Contains(Field<TabPage>("tabPageDirectIO"), Field<TabControl>("tabControl").TabPages.Cast<TabPage>());
            });
        }

        [Fact]
        public void ProtocolAndPort_AreKeptInTheSettingsFile()
        {
            ui.Run(() => Field<ComboBox>("comboBoxProtocol").SelectedItem = "Custom");
            // A second form reads the selection made on the first, which shows it was written out
            // when it changed.
            MainForm reopened = ui.Run(() => new MainForm());
            ui.Run(() => reopened.Show());
            ui.Run(() =>
            {
                Assert.Equal("Custom", Ui.Field<ComboBox>(reopened, "comboBoxProtocol").SelectedItem);
                Assert.Equal(PrinterFixture.SerialPort, Ui.Field<ComboBox>(reopened, "comboBoxSerial").SelectedItem);
                reopened.Close();
            });

            // an external port settings file that can't be read is left as it is, not replaced with the defaults
            string file = Utility.CONFIGURATOR_BASE_PATH + "extParams.xml";
            string kept = File.ReadAllText(file);
            try
            {
                // An element left unclosed, so the file cannot be parsed as XML.
                File.WriteAllText(file, "<ParamsVals><ParamsVal><extPort>/dev/ttyS42");
                MainForm reopenedOnce = this.Open("CustomDLL");
                ui.Run(() => reopenedOnce.Close());
                // Opening and closing a form must leave the unreadable file byte for byte as
                // written.
                Assert.Equal("<ParamsVals><ParamsVal><extPort>/dev/ttyS42", File.ReadAllText(file));
            }
            finally
            {
                // The original content is restored even on failure, since later tests read the
                // same file.
                File.WriteAllText(file, kept);
            }
        }

        [Fact]
        public void SerialPortSettings_OkSavesTheNewParams_CancelKeepsThem()
        {
            IAsyncResult work = ui.Start(() => Ui.Handle(form, "serialPortSettingsToolStripMenuItem_Click_1"));
            // The handler blocks while the dialog is open, so the dialog is filled in and closed
            // before End.
            SerialSettingsForm dialog = ui.WaitFor<SerialSettingsForm>();
            ui.On(dialog, () =>
            {
                Ui.Find<ComboBox>(dialog, "comboBoxBaud").SelectedItem = 9600;
                Ui.Find<ComboBox>(dialog, "comboBoxParity").SelectedItem = "Even";
                Ui.Find<CheckBox>(dialog, "checkBoxDtr").Checked = true;
                Ui.Click(dialog, "buttonOk");
            });
            ui.End(work);

            SerialPortParams saved = Utility.readOnXml();
            // OK must write all three changed values to the settings file and to the form's own
            // rs232Params.
            Assert.Equal(new object[] { 9600, Parity.Even, true }, new object[] { saved.BaudRate, saved.Parity, saved.Dtr });
            Assert.Equal(9600, Field<SerialPortParams>("rs232Params").BaudRate);

            work = ui.Start(() => Ui.Handle(form, "serialPortSettingsToolStripMenuItem_Click_1"));
            dialog = ui.WaitFor<SerialSettingsForm>();
            ui.On(dialog, () =>
            {
                Ui.Find<ComboBox>(dialog, "comboBoxBaud").SelectedItem = 57600;
                Ui.Click(dialog, "buttonCancel");
            });
            ui.End(work);
            Assert.Equal(9600, Field<SerialPortParams>("rs232Params").BaudRate);
            // Saving serial settings leaves the protocol entry chosen by the constructor as it
            // was.
            Assert.Equal("CustomDLL", Utility.getProFromXml());

            // A single named value can be changed on its own and read back through readOnXml.
            Utility.updateParam("19200", "baudRate");
            Assert.Equal(19200, Utility.readOnXml().BaudRate);
        }

        [Fact]
        public void Send_ShowsEachStepAndTheReply_AndRefusesAShortCommand()
        {
            fixture.Printer.Protocol = ProtocolTypeEnum.Custom;
            try
            {
                ui.Run(() => Field<ComboBox>("comboBoxProtocol").SelectedItem = "Custom");
                // The button is locked, but the handler is still called directly below.
                Assert.False(ui.Run(() => Field<Button>("buttonSend").Enabled));
                // Written over the serial link first, so that the next reply carries the ROW4
                // text.
                Send("6302410" + "4ROW4");

                ui.Run(() =>
                {
                    Field<TextBox>("textBoxCommandIN").Text = "10024";
                    Ui.Handle(form, "buttonSend_Click_1");
                    Assert.Equal("4104ROW4", Field<TextBox>("textBoxCommandOUT").Text);
                    // Carriage returns are dropped so the check does not depend on the line
                    // endings the TextBox uses.
                    Assert.Equal("OPEN:\tOPERATION_OK\nWRITE:\tOPERATION_OK\nREAD:\tOPERATION_OK\nCLOSE:\tOPERATION_OK\n", Field<TextBox>("textBoxCommandResult").Text.Replace("\r", ""));

                    Field<TextBox>("textBoxCommandIN").Text = "9999";
                    Ui.Handle(form, "buttonSend_Click_1");
                    // A printer error reply is shown in the output box as it is, with no message
                    // box.
                    Assert.Equal("ERR02", Field<TextBox>("textBoxCommandOUT").Text);
                    Field<TextBox>("textBoxCommandIN").Text = "100";
                });
                // "100" has only three characters; this case ends in a message box, so it goes
                // through Press outside the Run block.
                Assert.Equal("Invalid command: it needs at least 4 characters.", Press(form, "buttonSend_Click_1"));
            }
            finally
            {
                fixture.Printer.Protocol = ProtocolTypeEnum.CustomDLL;
            }
        }

        private string SetDate(string handler, DateTime value)
        {
            IAsyncResult work = ui.Start(() => Ui.Handle(form, handler));
            SingleDateSet dialog = ui.WaitFor<SingleDateSet>();
            // Clicking OK is started separately because it ends in a message box. That inner work
            // is ended before the outer handler's work.
            IAsyncResult ok = ui.Start(() =>
            {
                Ui.Find<DateTimePicker>(dialog, "dateTimePicker").Value = value;
                Ui.Click(dialog, "buttonOk");
            });
            string message = ui.Message();
            ui.End(ok);
            ui.End(work);
            return message;
        }

        [Fact]
        public void SetDate_SetsThePrinterClock()
        {
            Assert.Equal("Command executed.|0", SetDate("buttonDate_Click", new DateTime(2031, 5, 17, 9, 45, 0)));
            Prepare("2002");
            // "170531" is the date set above written as ddMMyy, the same form Day uses.
            Assert.DoesNotContain("ERR", Send("1006170531"));
        }

        [Fact]
        public void PeriodicCheck_IsLocked_AndSendsMonthAndYear()
        {
            Assert.False(ui.Run(() => Field<Button>("buttonPeriodicCheck").Enabled));
            // Unlike buttonDate_Click, this handler's message has no "|0" suffix.
            Assert.Equal("Command executed.", SetDate("buttonPeriodicCheck_Click", new DateTime(2031, 6, 1)));
        }

        [Fact]
        public void FiscalClosing_RecordsAZOfThatDay()
        {
            // Has the same shape as the first command Day builds for "010132"; the Send below asks
            // with that date.
            Prepare("2001" + "0101321000");
            Assert.Equal("Command executed.", Press(form, "buttonFiscalClosing_Click"));
            Assert.DoesNotContain("ERR", Send("1006010132"));
        }

        [Fact]
        public void Fiscalize_IsLocked_AndRefusedTheSecondTime()
        {
            Assert.False(ui.Run(() => Field<Button>("buttonFiscalize").Enabled));
            Assert.Equal("Command executed.", Press(form, "buttonFiscalize_Click"));
            // The second attempt is refused, and the printer's error code is shown after "Printer
            // error: ".
            Assert.Equal("Printer error: ERR05", Press(form, "buttonFiscalize_Click"));
        }

        [Fact]
        public void PrintTicket_PrintsOneReceipt()
        {
            Prepare("2001" + "0201321000");
            Assert.Equal("Command executed.", Press(form, "buttonPrintTicket_Click"));
            Prepare("2002");
            // Characters 13 to 16 of the reply must read "0001" after the single receipt.
            Assert.Equal("0001", Send("1006020132").Substring(13, 4));
        }

        [Fact]
        public void SetHeading_IsLocked_ReadsAndWritesEachRowAndAll()
        {
            Assert.False(ui.Run(() => Field<Button>("buttonHeading").Enabled));
            IAsyncResult work = ui.Start(() => Ui.Handle(form, "buttonHeading_Click"));
            SingleStringSet dialog = ui.WaitFor<SingleStringSet>();

            ui.On(dialog, () => Ui.Find<TextBox>(dialog, "textBoxRow2").Text = "SHOP");
            // Writing one row ends in a message box, so it goes through Press.
            Assert.Equal("Command executed.", Press(dialog, "buttonWriteRow2_Click"));
            ui.On(dialog, () =>
            {
                Ui.Find<TextBox>(dialog, "textBoxRow2").Text = "";
                // Reading a row shows no box, so it runs inside On; the box is cleared first to
                // prove the text came back from the printer.
                Ui.Handle(dialog, "buttonReadRow2_Click");
                Assert.Equal("SHOP", Ui.Find<TextBox>(dialog, "textBoxRow2").Text);

                for (int row = 1; row <= 6; row++)
                {
                    Ui.Find<TextBox>(dialog, "textBoxRow" + row).Text = "ROW " + row;
                }
            });
            Assert.Equal("Command executed.", Press(dialog, "buttonSingleString_Click"));
            ui.End(work);
            // The printer's reply for row 5 must hold the text written by the write-all handler.
            Assert.Equal("5105ROW 5", Send("10025"));

            work = ui.Start(() => Ui.Handle(form, "buttonHeading_Click"));
            dialog = ui.WaitFor<SingleStringSet>();
            ui.On(dialog, () =>
            {
                // A second dialog reads all rows back from the printer, row 6 included.
                Ui.Handle(dialog, "buttonSingleStringRead_Click");
                Assert.Equal("ROW 6", Ui.Find<TextBox>(dialog, "textBoxRow6").Text);
                dialog.Close();
            });
            ui.End(work);
        }

        [Fact]
        public void ChangeDGFE_IsExecuted()
        {
            Assert.Equal("Command executed.", Press(form, "buttonChangeDGFE_Click"));
        }

        [Fact]
        public void EJPrinting_StartsAndStops()
        {
            ui.Run(() => Field<TextBox>("textBoxNSI").Text = "1");
            Assert.Equal("Command executed.", Press(form, "buttonEJSend_Click_1"));
            // The third character of the reply is '1' while printing runs and '0' after stop.
            Assert.Equal('1', Send("1109")[2]);
            Assert.Equal("Command executed.", Press(form, "buttonStopEJ_Click"));
            Assert.Equal('0', Send("1109")[2]);
        }

        [Fact]
        public void MFPrinting_ByDateAndByTicketNumber_AndStop()
        {
            Assert.Equal("Command executed.", Press(form, "buttonMFReading_Click"));
            Assert.Equal("Command executed.", Press(form, "buttonStopMJ_Click"));

            ui.Run(() => Field<CheckBox>("checkBoxFilterByNs").Checked = true);
            // Checking the filter hides the start date picker, so the second reading is started by
            // ticket number.
            Assert.False(ui.Run(() => Field<DateTimePicker>("dateTimePickerStartDate").Visible));
            Assert.Equal("Command executed.", Press(form, "buttonMFReading_Click"));
            Assert.Equal('1', Send("1109")[2]);
            Assert.Equal("Command executed.", Press(form, "buttonStopMJ_Click"));
        }

        private string[] SaveReport(string handler, Action choose)
        {
            // A new file name for each call keeps reports from different calls apart.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            ui.Run(choose);
            IAsyncResult work = ui.Start(() => Ui.Handle(form, handler));
            // The path is handed over while the handler is still waiting, before its work is
            // ended.
            ui.SaveAs(path);
            ui.End(work);
            string message = ui.Message();
            // Waits at most 100 × 50 ms = 5 s for the file; if it never appears, ReadAllLines
            // throws.
            for (int i = 0; i < 100 && !File.Exists(path); i++)
            {
                Thread.Sleep(50);
            }
            // Index 0 is the message, and file line k sits at index k + 1.
            return new[] { message }.Concat(File.ReadAllLines(path)).ToArray();
        }

        [Fact]
        public void EJReading_ByZNumbersAndByDates_SavesTheJournalLines()
        {
            // Two days, 10 and 11 February 2032, each with one ticket: twelve commands in all.
            Prepare(Day("100232", 1).Concat(Day("110232", 1)).ToArray());
            string endZ = Send("1006110232").Substring(0, 4);
            // The first four characters of the reply are taken as endZ, and startZ is one less,
            // padded to four digits; "0012" gives "0011".
            string startZ = (int.Parse(endZ) - 1).ToString("0000");

            string[] byZ = SaveReport("buttonEJRSaveOnFile_Click", () =>
            {
                Field<CheckBox>("checkBoxEJRZ").Checked = true;
                Field<MaskedTextBox>("maskedBoxEJRStartZ").Text = startZ;
                Field<MaskedTextBox>("maskedBoxEJREndZ").Text = endZ;
            });
            Assert.Equal(new[] { "Command executed.", "EJ Report", "Start Z: " + startZ, "End Z: " + endZ }, byZ.Take(4));
            Assert.Contains(byZ, line => line.StartsWith("Z " + startZ + " 10/02/32"));
            // One TICKET line for each of the two days.
            Assert.Equal(2, byZ.Count(line => line.StartsWith("TICKET")));

            string[] byDate = SaveReport("buttonEJRSaveOnFile_Click", () =>
            {
                Field<CheckBox>("checkBoxEJRDate").Checked = true;
                Field<DateTimePicker>("dateTimePickerEJRStartDate").Value = new DateTime(2032, 2, 10);
                Field<DateTimePicker>("dateTimePickerEJREndDate").Value = new DateTime(2032, 2, 11);
            });
            Assert.Equal(new[] { "Command executed.", "EJ Report", "Start Date: 10/02/2032", "End Date: 11/02/2032", "" }, byDate.Take(5));
            // The date report has an empty line after its header where the Z report has none. Once
            // "" is put back, both bodies must match line for line.
            Assert.Equal(byZ.Skip(4), byDate.Skip(5).Prepend(""));
        }

        [Fact]
        public void MFReading_ByDates_SavesADayALine()
        {
            // One day, 10 March 2032, with two tickets.
            Prepare(Day("100332", 2));
            string[] report = SaveReport("buttonMFRSaveOnFile_Click", () =>
            {
                Field<DateTimePicker>("dateTimePickerMFRStartDate").Value = new DateTime(2032, 3, 10);
                Field<DateTimePicker>("dateTimePickerMFREndDate").Value = new DateTime(2032, 3, 12);
            });
            Assert.Equal("Command executed.", report[0]);
            Assert.Matches(@"^10/03/2032 -> \d{4} \d{9} 0002 \d{9} \d{6}$", report[5]);
            Assert.Equal("11/03/2032 -> **** ********* **** ********* ******", report[6]);
            // The message plus six file lines: only 10 and 11 March get a day line, although the
            // range ends on 12 March.
            Assert.Equal(7, report.Length);
        }

        [Fact]
        public void Reading_Break_StopsEJAndMFReadings()
        {
            // A day with no tickets, then one with 40: 2 + 162 = 164 commands.
            Prepare(Day("200432", 0).Concat(Day("210432", 40)).ToArray());
            string endZ = Send("1006210432").Substring(0, 4);

            foreach (string[] reading in new[] { new[] { "buttonEJRSaveOnFile_Click", "buttonEJRBreak_Click", "progressBarEJReading" }, new[] { "buttonMFRSaveOnFile_Click", "buttonMFRBreak_Click", "progressBarMFReading" } })
            {
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                ui.Run(() =>
                {
                    // Both readings' ranges are set on every pass, so each handler finds its
                    // inputs filled whichever runs.
                    Field<CheckBox>("checkBoxEJRZ").Checked = true;
                    Field<MaskedTextBox>("maskedBoxEJRStartZ").Text = (int.Parse(endZ) - 1).ToString("0000");
                    Field<MaskedTextBox>("maskedBoxEJREndZ").Text = endZ;
                    Field<DateTimePicker>("dateTimePickerMFRStartDate").Value = new DateTime(2030, 1, 1);
                    Field<DateTimePicker>("dateTimePickerMFREndDate").Value = new DateTime(2032, 1, 1);
                });
                IAsyncResult work = ui.Start(() => Ui.Handle(form, reading[0]));
                ui.SaveAs(path);
                // The handler's work ends while the reading goes on, and progress is then read
                // from the bar.
                ui.End(work);
                // Polls at most 200 × 20 ms = 4 s until the bar reaches 5, so the break lands
                // while the reading is under way.
                for (int i = 0; i < 200 && ui.Run(() => Field<ProgressBar>(reading[2]).Value) < 5; i++)
                {
                    Thread.Sleep(20);
                }
                Assert.True(ui.Run(() => Field<ProgressBar>(reading[2]).Value) >= 5, "no progress shown");
                ui.Run(() => Ui.Handle(form, reading[1]));
                // Both readings must report the same interruption message.
                Assert.Equal("Command interrupted.", ui.Message());
            }
        }

        [Fact]
        public void DirectIO_BridgesTheExternalPortToThePrinter()
        {
            // The test later writes on /dev/ttyS43 as the far end of the external port
            // /dev/ttyS42.
            fixture.Link("/dev/ttyS42", "pty,link=/dev/ttyS43,raw,echo=0");
            ui.Run(() => Field<TabControl>("tabControl").SelectedTab = Field<TabPage>("tabPageDirectIO"));
            IAsyncResult work = ui.Start(() => Ui.Handle(form, "buttonSettingExt_Click"));
            ExternalSettingsForm dialog = ui.WaitFor<ExternalSettingsForm>();
            ui.On(dialog, () =>
            {
                Ui.Find<ComboBox>(dialog, "comboBoxPort").Text = "/dev/ttyS42";
                Ui.Find<ComboBox>(dialog, "comboBoxBaud").SelectedItem = 9600;
                Ui.Find<ComboBox>(dialog, "comboBoxStopBits").SelectedItem = "Two";
                Ui.Click(dialog, "buttonOk");
            });
            ui.End(work);
            // Parity Odd and 7 data bits are not set in the dialog, yet they must appear in the
            // label and match what Bridge opens with.
            Assert.Contains("Port: /dev/ttyS42\nBaud rate: 9600\nParity: Odd\nData bits: 7\nStop bits: Two\n", ui.Run(() => Field<Label>("labelSettingExt").Text));
            // "Two" chosen in the dialog is saved as the number 2.
            Assert.Equal(2, ExternalPortParam.getXmlParam().getStopBits());

            // With this box checked, the bridged traffic is shown in textBoxCmdIN and
            // textBoxCmdOUT, as checked below.
            ui.Run(() => Field<CheckBox>("CheckBoxEnableText").Checked = true);
            ui.Run(() => Ui.Handle(form, "buttonStartConn_Click"));
            Assert.Equal("Connection started: the external port is bridged to the printer.", ui.Message());

            // WinForms then throws when a control is touched from a thread other than its own, so
            // the bridge's textbox updates must be marshalled. The flag is static and is reset in
            // finally.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                byte[] reply = Bridge("/dev/ttyS43");
                // Each byte is shown in decimal followed by a space, so the text starts "2 48 48
                // ".
                Assert.Equal(string.Join(" ", StatusFrame) + " ", ui.Run(() => Field<TextBox>("textBoxCmdIN").Text));
                Assert.Equal(string.Join(" ", reply) + " ", ui.Run(() => Field<TextBox>("textBoxCmdOUT").Text));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }

            Assert.Equal("Connection closed.", Press(form, "buttonStopConn_Click"));
            Assert.True(ui.Run(() => Field<Button>("buttonStartConn").Visible));
        }

        private static readonly byte[] StatusFrame = { 0x02, (byte)'0', (byte)'0', (byte)'0', (byte)'1', (byte)'1', (byte)'0', (byte)'9', (byte)'4', (byte)'7', 0x03 };

        /// <summary>
        /// Writes the status frame on the far end of the external port and returns the printer's reply that comes back
        /// </summary>
        private static byte[] Bridge(string farEnd)
        {
            // Opened with the same settings the form shows; the five-second ReadTimeout makes Read
            // throw if the reply stops short.
            using (SerialPort external = new SerialPort(farEnd, 9600, Parity.Odd, 7, StopBits.Two) { ReadTimeout = 5000 })
            {
                external.Open();
                external.Write(StatusFrame, 0, StatusFrame.Length);
                byte[] reply = new byte[6];
                // Read may return fewer bytes than asked for, so the loop keeps reading until all
                // six have arrived.
                for (int read = 0; read < reply.Length; read += external.Read(reply, read, reply.Length - read)) { }
                Assert.Equal(0x06, reply[0]);
                return reply;
            }
        }

        [Fact]
        public void StartConnection_PortMissing_ShowsTheErrorAndLogsIt()
        {
            // LogLevel is static, so it is switched off again in finally for the other tests.
            MainForm.LogLevel = true;
            try
            {
                Field<ExternalPortParam>("extParams").setPort("/dev/ttyS99");
                // /dev/ttyS99 is not linked, so opening it fails, and the same text must be
                // written to FPManager.txt with a "-> " prefix.
                Assert.Equal("Error opening the ports: -1, 0", Press(form, "buttonStartConn_Click"));
                string log = File.ReadAllText(Utility.CONFIGURATOR_BASE_PATH + "FPManager.txt");
                Assert.Contains("-> Error opening the ports: -1, 0", log);

                fixture.Link("/dev/ttyS46", "pty,link=/dev/ttyS47,raw,echo=0");
                Field<ExternalPortParam>("extParams").setPort("/dev/ttyS46");
                // After the failed start, the same form must still open a working port.
                Assert.Equal("Connection started: the external port is bridged to the printer.", Press(form, "buttonStartConn_Click"));
                Bridge("/dev/ttyS47");
                Assert.Equal("Connection closed.", Press(form, "buttonStopConn_Click"));
            }
            finally
            {
                MainForm.LogLevel = false;
            }
        }

        [Fact]
        public void Unlock_WrongOrEmptyCode_KeepsTheButtonsLocked()
        {
            IAsyncResult work = ui.Start(() => Ui.Handle(form, "unlockToolStripMenuItem_Click"));
            MINBox dialog = ui.WaitFor<MINBox>();
            // A wrong code and an empty one get the same message, and the same dialog stays open
            // for the next try.
            foreach (string code in new[] { "1234", "" })
            {
                ui.On(dialog, () => Ui.Find<TextBox>(dialog, "textBoxCode").Text = code);
                Assert.Equal("Wrong unlock code.", Press(dialog, "buttonOk_Click"));
            }
            ui.On(dialog, () => Ui.Click(dialog, "buttonCancel"));
            ui.End(work);
            // None of the four locked buttons may be enabled after the dialog is cancelled.
            Assert.False(ui.Run(() => Field<Button>("buttonFiscalize").Enabled || Field<Button>("buttonPeriodicCheck").Enabled || Field<Button>("buttonHeading").Enabled || Field<Button>("buttonSend").Enabled));
        }

        [Fact]
        public void About_ShowsBothVersions()
        {
            IAsyncResult work = ui.Start(() => Ui.Handle(form, "aboutToolStripMenuItem1_Click"));
            AboutBox about = ui.WaitFor<AboutBox>();
            ui.On(about, () =>
            {
                Assert.Equal("FP Manager Ver. 2.0.0.1", Ui.Find<Label>(about, "labelVersion").Text);
                Assert.Equal("CeFCom Ver. 1.0.0.0", Ui.Find<Label>(about, "labelCeFCom").Text);
                Ui.Click(about, "buttonOk");
            });
            ui.End(work);
        }

        [Fact]
        public void Exit_WhileBridging_ClosesTheWindowAndEndsTheBridge()
        {
            fixture.Link("/dev/ttyS44", "pty,link=/dev/ttyS45,raw,echo=0");
            Field<ExternalPortParam>("extParams").setPort("/dev/ttyS44");
            ui.Run(() => Ui.Handle(form, "buttonStartConn_Click"));
            // Takes the start message so the box does not stay open.
            ui.Message();

            ui.Run(() => Ui.Handle(form, "exitToolStripMenuItem_Click"));
            Assert.True(ui.Run(() => form.IsDisposed));
            // The flag is read from the form after it has been disposed.
            Assert.False(Field<bool>("flagStopThreadIO"));
        }
    }
}
