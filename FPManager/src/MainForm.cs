/*
 * A WinForms front end that drives a fiscal printer over a serial port through the CeFComWrapper
 * singleton and the Utility helpers, and can also relay raw bytes between two serial ports. The
 * constructor loads the saved port settings, protocol and COM name, plus the external-port
 * settings. Load then fills the protocol and port combos, and each selection change writes all
 * three back with Utility.saveOnXml. Most buttons build a command string from the form's fields
 * and hand it to Utility.sendCommandDirectByCombo together with rs232Params and the serial combo.
 * Report saving runs on a BackgroundWorker, and the port relay runs on its own thread that polls
 * both ports until flagStopThreadIO is cleared.
 */
namespace Custom.FPManager {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Custom.FPManager.CommunicationPorts;
    using Custom.FPManager.MsgBox;
    using Custom.FPManager.Windows;
    using Custom.FPManager.Log;
    using Custom.FPManager.Multilang;
    using Custom.CeFCom;
    using Custom.CeFCom.Enums;
    using Custom.CeFCom.PrinterCodePages;
    using Custom.FPManager.ComPort;
    using Custom.FPManager.Properties;

    public partial class MainForm : BaseForm {
        /// <summary>
        /// Static, so code outside this instance can read it; set once in the constructor from the
        /// "LogLevel" app setting.
        /// </summary>
        public static bool LogLevel;
        /// <summary>
        /// Serial settings for the printer port; loaded from XML in the constructor and replaced
        /// only when the settings dialog returns OK.
        /// </summary>
        private SerialPortParams rs232Params = new SerialPortParams();
        private ExternalPortParam extParams = new ExternalPortParam();
        /// <summary>
        /// Selects the MF Printing filter: false means filter by date and true means filter by
        /// ticket number. The two filter check-box handlers keep it in step with whichever box is
        /// checked.
        /// </summary>
        private bool mode_filter; 
        /// <summary>
        /// COM port name and protocol name as last saved; the combo handlers update them and
        /// persist both together.
        /// </summary>
        private string com;
        private string pro;
        /// <summary>
        /// Set while the relay is running. It is both the guard that stops a second Start and the
        /// condition of the relay thread's loop, so clearing it ends the thread after its current
        /// pass.
        /// </summary>
        private bool flagStopThreadIO;
        /// <summary>
        /// The two relay endpoints: extPort uses extParams, and intPort uses the printer settings
        /// and the selected COM port.
        /// </summary>
        private ComPortSerial extPort;
        private ComPortSerial intPort;

        public MainForm() {
            this.InitializeComponent();

            // Makes sure the configuration folder exists before the XML reads below use it.
            if ( !Directory.Exists( Utility.CONFIGURATOR_BASE_PATH ) ) {
                Directory.CreateDirectory( Utility.CONFIGURATOR_BASE_PATH );
            }

            FontsManager.PopolateFonts( this );

            LogLevel = Utility.stringToBool( ConfigurationManager.AppSettings[ "LogLevel" ] );

            this.Load += this.MainForm_Load;
            this.FormClosing += this.MainForm_FormClosing;

            // Checking this box fires its handler, which sets mode_filter to false and lays out
            // the date controls, so the MF tab starts in date mode.
            this.checkBoxFilterByDate.Checked = true;

            this.rs232Params = Utility.readOnXml();
            this.com = Utility.getComFromXml();
            this.pro = Utility.getProFromXml();

            string access = "I/O: ON";
            // If the "tabSerialIOVisible" setting is false, the Read/Write IO tab is removed
            // entirely, and the footer reports "I/O: OFF" instead of "I/O: ON".
            if ( !Utility.stringToBool( ConfigurationManager.AppSettings[ "tabSerialIOVisible" ] ) ) {
                this.tabControl.TabPages.Remove( this.tabPageDirectIO );
                access = "I/O: OFF";
            } 

            this.labelVer.Text = String.Format( "Ver. {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString() );
            this.labelAccess.Text = Utility.getInternalConf( true, access );

            this.extParams = ExternalPortParam.getXmlParam();
            this.labelSettingExt.Text = Utility.getExternalConf( this.extParams );
        }

        /// <summary>
        /// Rebuilds the list from the port names the system reports, then tries to select the saved
        /// name. A successful selection fires comboBoxSerial_SelectedIndexChanged_1, which saves
        /// settings again.
        /// </summary>
        public void SetPortNameValues( object obj ) {
            (obj as ComboBox).Items.Clear();
            foreach ( string str in System.IO.Ports.SerialPort.GetPortNames() ) {
                (obj as ComboBox).Items.Add( str );
            }

            this.comboBoxSerial.SelectedItem = this.com;
        }

        /// <summary>
        /// Lists the enum member names, so comboBoxProtocol_SelectedIndexChanged_1 can turn the
        /// chosen text back into the enum with Enum.Parse.
        /// </summary>
        public void SetProtocolValues( object obj ) {
            (obj as ComboBox).Items.Clear();
            foreach ( string str in Enum.GetNames( typeof( ProtocolTypeEnum ) ) ) {
                (obj as ComboBox).Items.Add( str );
            }

            this.comboBoxProtocol.SelectedItem = this.pro;
        }

        /// <summary>
        /// Fills the given combo with the LogLevelEnum names and selects the first one.
        /// </summary>
        public void SetLogLevelValues( object obj ) {
            (obj as ComboBox).Items.Clear();
            foreach ( string str in Enum.GetNames( typeof( LogLevelEnum ) ) ) {
                (obj as ComboBox).Items.Add( str );
            }

            (obj as ComboBox).SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the given combo with the EncodingTypeEnum names and selects the first one.
        /// </summary>
        public void SetEncodingValues( object obj ) {
            (obj as ComboBox).Items.Clear();
            foreach ( string str in Enum.GetNames( typeof( EncodingTypeEnum ) ) ) {
                (obj as ComboBox).Items.Add( str );
            }

            (obj as ComboBox).SelectedIndex = 0;
        }

        /// <summary>
        /// Closes whichever relay ports exist before closing the form; FormClosing also clears the
        /// relay flag.
        /// </summary>
        private void exitToolStripMenuItem_Click( object sender, EventArgs e ) {
            if ( this.extPort != null ) {
                this.extPort.Close();
            }

            if ( this.intPort != null ) {
                this.intPort.Close();
            }

            this.Close();
        }

        private void aboutToolStripMenuItem1_Click( object sender, EventArgs e ) {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        /// <summary>
        /// The four buttons handed over are the ones the designer creates disabled: Fiscalize,
        /// Periodic Check, Set Heading and Send.
        /// </summary>
        private void unlockToolStripMenuItem_Click( object sender, EventArgs e ) {
            MINBox mB = new MINBox( this.buttonFiscalize, this.buttonPeriodicCheck, this.buttonHeading, this.buttonSend );
            mB.ShowDialog();
        }

        /// <summary>
        /// Protocol is filled first, then ports. Each selection fires a handler that saves
        /// rs232Params, pro and com, so the values loaded in the constructor must already be set.
        /// </summary>
        private void MainForm_Load( object sender, EventArgs e ) {
            this.SetProtocolValues( this.comboBoxProtocol );
            this.SetPortNameValues( this.comboBoxSerial );
            this.comboBoxSerial.SelectedItem = this.com;

            CeFComWrapper.Instance.EncodingType = EncodingTypeEnum.Standard;
        }

        /// <summary>
        /// Needs at least 4 characters, and the first 4 are passed to Read as the command code. For
        /// example, "1234ABC" writes the full text and reads the reply for "1234". The port is
        /// opened and closed around each send, and the write, read and close are attempted only
        /// when Open returns 0. Each step's result is logged into the result box.
        /// </summary>
        private void buttonSend_Click_1( object sender, EventArgs e ) {
            if ( !String.IsNullOrEmpty( this.textBoxCommandIN.Text ) && this.textBoxCommandIN.Text.Length >= 4 ) {
                string command = this.textBoxCommandIN.Text.Substring( 0, 4 );
                string respData = String.Empty;
                int errCode = CeFComWrapper.Instance.Open( this.rs232Params.BaudRate, this.rs232Params.DataBits,
                    this.rs232Params.StopBits, this.rs232Params.Parity, this.comboBoxSerial.Text,
                    this.rs232Params.HandshakeProp, this.rs232Params.Dtr, this.rs232Params.Rts );

                Utility.LogCmdResult( "OPEN", errCode, this.textBoxCommandResult );

                if ( errCode == 0 ) {
                    Utility.LogCmdResult( "WRITE", CeFComWrapper.Instance.Write( this.textBoxCommandIN.Text ), this.textBoxCommandResult );
                    Utility.LogCmdResult( "READ", CeFComWrapper.Instance.Read( command, out respData ), this.textBoxCommandResult );
                    this.textBoxCommandOUT.Text = respData;
                    Utility.LogCmdResult( "CLOSE", CeFComWrapper.Instance.Close(), this.textBoxCommandResult );
                }

            } else {
                // Shorter input only shows the localized "command_inv" error; nothing is sent.
                MBox.ShowD( Utility.APP_TITLE, Re6Cache.Current.GetTextElement( "command_inv" ), String.Empty, "Ok", Resources.err );
            }
        }

        private void serialPortSettingsToolStripMenuItem_Click_1( object sender, EventArgs e ) {
            SerialSettingsForm sform = new SerialSettingsForm( this.rs232Params, this.com, this.pro );
            sform.ShowDialog();
            // A cancelled dialog leaves the current serial settings untouched.
            if ( sform.DialogResult == DialogResult.OK ) {
                this.rs232Params = sform.Params;
            }
        }

        private void buttonSettingExt_Click( object sender, EventArgs e ) {
            ExternalSettingsForm externalS = new ExternalSettingsForm( this.extParams, this.labelSettingExt );
            externalS.ShowDialog();
        }

        private void buttonDate_Click( object sender, EventArgs e ) {
            // Both date buttons open the same dialog and differ only in the type constant they
            // pass.
            SingleDateSet dateS = new SingleDateSet( this.rs232Params, this.comboBoxSerial.Text, Utility.TYPE_SINGLEDATE_COMPLETE );
            dateS.ShowDialog();
        }

        private void buttonPeriodicCheck_Click( object sender, EventArgs e ) {
            SingleDateSet dateS = new SingleDateSet( this.rs232Params, this.comboBoxSerial.Text, Utility.TYPE_SINGLEDATE_ONLY_MY );
            dateS.ShowDialog();
        }

        private void buttonFiscalClosing_Click( object sender, EventArgs e ) {
            // The last argument is true here and for each single-command button; Print Ticket
            // passes false for all but its final command.
            Utility.sendCommandDirectByCombo( Utility.FISCAL_CLOSING_CODE, this.rs232Params, this.comboBoxSerial, true );
        }

        private void buttonFiscalize_Click( object sender, EventArgs e ) {
            Utility.sendCommandDirectByCombo( Utility.FISCALIZE_CODE, this.rs232Params, this.comboBoxSerial, true );
        }

        /// <summary>
        /// Sends four commands one after another, in this fixed order, over the selected port. Only
        /// the last call passes true.
        /// </summary>
        private void buttonPrintTicket_Click( object sender, EventArgs e ) {
            Utility.sendCommandDirectByCombo( Utility.PRINT_REC_ITEM, this.rs232Params, this.comboBoxSerial, false );
            Utility.sendCommandDirectByCombo( Utility.PRINT_REC_TOTAL, this.rs232Params, this.comboBoxSerial, false );
            Utility.sendCommandDirectByCombo( Utility.CLOSE_FISCAL_TICKET, this.rs232Params, this.comboBoxSerial, false );
            Utility.sendCommandDirectByCombo( Utility.CUT_FISCAL_TICKET, this.rs232Params, this.comboBoxSerial, true );
        }

        private void buttonHeading_Click( object sender, EventArgs e ) {
            SingleStringSet stringS = new SingleStringSet( this.rs232Params, this.comboBoxSerial.Text);
            stringS.ShowDialog();
          
        }

        private void buttonChangeDGFE_Click( object sender, EventArgs e ) {
            Utility.sendCommandDirectByCombo( Utility.CHANGE_DGFE_CODE, this.rs232Params, this.comboBoxSerial, true );
        }

        private void buttonEJSend_Click( object sender, EventArgs e ) {
            string day = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Day.ToString() );
            string month = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Month.ToString() );
            string year = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Year.ToString() );
            string nsi = Utility.fixNumberNS( this.textBoxNSI.Text );
            string nsf = Utility.fixNumberNS( this.textBoxNSF.Text );

            // The command is the EJ reading code followed by day, month and year from the picker,
            // the padded start and end ticket numbers, and a trailing "0".
            Utility.sendCommandDirectByCombo( Utility.EJ_READING_CODE + day + month + year + nsi + nsf + "0", this.rs232Params, this.comboBoxSerial, true );
        }

        /// <summary>
        /// Keeps the two filter boxes mutually exclusive, with one always checked. mode_filter is
        /// set before the other box is unchecked, so that box's handler sees the new mode and does
        /// not re-check itself. Unchecking the active date box while in date mode checks it again.
        /// </summary>
        private void checkBoxFilterByDate_CheckedChanged( object sender, EventArgs e ) {
            if ( this.checkBoxFilterByDate.Checked ) {
                this.mode_filter = false;
                this.checkBoxFilterByNs.Checked = false;
                this.changeLayout();
            } else {
                if ( !this.mode_filter ) {
                    this.checkBoxFilterByDate.Checked = true;
                }
            }
        }

        /// <summary>
        /// Mirror of the date handler. Checking this box sets ticket mode and unchecks the date
        /// box; its handler then finds mode_filter true and leaves it unchecked. Unchecking this
        /// box while in ticket mode re-checks it.
        /// </summary>
        private void checkBoxFilterByNs_CheckedChanged( object sender, EventArgs e ) {
            if ( this.checkBoxFilterByNs.Checked ) {
                this.mode_filter = true;
                this.checkBoxFilterByDate.Checked = false;
                this.changeLayout();
            } else {
                if ( this.mode_filter ) {
                    this.checkBoxFilterByNs.Checked = true;
                }
            }
        }

        /// <summary>
        /// Greys the labels of the inactive filter and swaps which inputs are visible:
        /// ticket-number text boxes in ticket mode, date pickers in date mode.
        /// </summary>
        private void changeLayout() {
            if ( this.mode_filter ) {
                this.labelStartDate.ForeColor = System.Drawing.Color.LightGray;
                this.labelEndDate.ForeColor = System.Drawing.Color.LightGray;
                this.labelStartTNS3.ForeColor = System.Drawing.Color.Black;
                this.labelEndTNS3.ForeColor = System.Drawing.Color.Black;
                this.textBoxStartNS3.Visible = true;
                this.textBoxEndNS3.Visible = true;
                this.dateTimePickerStartDate.Visible = false;
                this.dateTimePickerEndDate.Visible = false;
            } else {
                this.labelStartDate.ForeColor = System.Drawing.Color.Black;
                this.labelEndDate.ForeColor = System.Drawing.Color.Black;
                this.labelStartTNS3.ForeColor = System.Drawing.Color.LightGray;
                this.labelEndTNS3.ForeColor = System.Drawing.Color.LightGray;
                this.textBoxStartNS3.Visible = false;
                this.textBoxEndNS3.Visible = false;
                this.dateTimePickerStartDate.Visible = true;
                this.dateTimePickerEndDate.Visible = true;
            }
        }

        /// <summary>
        /// mode_filter chooses the command. Ticket mode sends the by-number code followed by the
        /// padded start and end numbers. Date mode sends the by-date code followed by start and end
        /// day, month and year, each passed through fixStringTo2.
        /// </summary>
        private void buttonMFReading_Click( object sender, EventArgs e ) {
            if ( this.mode_filter ) {
                string nsi = Utility.fixNumberNS( this.textBoxStartNS3.Text );
                string nsf = Utility.fixNumberNS( this.textBoxEndNS3.Text );

                Utility.sendCommandDirectByCombo( Utility.MJ_READING_BYNS_CODE + nsi + nsf, this.rs232Params, this.comboBoxSerial, true );

            } else {
                string startDay = Utility.fixStringTo2( this.dateTimePickerStartDate.Value.Day.ToString() );
                string startMonth = Utility.fixStringTo2( this.dateTimePickerStartDate.Value.Month.ToString() );
                string startYear = Utility.fixStringTo2( this.dateTimePickerStartDate.Value.Year.ToString() );
                string endDay = Utility.fixStringTo2( this.dateTimePickerEndDate.Value.Day.ToString() );
                string endMonth = Utility.fixStringTo2( this.dateTimePickerEndDate.Value.Month.ToString() );
                string endYear = Utility.fixStringTo2( this.dateTimePickerEndDate.Value.Year.ToString() );

                Utility.sendCommandDirectByCombo( Utility.MJ_READING_BYDATE_CODE + startDay + startMonth + startYear + endDay + endMonth + endYear, this.rs232Params, this.comboBoxSerial, true );
            }
        }

        /// <summary>
        /// This is the handler the designer attaches to the EJ Printing Send button.
        /// </summary>
        private void buttonEJSend_Click_1( object sender, EventArgs e ) {
            string day = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Day.ToString() );
            string month = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Month.ToString() );
            string year = Utility.fixStringTo2( this.dateTimePickerDateEJ.Value.Year.ToString() );
            string nsi = Utility.fixNumberNS( this.textBoxNSI.Text );
            string nsf = Utility.fixNumberNS( this.textBoxNSF.Text );

            Utility.sendCommandDirectByCombo( Utility.EJ_READING_CODE + day + month + year + nsi + nsf + "0", this.rs232Params, this.comboBoxSerial, true );
        }

        /// <summary>
        /// The EJ tab's Stop sends the same stop code as the MF tab's Stop.
        /// </summary>
        private void buttonStopEJ_Click( object sender, EventArgs e ) {
            Utility.sendCommandDirectByCombo( Utility.MJ_READING_STOP_CODE, this.rs232Params, this.comboBoxSerial, true );
        }

        private void buttonStopMJ_Click( object sender, EventArgs e ) {
            Utility.sendCommandDirectByCombo( Utility.MJ_READING_STOP_CODE, this.rs232Params, this.comboBoxSerial, true );
        }

        /// <summary>
        /// Does nothing while a relay is already running. Both ports must open with result 0;
        /// otherwise both are closed, including one that did open, and the two codes are shown and
        /// logged as "ext, int".
        /// </summary>
        private void buttonStartConn_Click( object sender, EventArgs e ) {
            if ( !this.flagStopThreadIO ) {
                this.extPort = new ComPortSerial();
                this.intPort = new ComPortSerial();

                int resultEx = this.extPort.OpenSerial( this.extParams.getPort(), this.extParams.getBaudRate(), this.extParams.getParity(),
                    this.extParams.getDataBits(), this.extParams.getStopBits(), this.extParams.getHandshake() );

                int resultIN = this.intPort.OpenSerial( this.comboBoxSerial.Text, this.rs232Params.BaudRate,
                   Utility.parityToInt( this.rs232Params.Parity ), this.rs232Params.DataBits,
                   Utility.stopBitsToInt( this.rs232Params.StopBits ), Utility.handShakeToInt( this.rs232Params.HandshakeProp ) );

                if ( resultEx == 0 && resultIN == 0 ) {
                    this.flagStopThreadIO = true;
                    this.progressBarConnectionOpen.Visible = true;

                    this.buttonStartConn.Visible = false;
                    this.buttonStopConn.Visible = true;
                    this.buttonSettingExt.Visible = false;

                    // Read timeout taken from the "serialPortTO" setting. A missing or non-numeric
                    // value makes Int32.Parse throw, and the catch falls back to 1.
                    int to = 1;
                    try {
                        to = Int32.Parse( ConfigurationManager.AppSettings[ "serialPortTO" ] );
                    } catch ( Exception ) {
                        to = 1;
                    }

                    this.extPort.SetRTimeout( to );
                    this.intPort.SetRTimeout( to );
                    // Pending input is discarded on both ports so the relay starts with no stale
                    // bytes.
                    this.extPort.CleanRx();
                    this.intPort.CleanRx();
                    Thread threadRD = new Thread( this.threadFunction ); // start thread function
                    threadRD.Start();

                } else {
                    MBox.ShowD( Utility.APP_TITLE, Re6Cache.Current.GetTextElement( "errorOpenPort" ) + resultEx.ToString() + ", " + resultIN.ToString(), "", "Ok", Resources.err );
                    AppLog.LogMessageOnFile( Re6Cache.Current.GetTextElement( "errorOpenPort" ) + resultEx.ToString() + ", " + resultIN.ToString() );

                    this.extPort.Close();
                    this.intPort.Close();
                }
            }
        }

        /// <summary>
        /// Runs on the relay thread. Each pass reads the external port and forwards any bytes to
        /// the internal one, then does the same from internal to external, until flagStopThreadIO
        /// is cleared. Any exception ends the relay: the buttons are reset, the flag is cleared and
        /// both ports are closed.
        /// </summary>
        public void threadFunction() {
            try {
                MBox.ShowD( Utility.APP_TITLE, Re6Cache.Current.GetTextElement( "startThreadRedirect" ), "", "Ok", Resources.info );

                int errorCode = 0;

                while ( this.flagStopThreadIO ) {
                    // The same errorCode variable is reused for both reads.
                    byte[] bytesExternal = this.extPort.Read( ref errorCode );
                    byte[] bytesInternal;

                    if ( bytesExternal != null && bytesExternal.Length > 0 ) {
                        // Length and error code are joined with no separator, so 5 bytes with code
                        // 0 is logged as "50".
                        AppLog.LogMessageOnFile( "EX Port read: " + bytesExternal.Length + errorCode );

                        if ( this.CheckBoxEnableText.Checked ) {
                            // BeginInvoke queues the display on the UI thread without blocking the
                            // relay. Each captured array is a new local from this pass, so a
                            // queued display shows its own bytes.
                            this.BeginInvoke( (Action)( () => this.writeOnScreen( bytesExternal, 0 ) ) );
                        }

                        // The internal port's transmit side is cleared before the forward, so only
                        // this pass's bytes go out.
                        this.intPort.CleanTx();
                        this.intPort.Write( bytesExternal );
                    }

                    bytesInternal = this.intPort.Read( ref errorCode );

                    if ( bytesInternal != null && bytesInternal.Length > 0 ) {
                        AppLog.LogMessageOnFile( "IN Port read: " + bytesInternal.Length + errorCode );

                        if ( this.CheckBoxEnableText.Checked ) {
                            this.BeginInvoke( (Action)( () => this.writeOnScreen( bytesInternal, 1 ) ) );
                        }

                        this.extPort.CleanTx();
                        this.extPort.Write( bytesInternal );
                    }
                }
            } catch ( Exception ex ) {
                MBox.ShowD( Utility.APP_TITLE, Re6Cache.Current.GetTextElement( "errorThreadRead" ), "", "Ok", Resources.err );
                this.textBoxCmdIN.Text = "";
                this.textBoxCmdOUT.Text = "";
                this.progressBarConnectionOpen.Visible = false;

                this.buttonStartConn.Visible = true;
                this.buttonStopConn.Visible = false;
                this.buttonSettingExt.Visible = true;


                AppLog.LogMessageOnFile( ex.ToString() );

                this.flagStopThreadIO = false;
                if ( this.extPort != null ) {
                    this.extPort.Close();
                }

                if ( this.intPort != null ) {
                    this.intPort.Close();
                }
            }
        }

        /// <summary>
        /// Type 0 (bytes from the external port) goes to the Command IN box and type 1 (bytes from
        /// the internal port) to the Command OUT box; any other type does nothing. Bytes are
        /// written as decimal values, each followed by a space, so {2, 65} becomes "2 65 ".
        /// </summary>
        private void writeOnScreen( byte[] data, int type ) {
            string valToWrite = "";
            if ( type == 0 ) {
                for ( int i = 0; i < data.Length; i++ ) {
                    valToWrite = valToWrite + data[ i ] + " ";
                }

                AppLog.LogMessageOnFile( "Data on external: " + valToWrite );
                this.textBoxCmdIN.Text = valToWrite;
            } else if ( type == 1 ) {
                for ( int i = 0; i < data.Length; i++ ) {
                    valToWrite = valToWrite + data[ i ] + " ";
                }

                AppLog.LogMessageOnFile( "Data on internal: " + valToWrite );
                this.textBoxCmdOUT.Text = valToWrite;
            }
        }

        /// <summary>
        /// Clearing the flag lets the relay loop end after its current pass. The "closePort"
        /// message appears whenever either port object exists, even if it was never opened.
        /// </summary>
        private void buttonStopConn_Click( object sender, EventArgs e ) {
            this.textBoxCmdIN.Text = "";
            this.textBoxCmdOUT.Text = "";
            this.progressBarConnectionOpen.Visible = false;

            this.buttonStartConn.Visible = true;
            this.buttonStopConn.Visible = false;
            this.buttonSettingExt.Visible = true;

            this.flagStopThreadIO = false;

            bool CloseStatus = false;

            if ( this.extPort != null ) {
                CloseStatus = true;
                this.extPort.Close();
            }

            if ( this.intPort != null ) {
                CloseStatus = true;
                this.intPort.Close();
            }

            if ( CloseStatus ) {
                MBox.ShowD( Utility.APP_TITLE, Re6Cache.Current.GetTextElement( "closePort" ), "", "Ok", Resources.info );
            }

        }

        /// <summary>
        /// Clears the flag so the relay thread's loop ends, then closes any relay ports.
        /// </summary>
        private void MainForm_FormClosing( object sender, FormClosingEventArgs e ) {
            this.flagStopThreadIO = false;

            if ( this.extPort != null ) {
                this.extPort.Close();
            }

            if ( this.intPort != null ) {
                this.intPort.Close();
            }
        }

        /// <summary>
        /// The index check skips the -1 state seen while the list is being rebuilt. The chosen name
        /// sets the wrapper's protocol and is saved together with the current COM name.
        /// </summary>
        private void comboBoxProtocol_SelectedIndexChanged_1( object sender, EventArgs e ) {
            if ( this.comboBoxProtocol.SelectedIndex >= 0 ) {
                CeFComWrapper.Instance.Protocol = (ProtocolTypeEnum)Enum.Parse( typeof( ProtocolTypeEnum ), this.comboBoxProtocol.Text );
                this.pro = (string)this.comboBoxProtocol.SelectedItem;
                Utility.saveOnXml( this.rs232Params, this.pro, this.com );
            }
        }

        /// <summary>
        /// Saves the newly chosen port together with the current protocol and serial settings.
        /// </summary>
        private void comboBoxSerial_SelectedIndexChanged_1( object sender, EventArgs e ) {
            if ( this.comboBoxSerial.SelectedIndex >= 0 ) {
                this.com = (string)this.comboBoxSerial.SelectedItem;
                Utility.saveOnXml( this.rs232Params, this.pro, this.com );
            }
        }

        /// <summary>
        /// All control values are read here on the UI thread and captured as locals, because DoWork
        /// runs on a worker thread. The worker is handed to the report routine so it can report
        /// progress, which ProgressChanged applies to the progress bar on the UI thread.
        /// </summary>
        private void buttonEJRSaveOnFile_Click( object sender, EventArgs e ) {
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.Filter = "txt files (*.txt)|*.txt";
            saveFD.RestoreDirectory = true;

            if ( saveFD.ShowDialog() == DialogResult.OK && saveFD.FileName != "" ) {
                DateTime startDate = this.dateTimePickerEJRStartDate.Value;
                DateTime endDate = this.dateTimePickerEJREndDate.Value;

                int startZ = 1;
                // Prompt characters are turned into '0' before parsing. If parsing fails, TryParse
                // sets the value to 0, replacing the initial 1.
                Int32.TryParse( this.maskedBoxEJRStartZ.Text.Replace( this.maskedBoxEJRStartZ.PromptChar, '0' ).Trim(), out startZ );
                int endZ = 1;
                Int32.TryParse( this.maskedBoxEJREndZ.Text.Replace( this.maskedBoxEJREndZ.PromptChar, '0' ).Trim(), out endZ );

                string portName = this.comboBoxSerial.Text;

                // checkBoxEJRDate chooses between the date-range report and the Z-range report.
                bool isByDate = this.checkBoxEJRDate.Checked;

                System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(
                (snd, ea) => {
                    if ( isByDate ) {
                        ea.Result = Utility.getEJReportDateToDate( startDate, endDate, rs232Params, portName, this, backgroundWorker );
                    } else {
                        ea.Result = Utility.getEJReportZToZ( startZ, endZ, rs232Params, portName, this, backgroundWorker );
                    }
                } );
                backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(
                    (snd, ea) => {
                        this.progressBarEJReading.Value = ea.ProgressPercentage;
                    } );
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(
                (snd, ea) => {
                    // Each file starts with a four-line header: a title, the two range bounds and
                    // a blank line. Dates are written as dd/MM/yyyy, and Z numbers are padded to
                    // four digits, so 7 becomes "0007".
                    string[] lines = null;
                    if ( isByDate ) {
                        lines = new string[ 4 ] { "EJ Report", String.Format( "Start Date: {0}", startDate.ToString( "dd/MM/yyyy" ) ), String.Format( "End Date: {0}", endDate.ToString( "dd/MM/yyyy" ) ), "" };
                    } else {
                        lines = new string[ 4 ] { "EJ Report", String.Format( "Start Z: {0}", startZ.ToString( "0000" ) ), String.Format( "End Z: {0}", endZ.ToString( "0000" ) ), "" };
                    }
                    // The file is overwritten, not appended. The report lines follow the header
                    // and are taken from the worker's Result as a string array.
                    using ( StreamWriter sW = new StreamWriter( saveFD.FileName, false ) ) {
                        foreach ( string line in lines ) {
                            sW.WriteLine( line );
                        }

                        string[] linesEJ = (string[])ea.Result;
                        foreach ( string line in linesEJ ) {
                            sW.WriteLine( line );
                        }
                    }
                } );

                backgroundWorker.RunWorkerAsync();
            }

        }

        private void buttonEJRBreak_Click( object sender, EventArgs e ) {
            // Sets the static Utility.LOOP_BREAK flag; the MF Break button sets the same flag.
            Utility.LOOP_BREAK = true;
        }

        /// <summary>
        /// Same flow as the EJ save, but with a single date-range report and an "MF Report" header.
        /// </summary>
        private void buttonMFRSaveOnFile_Click( object sender, EventArgs e ) {
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.Filter = "txt files (*.txt)|*.txt";
            saveFD.RestoreDirectory = true;

            if ( saveFD.ShowDialog() == DialogResult.OK && saveFD.FileName != "" ) {
                DateTime startDate = this.dateTimePickerMFRStartDate.Value;
                DateTime endDate = this.dateTimePickerMFREndDate.Value;

                string portName = this.comboBoxSerial.Text;

                System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(
                (snd, ea) => {
                    ea.Result = Utility.getMFReportDateToDate( startDate, endDate, rs232Params, portName, this, backgroundWorker );
                } );
                backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(
                    (snd, ea) => {
                        this.progressBarMFReading.Value = ea.ProgressPercentage;
                    } );
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(
                (snd, ea) => {
                    string[] lines = new string[ 4 ] { "MF Report", String.Format( "Start Date: {0}", startDate.ToString( "dd/MM/yyyy" ) ), String.Format( "End Date: {0}", endDate.ToString( "dd/MM/yyyy" ) ), "" };
                    using ( StreamWriter sW = new StreamWriter( saveFD.FileName, false ) ) {
                        foreach ( string line in lines ) {
                            sW.WriteLine( line );
                        }

                        string[] linesMF = (string[])ea.Result;
                        foreach ( string line in linesMF ) {
                            sW.WriteLine( line );
                        }
                    }
                } );

                backgroundWorker.RunWorkerAsync();
            }
        }

        private void buttonMFRBreak_Click( object sender, EventArgs e ) {
            Utility.LOOP_BREAK = true;
        }

        /// <summary>
        /// Keeps exactly one EJ filter box checked. Setting the other box fires this handler again,
        /// but that pass assigns the value the first box already has, so no further event follows.
        /// The date and Z controls are then enabled to match their boxes.
        /// </summary>
        private void checkBoxEJR_CheckedChanged( object sender, EventArgs e ) {
            if ( sender == this.checkBoxEJRDate ) {
                this.checkBoxEJRZ.Checked = !this.checkBoxEJRDate.Checked;
            } else if ( sender == this.checkBoxEJRZ ) {
                this.checkBoxEJRDate.Checked = !this.checkBoxEJRZ.Checked;
            }

            this.labelEJRStartDate.Enabled = this.checkBoxEJRDate.Checked;
            this.labelEJREndDate.Enabled = this.checkBoxEJRDate.Checked;
            this.dateTimePickerEJRStartDate.Enabled = this.checkBoxEJRDate.Checked;
            this.dateTimePickerEJREndDate.Enabled = this.checkBoxEJRDate.Checked;

            this.labelEJRStartZ.Enabled = this.checkBoxEJRZ.Checked;
            this.labelEJREndZ.Enabled = this.checkBoxEJRZ.Checked;
            this.maskedBoxEJRStartZ.Enabled = this.checkBoxEJRZ.Checked;
            this.maskedBoxEJREndZ.Enabled = this.checkBoxEJRZ.Checked;
        }
    }
}
