using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Custom.FiscalPrinter;
using Custom.FPManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Starts the stand-in printer and links to it, with socat, a serial port and a USB printer.
    /// </summary>
    public class PrinterFixture : IDisposable
    {
        public const string SerialPort = "/dev/ttyS41";
        public const string UsbSerialNumber = "TEST0001";
        public const string UsbLink = "/dev/serial/by-id/usb-Custom_FiscalPrinter_" + UsbSerialNumber + "-if00";

        private readonly Dictionary<string, Process> links = new Dictionary<string, Process>();

        public Printer Printer { get; } = new Printer();

        public Ui Ui { get; private set; }

        public PrinterFixture()
        {
            Utility.CONFIGURATOR_BASE_PATH = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Utility.CONFIGURATOR_BASE_PATH);
            Ui = new Ui();
            Printer.Start(0);
            // socat needs the by-id folder to exist before it can create the link there.
            Directory.CreateDirectory(Path.GetDirectoryName(UsbLink));
            Link(SerialPort, "tcp:127.0.0.1:" + Printer.Port);
            Link(UsbLink, "tcp:127.0.0.1:" + Printer.Port);
        }

        /// <summary>
        /// Runs socat between a pseudo-terminal linked as link and the peer address, and waits for the link
        /// </summary>
        public void Link(string link, string peer)
        {
            // Deletes a stale link, so that the wait below cannot succeed on an old file.
            File.Delete(link);
            links.Add(link, Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 " + peer) { UseShellExecute = false }));
            // Waits at most 100 × 50 ms = 5 s and returns without error if the link never appears.
            for (int i = 0; i < 100 && !File.Exists(link); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, Process> link in links)
            {
                Process.Start("kill", link.Value.Id.ToString()).WaitForExit();
                link.Value.WaitForExit(2000);
                File.Delete(link.Key);
            }
            Printer.Stop();
        }
    }

    [CollectionDefinition("Printer")]
    public class PrinterCollection : ICollectionFixture<PrinterFixture> { }
}
