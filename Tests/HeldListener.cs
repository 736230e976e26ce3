using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Security.Tests
{
    /// <summary>
    /// A listener the test holds: it keeps what it receives and answers each frame with the reply given, or never.
    /// </summary>
    public class HeldListener : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<byte> received = new List<byte>();

        public HeldListener(byte[] reply)
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        int value;
                        while ((value = stream.ReadByte()) >= 0)
                        {
                            lock (received) received.Add((byte)value);
                            if (value == 0x03 && reply != null) stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public byte[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        public void Dispose() => listener.Stop();
    }
}
