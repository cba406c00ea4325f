/*
 * Polls a networked tag reader through MR6100Api and turns each reported tag into a hex ID string
 * delivered through NewTagEvent. OpenADReader must succeed first. StartReader then allocates the
 * tag buffer and starts three timers: a 10 ms scan, a 3 s reconnect check and a 1 s rate tally.
 * The scan and reconnect handlers share the status field and the Api object, and lock on Api so
 * they never call the reader at once. StopReader and CloseReader clear the running flag under that
 * same lock, which stops the scan timer from re-arming itself.
 */
using System;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using MR6100Api;
using System.Collections;
using System.Collections.Generic;

namespace WAMS1
{
    public class MarkTrace : IDisposable
    {
        public string tcpAddress
        {
            get {
                return _tcpAddress;
            }
            set {
                _tcpAddress = value;
            }
        }
        public int tcpPort
        {
            get
            {
                return _tcpPort;
            }
            set
            {
                _tcpPort = value;
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread while the Api lock is held, so handlers that touch
        /// Windows Forms controls must marshal to the UI thread and should return quickly.
        /// </summary>
        public event EventHandler<TagArgs> NewTagEvent;
        /// <summary>
        /// When true, every read is reported, repeats included, and idList is neither checked nor
        /// grown.
        /// </summary>
        public bool StreamTags = false;
        private MR6100Api.MR6100Api Api = new MR6100Api.MR6100Api();
        private System.Timers.Timer tmrScan = new System.Timers.Timer();
        private System.Timers.Timer tmrReconnect = new System.Timers.Timer();
        private System.Timers.Timer tmrRate = new System.Timers.Timer();
        private byte firmwareMajor = 0;
        private byte firmwareMinor = 0;
        /// <summary>
        /// Last result of a reader call, written by both the scan tick and the reconnect tick; a
        /// value of 2009 makes the reconnect tick try to connect again.
        /// </summary>
        private int status = 0;
        private int tagCount = 0;
        private int iReconnect = 0;
        /// <summary>
        /// Allocated only in StartReader, which is also the only place the scan timer is started,
        /// so scans always have a buffer to fill by ref.
        /// </summary>
        private byte[,] tagData = null;
        private int readSeconds = 0;
        private int rate = 0;
        private int peakRate = 0;
        private int totalReads = 0;
        private int lastTotalReads = 0;
        private string _tcpAddress = "";
        private int _tcpPort = 0;
        private bool running = false;
        //tag id list for filter same tag

        private ArrayList idList = new ArrayList();
        public MarkTrace()
        {
            tmrScan.Interval = 10;
            tmrScan.Elapsed += new ElapsedEventHandler(this.tmrScan_Elapsed);
            tmrReconnect.Interval = 3000;
            tmrReconnect.Elapsed += new ElapsedEventHandler(this.tmrReconnect_Elapsed);
            tmrRate.Interval = 1000;
            tmrRate.Elapsed += new ElapsedEventHandler(this.tmrRate_Elapsed);
        }

        public void Dispose()
        {
            CloseReader();
        }

        /// <summary>
        /// Checks the settings, reachability, the TCP connection and a firmware query in that
        /// order. It returns false at the first step that fails, with one message in infoMsg. On
        /// success infoMsg holds a success line and the firmware version.
        /// </summary>
        public bool OpenADReader(out List<string> infoMsg)
        {
            infoMsg = new List<string>();
            int iValue = 1;
            try
            {
                if (tcpPort == 0 || string.IsNullOrEmpty(tcpAddress))
                {
                    infoMsg.Add("Please input the ip address and port !");
                    return false;
                }

            }
            catch (Exception ex)
            {
                infoMsg.Add("Seetings:" + ex.Message);
                return false;
            }

            if (!Api.isNetWorkConnect(tcpAddress))
            {
                infoMsg.Add("The input ip is not exist.");
                return false;
            }



            iValue = Api.TcpConnectReader(tcpAddress, tcpPort);
            if (iValue != MR6100Api.MR6100Api.SUCCESS_RETURN)
            {
                infoMsg.Add("Connect Reader Failed!");
                return false;
            }

            iValue = Api.GetFirmwareVersion(255, ref firmwareMajor, ref firmwareMinor);
            if (iValue != MR6100Api.MR6100Api.SUCCESS_RETURN)
            {
                infoMsg.Add("Can not connect with the reader!");
                return false;
            }
            infoMsg.Add("Connect the reader success!");

            Api.SetRf(255, 27, 27, 27, 27);
            int[] rf1 = new int[5];
            Api.GetRf(255, ref rf1);
            // d2 pads each part to two digits, so major 3 and minor 5 print as V03.05.
            infoMsg.Add(String.Format("Firmware version :V{0:d2}.{1:d2}   ", firmwareMajor, firmwareMinor));
            return true;
        }

        public void StartReader()
        {
            // A fresh idList means tags seen in an earlier run are reported again.
            idList = new ArrayList();
            running = true;
            tmrScan.Enabled = true;
            tmrReconnect.Enabled = true;
            tmrRate.Enabled = true;
            tagData = new byte[500, 14];

        }
        public void StopReader()
        {
            idList = new ArrayList();
            // Setting running under the Api lock waits for any scan tick in progress, so that
            // tick's finally block sees false and leaves the scan timer off.
            lock (Api) running = false;
            tmrScan.Enabled = false;
            tmrReconnect.Enabled = false;
            tmrRate.Enabled = false;
        }
        public void CloseReader()
        {
            lock (Api) running = false;
            tmrScan.Enabled = false;
            tmrReconnect.Enabled = false;
            tmrRate.Enabled = false;
            Api.TcpCloseConnect();
        }

        private void tmrScan_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disarming first keeps a slow reader call from overlapping the next 10 ms tick.
            tmrScan.Enabled = false;
            lock (Api)
            {
                try
                {
                    byte loopflag = 0;
                    tagCount = 0;
                    status = Api.EpcMultiTagIdentify(255, ref tagData, ref tagCount, ref loopflag);

                    if (status == MR6100Api.MR6100Api.SUCCESS_RETURN)
                    {
                        string epc = "";

                        for (int i = 0; i < tagCount; i++)
                        {
                            epc = "";

                            // Bytes 2 through 13 of each row form a 12-byte ID, giving 24 hex
                            // characters; if bytes 2 and 3 are 0xE2 and 0x00, the string starts
                            // E200.
                            for (int j = 2; j < 14; j++)
                            {
                                epc += string.Format("{0:X2}", tagData[i, j]);
                            }
                            // An all-zero ID is skipped. Outside stream mode, an ID already in
                            // idList is dropped, so each tag fires once per run.
                            if (epc == "000000000000000000000000")
                                continue;
                            else if (idList.Contains(epc) && !StreamTags)
                                continue;
                            else
                            {
                                if (!StreamTags)
                                    idList.Add(epc);
                           
                                if (NewTagEvent != null)
                                    NewTagEvent(this, new TagArgs(epc));
                            }
                        }
                    }
                }
                finally
                {
                    // A tick that failed still re-enables the timer, unless StopReader or
                    // CloseReader ran meanwhile.
                    tmrScan.Enabled = running;
                }
            }
        }

        /// <summary>
        /// Keeps the largest change in totalReads between consecutive one-second ticks; with
        /// lastTotalReads 100, totalReads 120 and peakRate 15, peakRate becomes 20.
        /// </summary>
        private void tmrRate_Elapsed(object sender, ElapsedEventArgs e)
        {
            readSeconds += 1;
            if (readSeconds <= 0)
                return;
            if (totalReads - lastTotalReads > peakRate)
                peakRate = totalReads - lastTotalReads;
            lastTotalReads = totalReads;
        }

        private void tmrReconnect_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The lock keeps a reconnect and a scan tick from using the reader at the same time.
            lock (Api)
            {
                if (status == 2009)
                {
                    if (MR6100Api.MR6100Api.PortType == 1)
                    {
                        if (Api.isNetWorkConnect(tcpAddress))
                        {
                            status = Api.TcpConnectReader(tcpAddress, tcpPort);
                            if (status == MR6100Api.MR6100Api.SUCCESS_RETURN)
                                iReconnect = 0;
                            else
                                iReconnect += 1;
                        }
                        else
                            iReconnect += 1;
                    }
                }

                // Failures are counted only while status stays 2009 and PortType is 1, and a
                // successful reconnect resets the count. After 26 consecutive failed ticks, about
                // 78 seconds at 3000 ms, the reader is closed. CloseReader takes the Api lock
                // again on this thread, which C# lock allows because it is re-entrant.
                if (iReconnect > 25)
                {
                    tmrReconnect.Enabled = false;
                    CloseReader();
                    iReconnect = 0;
                }
            }
        }
    }


}
