/*
 * Carries the printer protocol over TCP. Connect pings the configured address and, on success,
 * opens a TcpClient and keeps its NetworkStream, which WriteData and ReadData then share.
 * WriteData discards any bytes still waiting on the stream before sending, so ReadData sees only
 * what arrives after the command. ReadData polls in 10 ms steps and treats the first byte as an
 * acknowledgement when it equals ACK. The rest of the reply ends at ETX for the Custom protocol,
 * or after a byte count from the command table for CustomDLL. Successful opens and closes raise
 * PortStatusChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Reflection;
using Custom.CeFCom.Log;
using Custom.CeFCom.Enums;
using Custom.CeFCom.PrinterCodePages;
using Custom.CeFCom.ProtocolCommands;

namespace Custom.CeFCom
{
    /// <summary>
    /// ComEthernet is responsible for all ethernet communication. CeFCom uses this class itself.
    /// </summary>
    [Obfuscation(Feature = "preserve-name-binding")]
    class ComEthernet
    {
        /// <summary>
        /// Floor in milliseconds for each read wait; a command's Timeout, given in seconds, can
        /// only raise it: Timeout 5 gives 5000 so 8000 is used, Timeout 20 gives 20000.
        /// </summary>
        const int MINIMUM_TIMEOUT = 8000;
        private TcpClient clientSocket;
        private NetworkStream netStream;
        /// <summary>
        /// False before the first Connect and after a failed one, because a failed Connect leaves a
        /// fresh, unconnected TcpClient in place.
        /// </summary>
        public Boolean Connected { get { return (clientSocket != null && clientSocket.Connected == true); } }
        /// <summary>
        /// Used as the TCP port until Port is assigned.
        /// </summary>
        int _port = 9100;
        internal int Port { get { return _port; } set { _port = value; } }
        String _ipAdress = String.Empty;
        internal String Adress { get { return _ipAdress; } set { _ipAdress = value; } }

        /// <summary>
        /// Indicates the port number on the printer where it is listening for incoming connections
        /// in the program by default uses 9100
        /// </summary>
        /// <param name="adress">Ip address from printer</param>
        /// <param name="port">Port number on the printer</param>
        internal ComEthernet(String adress, int port) : this()
        {
            _port = port;
            _ipAdress = adress;
        }

        internal ComEthernet()
        {
        }

        /// <summary>
        /// PortStatusChangedEvent is fired when a port is closed or opened
        /// </summary>
        internal event PortStatusEventHandler PortStatusChangedEvent
        {
            add
            {
                // Subscribing and raising share one lock, so a handler added or removed from
                // another thread is seen consistently.
                lock (portStatusChangedEventLock)
                {
                    portStatusChangedEvent += value;
                }
            }
            remove
            {
                lock (portStatusChangedEventLock)
                {
                    portStatusChangedEvent -= value;
                }
            }
        }
        PortStatusEventHandler portStatusChangedEvent;
        readonly object portStatusChangedEventLock = new object();

        /// <summary>
        /// Called when port is opened or closed
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPortStatusChangedEvent(PortStatusEventArgs e)
        {
            PortStatusEventHandler handler;
            // The delegate is copied under the lock and invoked outside it, so handlers run
            // without the lock held and may subscribe or unsubscribe without deadlocking.
            lock (portStatusChangedEventLock)
            {
                handler = portStatusChangedEvent;
            }
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Open the TcpClient connection with server
        /// </summary>
        /// <returns></returns>
        internal Boolean Connect()
        {
            Boolean result = false;
            // Any previous client is closed first, so a repeated Connect replaces the connection
            // instead of leaving the old one open.
            if (clientSocket != null)
                clientSocket.Close();
            clientSocket = new System.Net.Sockets.TcpClient();

            try
            {
                // IPAddress.Parse accepts only a literal address, not a host name; a null or
                // malformed string throws, is logged below, and Connect returns false.
                IPAddress ip = IPAddress.Parse(_ipAdress);
                PingReply pingReply;
                using (Ping ping = new Ping())
                    pingReply = ping.Send(ip);

                // The TCP connect is tried only on a successful ping, so a printer that does not
                // answer ping is reported as not connectable.
                if (pingReply.Status == IPStatus.Success)
                {
                    clientSocket.Connect(ip, _port);

                    netStream = clientSocket.GetStream();

                    result = true;

                    OnPortStatusChangedEvent(new PortStatusEventArgs(PortStatusEventArgs.StatusType.Opened));
                }
            }
            catch (ArgumentNullException e)
            {
                AppLog.LogMessageOnFile(e);
            }
            catch (SocketException e)
            {
                AppLog.LogMessageOnFile(e);
            }
            catch (Exception e)
            {
                AppLog.LogMessageOnFile(e);
            }

            return result;
        }

        /// <summary>
        /// Close the TcpClient connection with server
        /// </summary>
        /// <returns></returns>
        internal Boolean CloseConnection()
        {
            Boolean result = false;

            try
            {
                // Before any Connect clientSocket is null, the call throws, and false is returned
                // without raising the Closed event.
                clientSocket.Close();

                result = true;

                OnPortStatusChangedEvent(new PortStatusEventArgs(PortStatusEventArgs.StatusType.Closed));
            }
            catch (Exception e)
            {
                AppLog.LogMessageOnFile(e);
            }

            return result;
        }

        internal Boolean WriteData(String msg)
        {
            return this.WriteData(CustomEncoding.GetBytesFromString(msg));
        }

        internal Boolean WriteData(byte[] msg)
        {
            Boolean result = false;

            // Exceptions here, including a null netStream when Connect never succeeded, are logged
            // and reported as false.
            try
            {
                // Clear all data from stream
                while (netStream.DataAvailable)
                    netStream.ReadByte();

                netStream.Write(msg, 0, msg.Length);

                result = true;
            }
            catch (Exception e)
            {
                AppLog.LogMessageOnFile(e);
            }

            return result;
        }

        internal Byte[] ReadData(String command, ProtocolTypeEnum prot)
        {
            bool ack = false;

            List<byte> responseBuffer = new List<Byte>();

            ProtocolCommand protCommand = ProtocolCommandList.GetPotocolCommand(command);
            // An unknown command falls back to the minimum timeout and never stops early on
            // silence.
            int timeout = MINIMUM_TIMEOUT;
            bool responseOnTimeout = false;
            if (protCommand != null) 
            {
                timeout = Math.Max(MINIMUM_TIMEOUT, protCommand.Timeout * 1000);
                responseOnTimeout = protCommand.ResponseOnTimeout;
            }

            // This window measures only the wait for the first byte; a new one starts after it for
            // the rest of the reply.
            DateTime startTime = DateTime.Now;

            // Check if data are available for reading
            while (netStream.DataAvailable == false && DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
                Thread.Sleep(10);

            // Check for timeout condition
            if (netStream.DataAvailable)
            {
                // Get acknowledge response
                short data = (short)netStream.ReadByte();

                responseBuffer.Add(Convert.ToByte(data));

                // Any other first byte, such as NACK, is still kept in the buffer, but only an ACK
                // enables the length-driven CustomDLL read.
                if (data == CodesCP852.ACK)
                {
                    ack = true;
                }
            }
            else
                throw new TimeoutException(String.Format("Ethernet ReadData failed for command {0}", command));

            // All remaining bytes share this one window; it is not restarted per byte.
            startTime = DateTime.Now;

            if (prot == ProtocolTypeEnum.Custom)
            {
                bool endRead = false;

                // Check if data are available for reading
                // Check for timeout condition
                // Get next response - The full response ends with 0x3 = ETX
                while (endRead == false)
                {
                    while (netStream.DataAvailable == false && DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
                        Thread.Sleep(10);

                    if (!netStream.DataAvailable)
                        break;

                    if (netStream.DataAvailable)
                    {
                        short dataResponse = (short)netStream.ReadByte();

                        responseBuffer.Add(Convert.ToByte(dataResponse));

                        if (dataResponse == CodesCP852.ETX)
                            endRead = true;
                    }
                }
                // Running out of time before ETX throws a plain Exception, which CEFRead reports
                // as OPERATION_NOT_OK rather than TIMEOUT.
                if (!endRead)
                    throw new Exception("Error reading port");
            }
            else if (prot == ProtocolTypeEnum.CustomDLL)
            {
                int length = 0;
                int notDataAcumulator = 0;
                // With an ACK but a command missing from the table neither branch runs, so only
                // the ACK byte is returned.
                if (ack && protCommand != null)
                {
                    // Reads up to ResponseLength bytes after the ACK. With ResponseOnTimeout set,
                    // more than 10 empty polls in a row, about 110 ms of silence, end the read
                    // early with whatever has arrived.
                    while (length < protCommand.ResponseLength && DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
                    {
                        if (netStream.DataAvailable)
                        {
                            notDataAcumulator = 0;
                            short dataResponse = (short)netStream.ReadByte();

                            length++;

                            responseBuffer.Add(Convert.ToByte(dataResponse));
                        }
                        else
                        {
                            if (responseOnTimeout) 
                            {
                                notDataAcumulator++;
                                Thread.Sleep(10);
                                if (notDataAcumulator > 10) 
                                {
                                    break;
                                }
                                    
                            }
                            else 
                            {
                                Thread.Sleep(10);
                            }  
                        }
                    }

                    // The buffer also holds the ACK byte, hence the +1: with ResponseLength 4, ACK
                    // plus 3 bytes makes 4, below 5, and throws unless ResponseOnTimeout allows a
                    // short reply.
                    if (responseBuffer.Count < protCommand.ResponseLength + 1 && !protCommand.ResponseOnTimeout)
                        throw new Exception("Error reading port");
                }
                else if (ack == false)
                {
                    // Without an ACK up to 5 more bytes are collected, 6 at most in all, and a
                    // shorter reply is returned without any error.
                    while (length < 5 && DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
                    {
                        if (netStream.DataAvailable)
                        {
                            notDataAcumulator = 0;
                            short dataResponse = (short)netStream.ReadByte();

                            length++;

                            responseBuffer.Add(Convert.ToByte(dataResponse));
                        }
                        else
                        {
                            if (responseOnTimeout) 
                            {
                                notDataAcumulator++;
                                Thread.Sleep(10);
                                if (notDataAcumulator > 10) 
                                {
                                    break;
                                }
                            }
                            else 
                            {
                                Thread.Sleep(10);
                            } 
                        }
                    }
                }
            }

            // For protocols other than Custom and CustomDLL only the first byte is returned.
            return responseBuffer.ToArray();
        }
    }
}
