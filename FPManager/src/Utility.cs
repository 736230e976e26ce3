/*
 * Static helpers for a desktop tool that talks to a fiscal printer over a serial port through the
 * CeFComWrapper singleton. Serial settings, the saved port name and the protocol name are kept in
 * one XML file under the user's Personal folder. readOnXml, getComFromXml and getProFromXml read
 * that file, saveOnXml rewrites it whole, and updateParam edits one node in place. Command senders
 * open the port, write a command string, read the reply matched by the command's first four
 * characters, and close the port. The three report methods report progress through a
 * BackgroundWorker, share the static LOOP_BREAK and currentStep fields, and post each message box
 * to the container form with BeginInvoke.
 */
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.IO.Ports;
using Custom.CeFCom.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Xml.Linq;
using Custom.FPManager.ComPort;
using Custom.FPManager.Multilang;
using Custom.FPManager.MsgBox;
using Custom.FPManager.Windows;

namespace Custom.FPManager
{
    /// <summary>
    /// All members are static, so LOOP_BREAK and currentStep are process-wide state shared by every
    /// caller.
    /// </summary>
    class Utility
    {
        #region CONSTANTS
        public const Int32 TYPE_SINGLEDATE_COMPLETE = 0;
        public const Int32 TYPE_SINGLEDATE_ONLY_MY = 1;
        /// <summary>
        /// Four-digit command codes: every command string sent starts with one, and the same four
        /// characters are passed to Read to pick out the matching reply.
        /// </summary>
        public const String SET_HEADING_CODE = "6302";
        public const String GET_HEADING_CODE = "1002";
        public const String GET_Z_BY_DATE = "1006";
        public const String FISCALIZE_CODE = "2005";
        public const String FISCAL_CLOSING_CODE = "2002";
        public const String PERIODIC_CHECK_CODE = "2006";
        public const String SET_DATE_CODE = "2001";
        public const String CHANGE_DGFE_CODE = "8007";
        /// <summary>
        /// Complete command strings rather than bare codes; when sent through
        /// sendCommandDirectByCombo or sendCommandDirectWD, their first four characters still serve
        /// as the reply key.
        /// </summary>
        public const String PRINT_REC_ITEM = "3001110PLU      1000000100";
        public const String PRINT_REC_TOTAL = "300410Cash      000000100";
        public const String CLOSE_FISCAL_TICKET = "3011";
        public const String CUT_FISCAL_TICKET = "3013";
        public const String EJ_READING_CODE = "8002";//EJReadingCash_I_Encr_GetString(Z_Num, Z_Num)
        public const String EJ_READING_LINE_CODE = "8004";//EJReadingCash_I_Encr_GetString_ByNbLine(Num_Line)
        public const String EJ_GET_LINE_NUM_CODE = "8006";//EJReadingCash_I_Encr_Get_LineNb- return start line number and last line number  (Z_Nbr, eod_Date_Time)
        public const String MJ_READING_BYDATE_CODE = "5002";//MJReading_ByDate
        public const String MJ_READING_BYNS_CODE = "5001";//MJReading_ByNumber
        public const String MJ_READING_STOP_CODE = "5005";//MJreading_Stop
        /// <summary>
        /// The report methods treat any reply containing this substring as a failure, and they set
        /// a reply of ERR13 themselves so their own range checks take the same error path.
        /// </summary>
        public const String ERR_DISCLAIMER = "ERR";
        /// <summary>
        /// Upper bound on each day-by-day search in getEJReportDateToDate, so one search sends at
        /// most 101 date queries: the first query plus 100 retries.
        /// </summary>
        public const Int32 MAX_LOOP_COUNT = 100;
        public const String APP_TITLE = "FP Manager";
        /// <summary>
        /// Cancellation flag: each report method clears it on entry and stops its read loop once it
        /// is true. Because it is public, other code can set it while a report runs.
        /// </summary>
        public static bool LOOP_BREAK;
        /// <summary>
        /// Folder under the user's Personal folder, ending in a directory separator so the file
        /// name from the pathXml app setting can be appended by plain concatenation.
        /// </summary>
        public static String CONFIGURATOR_BASE_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Custom", "FPManager") + Path.DirectorySeparatorChar;

        #endregion
        #region Methods

        //stampa il messaggio di configurazione prendendolo da un oggetto dati
        public static String getExternalConf(ExternalPortParam data)
        {
            // Builds a multi-line summary: a localized heading and a blank line, then one
            // localized label and value per line for port, baud, data bits, parity, stop bits and
            // handshake. The last three values are turned to text by ExternalSettingsForm helpers,
            // and the final line has no trailing newline.
            String text = "";
            text += Re6Cache.Current.GetTextElement("configuration") + "\n\n";
            text += Re6Cache.Current.GetTextElement("configuration_port") + data.getPort() + "\n";
            text += Re6Cache.Current.GetTextElement("configuration_baud") + data.getBaudRate() + "\n";
            text += Re6Cache.Current.GetTextElement("configuration_parity") + ExternalSettingsForm.parityInt2String(data.getParity()) + "\n";
            text += Re6Cache.Current.GetTextElement("configuration_data") + data.getDataBits() + "\n";
            text += Re6Cache.Current.GetTextElement("configuration_stop") + ExternalSettingsForm.stopBitsInt2String(data.getStopBits()) + "\n";
            text += Re6Cache.Current.GetTextElement("configuration_hand") + ExternalSettingsForm.handkShakeInt2String(data.getHandshake());
            return text;
        }

        //stampa le informazioni sulle impostazioni interne prese dal file di configurazione
        public static String getInternalConf(bool block, String iodesc)
        {
            // Returns iodesc followed by the serialPortTO timeout and the upper-cased LogLevel
            // from the application settings, each on its own line; a missing LogLevel setting
            // makes ToUpper throw.
            if (block)
                return iodesc+"\n"+"T.O: " + ConfigurationManager.AppSettings["serialPortTO"] + "\n" + "LOG: " + ConfigurationManager.AppSettings["LogLevel"].ToUpper();
            else
                return iodesc+"\n"+"T.O: " + ConfigurationManager.AppSettings["serialPortTO"] + "\n" + "LOG: " + ConfigurationManager.AppSettings["LogLevel"].ToUpper();
        }

        //ritorna un oggetto di tipo parametri porta seriale settato come da file di configurazione
        public static SerialPortParams readOnXml()
        {
            // Starts from a fresh SerialPortParams; values are overwritten only from the file,
            // below.
            SerialPortParams prm = new SerialPortParams();
            XDocument xmlFile = null;
            try
            {
                // Any failure to load the file, such as a missing file, bad XML or an unreadable
                // path, lands in the catch, which falls back to defaults.
                xmlFile = XDocument.Load(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
            }

            catch (Exception)
            {
                // Defaults are 57600 baud, 8 data bits, no parity, one stop bit, RTS handshake,
                // and DTR and RTS off. They are written to disk with protocol Custom and an empty
                // port, so the next load finds a file.
                prm.BaudRate = 57600;
                prm.Parity = Parity.None;
                prm.StopBits = StopBits.One;
                prm.DataBits = 8;
                prm.HandshakeProp = Handshake.RequestToSend;
                prm.Dtr = false;
                prm.Rts = false;
                saveOnXml(prm, "Custom", "");
                return prm;
            }

            // Each ParamsVal element overwrites the previous one, so with several the last wins,
            // and with none the fresh SerialPortParams is returned unchanged. A missing child
            // element or an unparsable value throws, and nothing here catches it.
            var query = from c in xmlFile.Descendants("ParamsVal") select c;

            foreach (XElement emp in query)
            {
                prm.BaudRate = int.Parse(emp.Element("baudRate").Value);
                // Enum.Parse expects the enum names that saveOnXml writes through ToString, such
                // as None, One or RequestToSend.
                prm.Parity = (Parity)Enum.Parse(typeof(Parity), emp.Element("parity").Value);
                prm.StopBits = (StopBits)Enum.Parse(typeof(StopBits), emp.Element("stopBit").Value);
                prm.DataBits = Convert.ToInt32(emp.Element("dataBit").Value);
                prm.HandshakeProp = (Handshake)Enum.Parse(typeof(Handshake), emp.Element("handShake").Value);
                // stringToBool accepts true in any case, which matches the True/False text
                // produced when saveOnXml writes a bool.
                prm.Dtr = stringToBool(emp.Element("dtr").Value);
                prm.Rts = stringToBool(emp.Element("rts").Value);
            }
            return prm;
        }

        //estra la porta com salvata nel file di configurazione
        public static String getComFromXml()
        {
            // An empty string is returned both when the file cannot be loaded and when it has no
            // ParamsVal element.
            String com = "";
            XDocument xmlFile = null;
            try
            {
                xmlFile = XDocument.Load(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
            }

            catch (Exception)
            {
                return "";
            }

            var query = from c in xmlFile.Descendants("ParamsVal") select c;
            foreach (XElement emp in query)
            {
                // With several ParamsVal elements the last savedCom wins. A ParamsVal without
                // savedCom throws here, because Element returns null.
                com = emp.Element("savedCom").Value;
            }

            return com;
        }

        //estra il protocollo dal file di configurazione
        public static String getProFromXml()
        {
            // CustomDLL is returned when the file cannot be loaded or has no ParamsVal element;
            // otherwise the last savedPro read is returned, even if it is empty.
            String pro = "CustomDLL";
            XDocument xmlFile = null;
            try
            {
                xmlFile = XDocument.Load(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
            }

            catch (Exception)
            {
                return "CustomDLL";
            }

            var query = from c in xmlFile.Descendants("ParamsVal") select c;
            foreach (XElement emp in query)
            {
                pro = emp.Element("savedPro").Value;
            }

            return pro;
        }

        //aggiorna le impostazioni di comunicazione della porta seriale
        public static void updateParam(String val, String nodex)
        {
            // Rewrites a single setting in place: nodex names a child of ParamsVals/ParamsVal, for
            // example savedCom, and only the first match is changed. Unlike the readers, load
            // errors propagate, and an unknown node name leaves nodo null so the assignment
            // throws.
            XmlDocument doc = new XmlDocument();
            doc.Load(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
            XmlNode nodo = doc.SelectSingleNode("ParamsVals/ParamsVal/" + nodex);
            nodo.InnerText = val;
            doc.Save(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
        }

        //salva le impostazioni della porta seriale sul file di configurazione
        public static void saveOnXml(SerialPortParams param, String proto, String com)
        {
            // The old file is deleted and a new one is written from scratch, so every value comes
            // from param, proto and com, not just the changed ones.
            if (File.Exists(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]))
            {
                File.Delete(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]);
            }
            // Produces ParamsVals/ParamsVal with one child per setting, the layout the readers and
            // updateParam expect. The using block disposes the writer, which flushes the file.
            using (System.Xml.XmlWriter xw = XmlWriter.Create(CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["pathXml"]))
            {
                xw.WriteStartDocument();
                xw.WriteStartElement("ParamsVals");
                xw.WriteStartElement("ParamsVal");
                // Each value is written through string concatenation, so enums are stored by name
                // and bools as True or False.
                xw.WriteElementString("baudRate", "" + param.BaudRate);
                xw.WriteElementString("parity", "" + param.Parity);
                xw.WriteElementString("stopBit", "" + param.StopBits);
                xw.WriteElementString("dataBit", "" + param.DataBits);
                xw.WriteElementString("handShake", "" + param.HandshakeProp);
                xw.WriteElementString("dtr", "" + param.Dtr);
                xw.WriteElementString("rts", "" + param.Rts);
                // A null port or protocol is stored as an empty element, which keeps every child
                // present for the readers.
                xw.WriteElementString("savedCom", com ?? "");
                xw.WriteElementString("savedPro", proto ?? "");

                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndDocument();
            }
        }

        //transforma un parametro di parità in intero
        public static Int32 parityToInt(Parity data)
        {
            // The numbers match the Parity enum's own values, from None 0 to Space 4; any other
            // value falls back to 0.
            switch (data)
            {
                case Parity.None:
                    return 0;
                case Parity.Odd:
                    return 1;
                case Parity.Even:
                    return 2;
                case Parity.Mark:
                    return 3;
                case Parity.Space:
                    return 4;
                default:
                    return 0;
            }
        }

        //transforma un parametro di stop bit in intero
        public static Int32 stopBitsToInt(StopBits data)
        {
            // One gives 0, OnePointFive gives 1 and Two gives 2, so the numbers follow stop-bit
            // length rather than the StopBits enum values, where One is 1, Two is 2 and
            // OnePointFive is 3. None and any other value give 0.
            switch (data)
            {
                case StopBits.One:
                    return 0;
                case StopBits.Two:
                    return 2;
                case StopBits.OnePointFive:
                    return 1;
                default:
                    return 0;
            }
        }

        //transforma un parametro di handkshake in intero
        public static Int32 handShakeToInt(Handshake data)
        {
            // The numbers match the Handshake enum values one to one, with 0 as the fallback.
            switch (data)
            {
                case Handshake.None:
                    return 0;
                case Handshake.XOnXOff:
                    return 1;
                case Handshake.RequestToSend:
                    return 2;
                case Handshake.RequestToSendXOnXOff:
                    return 3;
                default:
                    return 0;
            }
        }

        //setta lo stato di attivazione / disattivazione di un pannello
        public static void EnableTab(TabPage page, Boolean enable)
        {
            // Only the page's direct children are toggled; controls nested inside them follow
            // their parent's Enabled state in Windows Forms, not this loop.
            foreach (Control c in page.Controls)
            {
                c.Enabled = enable;
            }
        }

        //trasforma caratteri sottoforma di stringa a boolean
        public static Boolean stringToBool(String data)
        {
            // Case-insensitive match on true: any other text, including empty text, gives false,
            // and a null argument throws.
            if (data.ToLower().Equals("true"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //stampa il messaggio di risultato del comando inviato
        public static void LogCmdResult(String step, Int32 commandResult, TextBox txtRes)
        {
            // The numeric result becomes its ErrorListEnum member name. A code with no member
            // gives null, which String.Format prints as empty. Each call appends one line of the
            // form step, colon, tab, name, then scrolls the box to the caret.
            String commandResultName = Enum.GetName(typeof(ErrorListEnum), commandResult);
            commandResultName = String.Format("{0}:{1}{2}{3}", step, "\t", commandResultName, Environment.NewLine);
            txtRes.AppendText(commandResultName);
            txtRes.ScrollToCaret();
        }

        /*
         * Controlla che il testo della checkbox non sia vuoto
         * */
        public static bool CheckFields(CheckBox chk)
        {
            // True when the checkbox caption is non-empty; a caption of only spaces counts as
            // text.
            bool ok = false;
            if (chk.Text != string.Empty)
            {
                ok = true;
            }
            return ok;
        }

        /*
         *  Effettua un comando di invio verso una porta indicata mediante la combobox, riceve anche la risposta
         *  e la decodifica, mostrandola se attivato il parametro showResponse
         */
        public static void sendCommandDirectByCombo(String cmd, SerialPortParams rs232Params, ComboBox cmb, Boolean showResponse = true)
        {
            // The first four characters are the command code used to match the reply. A command
            // shorter than four characters throws here, before the try, so the exception goes to
            // the caller.
            String checkCommand = cmd.Substring(0, 4);
            String cmdResponse = String.Empty;
            int commandResult = int.MinValue;
            try
            {
                // The port name comes from the combo's text. Open returning 0 means success; any
                // other value is shown in an error box.
                commandResult = CeFComWrapper.Instance.Open(rs232Params.BaudRate, rs232Params.DataBits, rs232Params.StopBits, rs232Params.Parity, cmb.Text, rs232Params.HandshakeProp, rs232Params.Dtr, rs232Params.Rts);
                if (commandResult == 0)
                {
                    CeFComWrapper.Instance.Write(cmd);
                    // Reads the reply keyed by checkCommand, then closes the port at once.
                    CeFComWrapper.Instance.Read(checkCommand, out cmdResponse);
                    CeFComWrapper.Instance.Close();

                    if (cmb != null)
                    {
                        // The raw reply goes to Error.decodeError together with the port settings
                        // and name, and showResponse is passed through to it.
                        Error.decodeError(cmdResponse, rs232Params, cmb.Text, showResponse);
                    }
                }
                else
                {
                    MBox.ShowD(APP_TITLE, "Invalid open. Cmd res: " + commandResult, "", "Ok", Properties.Resources.err);
                }
            }
            catch (Exception ex)
            {
                MBox.ShowD(APP_TITLE, "Excep " + ex.ToString(), "", "Ok", Properties.Resources.err);
            }
            finally
            {
                // Close runs on every path, including after the success branch has already closed
                // and after a failed Open.
                CeFComWrapper.Instance.Close();
            }
        }

        /// <summary>
        /// Progress counter shared by all report methods. ReportProgress keeps the values it
        /// reports between 0 and 99.
        /// </summary>
        private static Int32 currentStep = 0;

        //un metodo speciale che calcola i passaggi effettuati in base ad un ciclo passato indicando se
        //resettare il valore a 0 e poi lo ripassa al BackgroundWorker in modo tale che possa segnare
        //graficamente il punto esatto del ciclo che sta lavorando, in questo modo è possibile segnare
        //tutti i passaggi in modo sequenziale, perchè non è possibile conoscere quanti passaggi esattamente
        //saranno necessari senza aver prima eseguito quel ciclo
        private static void ReportProgress(Boolean resetStep, BackgroundWorker backgroundWorker)
        {
            // Reset sets -1 so that the increment below reports 0. A normal call reports the next
            // step, and after 99 the counter wraps so that it reports 1. For example, a reset
            // reports 0, and the following calls report 1, 2 … 99, then 1, 2, so a loop longer
            // than 99 steps cycles the bar instead of passing 100.
            if (resetStep)
            {
                currentStep = -1;
            }

            if (currentStep < -1 || currentStep >= 99)
            {
                currentStep = 0;
            }

            currentStep++;
            // BackgroundWorker.ReportProgress throws InvalidOperationException when the worker's
            // WorkerReportsProgress is false.
            backgroundWorker.ReportProgress(currentStep);
        }

        // - FISCALE

        /*
         * Sulla parte fiscale sono previsti i seguenti report:
         * 
         *      1] EJ Z to Z
         *          Scarica la parte fiscale EJ specificando i Numeri Z (chiusure giornaliere):
         *          dalla EJ viene letto quello che è successo dal primo evento dello Z iniziale all'ultimo evento dello Z finale.
         *          
         *      2] EJ Date to Date
         *          Leggere i dati con data apertura scontrino tra i parametri dati. 
         *          
         *      3] MF Date To Date
         *          Leggere i dati delle chiusure giornaliere tra le date indicate. 
         * 
        */

        /* EJ Z to Z: reads every EJ line between the two Z numbers and returns them.
         *      if a command goes in error, all the EJ command part stops and we tell the user there is an error.
         * */
        //walks commands 8006 and 8004, then return the history back as a string array
        public static String[] getEJReportZToZ(int startZ, int endZ, SerialPortParams rs232Params, String portName, Form container, BackgroundWorker backgroundWorker)
        {
            String cmdResponse = String.Empty;
            int openCommandResult = int.MinValue;
            List<String> returnArray = new List<string>();
            String startLine = String.Empty;
            String endLine = String.Empty;
            // Cleared on entry, so a cancellation left over from an earlier report does not stop
            // this one.
            LOOP_BREAK = false;

            try
            {
                openCommandResult = CeFComWrapper.Instance.Open(rs232Params.BaudRate, rs232Params.DataBits, rs232Params.StopBits, rs232Params.Parity, portName, rs232Params.HandshakeProp, rs232Params.Dtr, rs232Params.Rts);
                // Progress is reset right after Open, before its result is checked, so even a
                // failed open shows step 0.
                ReportProgress(true, backgroundWorker);
                if (openCommandResult == 0)
                {
                    // Only a strictly increasing Z range is read. When startZ is equal to or above
                    // endZ, no command is sent and ERR13 is set, so the error branch below reports
                    // it.
                    if (startZ < endZ)
                    {

                        // Asks for the EJ line numbers of startZ: the code, the Z number padded to
                        // four digits, then eight zeros. For example, startZ 12 sends
                        // 8006001200000000. The first nine characters of the reply are taken as
                        // the first line of that Z.
                        CeFComWrapper.Instance.Write(EJ_GET_LINE_NUM_CODE + startZ.ToString("0000") + "00000000");
                        CeFComWrapper.Instance.Read(EJ_GET_LINE_NUM_CODE, out cmdResponse);
                        ReportProgress(false, backgroundWorker);
                        if (!cmdResponse.Contains(ERR_DISCLAIMER))
                        {
                            startLine = cmdResponse.Substring(0, 9);
                            // Same query for endZ, but this time characters 9 to 17 give the last
                            // line of that Z. The range therefore runs from the first line of
                            // startZ to the last line of endZ.
                            CeFComWrapper.Instance.Write(EJ_GET_LINE_NUM_CODE + endZ.ToString("0000") + "00000000");
                            CeFComWrapper.Instance.Read(EJ_GET_LINE_NUM_CODE, out cmdResponse);
                            ReportProgress(false, backgroundWorker);
                            if (!cmdResponse.Contains(ERR_DISCLAIMER))
                            {
                                endLine = cmdResponse.Substring(9, 9);

                                // Convert.ToInt32 throws on non-numeric text, which lands in the
                                // catch below.
                                int iEJStart = Convert.ToInt32(startLine), iEJEnd = Convert.ToInt32(endLine);

                                // Lines are requested one by one, with the upper bound excluded,
                                // each as 8004 plus the line number padded to nine digits. For
                                // example, start 150 and end 153 send 8004000000150, 8004000000151
                                // and 8004000000152. Every reply is added to the result, whether
                                // it is an error or not.
                                if (iEJStart < iEJEnd)
                                {
                                    for (int i = iEJStart; i < iEJEnd; i++)
                                    {
                                        CeFComWrapper.Instance.Write(EJ_READING_LINE_CODE + i.ToString("000000000"));
                                        CeFComWrapper.Instance.Read(EJ_READING_LINE_CODE, out cmdResponse);
                                        returnArray.Add(cmdResponse);
                                        ReportProgress(false, backgroundWorker);
                                        // Cancellation is checked only after a line has been
                                        // stored, so the lines read so far are still returned.
                                        if (LOOP_BREAK)
                                            break;
                                    }
                                }
                                else
                                {
                                    // An empty or inverted line range becomes ERR13 so that it is
                                    // reported like a device error.
                                    cmdResponse = "ERR13";
                                }
                            }
                        }
                    }
                    else
                    {
                        cmdResponse = "ERR13";
                    }

                    CeFComWrapper.Instance.Close();
                    // The outcome is judged from cmdResponse alone, which holds either the last
                    // reply read or an ERR13 set above. Empty text gives the invalid-command box,
                    // text containing ERR goes to Error.decodeError, and anything else gives the
                    // break box or the done box.
                    if (String.IsNullOrEmpty(cmdResponse))
                    {
                        // BeginInvoke queues the box on the form's UI thread and returns at once,
                        // so the report can finish and return its lines while the box is still
                        // pending.
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_inv"), "", "Ok", Properties.Resources.err);
                        }));
                    }
                    else if (cmdResponse.Contains(ERR_DISCLAIMER))
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            Error.decodeError(cmdResponse, rs232Params, portName, true);
                        }));
                    }
                    else if (LOOP_BREAK)
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_break"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                    else
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_exe"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                }
                else
                {
                    container.BeginInvoke((Action)(() =>
                    {
                        MBox.ShowD(APP_TITLE, "Invalid open. Cmd res: " + openCommandResult, "", "Ok", Properties.Resources.err);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including parse failures and replies too short for Substring, are
                // shown as text, and the lines collected before the failure are still returned.
                container.BeginInvoke((Action)(() =>
                {
                    MBox.ShowD(APP_TITLE, "Excep " + ex.ToString(), "", "Ok", Properties.Resources.err);
                }));
            }
            finally
            {
                // The reset reports 0, so the bar ends at zero after every run.
                ReportProgress(true, backgroundWorker);
                CeFComWrapper.Instance.Close();
            }

            return returnArray.ToArray();
        }




        /* EJ Date To Date
         * note: reads every EJ line between the Z numbers found for the two dates and returns them.
         *      if a command goes in error, all the EJ command part stops and we tell the user there is an error.
         */
        //getEJReportDateToDate prima chiama un get Z per la data e lo fa per un numero definito 
        //di iterazioni (100) perchè se si inviano di continuo richieste null il comando fallisce, in
        //oltre è stato adottato un criterio diverso di ricerca, infatti assumendo che non è possibile
        //l'esecuzione di più fiscali Z in contemporanea, si cerca all'indietro dalla data finale il primo
        //giorno con uno Z e in avanti dalla data iniziale il primo giorno con uno Z inferiore a quello finale.
        public static String[] getEJReportDateToDate(DateTime startDate, DateTime endDate, SerialPortParams rs232Params, String portName, Form container, BackgroundWorker backgroundWorker)
        {
            DateTime sDate = startDate;
            DateTime eDate = endDate;
            String cmdResponse = String.Empty;
            int openCommandResult = int.MinValue;
            List<String> returnArray = new List<string>();
            String startZ = String.Empty;
            String endZ = String.Empty;
            String startLine = String.Empty;
            String endLine = String.Empty;
            int tries = 0;
            LOOP_BREAK = false;

            try
            {
                openCommandResult = CeFComWrapper.Instance.Open(rs232Params.BaudRate, rs232Params.DataBits, rs232Params.StopBits, rs232Params.Parity, portName, rs232Params.HandshakeProp, rs232Params.Dtr, rs232Params.Rts);
                ReportProgress(true, backgroundWorker);
                if (openCommandResult == 0)
                {
                    // The date follows the 1006 code as ddMMyy, two digits each for day, month and
                    // year.
                    CeFComWrapper.Instance.Write(GET_Z_BY_DATE + eDate.ToString("ddMMyy"));
                    CeFComWrapper.Instance.Read(GET_Z_BY_DATE, out cmdResponse);
                    ReportProgress(false, backgroundWorker);
                    tries = 0;
                    //trova l'ultima data che sia raggiungibile, si diminuiscono i giorni finchè non si trova un risultato
                    //con una determinata iterazione massima
                    while (cmdResponse.Contains(ERR_DISCLAIMER) && tries < MAX_LOOP_COUNT)
                    {
                        // At most MAX_LOOP_COUNT earlier days are tried. If all of them fail,
                        // cmdResponse still contains ERR, and the else branch below turns it into
                        // ERR13.
                        tries++;
                        eDate = eDate.AddDays(-1);
                        CeFComWrapper.Instance.Write(GET_Z_BY_DATE + eDate.ToString("ddMMyy"));
                        CeFComWrapper.Instance.Read(GET_Z_BY_DATE, out cmdResponse);
                        ReportProgress(false, backgroundWorker);
                    }

                    if (!String.IsNullOrEmpty(cmdResponse) && !cmdResponse.Contains(ERR_DISCLAIMER))
                    {
                        // The first four characters of the reply are the Z number of the latest
                        // day found, which becomes the upper Z limit.
                        endZ = cmdResponse.Substring(0, 4);
                        CeFComWrapper.Instance.Write(GET_Z_BY_DATE + sDate.ToString("ddMMyy"));
                        CeFComWrapper.Instance.Read(GET_Z_BY_DATE, out cmdResponse);
                        ReportProgress(false, backgroundWorker);
                        tries = 0;
                        //trova la prima data che sia raggiungibile, si aumentano i giorni finchè non si trova un risultato
                        //con una determinata iterazione massima (facendo attenzione ai valori che vengono restituiti)
                        //condizionando il rientro dal loop anche se non ho trovato corrispondenza ma so che il limite
                        //Z passo dal più alto (dato dal comando con la data finale, e quindi l'ultimo Z eseguito) a 0
                        //(dato dal comando con la data iniziale, e quindi il primo Z eseguito) 
                        var limitStartZ = int.Parse(endZ);
                        // A reply of five characters or fewer counts as Z 9999, which is never
                        // below a four-digit endZ, so the search moves on. A longer reply has its
                        // first four characters parsed, and non-numeric text throws.
                        var startFoundZ = cmdResponse.Length > 5 ? int.Parse(cmdResponse.Substring(0, 4)) : 9999;
                        // Moves sDate forward until a day's Z is strictly below endZ. For example,
                        // with endZ 40, a reply with Z 38 stops the search at once, while Z 40 or
                        // 9999 moves on one day.
                        while ((startFoundZ >= limitStartZ) && tries < MAX_LOOP_COUNT)
                        {
                            tries++;
                            sDate = sDate.AddDays(1);
                            CeFComWrapper.Instance.Write(GET_Z_BY_DATE + sDate.ToString("ddMMyy"));
                            CeFComWrapper.Instance.Read(GET_Z_BY_DATE, out cmdResponse);
                            ReportProgress(false, backgroundWorker);
                            startFoundZ = cmdResponse.Length > 5 ? int.Parse(cmdResponse.Substring(0, 4)) : 9999;
                        }

                        // An empty final reply falls through to the invalid-command box, and a
                        // final reply containing ERR reaches Error.decodeError unchanged.
                        if (!String.IsNullOrEmpty(cmdResponse) && !cmdResponse.Contains(ERR_DISCLAIMER))
                        {
                            startZ = cmdResponse.Substring(0, 4);
                            startFoundZ = int.Parse(startZ);
                            // Only a start Z strictly below endZ is read. When the forward search
                            // used up its tries on a Z that was too high, this gives ERR13.
                            if (startFoundZ < limitStartZ)
                            {
                                // From here the steps match getEJReportZToZ: the first line of the
                                // start Z, the last line of the end Z, then each line in between
                                // with the upper bound excluded.
                                CeFComWrapper.Instance.Write(EJ_GET_LINE_NUM_CODE + startFoundZ.ToString("0000") + "00000000");
                                CeFComWrapper.Instance.Read(EJ_GET_LINE_NUM_CODE, out cmdResponse);
                                ReportProgress(false, backgroundWorker);
                                if (!cmdResponse.Contains(ERR_DISCLAIMER))
                                {
                                    startLine = cmdResponse.Substring(0, 9);
                                    CeFComWrapper.Instance.Write(EJ_GET_LINE_NUM_CODE + limitStartZ.ToString("0000") + "00000000");
                                    CeFComWrapper.Instance.Read(EJ_GET_LINE_NUM_CODE, out cmdResponse);
                                    ReportProgress(false, backgroundWorker);
                                    if (!cmdResponse.Contains(ERR_DISCLAIMER))
                                    {
                                        endLine = cmdResponse.Substring(9, 9);

                                        int iEJStart = Convert.ToInt32(startLine), iEJEnd = Convert.ToInt32(endLine);

                                        if (iEJStart < iEJEnd)
                                        {
                                            for (int i = iEJStart; i < iEJEnd; i++)
                                            {
                                                CeFComWrapper.Instance.Write(EJ_READING_LINE_CODE + i.ToString("000000000"));
                                                CeFComWrapper.Instance.Read(EJ_READING_LINE_CODE, out cmdResponse);
                                                returnArray.Add(cmdResponse);
                                                ReportProgress(false, backgroundWorker);
                                                if (LOOP_BREAK)
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            cmdResponse = "ERR13";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmdResponse = "ERR13";
                            }
                        }
                    }
                    else
                    {
                        // Reached when the backward search found no day with a valid reply within
                        // MAX_LOOP_COUNT tries, or the reply was empty.
                        cmdResponse = "ERR13";
                    }

                    CeFComWrapper.Instance.Close();
                    if (String.IsNullOrEmpty(cmdResponse))
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_inv"), "", "Ok", Properties.Resources.err);
                        }));
                    }
                    else if (cmdResponse.Contains(ERR_DISCLAIMER))//in this case is an date error or a fiscal error
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            Error.decodeError(cmdResponse, rs232Params, portName, true);
                        }));
                    }
                    else if (LOOP_BREAK)
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_break"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                    else
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_exe"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                }
                else
                {
                    container.BeginInvoke((Action)(() =>
                    {
                        MBox.ShowD(APP_TITLE, "Invalid open. Cmd res: " + openCommandResult, "", "Ok", Properties.Resources.err);
                    }));
                }
            }
            catch (Exception ex)
            {
                container.BeginInvoke((Action)(() =>
                {
                    MBox.ShowD(APP_TITLE, "Excep " + ex.ToString(), "", "Ok", Properties.Resources.err);
                }));
            }
            finally
            {
                ReportProgress(true, backgroundWorker);
                CeFComWrapper.Instance.Close();
            }

            return returnArray.ToArray();
        }

        /// <summary>
        /// Reads one daily summary per day, from startDate up to but not including endDate, so
        /// equal dates give an empty result. Days without a valid reply appear as a row of
        /// asterisks. Unlike the EJ reports, device errors never stop the loop and no error box is
        /// shown for them.
        /// </summary>
        public static String[] getMFReportDateToDate(DateTime startDate, DateTime endDate, SerialPortParams rs232Params, String portName, Form container, BackgroundWorker backgroundWorker)
        {
            DateTime sDate = startDate;
            DateTime eDate = endDate;
            String cmdResponse = String.Empty;
            int openCommandResult = int.MinValue;
            List<String> returnArray = new List<string>();
            LOOP_BREAK = false;

            try
            {
                openCommandResult = CeFComWrapper.Instance.Open(rs232Params.BaudRate, rs232Params.DataBits, rs232Params.StopBits, rs232Params.Parity, portName, rs232Params.HandshakeProp, rs232Params.Dtr, rs232Params.Rts);
                ReportProgress(true, backgroundWorker);
                if (openCommandResult == 0)
                {
                    int iCount = 0;
                    // Whole days are counted up to the span, including a partial day. For example,
                    // a span of 2.5 days reads three days, and a span of exactly 2 reads two.
                    while (iCount < (eDate - sDate).TotalDays)
                    {
                        // Checked before each query, so a cancel stops before the next day is
                        // requested.
                        if (LOOP_BREAK)
                            break;

                        // Each day is queried by adding iCount to the unchanged sDate.
                        CeFComWrapper.Instance.Write(GET_Z_BY_DATE + sDate.AddDays(iCount).ToString("ddMMyy"));
                        CeFComWrapper.Instance.Read(GET_Z_BY_DATE, out cmdResponse);
                        ReportProgress(false, backgroundWorker);
                        String measureTime = sDate.AddDays(iCount).ToString("dd/MM/yyyy");
                        if (!String.IsNullOrEmpty(cmdResponse) && !cmdResponse.Contains(ERR_DISCLAIMER))
                        {
                            // Fixed-width reply fields at characters 0–3, 4–12, 13–16, 17–25 and
                            // 26–31, copied as text. A reply shorter than 32 characters throws and
                            // ends the whole report through the catch.
                            String zNum = cmdResponse.Substring(0, 4);
                            String dayStart = cmdResponse.Substring(4, 9);
                            String tgrl = cmdResponse.Substring(13, 4);
                            String gtlTotal = cmdResponse.Substring(17, 9);
                            String nsGrl = cmdResponse.Substring(26, 6);

                            // Row format: the day as dd/MM/yyyy, an arrow, then the five fields
                            // separated by spaces.
                            returnArray.Add(String.Format("{0} -> {1} {2} {3} {4} {5}", measureTime, zNum, dayStart, tgrl, gtlTotal, nsGrl));
                        }
                        else
                        {
                            // The placeholder widths match the field widths, so rows for missing
                            // days line up with the others.
                            returnArray.Add(String.Format("{0} -> {1} {2} {3} {4} {5}", measureTime, "****", "*********", "****", "*********", "******"));
                        }

                        iCount++;
                    }

                    CeFComWrapper.Instance.Close();
                    if (LOOP_BREAK)
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_break"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                    else
                    {
                        container.BeginInvoke((Action)(() =>
                        {
                            MBox.ShowD(APP_TITLE, Re6Cache.Current.GetTextElement("command_exe"), "", "Ok", Properties.Resources.info);
                        }));
                    }
                }
                else
                {
                    container.BeginInvoke((Action)(() =>
                    {
                        MBox.ShowD(APP_TITLE, "Invalid open. Cmd res: " + openCommandResult, "", "Ok", Properties.Resources.err);
                    }));
                }
            }
            catch (Exception ex)
            {
                container.BeginInvoke((Action)(() =>
                {
                    MBox.ShowD(APP_TITLE, "Excep " + ex.ToString(), "", "Ok", Properties.Resources.err);
                }));
            }
            finally
            {
                ReportProgress(true, backgroundWorker);
                CeFComWrapper.Instance.Close();
            }

            return returnArray.ToArray();
        }


        public static String fixStringTo2(String data)
        {
            // Normalizes text to exactly two characters. A single character gets a leading zero,
            // so 7 becomes 07, and longer text keeps its last two, so 123 becomes 23. Empty text
            // gives empty, and null throws.
            if (data.Length == 2)
            {
                return data;
            }
            else
            {
                if (data.Length > 0)
                {
                    if (data.Length == 1)
                    {
                        return "0" + data;
                    }
                    else
                    {
                        if (data.Length > 2)
                        {
                            return data.Substring(data.Length - 2);
                        }
                    }
                }
            }
            return "";
        }

        public static String fixNumberNS(String data)
        {
            // Pads on the left with zeros to four characters, or keeps only the last four. For
            // example, 7 becomes 0007 and 12345 becomes 2345. Empty input gives 0000, and null
            // throws.
            if (data.Length > 0)
            {
                if (data.Length < 4)
                {
                    for (int i = data.Length; i < 4; i++)
                    {
                        data = "0" + data;
                    }

                    return data;
                }
                else
                {
                    if (data.Length > 4)
                    {
                        return data.Substring(data.Length - 4);
                    }
                    else
                    {
                        return data;
                    }
                }
            }

            return "0000";
        }



        //invia un comando via porta seriale e restituisce la risposta
        public static String sendCommandDirectWD(String cmd, SerialPortParams param, String port)
        {
            // Uses the same open, write, read and close sequence as sendCommandDirectByCombo, but
            // returns the raw reply instead of decoding it. A command shorter than four characters
            // throws here, before the try.
            String checkCommand = cmd.Substring(0, 4);
            String cmdResponse = String.Empty;
            int commandResult = int.MinValue;
            try
            {
                commandResult = CeFComWrapper.Instance.Open(param.BaudRate, param.DataBits, param.StopBits, param.Parity, port, param.HandshakeProp, param.Dtr, param.Rts);
                if (commandResult == 0)
                {
                    CeFComWrapper.Instance.Write(cmd);
                    CeFComWrapper.Instance.Read(checkCommand, out cmdResponse);
                    CeFComWrapper.Instance.Close();
                    // Returning inside the try still runs the finally, so Close is called a second
                    // time.
                    return cmdResponse;
                }
                else
                {
                    MBox.ShowD(APP_TITLE, "Invalid open. Cmd res: " + commandResult, "", "Ok", Properties.Resources.err);
                }
            }
            catch (Exception ex)
            {
                MBox.ShowD(APP_TITLE, "Excep " + ex.ToString(), "", "Ok", Properties.Resources.err);
            }
            finally
            {
                CeFComWrapper.Instance.Close();
            }

            // Returned after a failed Open or a caught exception, once the error box has been
            // shown.
            return "error";
        }



        //invia comandi su una unica linea indicata nel parametro
        public static void sendWriteSingleLine(String data, String index, SerialPortParams param, String port)
        {
            // Builds 6302, then index, then 1, then the text length as two digits, then the text.
            // For example, HELLO with index 03 sends 630203105HELLO. For texts of 100 characters
            // or more, the length field keeps only the last two digits.
            String response = sendCommandDirectWD(SET_HEADING_CODE + index + "1" + fixStringTo2("" + data.Length) + data, param, port);
            // The reply, or the text error from a failed send, always goes to Error.decodeError
            // with showResponse on.
            Error.decodeError(response, param, port, true);
        }



        #endregion
    }
}
