/*
 * xUnit tests that drive CeFCom against the PrinterFixture printer and small HeldListener servers.
 * They connect over serial links, loopback TCP and a USB serial number. They check open and close
 * codes and the open flags, and that only one kind of connection is open at a time. They also
 * cover the framing and encoding of writes, how replies are read under each protocol, timeouts and
 * slow or broken-up replies, logging, and the Command.cfg override. Results are compared with
 * fixed numeric codes.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Custom.CeFCom;
using Custom.CeFCom.Enums;
using Custom.CeFCom.Log;
using Custom.CeFCom.PrinterCodePages;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Classes in the "Printer" collection share one fixture, and xUnit runs them one after another
    /// rather than in parallel.
    /// </summary>
    [Collection("Printer")]
    public class CeFComTests
    {
        private readonly PrinterFixture fixture;

        public CeFComTests(PrinterFixture fixture)
        {
            this.fixture = fixture;
            // xUnit makes a new instance per test, so every test starts with the fixture printer
            // on CustomDLL, including those after the test that switches to Custom.
            fixture.Printer.Protocol = ProtocolTypeEnum.CustomDLL;
        }

        private static int OpenSerial(CeFCom com, string port = PrinterFixture.SerialPort)
        {
            // Shared serial settings. The port defaults to the fixture's serial port, so tests can
            // point the same settings at other links.
            return com.CEFOpen(19200, 7, StopBits.One, Parity.Odd, port, Handshake.None, false, true);
        }

        private static string Send(CeFCom com, string command)
        {
            Assert.Equal(0, com.CEFWrite(command));
            // The first four characters name the command whose reply is read, for example "1002"
            // for "10021". Both calls must return 0 or the test fails here.
            Assert.Equal(0, com.CEFRead(command.Substring(0, 4), out string response));
            return response;
        }

        [Fact]
        public void GetVersion_IsTheFileVersion()
        {
            Assert.Equal("1.0.0.0", new CeFCom().CEFGetVersion());
        }

        [Fact]
        public void Open_SerialPort_ChecksThePrinterAndCloses()
        {
            CeFCom com = new CeFCom();
            Assert.Equal(0, OpenSerial(com));
            Assert.True(com.SerialPortIsOpened);
            Assert.Equal(0, com.CEFClose());
            Assert.False(com.SerialPortIsOpened);

            // Opened again with 8 data bits, no parity and RTS handshake. A status command must
            // then give five characters: three 0 or 1 flags followed by "00".
            Assert.Equal(0, com.CEFOpenUnSafe(19200, 8, StopBits.One, Parity.None, PrinterFixture.SerialPort, Handshake.RequestToSend, true, true));
            Assert.Matches("^[01]{3}00$", Send(com, "1109"));
            Assert.Equal(0, com.CEFClose());

            // A port that does not exist gives 201 instead of throwing.
            Assert.Equal(201, OpenSerial(com, "/dev/ttyS99"));

            // The link is created after the CeFCom instance, so the open must find a port that
            // appeared after construction.
            fixture.Link("/dev/ttyS48", "tcp:127.0.0.1:" + fixture.Printer.Port);   // plugged in after the CeFCom was made
            Assert.Equal(0, OpenSerial(com, "/dev/ttyS48"));
            Assert.Equal(0, com.CEFClose());
        }

        [Fact]
        public void OpenEth_Loopback_ChecksThePrinterAndCloses()
        {
            CeFCom com = new CeFCom();
            Assert.Equal(0, com.CEFOpenEth("127.0.0.1", fixture.Printer.Port));
            Assert.True(com.EthernetPortIsOpened);
            Assert.Equal(0, com.CEFClose());

            Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", fixture.Printer.Port));
            Assert.Matches("^[01]{3}00$", Send(com, "1109"));
            Assert.Equal(0, com.CEFClose());

            // opened again, it closes the socket of the earlier connection
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port, which is read back from the endpoint.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", port));
            using (TcpClient earlier = listener.AcceptTcpClient())
            {
                Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", port));
                earlier.ReceiveTimeout = 2000;
                // -1 means the earlier socket reached end of stream, so opening the second
                // connection closed it. The 2 s timeout makes the test fail rather than hang if
                // the socket stays open.
                Assert.Equal(-1, earlier.GetStream().ReadByte());
            }
            Assert.Equal(0, com.CEFClose());
            listener.Stop();
        }

        [Fact]
        public void OpenUSB_ListedPrinter_OpensByItsSerialNumber()
        {
            CeFCom com = new CeFCom();
            // The fixture's USB serial number must be listed before the test opens the printer by
            // it.
            Assert.Contains(PrinterFixture.UsbSerialNumber, com.USBPrinterList);

            Assert.Equal(0, com.CEFOpenUSB(PrinterFixture.UsbSerialNumber));
            Assert.True(com.USBPortIsOpened);
            Assert.Equal(0, com.CEFClose());

            Assert.Equal(0, com.CEFOpenUSBUnSafe(PrinterFixture.UsbSerialNumber));
            Assert.Matches("^[01]{3}00$", Send(com, "1109"));
            Assert.Equal(0, com.CEFClose());

            // An unknown serial number gives 201 and leaves the USB flag false.
            Assert.Equal(201, com.CEFOpenUSB("NOTPLUGGED"));
            Assert.False(com.USBPortIsOpened);
        }

        [Fact]
        public void WriteRead_CustomDLL_ReadsTheFixedLengthReply()
        {
            CeFCom com = new CeFCom();
            Assert.Equal(0, com.CEFOpenUSB(PrinterFixture.UsbSerialNumber));
            // Writes a text containing € and expects an empty reply. Reading it back with "10021"
            // must give "1105HELL€", so the character survives the encoding both ways.
            Assert.Equal("", Send(com, "6302110" + "5HELL€"));
            Assert.Equal("1105HELL€", Send(com, "10021"));
            Assert.Equal(0, com.CEFClose());
        }

        [Fact]
        public void WriteRead_Custom_ReadsTheFrameAndShowsControlChars()
        {
            // Both the fixture printer and the CeFCom switch to Custom. The constructor puts the
            // printer back to CustomDLL for the next test.
            fixture.Printer.Protocol = ProtocolTypeEnum.Custom;
            CeFCom com = new CeFCom { CurrentProtocol = ProtocolTypeEnum.Custom };
            Assert.Equal(0, OpenSerial(com));
            Send(com, "6302210" + "5W€RLD");
            string response = Send(com, "10022");
            // Under Custom the reply is framed. Cutting three characters from the front and two
            // from the end leaves the echo "1002" and the row.
            Assert.Equal("1002" + "2105W€RLD", response.Substring(3, response.Length - 5));

            // Replacing the control characters changes how they show in the returned string, so
            // the reply starts with "+[" and ends with "]".
            com.CharACK = '+';
            com.CharSTX = '[';
            com.CharETX = ']';
            response = Send(com, "10022");
            Assert.StartsWith("+[", response);
            Assert.EndsWith("]", response);
            Assert.Equal(0, com.CEFClose());
        }

        [Fact]
        public void Read_RefusedCommand_GivesTheErrorAfterNak()
        {
            CeFCom com = new CeFCom();
            Assert.Equal(0, com.CEFOpenEth("127.0.0.1", fixture.Printer.Port));
            // A refused command gives its error text as the reply, and CEFRead still returns 0.
            Assert.Equal("ERR02", Send(com, "9999"));
            com.CharNACK = '!';
            // With CharNACK set, the character in front of the error shows as "!".
            Assert.Equal("!ERR03", Send(com, "10027"));
            Assert.Equal(0, com.CEFClose());
        }

        [Fact]
        public void Open_AnotherPortAlreadyOpen_IsRefused()
        {
            CeFCom com = new CeFCom();
            Assert.Equal(0, OpenSerial(com));
            // The code depends on which port is already open: 101 while serial is open, 102 while
            // Ethernet is, and 103 while USB is.
            Assert.Equal(101, com.CEFOpenEthUnSafe("127.0.0.1", fixture.Printer.Port));
            Assert.Equal(101, com.CEFOpenUSBUnSafe(PrinterFixture.UsbSerialNumber));
            Assert.Equal(0, com.CEFClose());

            Assert.Equal(0, com.CEFOpenEth("127.0.0.1", fixture.Printer.Port));
            Assert.Equal(102, OpenSerial(com));
            Assert.Equal(0, com.CEFClose());

            Assert.Equal(0, com.CEFOpenUSB(PrinterFixture.UsbSerialNumber));
            Assert.Equal(103, com.CEFOpenEth("127.0.0.1", fixture.Printer.Port));
            Assert.Equal(0, com.CEFClose());
        }

        [Fact]
        public void WriteReadClose_NoPortOpen_AreRefused()
        {
            CeFCom com = new CeFCom();
            // With nothing open, write and read give 106 and close gives 201.
            Assert.Equal(106, com.CEFWrite("1109"));
            Assert.Equal(106, com.CEFRead("1109", out string response));
            Assert.Equal(201, com.CEFClose());
        }

        [Fact]
        public void Read_NoReplyOrAShortOne_TimesOutOrFails()
        {
            // Given null, the listener accepts but never answers, so the read gives 203.
            using (HeldListener silent = new HeldListener(null))
            {
                CeFCom com = new CeFCom();
                Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", silent.Port));
                Assert.Equal(0, com.CEFWrite("1109"));
                Assert.Equal(203, com.CEFRead("1109", out string response));
                com.CEFClose();
            }

            // A reply shorter than a full status reply gives 201 instead of a partial result.
            using (HeldListener shortReply = new HeldListener(new byte[] { 0x06, (byte)'0', (byte)'0' }))
            {
                CeFCom com = new CeFCom();
                Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", shortReply.Port));
                Assert.Equal(0, com.CEFWrite("1109"));
                Assert.Equal(201, com.CEFRead("1109", out string response));
                com.CEFClose();
            }
        }

        [Fact]
        public void Read_SlowOrBrokenUpReply_IsReadWhole()
        {
            // a fiscal closing (2002) may take 20 s, longer than the 8 s minimum
            using (HeldListener slow = new HeldListener(new byte[] { 0x06 }, 8500))
            {
                CeFCom com = new CeFCom();
                Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", slow.Port));
                // The single reply byte is held back 8500 ms, past the 8 s minimum. The read must
                // still wait for it and return an empty reply.
                Assert.Equal("", Send(com, "2002"));
                com.CEFClose();
            }

            using (HeldListener slow = new HeldListener(new byte[] { 0x06 }, 8500))
            {
                // The same slow reply through a serial link, so the serial read path has to wait
                // as long as the Ethernet one.
                fixture.Link("/dev/ttyS49", "tcp:127.0.0.1:" + slow.Port);
                CeFCom com = new CeFCom();
                Assert.Equal(0, com.CEFOpenUnSafe(19200, 7, StopBits.One, Parity.Odd, "/dev/ttyS49", Handshake.None, false, true));
                Assert.Equal("", Send(com, "2002"));
                com.CEFClose();
            }

            // a heading row (1002) ends after 100 ms of silence, not after short gaps that add up to more
            string row = "1105HELLO".PadRight(36);
            // 37 bytes at 30 ms apart take over 1 s in all, yet no gap reaches 100 ms, so the
            // whole 36-character row must come back.
            using (HeldListener gapped = new HeldListener(new[] { (byte)0x06 }.Concat(row.Select(c => (byte)c)).ToArray(), 30))
            {
                CeFCom com = new CeFCom();
                Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", gapped.Port));
                Assert.Equal(row, Send(com, "10021"));
                com.CEFClose();
            }
        }

        [Fact]
        public void Write_EncodesWithTheChosenTable()
        {
            // Each tuple holds the encoding table, the two bytes expected for ť and €, the two
            // characters expected after them in the frame, and the text expected from the canned
            // reply.
            foreach (var table in new[] { Tuple.Create(EncodingTypeEnum.Standard, (byte)'?', (byte)213, "20", "°?€34"), Tuple.Create(EncodingTypeEnum.EstEurope, (byte)156, (byte)170, "70", "°ť€34") })
            {
                using (HeldListener listener = new HeldListener(new byte[] { 0x06, 0xF8, table.Item2, table.Item3, (byte)'3', (byte)'4' }))
                {
                    CeFCom com = new CeFCom { EncodingType = table.Item1 };
                    Assert.Equal(0, com.CEFOpenEthUnSafe("127.0.0.1", listener.Port));
                    Assert.Equal(0, com.CEFWrite("ť€"));
                    Assert.Equal(0, com.CEFRead("1109", out string response));
                    byte[] frame = listener.Received;
                    // The written frame must be 0x02, "000", the two encoded characters, the two
                    // table-dependent characters, then 0x03, compared byte for byte.
                    Assert.Equal(new byte[] { 0x02, (byte)'0', (byte)'0', (byte)'0', table.Item2, table.Item3, (byte)table.Item4[0], (byte)table.Item4[1], 0x03 }, frame);
                    // The reply is decoded with the same table, so Standard returns "?" where
                    // EstEurope returns ť.
                    Assert.Equal(table.Item5, response);
                    com.CEFClose();
                }
            }
        }

        [Fact]
        public void LogLevelMedium_WritesTheLogFile()
        {
            string logPath = AppLog.LogPath;
            // A fresh temporary folder keeps the log file to this test. The old path is restored
            // in finally.
            AppLog.LogPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            try
            {
                CeFCom com = new CeFCom { LogLevel = LogLevelEnum.Medium };
                com.CEFOpenEth("127.0.0.1", fixture.Printer.Port);
                com.CEFClose();
                // Logging is switched off before the file is read, so nothing more is written to
                // it meanwhile.
                com.LogLevel = LogLevelEnum.None;
                string log = File.ReadAllText(AppLog.LogPath + "CeFCom_LOG.txt");
                Assert.Contains("CEFOpenEth(ipAdress 127.0.0.1, port " + fixture.Printer.Port + ")", log);
                Assert.Contains("CEFClose exit with value 0", log);
            }
            finally
            {
                // Also reset on AppLog, so a failed assertion does not leave logging on for the
                // tests that follow.
                AppLog.LogLevel = LogLevelEnum.None;
                AppLog.LogPath = logPath;
            }
        }

        [Fact]
        public void CommandCfg_OverridesTheReplyLength()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // One entry for command 1109. The reply checked below has three flag characters
            // instead of the usual five.
            File.WriteAllText(Path.Combine(folder, "Command.cfg"), "// reply lengths\n1109 3 false 7\n");
            string current = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                // A new AppDomain has its own static state, so CeFCom starts afresh there with
                // this folder as the current directory.
                AppDomain domain = AppDomain.CreateDomain("Command.cfg", null, AppDomain.CurrentDomain.SetupInformation);
                domain.SetData("port", fixture.Printer.Port);
                // The callback runs in the new domain, and values cross over only through SetData
                // and GetData.
                domain.DoCallBack(ReadStatus);
                Assert.Matches("^[01]{3}$", (string)domain.GetData("response"));
                AppDomain.Unload(domain);
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
            }
        }

        private static void ReadStatus()
        {
            CeFCom com = new CeFCom();
            // The port comes from the domain data, because static fields of the test's own domain
            // are not shared with this one.
            com.CEFOpenEthUnSafe("127.0.0.1", (int)AppDomain.CurrentDomain.GetData("port"));
            com.CEFWrite("1109");
            com.CEFRead("1109", out string response);
            com.CEFClose();
            AppDomain.CurrentDomain.SetData("response", response);
        }
    }
}
