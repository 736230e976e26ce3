/*
 * A one-connection TCP server on a loopback port the system picks. A background thread accepts one
 * client and records every byte it reads. After each 0x03 byte, it writes the whole reply one byte
 * at a time, sleeping pause ms before each byte. Received returns a snapshot taken under the same
 * lock. Any exception on the thread is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Security.Tests
{
    /// <summary>
    /// A listener the test holds: it keeps what it receives and answers each frame with the reply given, or never,
    /// waiting pause ms before each byte of the reply.
    /// </summary>
    public class HeldListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which Port reads back once Start has run.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<byte> received = new List<byte>();

        public HeldListener(byte[] reply, int pause = 0)
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        client.NoDelay = true;
                        NetworkStream stream = client.GetStream();
                        int value;
                        while ((value = stream.ReadByte()) >= 0)
                        {
                            lock (received) received.Add((byte)value);
                            // A null reply, or any byte other than 0x03, skips this loop, so the
                            // byte is only recorded.
                            for (int i = 0; value == 0x03 && reply != null && i < reply.Length; i++)
                            {
                                Thread.Sleep(pause);
                                stream.WriteByte(reply[i]);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public byte[] Received
        {
            // The copy is taken under the lock because the listener thread may still be adding
            // bytes.
            get { lock (received) return received.ToArray(); }
        }

        public void Dispose() => listener.Stop();
    }
}
