// Stand-in for the MR6100 RFID reader's SDK (MR6100Api), which cannot be had here. It is not the
// reader: it connects by TCP to the address and port it is given, where any TCP server plays the
// reader by writing one EPC a line as 24 hex digits. Only the members that MarkTrace calls are here;
// status values other than SUCCESS_RETURN and 2009 (connection lost) are the stand-in's own.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace MR6100Api
{
    public class MR6100Api
    {
        public const int SUCCESS_RETURN = 0;
        public const int CONNECT_FAILED = 1;
        public const int CONNECTION_LOST = 2009;

        public static int PortType = 0;

        private TcpClient client;
        private readonly StringBuilder received = new StringBuilder();
        private readonly byte[] powers = new byte[4];

        public bool isNetWorkConnect(string address)
        {
            IPAddress ip;
            return IPAddress.TryParse(address, out ip);
        }

        public int TcpConnectReader(string address, int port)
        {
            lock (this)
            {
                PortType = 1;
                TcpCloseConnect();
                TcpClient attempt = new TcpClient();
                try
                {
                    if (!attempt.ConnectAsync(IPAddress.Parse(address), port).Wait(2000))
                        throw new SocketException((int)SocketError.TimedOut);
                }
                catch (Exception)
                {
                    attempt.Close();
                    return CONNECT_FAILED;
                }
                client = attempt;
                return SUCCESS_RETURN;
            }
        }

        public int TcpCloseConnect()
        {
            lock (this)
            {
                if (client != null)
                    client.Close();
                client = null;
                received.Length = 0;
                return SUCCESS_RETURN;
            }
        }

        public int GetFirmwareVersion(byte address, ref byte major, ref byte minor)
        {
            lock (this)
            {
                if (!IsOpen())
                    return CONNECTION_LOST;
                major = 1;
                minor = 0;
                return SUCCESS_RETURN;
            }
        }

        public int SetRf(byte address, byte power1, byte power2, byte power3, byte power4)
        {
            powers[0] = power1;
            powers[1] = power2;
            powers[2] = power3;
            powers[3] = power4;
            return SUCCESS_RETURN;
        }

        public int GetRf(byte address, ref int[] rf)
        {
            for (int i = 0; i < powers.Length && i < rf.Length; i++)
                rf[i] = powers[i];
            return SUCCESS_RETURN;
        }

        /// <summary>
        /// Returns at once with the EPC lines that arrived since the last call: row i of tagData holds
        /// the antenna number in byte 1 and the EPC's 12 bytes in bytes 2 to 13.
        /// </summary>
        public int EpcMultiTagIdentify(byte address, ref byte[,] tagData, ref int tagCount, ref byte loopFlag)
        {
            lock (this)
            {
                tagCount = 0;
                if (client == null)
                    return CONNECTION_LOST;
                try
                {
                    Socket socket = client.Client;
                    if (socket.Available > 0)
                    {
                        byte[] buffer = new byte[socket.Available];
                        int n = socket.Receive(buffer);
                        received.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    }
                    else if (!IsOpen())
                        return CONNECTION_LOST;
                }
                catch (SocketException)
                {
                    return CONNECTION_LOST;
                }

                string text = received.ToString();
                int end = text.LastIndexOf('\n');
                received.Remove(0, end + 1);
                foreach (string line in text.Substring(0, end + 1).Split('\n'))
                {
                    string epc = line.Trim();
                    if (epc.Length != 24 || tagCount >= tagData.GetLength(0))
                        continue;
                    try
                    {
                        for (int j = 0; j < 12; j++)
                            tagData[tagCount, j + 2] = Convert.ToByte(epc.Substring(j * 2, 2), 16);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    tagData[tagCount, 0] = 0;
                    tagData[tagCount, 1] = 1;
                    tagCount++;
                }
                return SUCCESS_RETURN;
            }
        }

        /// <summary>
        /// The connection is open while the peer has not closed it: a socket that is readable with
        /// nothing to read has reached its end.
        /// </summary>
        private bool IsOpen()
        {
            if (client == null)
                return false;
            try
            {
                return !(client.Client.Poll(0, SelectMode.SelectRead) && client.Client.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
