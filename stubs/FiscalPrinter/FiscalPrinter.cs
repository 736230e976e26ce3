// Stand-in for a Custom fiscal printer, a device: not its firmware. It serves the protocol of
// shared/protocol.md on 127.0.0.1, one protocol at a time (CustomDLL or Custom), to several
// connections at once over one printer state, so that CeFCom and FP Manager run against it.
// Reply lengths come from CeFCom's ProtocolCommandList. Where the protocol leaves a choice
// (error codes, the status layout, the fields padding a reply), this file decides:
//   ERR01 bad frame or checksum, ERR02 unknown command, ERR03 wrong parameter,
//   ERR04 receipt open, ERR05 already fiscalized, ERR06 no receipt open,
//   ERR07 receipt not paid, ERR13 nothing found (no Z that day, no such Z or EJ line).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Custom.CeFCom.Enums;
using Custom.CeFCom.ProtocolCommands;

namespace Custom.FiscalPrinter
{
    public class Program
    {
        /// <summary>
        /// FiscalPrinter.exe [port] [CustomDLL|Custom]
        /// </summary>
        static void Main(string[] args)
        {
            Printer printer = new Printer();
            if (args.Length > 1)
            {
                printer.Protocol = (ProtocolTypeEnum)Enum.Parse(typeof(ProtocolTypeEnum), args[1]);
            }
            printer.Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Console.WriteLine("Fiscal printer stand-in ({0}) on 127.0.0.1:{1}", printer.Protocol, printer.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class Printer
    {
        private const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15;

        private const string ERR_FRAME = "ERR01", ERR_UNKNOWN = "ERR02", ERR_PARAMETER = "ERR03",
            ERR_RECEIPT_OPEN = "ERR04", ERR_FISCALIZED = "ERR05", ERR_NO_RECEIPT = "ERR06",
            ERR_NOT_PAID = "ERR07", ERR_NOT_FOUND = "ERR13";

        private class ZReport
        {
            public int Number, FirstLine, LastLine, Tickets, LastTicket;
            public DateTime Date;
            public long GrandTotal;
        }

        private readonly object stateLock = new object();
        private readonly string[] heading = { "", "", "", "", "", "" };
        private readonly List<string> journal = new List<string>();
        private readonly List<ZReport> closings = new List<ZReport>();
        private TcpListener listener;
        private TimeSpan clockOffset;
        private bool fiscalized, receiptOpen, printing;
        private long receiptTotal, receiptPaid, dayTotal, grandTotal;
        private int lastTicket, dayTickets, dayFirstLine = 1;

        /// <summary>
        /// The protocol the printer is set to
        /// </summary>
        public ProtocolTypeEnum Protocol { get; set; }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Starts listening on 127.0.0.1 at the port (0 takes a free one)
        /// </summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    List<byte> frame = null;
                    int value;
                    while ((value = stream.ReadByte()) >= 0)
                    {
                        if (value == STX)
                        {
                            frame = new List<byte>();
                        }
                        else if (value == ETX && frame != null)
                        {
                            byte[] reply = Answer(new string(frame.Select(b => (char)b).ToArray()));
                            stream.Write(reply, 0, reply.Length);
                            frame = null;
                        }
                        else if (frame != null)
                        {
                            frame.Add((byte)value);
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Checksum of a frame: the sum of its bytes from the counter on, mod 100
        /// </summary>
        private static string Checksum(string text)
        {
            return (text.Sum(c => (int)c) % 100).ToString("00");
        }

        /// <summary>
        /// Answers a frame: counter(2) '0' message checksum(2), without STX and ETX
        /// </summary>
        private byte[] Answer(string frame)
        {
            string counter = frame.Length >= 2 ? frame.Substring(0, 2) : "00";
            string command = "0000";
            string data = ERR_FRAME;
            bool ok = false;

            if (frame.Length >= 9 && frame[2] == '0' && frame.Substring(frame.Length - 2) == Checksum(frame.Substring(0, frame.Length - 2)))
            {
                command = frame.Substring(3, 4);
                lock (stateLock)
                {
                    data = Execute(command, frame.Substring(7, frame.Length - 9), out ok);
                }
            }

            List<byte> reply = new List<byte> { ok ? ACK : NAK };
            if (Protocol == ProtocolTypeEnum.Custom)
            {
                string body = counter + "0" + command + data;
                reply.Add(STX);
                reply.AddRange((body + Checksum(body)).Select(c => (byte)c));
                reply.Add(ETX);
            }
            else
            {
                reply.AddRange(data.Select(c => (byte)c));
            }
            return reply.ToArray();
        }

        private string Execute(string command, string args, out bool ok)
        {
            ok = false;
            DateTime now = DateTime.Now + clockOffset;
            DateTime date, endDate;
            long amount;
            int number;
            string data = "";
            ZReport z;

            switch (command)
            {
                case "1109": // status: fiscalized, receipt open, printing, then 00
                    data = Flag(fiscalized) + Flag(receiptOpen) + Flag(printing) + "00";
                    break;
                case "1002": // row: row, attribute, length, text
                    if (!Row(args, out number)) return ERR_PARAMETER;
                    data = number + "1" + heading[number - 1].Length.ToString("00") + heading[number - 1];
                    break;
                case "6302": // row, attribute, length, text
                    if (args.Length < 4 || !Row(args.Substring(0, 1), out number) || args.Substring(2, 2) != (args.Length - 4).ToString("00")) return ERR_PARAMETER;
                    heading[number - 1] = args.Substring(4);
                    break;
                case "2001": // ddMMyyHHmm
                    if (!ParseDate(args, "ddMMyyHHmm", out date)) return ERR_PARAMETER;
                    if (receiptOpen) return ERR_RECEIPT_OPEN;
                    clockOffset = date - DateTime.Now;
                    data = "0";
                    break;
                case "2002": // fiscal closing
                    if (receiptOpen) return ERR_RECEIPT_OPEN;
                    journal.Add(String.Format("Z {0:0000} {1:dd/MM/yy HH:mm} TOTAL {2}", closings.Count + 1, now, dayTotal));
                    closings.Add(new ZReport { Number = closings.Count + 1, Date = now, FirstLine = dayFirstLine, LastLine = journal.Count, Tickets = dayTickets, LastTicket = lastTicket, GrandTotal = grandTotal });
                    dayFirstLine = journal.Count + 1;
                    dayTickets = 0;
                    dayTotal = 0;
                    break;
                case "2005": // fiscalize
                    if (fiscalized) return ERR_FISCALIZED;
                    fiscalized = true;
                    break;
                case "2006": // periodic check: MMyy
                    if (!ParseDate("01" + args, "ddMMyy", out date)) return ERR_PARAMETER;
                    journal.Add("PERIODIC CHECK " + date.ToString("MM/yy"));
                    break;
                case "3001": // item, amount in its last 9 digits
                    if (!Amount(args, out amount)) return ERR_PARAMETER;
                    receiptOpen = true;
                    receiptTotal += amount;
                    journal.Add("ITEM " + args);
                    break;
                case "3004": // payment, amount in its last 9 digits; replies the change
                    if (!receiptOpen) return ERR_NO_RECEIPT;
                    if (!Amount(args, out amount)) return ERR_PARAMETER;
                    receiptPaid += amount;
                    journal.Add("PAYMENT " + args);
                    data = Math.Max(0, receiptPaid - receiptTotal).ToString("0000000000");
                    break;
                case "3011": // close the receipt
                    if (!receiptOpen) return ERR_NO_RECEIPT;
                    if (receiptPaid < receiptTotal) return ERR_NOT_PAID;
                    lastTicket++;
                    dayTickets++;
                    dayTotal += receiptTotal;
                    grandTotal += receiptTotal;
                    journal.Add(String.Format("TICKET {0:0000} TOTAL {1}", lastTicket, receiptTotal));
                    receiptOpen = false;
                    receiptTotal = receiptPaid = 0;
                    break;
                case "3013": // cut
                    journal.Add("CUT");
                    break;
                case "1006": // Z of a day: ddMMyy
                    if (!ParseDate(args, "ddMMyy", out date)) return ERR_PARAMETER;
                    z = closings.FindLast(c => c.Date.Date == date);
                    if (z == null) return ERR_NOT_FOUND;
                    data = z.Number.ToString("0000") + z.FirstLine.ToString("000000000") + z.Tickets.ToString("0000") + z.GrandTotal.ToString("000000000") + z.LastTicket.ToString("000000");
                    break;
                case "8006": // EJ line range of a Z: Z(4) 00000000
                    if (args.Length < 4 || !int.TryParse(args.Substring(0, 4), out number)) return ERR_PARAMETER;
                    z = closings.Find(c => c.Number == number);
                    if (z == null) return ERR_NOT_FOUND;
                    data = z.FirstLine.ToString("000000000") + z.LastLine.ToString("000000000") + new string('0', 18);
                    break;
                case "8004": // EJ line(9)
                    if (!int.TryParse(args, out number)) return ERR_PARAMETER;
                    if (number < 1 || number > journal.Count) return ERR_NOT_FOUND;
                    data = journal[number - 1];
                    break;
                case "8002": // EJ printing: ddMMyy nsi(4) nsf(4) 0
                    if (args.Length != 15 || !ParseDate(args.Substring(0, 6), "ddMMyy", out date) || !args.All(char.IsDigit)) return ERR_PARAMETER;
                    printing = true;
                    break;
                case "5001": // MF printing by ticket numbers: nsi(4) nsf(4)
                    if (args.Length != 8 || !args.All(char.IsDigit)) return ERR_PARAMETER;
                    printing = true;
                    break;
                case "5002": // MF printing by dates: ddMMyy ddMMyy
                    if (args.Length != 12 || !ParseDate(args.Substring(0, 6), "ddMMyy", out date) || !ParseDate(args.Substring(6), "ddMMyy", out endDate) || endDate < date) return ERR_PARAMETER;
                    printing = true;
                    break;
                case "5005": // stop printing
                    printing = false;
                    break;
                case "8007": // change DGFE
                    if (receiptOpen) return ERR_RECEIPT_OPEN;
                    journal.Add("NEW DGFE");
                    break;
                default:
                    return ERR_UNKNOWN;
            }

            ok = true;
            ProtocolCommand protocolCommand = ProtocolCommandList.GetPotocolCommand(command);
            if (data.Length > protocolCommand.ResponseLength || !protocolCommand.ResponseOnTimeout)
            {
                data = data.PadRight(protocolCommand.ResponseLength).Substring(0, protocolCommand.ResponseLength);
            }
            return data;
        }

        private static string Flag(bool value)
        {
            return value ? "1" : "0";
        }

        private static bool Row(string text, out int row)
        {
            return int.TryParse(text, out row) && text.Length == 1 && row >= 1 && row <= 6;
        }

        private static bool ParseDate(string text, string format, out DateTime date)
        {
            return DateTime.TryParseExact(text, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date);
        }

        private static bool Amount(string text, out long amount)
        {
            amount = 0;
            return text.Length >= 9 && long.TryParse(text.Substring(text.Length - 9), out amount);
        }
    }
}
