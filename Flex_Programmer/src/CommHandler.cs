/*
 * Runs one background session at a time with a remote device, either over a serial port
 * (optionally through a dialed modem) or over a TapiexModem line that uses DTMF tones.
 * connectToFlex picks the thread function and starts it. Callers then queue send or receive
 * requests with transferDataToFlex and receiveDataFromFlex, and the running thread takes them from
 * syncToThreadMsgQ. Every outcome, progress note and received byte array flows back as
 * fromThreadInfo records on syncFromThreadMsgQ. The serial path drives a star-delimited command
 * prompt and moves data with XModem, while the tapiex path is a polled state machine that
 * exchanges CPC packages as DTMF digits; disconnectFlex clears runThread, which every loop checks.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Collections;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Flex_Programmer
{
    /// <summary>
    /// All members are static, so the class holds one port, one modem, one worker thread and one
    /// pair of queues for the whole process. connectToFlex refuses a second connection while the
    /// worker is alive.
    /// </summary>
    public class CommHandler
    {
        /// <summary>
        /// StatusType tags which part of the caller a queued message concerns, and Status says what
        /// happened. queueMsg copies both into each fromThreadInfo.
        /// </summary>
        public enum StatusType { None, Communication, Connection, Info };
        public enum Status { None, Success, Fail, RxdInfo, TxdInfo, Disconnected, Version, Info, Statusbar2, Popup, Both, SWVersion };
        /// <summary>
        /// Signature of TransferThreadParams.commStatusReport. commThreadFunction fills it with
        /// xmodemStatus, which ignores param and thread and forwards only the status and the text
        /// to the outgoing queue.
        /// </summary>
        public delegate void StatusReport(Status stat, TransferThreadParams param, string Message, Thread thread = null);
        static object lockTaskID = new System.Object();
        /// <summary>
        /// Serial port of the current or last serial session. commThreadFunction closes and
        /// replaces it at its start and closes it in its finally block, and disconnectFlex closes
        /// it again after the join.
        /// </summary>
        static SerialPort2 port = null;
        /// <summary>
        /// Run flag shared by every loop in this class. connectToFlex sets it true before the
        /// thread starts; disconnectFlex or the tapiex states that end the session clear it. The
        /// serial loops check it between blocking reads, so a stop takes effect only after the
        /// current read returns or times out.
        /// </summary>
        static public bool runThread = false;
        /// <summary>
        /// True only while commThreadFunction is working through a dialed modem. Its finally block
        /// uses this flag to decide whether Modem.closeModem must run before the port is closed.
        /// </summary>
        static bool useModem = false;

        /// <summary>
        /// Worker thread started by connectToFlex. connectToFlex refuses to start another while it
        /// is alive, and disconnectFlex joins it and sets it to null.
        /// </summary>
        static Thread commThread = null;

        /// <summary>
        /// Outgoing messages from the worker to whatever polls them. Writers in this class always
        /// go through syncFromThreadMsgQ, the synchronized wrapper, so an enqueue on the worker and
        /// a dequeue on another thread take the same lock.
        /// </summary>
        static public Queue fromThreadMsgQ = new Queue();
        static public Queue syncFromThreadMsgQ = Queue.Synchronized(fromThreadMsgQ);
        /// <summary>
        /// Incoming requests: TransferThreadParams records queued by transferDataToFlex and
        /// receiveDataFromFlex, taken one at a time by the worker. Both thread functions clear this
        /// queue during connection setup, so requests queued before that point are dropped.
        /// </summary>
        static Queue toThreadMsgQ = new Queue();
        static Queue syncToThreadMsgQ = Queue.Synchronized(toThreadMsgQ);

        /// <summary>
        /// Modem of the running tapiex session, copied from the start parameters. The finally block
        /// of commTapiexThreadFunction closes its line and sets it back to null.
        /// </summary>
        static TapiexModem tmodem = null;
        /// <summary>
        /// Retry counter for the tapiex state machine, shared by every state. A state that retries
        /// resets it to zero on success and gives up once it reaches three, so each retried step
        /// gets at most three repeats after its first try.
        /// </summary>
        static int Attempts = 0;
        /// <summary>
        /// CPC acknowledgement last built after the version reply. Its text appears in the warning
        /// logged when programming retries run out.
        /// </summary>
        static string latest_seq = null;
        /// <summary>
        /// Software version text, built digit by digit from the version reply before it is queued
        /// as a SWVersion message.
        /// </summary>
        static string SWVersion = null;
        /// <summary>
        /// CPC packages of the data being programmed, and how many of them have gone out.
        /// tokens[tokens_sent] is the next package to send.
        /// </summary>
        static string[] tokens = null;
        static int tokens_sent = 0;

        /// <summary>
        /// Reply text collected across all packages of one tapiex receive. When the end marker
        /// arrives, cpcProgSeq2Byte turns the whole string into bytes in one step.
        /// </summary>
        static string cpcPackage = string.Empty;
        /// <summary>
        /// One-second tick that drives both countdowns below. SecTimer_Elapsed runs on a timer
        /// thread and only decrements them.
        /// </summary>
        static System.Timers.Timer SecTimer = new System.Timers.Timer();

        /// <summary>
        /// Countdowns in whole seconds, decremented toward zero by SecTimer_Elapsed and never below
        /// it. secTimerTime paces the single-digit keep-alive in READY, and secTimerWait bounds the
        /// wait for a prompt in sendData.
        /// </summary>
        static int secTimerTime = 0;
        static int secTimerWait = 0;

        /// <summary>
        /// One connection or transfer request. connectToFlex fills the connection fields and passes
        /// the object to the thread. transferDataToFlex and receiveDataFromFlex create fresh
        /// objects that set only the transfer fields and send them through the request queue.
        /// </summary>
        public class TransferThreadParams
        {
            public string comPort = String.Empty;
            /// <summary>
            /// Serial defaults used by commThreadFunction unless the caller changes them: 38400
            /// baud, 8 data bits and one stop bit. Parity and handShake keep their enum default
            /// values.
            /// </summary>
            public int baudRate = 38400;
            public Parity parity;
            public int dataBits = 8;
            public StopBits stopBits = StopBits.One;
            public int readTimeOut = 1000;
            public Handshake handShake;
            /// <summary>
            /// Payload. For a send request it holds the bytes to send; for a serial receive,
            /// receiveConfigLog stores the received bytes here. len is the byte count that sendData
            /// compares with the XModem result.
            /// </summary>
            public byte[] dta;
            public int len;
            /// <summary>
            /// Progress callback for the XModem transfer, set to xmodemStatus when
            /// commThreadFunction dequeues the request.
            /// </summary>
            public StatusReport commStatusReport;
            /// <summary>
            /// True for a send request, false for a receive request.
            /// </summary>
            public bool bSend;
            /// <summary>
            /// A non-empty number makes commThreadFunction dial through Modem and send the PIN
            /// before it looks for the device prompt.
            /// </summary>
            public string phoneNumber;
            /// <summary>
            /// Any value above zero turns on the debug dump of sent and received configuration
            /// data, and the value is also passed to SerialPort2.
            /// </summary>
            public int debug;
            /// <summary>
            /// On a serial receive this selects configuration or log. commThreadFunction dequeues
            /// and drops receive requests of any other type.
            /// </summary>
            public DataProtocol.SUBTYPES type = DataProtocol.SUBTYPES.Configuration;

            /// <summary>
            /// Read from the application settings when the object is built. connectToFlex sets both
            /// again from the same settings.
            /// </summary>
            public string debugPath = FormMain.AppSettings.DebugFilePath;
            public string debugFileName = FormMain.AppSettings.DebugFileName;

            /// <summary>
            /// PIN sent after dialing or after the DTMF id exchange.
            /// </summary>
            public string pinCode = string.Empty;
            public string initString = string.Empty;
            /// <summary>
            /// Modem used by the tapiex thread. commTapiexThreadFunction throws at once if this is
            /// null.
            /// </summary>
            public TapiexModem tmodem;
            public TapiexModem.PHONE phoneversion;
            /// <summary>
            /// DTMF id to send once the line answers. connectToFlex sets it to "#" plus a digit, to
            /// "#*" plus a digit for a later hand-off to the serial path, or leaves it empty.
            /// </summary>
            public string phoneId;
            /// <summary>
            /// Target path for the log dump in receiveConfigLog. When it is empty, dumpToFile
            /// builds a name itself.
            /// </summary>
            public string filename;
        } // End class TransferThreadParams

        /// <summary>
        /// Writes the whole array to a file. With an empty name, the file goes into the debug
        /// folder and is named typ, then the current time as file-time ticks, then ".bin", so a typ
        /// of "Out" gives "Out" followed by a long number. A given name is used as the full path
        /// and the folder is ignored. Any error is swallowed, including a null array, so a failed
        /// dump never stops a transfer.
        /// </summary>
        private static void dumpToFile(byte[] dta, string typ, string name)
        {
            FileLogger.logToFile("dumpToFile, name " + name + " typ " + typ, FileLogger.LOGTYPE.INFO);
            FileStream fs = null;
            BinaryWriter bw = null;
            try
            {
                // Create a new stream to write to the file
                string path = FormMain.AppSettings.DebugFilePath;
                // Appends the separator so the generated file name is not glued onto the last
                // folder name.
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    path = path + Path.DirectorySeparatorChar.ToString();
                string filename;
                if (name == "")
                    filename = path + typ + DateTime.Now.ToFileTime().ToString() + ".bin";
                else
                    filename = name;
                FileLogger.logToFile("filename " + filename, FileLogger.LOGTYPE.INFO);
                fs = new FileStream(filename, FileMode.Create);

                //Create a writer that can write binary data
                bw = new BinaryWriter(fs);
                bw.Write(dta, 0, dta.Length);
            }
            catch { }
            finally
            {
                // The writer and the stream are closed separately because either one may still be
                // null if the exception came before it was created.
                if (bw != null)
                    bw.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Subscribes SecTimer_Elapsed and starts the one-second tick unless the timer is already
        /// running. The handler is removed first, which does nothing when it is not attached. This
        /// way a restart never leaves two subscriptions that would decrement the counters twice a
        /// second.
        /// </summary>
        private static void secTimerStart()
        {
            if (SecTimer.Enabled == false)
            {
                try
                {
                    SecTimer.Elapsed -= new System.Timers.ElapsedEventHandler(SecTimer_Elapsed);
                }
                catch
                { }
                SecTimer.Elapsed += new System.Timers.ElapsedEventHandler(SecTimer_Elapsed);
                SecTimer.Interval = 1000;
                SecTimer.AutoReset = true; // execute repeatedly if true
                SecTimer.Start();
            }
        }

        /// <summary>
        /// Runs once a second on a timer thread. A counter at zero stays at zero, so a caller can
        /// set one to n and read zero as "about n seconds have passed".
        /// </summary>
        private static void SecTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (secTimerTime > 0)
                secTimerTime--;
            if (secTimerWait > 0)
                secTimerWait--;
        }

        /*
         * Thread method for modem communications
         */
        public static void commTapiexThreadFunction(object dta)
        {
            // Tapiex session. It starts the one-second tick, places the call, then runs a state
            // machine on p.tmodem until runThread is cleared. Most states act only when
            // dtmf_rec_status shows that an earlier listen has ended with RECEIVED or TIMEOUT, so
            // the loop polls continuously without sleeping. Here the timer handler is attached
            // only when the timer is not already running.
            if (SecTimer.Enabled == false)
            {
                SecTimer.Interval = 1000;
                SecTimer.Elapsed += new System.Timers.ElapsedEventHandler(SecTimer_Elapsed);
                SecTimer.AutoReset = true; // execute repeatedly if true
                SecTimer.Start();
            }

            try
            {
                // Placeholder, replaced by each request that READY dequeues.
                TransferThreadParams param = new TransferThreadParams();
                TransferThreadParams p = (TransferThreadParams)dta;
                // The cast yields null for a null argument, so the dta check must come first. The
                // catch below reports either failure as a connection failure.
                if ((dta == null) || (p.tmodem == null))
                    throw (new Exception(Properties.Resources.ModemConnectionFailed));
                // The modem gets a back-reference to the start parameters, and the static tmodem
                // lets the finally block reach the line to close it.
                p.tmodem.startParams = p;
                tmodem = p.tmodem;
                FileLogger.logToFile("tapiexThreadFunction, starting state: " + p.tmodem.state, FileLogger.LOGTYPE.INFO);
                // Every session starts by placing the call, whatever state the modem was left in.
                p.tmodem.state = STATE.CALL_OUT;
                while (runThread)
                {
                    switch (p.tmodem.state)
                    {
                        case STATE.CALL_OUT:
                            {
                                // A failed call throws, which skips the loop and reports the
                                // failure through the catch.
                                if (!p.tmodem.connectModem(p))
                                {
                                    FileLogger.logToFile("connectModem failed, CommHandler", FileLogger.LOGTYPE.ERROR);
                                    throw (new Exception(Properties.Resources.ModemConnectionFailed));
                                }

                                tmodem.setup(20, 5, 30);
                                Attempts = 0;
                                // Attempts is reset for the id exchange. A listen that fails to
                                // start sends the session straight to HANGUP; otherwise
                                // WAITING_FIRST_ID polls for its outcome.
                                bool success = tmodem.listenForDtmf(3, string.Empty); // Listen for CPC:ing, startcode "" is unknown
                                if (success)
                                    tmodem.state = STATE.WAITING_FIRST_ID;
                                else
                                    tmodem.state = STATE.HANGUP;

                                FileLogger.logToFile("modem connected", FileLogger.LOGTYPE.INFO);
                                    // Requests queued before the call was set up are discarded.
                                    syncToThreadMsgQ.Clear();
                            }
                            break;
                        // Waits for the remote side's first digits. A received code picks the
                        // phone version, then the outgoing id picks one of three paths: "#0" sends
                        // the PIN at once, an id containing "#*" hands the session to the serial
                        // path, and any other id is sent and a second code is awaited.
                        case STATE.WAITING_FIRST_ID:
                            if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                            {
                                FileLogger.logToFile("dtmf " + tmodem.ReceivedDtmf, FileLogger.LOGTYPE.INFO);
                                switch (tmodem.dtmf_rec_status)
                                {
                                    case TapiexModem.DTMF_REC_STATUS.RECEIVED: // ID´s received)
                                        {
                                            // Digit codes map to versions as listed. Any other
                                            // code sets UNKNOWN.
                                            switch (tmodem.ReceivedDtmf)
                                            {
                                                case "333": //ECII External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.ECII;
                                                    FileLogger.logToFile("ECII", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                case "343":
                                                case "35":
                                                case "345": //FLEX_OLD External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.FLEX_OLD;
                                                    FileLogger.logToFile("FLEX_OLD", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                case "36":
                                                case "346": //FLEX_NEW External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.FLEX_NEW;
                                                    FileLogger.logToFile("FLEX_NEW", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                default:
                                                    tmodem.phoneversion = TapiexModem.PHONE.UNKNOWN;
                                                    break;
                                            }
                                            FileLogger.logToFile("phoneversion " + tmodem.phoneversion + " state " + tmodem.state, FileLogger.LOGTYPE.INFO);
                                            // The id "#0" comes from connectToFlex with an id of
                                            // 0. The PIN follows immediately, wrapped in "#", and
                                            // the listen waits for a star as its end marker.
                                            if (p.phoneId == "#0")
                                            {
                                                tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                                tmodem.listenForDtmf(4, "*");
                                                tmodem.state = STATE.LISTENING_AFTER_PIN;
                                                fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.GivePinCode, null);
                                            }
                                            else if (p.phoneId.Contains("#*")) // första id, lägg upp ny tråd för 2c id enligt #*nummer
                                            {
                                                // Hand-off: the id is sent twice with one-second
                                                // pauses, the call is dropped, the line is closed
                                                // and the id is rewritten for the serial path. For
                                                // "#*3", Split('*') gives "#" and "3", so the new id
                                                // is "#3".
                                                FileLogger.logToFile("phone id: " + p.phoneId, FileLogger.LOGTYPE.INFO);
                                                tmodem.sendDTMF(p.phoneId, false);
                                                System.Threading.Thread.Sleep(1000);
                                                string[] token = p.phoneId.Split('*');
                                                foreach (string string1 in token)
                                                {
                                                    FileLogger.logToFile(string1, FileLogger.LOGTYPE.INFO);
                                                }

                                                tmodem.sendDTMF(p.phoneId, false);
                                                System.Threading.Thread.Sleep(1000);
                                                tmodem.m_currentcall.Drop();
                                                tmodem.closeLine();
                                                p.phoneId = "#" + token[1];
                                                FileLogger.logToFile("New id: " + p.phoneId, FileLogger.LOGTYPE.INFO);
                                                // commThreadFunction runs here on this same thread
                                                // and returns only when the serial session ends.
                                                // Clearing runThread afterwards makes the state loop
                                                // exit straight to its closing steps.
                                                commThreadFunction(p);
                                                runThread = false;
                                            }
                                            else
                                            {
                                                // The id is sent, and a second code is awaited that
                                                // may set the version again.
                                                tmodem.sendDTMF(p.phoneId, false);
                                                tmodem.listenForDtmf(3, string.Empty); //Listen for CPC:ing, startcode "" is unknown
                                                tmodem.state = STATE.WAITING_SECOND_ID; //After ID have been sent, listen for target ID
                                            }
                                        }
                                        break;
                                    // A timeout takes the same three paths as a received code. For
                                    // "#0" an UNKNOWN version is taken to be FLEX_NEW, so
                                    // LISTENING_AFTER_PIN has a branch to run.
                                    case TapiexModem.DTMF_REC_STATUS.TIMEOUT: // No dtmf received (Flex fast to answer)
                                        if (p.phoneId == "#0")
                                        {
                                            if (tmodem.phoneversion == TapiexModem.PHONE.UNKNOWN)
                                                tmodem.phoneversion = TapiexModem.PHONE.FLEX_NEW;
                                            tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                            tmodem.listenForDtmf(4, "*"); //Listen for * enger we entered pin code lets rx buffer be cleared
                                            tmodem.state = STATE.LISTENING_AFTER_PIN; //After ID have been sent, listen for target ID
                                            fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.GivePinCode, null);
                                        }
                                        else if (p.phoneId.Contains("#*")) // första id, lägg upp ny tråd för 2c id enligt #*nummer
                                        {
                                            // Same hand-off as in the RECEIVED case above,
                                            // including the rewrite of "#*n" to "#n".
                                            FileLogger.logToFile("phone id: " + p.phoneId, FileLogger.LOGTYPE.INFO);
                                            tmodem.sendDTMF(p.phoneId, false);
                                            System.Threading.Thread.Sleep(1000);
                                            string[] token = p.phoneId.Split('*');
                                            foreach (string string1 in token)
                                            {
                                                FileLogger.logToFile(string1, FileLogger.LOGTYPE.INFO);
                                            }

                                            tmodem.sendDTMF(p.phoneId, false);
                                            System.Threading.Thread.Sleep(1000);
                                            tmodem.m_currentcall.Drop();
                                            tmodem.closeLine();
                                            p.phoneId = "#" + token[1];
                                            FileLogger.logToFile("New id: " + p.phoneId, FileLogger.LOGTYPE.INFO);
                                            commThreadFunction(p);
                                            runThread = false;
                                        }
                                        else
                                        {
                                            tmodem.sendDTMF(p.phoneId, false);
                                            tmodem.listenForDtmf(3, string.Empty); //Listen for CPC:ing, startcode "" is unknown
                                            tmodem.state = STATE.WAITING_SECOND_ID; //After ID have been sent, listen for target ID
                                        }
                                        break;
                                    // Any other status ends the call. The HANGUP state then stops
                                    // the loop on the next pass.
                                    default:
                                        FileLogger.logToFile("commTapiexThreadFunction: Strange DTMF_REC_STATUS: " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.ERROR);
                                        tmodem.TapiexHangup();
                                        tmodem.state = STATE.HANGUP;
                                        break;
                                }
                            }
                            break;
                        // Waits for the target's code. Only a known version continues: FLEX_NEW
                        // gets the PIN and a listen for a star, FLEX_OLD gets the PIN without a
                        // listen, and everything else hangs up.
                        case STATE.WAITING_SECOND_ID:
                            if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                            {
                                switch (tmodem.dtmf_rec_status)
                                {
                                    case TapiexModem.DTMF_REC_STATUS.RECEIVED: // Received target ID as expected, does not check for correct ID
                                        {
                                            switch (tmodem.ReceivedDtmf)
                                            {
                                                case "333": //ECII External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.ECII;
                                                    FileLogger.logToFile("ECII", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                case "343":
                                                case "35":
                                                case "345": //FLEX_OLD External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.FLEX_OLD;
                                                    FileLogger.logToFile("FLEX_OLD", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                case "36":
                                                case "346": //FLEX_NEW External modem
                                                    tmodem.phoneversion = TapiexModem.PHONE.FLEX_NEW;
                                                    FileLogger.logToFile("FLEX_NEW", FileLogger.LOGTYPE.INFO);
                                                    break;
                                                default:
                                                    if (tmodem.phoneversion == TapiexModem.PHONE.UNKNOWN)
                                                        tmodem.phoneversion = TapiexModem.PHONE.UNKNOWN;
                                                    break;
                                            }
                                            FileLogger.logToFile("phoneversion " + tmodem.phoneversion + " state " + tmodem.state, FileLogger.LOGTYPE.INFO);
                                            // UNKNOWN here means neither code identified the
                                            // device, so the call is ended.
                                            if (tmodem.phoneversion == TapiexModem.PHONE.UNKNOWN)
                                            {
                                                tmodem.TapiexHangup();
                                                tmodem.state = STATE.HANGUP;
                                            }
                                            else
                                            {
                                                if (tmodem.phoneversion == TapiexModem.PHONE.FLEX_NEW)
                                                {
                                                    tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                                    tmodem.listenForDtmf(4, "*"); //Listen for * enger we entered pin code lets rx buffer be cleared
                                                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.GivePinCode, null);
                                                }
                                                else if (tmodem.phoneversion == TapiexModem.PHONE.FLEX_OLD)
                                                {
                                                    tmodem.sendDTMF("#" + p.pinCode + "#", true); //Do not listen for * as this is not working on old flex, sometimes long startcode, no needt to listen for *.
                                                }
                                                else
                                                {
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                    // This break leaves the status switch, so the HANGUP
                                                    // state is not overwritten by the
                                                    // LISTENING_AFTER_PIN assignment below.
                                                    break;
                                                }
                                                tmodem.state = STATE.LISTENING_AFTER_PIN; //After ID have been sent, listen for target ID
                                            }
                                        }
                                        break;
                                    case TapiexModem.DTMF_REC_STATUS.TIMEOUT: // No dtmf received (New Flex app listens for target ID not id its connceted to, Old Flex app responds differently)
                                        {
                                            // With no new code, the version set from the first
                                            // code decides, with the same three outcomes as in the
                                            // RECEIVED case.
                                            if (tmodem.phoneversion == TapiexModem.PHONE.UNKNOWN)
                                            {
                                                tmodem.TapiexHangup();
                                                tmodem.state = STATE.HANGUP;
                                            }
                                            else
                                            {
                                                if (tmodem.phoneversion == TapiexModem.PHONE.FLEX_NEW)
                                                {
                                                    tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                                    tmodem.listenForDtmf(4, "*"); //Listen for * enger we entered pin code lets rx buffer be cleared
                                                }
                                                else if (tmodem.phoneversion == TapiexModem.PHONE.FLEX_OLD)
                                                {
                                                    tmodem.sendDTMF("#" + p.pinCode + "#", true); //Do not listen for * as this is not working on old flex, sometimes long startcode, no need to listen for *.
                                                }
                                                else
                                                {
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                    break;
                                                }
                                                tmodem.state = STATE.LISTENING_AFTER_PIN; //After ID have been sent, listen for target ID
                                            }
                                        }
                                        break;
                                    default:
                                        FileLogger.logToFile("commTapiexThreadFunction: Strange DTMF_REC_STATUS: " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.ERROR);
                                        tmodem.TapiexHangup();
                                        tmodem.state = STATE.HANGUP;
                                        break;
                                }
                            }
                            break;
                        // After the PIN, only FLEX_NEW is checked. A reply containing 1, 4, 7 or a
                        // star counts as accepted, and the version request follows. Anything else
                        // clears the entry with "##" and sends the PIN again. FLEX_OLD and other
                        // versions have no action here, so the state does not change.
                        case STATE.LISTENING_AFTER_PIN:
                            switch (tmodem.phoneversion)
                            {
                                case TapiexModem.PHONE.FLEX_OLD:
                                    break;
                                case TapiexModem.PHONE.FLEX_NEW: // Unknown id have been entered loop 3 times, drop if not correct answer
                                    if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                                    {
                                        switch (tmodem.dtmf_rec_status)
                                        {
                                            case TapiexModem.DTMF_REC_STATUS.RECEIVED:
                                                if (tmodem.ReceivedDtmf.Contains("1") || tmodem.ReceivedDtmf.Contains("4") || tmodem.ReceivedDtmf.Contains("7") || tmodem.ReceivedDtmf.Contains("*"))
                                                {
                                                    // A plain "C" goes out first, then the version
                                                    // request as a CPC package. The listen ends on a "D"
                                                    // or when its time limit runs out.
                                                    tmodem.sendDTMF("C", false);
                                                    FileLogger.logToFile("ask for version", FileLogger.LOGTYPE.INFO);
                                                    tmodem.sendDTMF(CPC.makeCPCPackage("C09*991#", true), false);
                                                    tmodem.listenForDtmf(30, "D");
                                                    Attempts = 0;
                                                    tmodem.state = STATE.GETTING_SW_VERSION;
                                                }
                                                else
                                                {
                                                    // Attempts starts at 0, so the PIN is resent when it
                                                    // is 0, 1 and 2, and the call is dropped on the
                                                    // fourth failure.
                                                    if (Attempts < 3)
                                                    {
                                                        tmodem.sendDTMF("##", false);
                                                        tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                                        tmodem.listenForDtmf(4, "*"); // ok answer, now wait for * , stop recieve dtmf length 2 +waiting for * then
                                                        Attempts++;
                                                        // Leaves the status switch once a retry is under
                                                        // way.
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        tmodem.TapiexHangup();
                                                        tmodem.state = STATE.HANGUP;
                                                    }
                                                }
                                                break;
                                            case TapiexModem.DTMF_REC_STATUS.TIMEOUT: // No answer received, try again 2 times and then drop
                                                if (Attempts < 3)
                                                {
                                                    tmodem.sendDTMF("##", false);
                                                    tmodem.sendDTMF("#" + p.pinCode + "#", false);
                                                    tmodem.listenForDtmf(4, "*"); // ok answer, now wait for * , stop recieve dtmf length 2 +waiting for * then
                                                    Attempts++;
                                                    break;
                                                }
                                                else
                                                {
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                }
                                                break;
                                            default:
                                                tmodem.TapiexHangup();
                                                tmodem.state = STATE.HANGUP;
                                                break;
                                        }
                                    }
                                    break;
                            }
                            break;
                        // Waits for the version reply. checkCPCPackage validates the reply and
                        // rewrites tmp_str in place. Only a valid package that starts with the
                        // version prefix is accepted; any other reply, or a timeout, resends the
                        // request up to three times before hanging up.
                        case STATE.GETTING_SW_VERSION:
                            if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                            {
                                switch (tmodem.dtmf_rec_status)
                                {
                                    case TapiexModem.DTMF_REC_STATUS.RECEIVED:
                                        {
                                            string tmp_str = tmodem.ReceivedDtmf;
                                            bool got_cpc = CPC.checkCPCPackage(ref tmp_str);

                                            if (got_cpc && tmp_str.StartsWith("08*991"))
                                            {
                                                // Get Flexversion
                                                FileLogger.logToFile("handling Version " + tmp_str + " " + tmodem.state, FileLogger.LOGTYPE.INFO);
                                                // Digits after the last prefix are copied until a
                                                // "D", and each star becomes a dot. For example,
                                                // "08*9912*1*3D" yields "2.1.3" when SWVersion
                                                // starts empty.
                                                for (int i = tmp_str.LastIndexOf("08*991") + 6; i < tmp_str.Length; i++)
                                                {
                                                    FileLogger.logToFile("GatheredDigits[" + i + "] = " + tmp_str[i], FileLogger.LOGTYPE.INFO);
                                                    if (tmp_str[i] == 'D')
                                                        break; // End
                                                    else if (tmp_str[i] == '*')
                                                        SWVersion += '.'; // Replacement for dot
                                                    else
                                                        SWVersion += tmp_str[i]; // Regular digit
                                                } // for
                                                FileLogger.logToFile("got version " + SWVersion, FileLogger.LOGTYPE.INFO);
                                                // Three messages are queued in this order: the
                                                // version, an info line for the second status bar,
                                                // and a successful connection.
                                                fromThreadInfo.queueMsg(StatusType.Communication, Status.SWVersion, SWVersion, null);
                                                fromThreadInfo.queueMsg(StatusType.Info, Status.Statusbar2, Properties.Resources.InfoNewFlex, null);
                                                fromThreadInfo.queueMsg(StatusType.Connection, Status.Success, Properties.Resources.SuccessfullyConnected, null);
                                                FileLogger.logToFile("send ACK", FileLogger.LOGTYPE.INFO);
                                                // The acknowledgement is sent without starting a
                                                // listen, so READY finds the modem idle and can take
                                                // a request at once.
                                                latest_seq = CPC.makeCPCPackage("C011", false); // Send ack
                                                tmodem.sendDTMF(latest_seq, false);
                                                // Transfer bookkeeping is reset before READY accepts
                                                // the first request.
                                                Attempts = 0;
                                                tokens = null;
                                                tokens_sent = 0;
                                                p.tmodem.state = STATE.READY;
                                            }
                                            else
                                            {
                                                FileLogger.logToFile("got " + ((string)tmodem.ReceivedDtmf) + ", expected SWversion. Attempts " + Attempts, FileLogger.LOGTYPE.INFO);
                                                if (Attempts < 3)
                                                {
                                                    tmodem.sendDTMF(CPC.makeCPCPackage("C09*991#", true), false);
                                                    tmodem.listenForDtmf(30, "D");
                                                    Attempts++;
                                                    break;
                                                }
                                                else
                                                {
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                }
                                            }
                                        } // case TapiexModem.DTMF_REC_STATUS.RECEIVED
                                        break;
                                    case TapiexModem.DTMF_REC_STATUS.TIMEOUT:
                                        // No CPC-package found
                                        if (Attempts < 3)
                                        {
                                            tmodem.sendDTMF(CPC.makeCPCPackage("C09*991#", true), false);
                                            tmodem.listenForDtmf(30, "D");
                                            Attempts++;
                                            break;
                                        }
                                        else
                                        {
                                            tmodem.TapiexHangup();
                                            tmodem.state = STATE.HANGUP;
                                        }
                                        break;
                                    default:
                                        tmodem.TapiexHangup();
                                        tmodem.state = STATE.HANGUP;
                                        FileLogger.logToFile("Unexpected DTMF_REC_STATUS " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.ERROR);
                                        break;
                                }
                            }
                            break;
                        // Idle point of the tapiex session. A request is taken only when the modem
                        // is neither listening nor sending. Without a request, FLEX_NEW sends a
                        // keep-alive package whenever its previous listen has ended, and other
                        // versions send a single "1" each time secTimerTime reaches zero.
                        case STATE.READY:
                            //Check receivequeue
                            if (syncToThreadMsgQ.Count > 0)
                            {
                                if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING && tmodem.dtmf_send_status != TapiexModem.DTMF_SEND_STATUS.SENDING)
                                {
                                    FileLogger.logToFile("Number of elements in queue " + syncToThreadMsgQ.Count, FileLogger.LOGTYPE.INFO);
                                    param = (TransferThreadParams)syncToThreadMsgQ.Dequeue();
                                    fromThreadInfo.queueMsg(StatusType.Communication, Status.TxdInfo, Properties.Resources.WaitingForDataProcessed, null);
                                    if (param.bSend == true)
                                    {
                                        switch (tmodem.phoneversion)
                                        {
                                            case TapiexModem.PHONE.FLEX_NEW:
                                                // The modem splits the data into DTMF tokens, and
                                                // each token is wrapped as a CPC package with the
                                                // data prefix. A null from makeCPCPackage is only
                                                // logged.
                                                tokens = tmodem.dataToDTMFTokens(param.dta);
                                                tokens_sent = 0;
                                                // Create the cpc-packages
                                                for (int i = 0; i < tokens.Length; i++)
                                                {
                                                    FileLogger.logToFile("making cpc package from: " + tokens[i] + ".", FileLogger.LOGTYPE.INFO);
                                                    tokens[i] = CPC.makeCPCPackage("C08" + tokens[i], true);
                                                    if (tokens[i] != null)
                                                        FileLogger.logToFile("cpc: " + tokens[i] + ".", FileLogger.LOGTYPE.INFO);
                                                    else
                                                        FileLogger.logToFile("tokens[" + i + "] is null", FileLogger.LOGTYPE.INFO);
                                                }
                                                // Only the first package goes out here; PROGRAMMING
                                                // sends the rest, one per acknowledgement. Setting
                                                // tokens_sent to 1 marks index 0 as sent.
                                                if (tokens != null)
                                                {
                                                    // Send first token
                                                    tmodem.sendDTMF(tokens[0], false);
                                                    tmodem.listenForDtmf(30, "D"); // get CRC
                                                    tokens_sent = 1;
                                                    Attempts = 0;
                                                    FileLogger.logToFile("tokens.Length " + tokens.Length + " tokens_sent " + tokens_sent, FileLogger.LOGTYPE.INFO);
                                                    tmodem.state = STATE.PROGRAMMING;
                                                }
                                                break;
                                            // For FLEX_OLD the tokens are prepared but nothing is
                                            // sent, and the state stays READY.
                                            case TapiexModem.PHONE.FLEX_OLD:
                                                tokens = tmodem.dataToDTMFTokens(param.dta);
                                                tokens_sent = 0;
                                                Attempts = 0;
                                                break;
                                            default:
                                                FileLogger.logToFile("DTMF-prog, phone v " + tmodem.phoneversion, FileLogger.LOGTYPE.INFO);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Receive requests ignore param.type on this path.
                                        // FLEX_OLD reports the modem's fulData at once with
                                        // version 1. Other versions ask for the configuration and
                                        // collect the reply in RECEIVING.
                                        if (p.tmodem.phoneversion == TapiexModem.PHONE.FLEX_OLD)
                                        {
                                            fromThreadInfo.queueMsg(StatusType.Communication, Status.Success, Properties.Resources.ReceiveOK, p.tmodem.fulData, 1);
                                        }
                                        else
                                        {
                                            cpcPackage = string.Empty;
                                            tmodem.requestConfig();
                                            Attempts = 0;
                                            tmodem.state = STATE.RECEIVING;
                                        }
                                    }
                                }// if listening
                            }
                            else
                                if (tmodem.phoneversion == TapiexModem.PHONE.FLEX_NEW)
                                {
                                    // Send keep alive string
                                    if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                                    {
                                        // The keep-alive starts a listen, so the next one goes out
                                        // only after a reply or the time limit ends that listen.
                                        tmodem.sendDTMF(CPC.makeCPCPackage("C0607", false), false);
                                        tmodem.listenForDtmf(30, "D");
                                    }
                                }
                                else
                                {
                                    // Old Flex
                                    if (secTimerTime == 0)
                                    {
                                        // Setting secTimerTime to 1 lets the timer bring it back
                                        // to zero within about a second, so these sends are spaced
                                        // roughly a second apart.
                                        tmodem.sendDTMF("1", false);
                                        secTimerTime = 1;
                                    }
                                }
                            break;
                        // Sends one package per acknowledgement. A valid reply containing the
                        // acknowledgement code sends tokens[tokens_sent] and advances the count.
                        // When the count reaches tokens.Length, the send is reported and the state
                        // returns to READY. For three tokens the count goes 1, 2, 3, and the
                        // fourth acknowledgement finishes the transfer.
                        case STATE.PROGRAMMING:
                            switch (tmodem.phoneversion)
                            {
                                case TapiexModem.PHONE.FLEX_OLD:
                                    break;
                                case TapiexModem.PHONE.FLEX_NEW:
                                    if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                                    {
                                        FileLogger.logToFile("PROGRAMMING, dtmf_status " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.INFO);
                                        switch (tmodem.dtmf_rec_status)
                                        {
                                            case TapiexModem.DTMF_REC_STATUS.RECEIVED:
                                                string tmp_str = tmodem.ReceivedDtmf;
                                                bool got_cpc = CPC.checkCPCPackage(ref tmp_str);

                                                if (got_cpc && tmp_str.Contains("011"))
                                                {
                                                    Attempts = 0;
                                                    fromThreadInfo.queueMsg(StatusType.Communication, Status.TxdInfo, Properties.Resources.Sending, null);
                                                    if (tokens.Length > tokens_sent)
                                                    {
                                                        tmodem.sendDTMF(tokens[tokens_sent], false);
                                                        tmodem.listenForDtmf(30, "D"); // get CRC
                                                        tokens_sent++;
                                                    }
                                                    else
                                                    {
                                                        fromThreadInfo.queueMsg(StatusType.Communication, Status.Success, Properties.Resources.SendOK, null);
                                                        tmodem.state = STATE.READY;
                                                    }
                                                }
                                                else
                                                {
                                                    // A bad reply resends the modem's last sequence up
                                                    // to three times. After that, the next package is
                                                    // sent anyway and the one that failed is skipped.
                                                    if (Attempts < 3)
                                                    {
                                                        // send last cpc-package
                                                        tmodem.sendDTMF(tmodem.latest_seq, false);
                                                        tmodem.listenForDtmf(30, "D"); // get CRC
                                                        Attempts++;
                                                    }
                                                    else
                                                    {
                                                        FileLogger.logToFile("Out of attempts sending " + latest_seq + " trying to send the next one instead", FileLogger.LOGTYPE.WARNING);
                                                        if (tokens.Length > tokens_sent)
                                                        {
                                                            tmodem.sendDTMF(tokens[tokens_sent], false);
                                                            tmodem.listenForDtmf(30, "D"); // get CRC
                                                            tokens_sent++;
                                                        }
                                                    }
                                                }
                                                break;
                                            case TapiexModem.DTMF_REC_STATUS.TIMEOUT:
                                                // Silence gets three resends; after that the
                                                // transfer is reported as failed and the call is
                                                // dropped.
                                                if (Attempts < 3)
                                                {
                                                    // send last cpc-package
                                                    tmodem.sendDTMF(tmodem.latest_seq, false);
                                                    tmodem.listenForDtmf(30, "D"); // get CRC
                                                    Attempts++;
                                                }
                                                else
                                                {
                                                    fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, Properties.Resources.FlexAppUnknownError, null);
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                }
                                                break;
                                            default:
                                                fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, Properties.Resources.FlexAppUnknownError, null);
                                                tmodem.TapiexHangup();
                                                tmodem.state = STATE.HANGUP;
                                                FileLogger.logToFile("PROGRAMMING state, unexpected dtmf_status " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.ERROR);
                                                break;
                                        }
                                    }
                                    break;
                            }
                            break;
                        // Collects configuration packages from FLEX_NEW. Each valid package is
                        // acknowledged, which starts the next listen, and is appended to
                        // cpcPackage. A package containing the end marker "09*000" makes the whole
                        // collection be converted to bytes and reported with the header from
                        // calculateHeader, and the session returns to READY.
                        case STATE.RECEIVING:
                            switch (tmodem.phoneversion)
                            {
                                case TapiexModem.PHONE.FLEX_OLD:
                                    break;
                                case TapiexModem.PHONE.FLEX_NEW: // Sending data to Flex200+
                                    if (tmodem.dtmf_rec_status != TapiexModem.DTMF_REC_STATUS.LISTENING)
                                    {
                                        FileLogger.logToFile("RECEIVING, dtmf_status " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.INFO);
                                        switch (tmodem.dtmf_rec_status)
                                        {
                                            case TapiexModem.DTMF_REC_STATUS.RECEIVED:
                                                string tmp_str = tmodem.ReceivedDtmf;
                                                bool got_cpc = CPC.checkCPCPackage(ref tmp_str);

                                                if (got_cpc && tmodem.ReceivedDtmf.Contains("09"))
                                                {
                                                    FileLogger.logToFile("Txd", FileLogger.LOGTYPE.INFO);
                                                    fromThreadInfo.queueMsg(StatusType.Communication, Status.TxdInfo, Properties.Resources.Receiving, null);
                                                    Attempts = 0;
                                                    FileLogger.logToFile("send ACK", FileLogger.LOGTYPE.INFO);
                                                    tmodem.sendDTMF(CPC.makeCPCPackage("C011", false), false);
                                                    tmodem.listenForDtmf(30, "D"); // get CRC after ACK sent
                                                    // cpcPackage is static. It is emptied when a receive
                                                    // is requested and grows here.
                                                    cpcPackage = cpcPackage.Insert(cpcPackage.Length, tmp_str);
                                                    FileLogger.logToFile("cpcPackageAfterCheck: " + tmp_str, FileLogger.LOGTYPE.INFO);
                                                    if (tmp_str.Contains("09*000"))
                                                    {
                                                        FileLogger.logToFile(cpcPackage + " sent to cpcProgSeq2Byte", FileLogger.LOGTYPE.INFO);
                                                        byte[] data = CPC.cpcProgSeq2Byte(cpcPackage);
                                                        fromThreadInfo.queueMsg(StatusType.Communication, Status.Success, Properties.Resources.ReceiveOK, tmodem.calculateHeader(data));
                                                        secTimerTime = 2;
                                                        p.tmodem.state = STATE.READY;
                                                    }
                                                }
                                                else
                                                {
                                                    // A bad package is asked for again with the resend
                                                    // request, up to three times. After that the receive
                                                    // is reported as failed and the call ends.
                                                    if (Attempts < 3)
                                                    {
                                                        // Requesting last package again
                                                        tmodem.sendDTMF(CPC.makeCPCPackage("C010", false), false);
                                                        tmodem.listenForDtmf(30, "D"); // get CRC
                                                        Attempts++;
                                                    }
                                                    else
                                                    {
                                                        fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, Properties.Resources.FlexAppUnknownError, null);
                                                        tmodem.TapiexHangup();
                                                        tmodem.state = STATE.HANGUP;
                                                    }
                                                }
                                                break;
                                            case TapiexModem.DTMF_REC_STATUS.TIMEOUT:
                                                if (Attempts < 3)
                                                {
                                                    // Requesting last package again
                                                    tmodem.sendDTMF(CPC.makeCPCPackage("C010", false), false);
                                                    tmodem.listenForDtmf(30, "D"); // get CRC
                                                    Attempts++;
                                                }
                                                else
                                                {
                                                    fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, Properties.Resources.FlexAppUnknownError, null);
                                                    tmodem.TapiexHangup();
                                                    tmodem.state = STATE.HANGUP;
                                                }
                                                break;
                                            default:
                                                fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, Properties.Resources.FlexAppUnknownError, null);
                                                tmodem.TapiexHangup();
                                                tmodem.state = STATE.HANGUP;
                                                FileLogger.logToFile("RECEIVING state, unexpected dtmf_status " + tmodem.dtmf_rec_status, FileLogger.LOGTYPE.ERROR);
                                                break;
                                        }
                                    }
                                    break;
                            }
                            break;
                        // Error recovery is left to the modem's handleTransmissionError; this
                        // state sets no new state itself.
                        case STATE.ERROR:
                            if (p.tmodem.handleTransmissionError() == true)
                            {
                                FileLogger.logToFile("handleTransmissionError returned true", FileLogger.LOGTYPE.INFO);
                            }

                            break;

                        // Sleeps so that this state does not spin while nothing changes.
                        case STATE.CONNECTED:
                            {
                                Thread.Sleep(200);
                            }
                            break;

                        // Spins until any listen or send has finished, then hangs up and clears
                        // runThread to stop the loop.
                        case STATE.HANGUP:
                            {
                                while (tmodem.dtmf_rec_status == TapiexModem.DTMF_REC_STATUS.LISTENING ||
                                       tmodem.dtmf_send_status == TapiexModem.DTMF_SEND_STATUS.SENDING)
                                {
                                }
                                p.tmodem.TapiexHangup();
                                runThread = false;
                            }
                            break;
                    } // switch (p.tmodem.state)
                } // while (runThread)
                // Normal exit. The same wait for an idle modem runs, then the hang-up, then an
                // empty status-bar text and a Disconnected message. The three-second sleep delays
                // the end of the thread, which disconnectFlex's join waits for.
                FileLogger.logToFile("Left while, state: " + tmodem.state, FileLogger.LOGTYPE.INFO);
                while (tmodem.dtmf_rec_status == TapiexModem.DTMF_REC_STATUS.LISTENING || tmodem.dtmf_send_status == TapiexModem.DTMF_SEND_STATUS.SENDING)
                {
                }
                p.tmodem.TapiexHangup();
                fromThreadInfo.queueMsg(StatusType.Info, Status.Statusbar2, string.Empty, null);
                fromThreadInfo.queueMsg(StatusType.Connection, Status.Disconnected, Properties.Resources.Disconnected, null);
                Thread.Sleep(3000);
                return;
            }
            catch (Exception e)
            {
                // Any exception, including a failed call, is reported as a connection failure. No
                // Disconnected message follows on this path.
                fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, "tapiexThreadFunction: " + e.Message, null);
            }
            finally
            {
                // Runs on every exit: it drops a call that is still up, closes the line and sets
                // the static modem to null before the thread ends.
                if (tmodem != null && tmodem.m_currentcall != null)
                    tmodem.m_currentcall.Drop();
                FileLogger.logToFile("TapiexThreadFunction, finally state: " + tmodem.state, FileLogger.LOGTYPE.INFO);
                tmodem.closeLine();
                tmodem = null;
            }
        }

        /// <summary>
        /// Adapter matching StatusReport. XModem progress goes out as a Communication message with
        /// no data.
        /// </summary>
        private static void xmodemStatus(Status stat, TransferThreadParams param, string Message, Thread thread)
        {
            fromThreadInfo.queueMsg(StatusType.Communication, stat, Message, null);
        }

        /*
         * Thread method
         */
        static void commThreadFunction(object dta)
        {
            // Serial session. It opens the port, dials and sends the PIN when a phone number is
            // given, and brings the device to its '>' prompt. It then polls every 100 ms, sending
            // a keep-alive and serving queued send or receive requests until runThread is cleared.
            // It also runs as the second half of a tapiex hand-off, on that same thread.
            TransferThreadParams threadParams = (TransferThreadParams)dta;
            FileLogger.logToFile("commThreadFunction", FileLogger.LOGTYPE.INFO);

            // A port left from an earlier session is released first, so the same COM port can be
            // opened again.
            if (port != null)
            {
                port.Close();
                port.Dispose();
            }

            useModem = false;
            // Stays true on errors and on early returns. Only a loop that ends because runThread
            // was cleared produces the Disconnected message in finally.
            bool disconnectOk = true;

            try
            {
                port = new SerialPort2(threadParams.comPort, threadParams.baudRate, threadParams.parity, threadParams.dataBits, threadParams.stopBits, threadParams.debug, threadParams.debugPath, threadParams.debugFileName);
                port.Handshake = threadParams.handShake;
                port.Open();
                // runThread is checked after each blocking step, so disconnectFlex can stop the
                // session between steps.
                if (runThread == false)
                    return;
                if (threadParams.phoneNumber != null && threadParams.phoneNumber.Length > 0)
                {
                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.Dialing, null);
                    useModem = true;
                    string retMsg = Modem.connectModem(port, threadParams.phoneNumber);
                    FileLogger.logToFile("After Modem.ConnectModem, retMsg: " + retMsg, FileLogger.LOGTYPE.INFO);
                    // The Modem helpers return null on success and an error text otherwise; the
                    // text becomes the exception message.
                    if (retMsg != null)
                        throw (new Exception(retMsg));
                    if (runThread == false)
                        return;
                    Thread.Sleep(1000);
                    if (runThread == false)
                        return;
                    port.ReadExisting(); //Emties input buffer from Modem-text, ex CONNECT 600
                    if (runThread == false)
                        return;

                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.GivePinCode, null);
                    // The PIN step follows the same rule: null on success, error text otherwise.
                    retMsg = Modem.givePinCode(port, threadParams.pinCode);
                    if (retMsg != null)
                        throw (new Exception(retMsg));
                    if (runThread == false)
                        return;
                    Thread.Sleep(500);
                } // End modem handling

                bool OKResponse = false;

                // Direct connection. A single byte of value 5 is sent up to five times, and each
                // read waits 750 ms for a '>'. If that never succeeds, the same is tried with a
                // carriage return.
                if (!useModem)
                {
                    byte[] initByte = { 13 }; //_MODEM
                    byte[] initByte2 = { 5 };
                    port.ReadTimeout = 750;
                    port.ReadExisting();
                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Info, Properties.Resources.EnteringProgMode, null);

                    if (runThread == false)
                        return;
                    // A read timeout only moves on to the next try. The loop ends after five tries
                    // or when a '>' arrives.
                    for (int loop2 = 0; (loop2 < 5) && (OKResponse == false); loop2++)
                    {
                        if (runThread == false)
                            return;
                        port.Write(initByte2, 0, initByte2.Length);
                        try
                        {
                            do
                            {
                                int responseChar = port.ReadChar();
                                if (responseChar == '>')
                                {
                                    OKResponse = true;
                                    break;
                                }
                            } while (runThread == true);
                            // Reached only when runThread was cleared inside the read loop, so the
                            // session ends without an error message.
                            if (OKResponse == false)
                                return;
                        }
                        catch (TimeoutException)
                        {
                        }
                        catch (Exception e)
                        {
                            // Errors other than a timeout abort the session, tagged with which
                            // wake-up byte was in use.
                            throw (new Exception(",2: " + e.Message));
                        }
                    }
                    if (!OKResponse)
                    {
                        port.ReadTimeout = 750;
                        OKResponse = false;
                        port.ReadExisting();
                        for (int loop2 = 0; (loop2 < 5) && (OKResponse == false); loop2++)
                        {
                            if (runThread == false)
                                return;
                            port.Write(initByte, 0, initByte.Length);
                            try
                            {
                                do
                                {
                                    if (port.ReadByte() == '>')
                                    {
                                        OKResponse = true;
                                        break;
                                    }
                                } while (runThread == true);
                                if (OKResponse == false)
                                    return;
                            }
                            catch (TimeoutException)
                            {
                            }
                            catch (Exception e)
                            {
                                throw (new Exception(",1: " + e.Message));
                            }
                        }
                    }
                } // End !Tapiex handling
                else
                {
                    // The modem path has already been through the PIN dialog, so the prompt is
                    // treated as present.
                    OKResponse = true;
                }

                if (OKResponse == false)
                {
                    string StrErrorMsg = Properties.Resources.FailedEnterFlexTransferMode;
                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, "commThreadFunction pos 2: " + StrErrorMsg, null);
                }
                else
                {
                    if (runThread == false)
                        return;
                    int goLooping = 30;
                    FileLogger.logToFile("OK", FileLogger.LOGTYPE.INFO);

                    // "*1*" is sent, then bytes are read until a '>' arrives. Each ReadByte waits
                    // up to the current read timeout (750 ms on the direct path), and a timeout
                    // here throws into the outer catch.
                    port.Write("*1*");
                    int len;
                    do
                    {
                        if (runThread == false)
                            return;
                        len = port.ReadByte();
                    } while (len != 62); //62=='>'

                    int invalidPromptTimer = 3;

                    // Requests queued before the prompt was reached are dropped.
                    syncToThreadMsgQ.Clear();
                    bool retrieveProgVersion = true;
                    bool dataToReplyWith = false;
                    string inpBuf = string.Empty;

                    while (runThread == true)
                    {
                        // Each pass sleeps 100 ms and takes whatever text has arrived since the
                        // last pass.
                        System.Threading.Thread.Sleep(100);
                        dataToReplyWith = false;
                        inpBuf = string.Empty;
                        inpBuf = port.ReadExisting();

                        // Do a single retrieval of programmers prog-version
                        if (retrieveProgVersion == true)
                        {
                            FileLogger.logToFile("CommHandlers: Reportprogversion", FileLogger.LOGTYPE.INFO);
                            System.Text.RegularExpressions.Regex reObj = new System.Text.RegularExpressions.Regex(@"#(\d)(\d)(\d)(\d)");
                            System.Text.RegularExpressions.Match versionMatch = reObj.Match(inpBuf);
                            FileLogger.logToFile("inpBuf: " + inpBuf + " Groups.Count " + versionMatch.Groups.Count, FileLogger.LOGTYPE.INFO);
                            foreach (System.Text.RegularExpressions.Group myMatch in versionMatch.Groups)
                            {
                                FileLogger.logToFile("Group " + myMatch.Value, FileLogger.LOGTYPE.INFO);
                            }
                            if (versionMatch.Success && versionMatch.Groups.Count >= 5)
                            { // Group[0] holds *1111 and is not needed
                                String newVer = string.Empty;
                                newVer += versionMatch.Groups[1].Value;
                                newVer += '.';
                                newVer += versionMatch.Groups[2].Value;
                                newVer += '.';
                                newVer += versionMatch.Groups[3].Value;
                                newVer += '.';
                                newVer += versionMatch.Groups[4].Value;
                                if (versionMatch.Groups.Count > 5)
                                    newVer += versionMatch.Groups[5].Value;
                                fromThreadInfo.queueMsg(StatusType.Communication, Status.Version, newVer, null);
                                fromThreadInfo.queueMsg(StatusType.Connection, Status.Success, Properties.Resources.SuccessfullyConnected, null);
                                retrieveProgVersion = false;
                            }
                        }

                        // goLooping counts 100 ms polls, so 30 is about three seconds. Once it has
                        // run out, a poll without a '>' counts down invalidPromptTimer, and three
                        // such polls with no '>' seen in between end the session with a
                        // lost-connection error.
                        if (inpBuf.Contains(">") == false && goLooping == 0)
                        {
                            if (--invalidPromptTimer == 0)
                            {
                                throw (new Exception(Properties.Resources.LostFlexConnection));
                            }
                        }
                        else
                        {
                            // Any '>' restores the full allowance of three prompt-less passes. A
                            // queued request is served only on a pass that is not counting down.
                            if (inpBuf.Contains(">"))
                                invalidPromptTimer = 3;
                            if (syncToThreadMsgQ.Count > 0)
                            {
                                FileLogger.logToFile("CommHandlers: synctothreadmsgq > 0", FileLogger.LOGTYPE.INFO);
                                dataToReplyWith = true;
                            }
                        }
                        if (dataToReplyWith == false)
                        {
                            // goLooping is compared before it is decremented. Starting from 30,
                            // the keep-alive goes out on the 31st idle pass and the counter is
                            // reset to 30.
                            if (goLooping-- == 0)
                            {
                                port.Write("*1*");
                                int inpByte = 0;
                                try
                                {
                                    // The reply is read character by character up to a CR or LF. A
                                    // timeout or other error is logged and ends the read with
                                    // whatever was gathered.
                                    while (true)
                                    {
                                        inpByte = port.ReadChar();
                                        if (inpByte == 13 || inpByte == 10)
                                        {
                                            break;
                                        }
                                        else
                                            inpBuf += Convert.ToString(Convert.ToChar(inpByte));
                                    }
                                }
                                catch (Exception e)
                                {
                                    FileLogger.logToFile("port.ReadLine, exception: " + e.Message, FileLogger.LOGTYPE.ERROR);
                                }
                                // A reply without the echoed "*1*" is answered with three "1*"
                                // lines whether or not it held a star; only the log level differs.
                                if (!inpBuf.Contains("*1*"))
                                {
                                    if (inpBuf.Contains("*"))
                                    {
                                        FileLogger.logToFile("NOK read " + inpBuf + ", putting 1*", FileLogger.LOGTYPE.INFO);
                                        port.WriteLine("1*");
                                        port.WriteLine("1*");
                                        port.WriteLine("1*");
                                    }
                                    else
                                    {
                                        FileLogger.logToFile("NOK, read " + inpBuf, FileLogger.LOGTYPE.WARNING);
                                        port.WriteLine("1*"); //Flex response on 1* (dont know for sure its not √)
                                        port.WriteLine("1*");
                                        port.WriteLine("1*");
                                    }
                                }
                                goLooping = 30;
                            }
                        }
                        else
                        {
                            // Pending input is discarded before the request, so old prompt text is
                            // not read as part of the transfer. The request's callback is pointed
                            // at xmodemStatus so that transfer progress reaches the outgoing
                            // queue.
                            port.ReadExisting(); //Empty input-buffer
                            TransferThreadParams param = (TransferThreadParams)syncToThreadMsgQ.Dequeue();
                            param.commStatusReport = new StatusReport(xmodemStatus);
                            if (param.bSend == true)
                            {
                                sendData(port, param);
                            }
                            else
                            {
                                // Receive requests of any other type are dequeued and dropped
                                // without a reply.
                                if (param.type == DataProtocol.SUBTYPES.Configuration || param.type == DataProtocol.SUBTYPES.Log)
                                {
                                    receiveConfigLog(port, param, param.type == DataProtocol.SUBTYPES.Configuration);
                                }
                            }
                        }
                    } // End while
                    // Reached only when runThread was cleared, so finally queues Disconnected.
                    disconnectOk = false;
                }
            }
            catch (Exception e)
            {
                // Errors from any step, including the lost-prompt check, are reported here as a
                // connection failure.
                fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, "commThreadFunction pos 1: " + e.Message, null);
            }
            finally
            {
                if (disconnectOk == false)
                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Disconnected, Properties.Resources.Disconnected, null);
                try
                {
                    if (port != null)
                    {
                        // On an open port, the device is given two seconds to finish, pending
                        // input is discarded, and "*0*" is sent twice with pauses. Then any modem
                        // is hung up and the port closed. Errors during this cleanup are ignored.
                        if (port.IsOpen)
                        {
                            Thread.Sleep(2000); //Give possible xmodem some time to complete
                            port.ReadExisting(); //Remove possible data from programmer
                            port.Write("*0*");
                            Thread.Sleep(200);
                            port.Write("*0*"); //Keep sending, flex seems to loose characters, no problem as not <LF> is send
                            Thread.Sleep(1000);
                            if (useModem)
                            {
                                string retMsg = Modem.closeModem(port);
                                if (retMsg != null)
                                {
                                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, "commThreadFunction: " + retMsg, null);
                                }
                            }
                            port.Close();
                        }
                        port.Dispose();
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Starts the worker and returns true once it has started, unless a worker is alive or no
        /// modem is given. The id digit is built as id + 48 in ASCII. Tapiex sessions run
        /// commTapiexThreadFunction with "#" plus the digit, so id 2 gives "#2". Without tapiex, id
        /// 1 runs commThreadFunction on the modem's COM port, and other ids run the tapiex thread
        /// with "#*" plus the digit, which later hands over to the serial path. Ids above 9 give
        /// characters that are not digits.
        /// </summary>
        public static bool connectToFlex(bool tapiex, string phoneNr, string pinCode, int id, TapiexModem Tmodem)
        {
            string error = String.Empty;
            string comPort = string.Empty;
            string phoneId = string.Empty;
            // Only one session at a time: a second call while the worker is alive returns false
            // without queuing a message.
            if (commThread != null && commThread.IsAlive)
                return false;
            if (Tmodem == null)
            {
                error = "No instance of TapiexModem available";
                fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, "ConnectToFlex: " + error, null);
                return false;
            }

            CommHandler.TransferThreadParams p = new CommHandler.TransferThreadParams();

            try
            {
                //TAPIEX
                if (tapiex == false)
                {
                    comPort = Tmodem.getComPort();
                    FileLogger.logToFile("comPort " + comPort, FileLogger.LOGTYPE.INFO);

                    if (id != 1)
                    {
                        commThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(commTapiexThreadFunction)); // start tapiex threadfunction anyway, used to transfer second "id" thread
                        phoneId = "#*" + (char)(id + 48);
                        FileLogger.logToFile("ComHandler: inte första id", FileLogger.LOGTYPE.INFO);
                    }
                    else
                    {
                        commThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(commThreadFunction)); // start regulara threadfunction, hadeling first "id"-thread
                        FileLogger.logToFile("ComHandler: första id", FileLogger.LOGTYPE.INFO);
                    }
                }
                else
                {
                    commThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(commTapiexThreadFunction));
                    phoneId = "#" + (char)(id + 48);
                    FileLogger.logToFile("ComHandler: starta tråd för kommunikation", FileLogger.LOGTYPE.INFO);
                }
                // The connection settings are copied into the parameters. phoneNumber and comPort
                // matter only to the serial path; pinCode and phoneId are used by both paths.
                if (FormMain.AppSettings.DebugMode == true)
                    p.debug = 1;
                else
                    p.debug = 0;
                p.debugPath = FormMain.AppSettings.DebugFilePath;
                p.debugFileName = FormMain.AppSettings.DebugFileName;
                p.phoneNumber = phoneNr;
                p.pinCode = pinCode;
                p.tmodem = Tmodem;
                p.phoneId = phoneId;

                p.comPort = comPort;
                // runThread must be set before Start, because both thread functions check it in
                // their first steps and would stop at once otherwise.
                runThread = true;
                // A background thread does not keep the process alive at exit.
                commThread.IsBackground = true;
                commThread.Start(p);
                FileLogger.logToFile("ComHandler: kör tråden", FileLogger.LOGTYPE.INFO);

                return true; // Indicates thread created ok
            }
            catch (Exception e)
            {
                // A failure while creating or starting the thread returns false with no queued
                // message.
                error = "connectToFlex: " + e.Message;
            }
            return false;
        }

        /// <summary>
        /// Clears runThread and waits up to ten seconds for the worker, then returns the join
        /// result. False therefore means either that the worker was still running after the wait or
        /// that no worker was alive. The port is then closed and disposed from this thread as well,
        /// whether or not the worker finished.
        /// </summary>
        public static bool disconnectFlex()
        {
            if (commThread != null && commThread.IsAlive)
            {
                runThread = false;
                bool ret = commThread.Join(10000);
                commThread = null;
                if (port != null)
                {
                    port.Close();
                    port.Dispose();
                }
                return ret;
            }
            return false;
        }

        /// <summary>
        /// Queues a send request for the running worker and always returns true. It does not check
        /// that a session exists or wait for the result, which arrives later as a Success or Fail
        /// message. A null array throws here, before anything is queued.
        /// </summary>
        public static bool transferDataToFlex(byte[] data, int debug)
        {
            CommHandler.TransferThreadParams mine = new CommHandler.TransferThreadParams();
            mine.dta = data;
            mine.len = data.Length;
            mine.bSend = true;
            mine.debug = debug;
            FileLogger.logToFile("transferDataToFlex", FileLogger.LOGTYPE.INFO);
            syncToThreadMsgQ.Enqueue(mine);
            return true;
        }

        /// <summary>
        /// Queues a receive request and always returns true. data is always set to null here; the
        /// bytes arrive later in the dta field of a Success message. filename matters only for a
        /// log receive on the serial path.
        /// </summary>
        public static bool receiveDataFromFlex(DataProtocol.SUBTYPES type, out Byte[] data, int debug, string filename = "")
        {
            data = null;
            FileLogger.logToFile("receiveDataFromFlex", FileLogger.LOGTYPE.INFO);
            CommHandler.TransferThreadParams mine = new CommHandler.TransferThreadParams();
            mine.dta = data;
            mine.bSend = false;
            mine.type = type;
            mine.debug = debug;
            mine.filename = filename;

            syncToThreadMsgQ.Enqueue(mine);
            return true;
        }

        /*
         * Sends data using xmodem
         */
        static bool sendData(SerialPort2 port, TransferThreadParams transferThreadParams)
        {
            // Sends one request over the serial prompt. It waits about four seconds for '>', asks
            // the device for transfer mode with "*2*" and waits for the echo, then runs the XModem
            // transmit. Afterwards it waits up to a minute for the prompt and the device's numeric
            // result. Every failure becomes an exception that the catch turns into a Fail message,
            // so the method returns true only when the device reports 1.
            try
            {
                FileLogger.logToFile("commHandler, sendData", FileLogger.LOGTYPE.INFO);
                if (transferThreadParams.debug > 0)
                {
                    dumpToFile(transferThreadParams.dta, "Out", "");
                }
                port.ReadTimeout = 750;
                bool bFlexAck = false;
                // secTimerWait counts down on the timer thread, so the prompt wait below ends
                // after about four seconds even if no '>' arrives.
                secTimerStart();
                secTimerWait = 4;
                // Up to three attempts to get the "*2*" echo.
                for (int i = 0; i < 3 && !bFlexAck; i++)
                {
                    string line = port.ReadExisting();
                    while (!line.Contains(">") && secTimerWait > 0)
                    {
                        line = port.ReadExisting();
                    }
                    port.Write("*2*");
                    int retryCount = 3;


                    try
                    {
                        // Lines are read until one echoes "*2*". A line containing ">*" gets a
                        // star and the command again; at most four such resends are made before
                        // the attempt ends, and a read timeout also ends it.
                        while (true)
                        {
                            line = port.ReadLine();
                            if (line.Contains("*2*") == true)
                            {
                                FileLogger.logToFile("Got *2*", FileLogger.LOGTYPE.INFO);
                                bFlexAck = true;
                                break;
                            }
                            else
                            {
                                if (line.Contains(">*"))
                                {
                                    FileLogger.logToFile(line, FileLogger.LOGTYPE.INFO);
                                    port.Write("*");
                                    port.Write("*2*");
                                    if (retryCount == 0)
                                        break;
                                    retryCount--;
                                }
                            }
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                    catch (Exception e)
                    {
                        throw (new Exception("sendData: " + e.Message));
                    }
                }
                if (!bFlexAck)
                {
                    throw (new Exception(Properties.Resources.XmodemActivateFail));
                }
                FileLogger.logToFile("Innan Xmodem-skapande", FileLogger.LOGTYPE.INFO);
                port.ReadTimeout = 1000;
                // The read timeout is raised to 1000 ms for the XModem exchange.
                XModem.XModem Xmod = new XModem.XModem(port);
                int retVal = Xmod.XmodemTransmit(transferThreadParams);
                // Negative results are XModem error codes, and codes without their own case get
                // the unknown-error text with the number appended. A non-negative result is the
                // byte count, and a count below len is a length error.
                if (retVal < 0) // Negative value equals error code
                {
                    switch (retVal)
                    {
                        case -1: // canceled by remote
                            throw (new Exception(Properties.Resources.XmodemCanceledByRemote));
                        case -2: // timeout
                            throw (new Exception(Properties.Resources.XmodemTimeout));
                        case -4: // retry exceeded
                            throw (new Exception(Properties.Resources.XmodemRetryExceeded));
                        case -5: // no ack
                            throw (new Exception(Properties.Resources.XmodemNoAck));
                        default:
                            throw (new Exception(Properties.Resources.XmodemUnknownError + " " + retVal));
                    }
                }
                else if (retVal < transferThreadParams.len)
                {
                    throw (new Exception(Properties.Resources.XmodemLengthError));
                }
                bool bPrompt = false;

                string retStr = string.Empty;

                // 600 passes with a 100 ms sleep give the device about a minute to process the
                // data. Each pass without a '>' queues a waiting message.
                for (int i = 0; i < (200 + 400); i++)
                {
                    retStr += port.ReadExisting();
                    if (retStr.Contains(">"))
                    {
                        bPrompt = true;
                        break;
                    }
                    else
                    {
                        fromThreadInfo.queueMsg(StatusType.Communication, Status.TxdInfo, Properties.Resources.WaitingForDataProcessed, null);
                    }
                    System.Threading.Thread.Sleep(100);
                } // End while

                if (!bPrompt)
                {
                    throw (new Exception(Properties.Resources.DataNotProcessed));
                }
                else
                {
                    Regex reObj = new Regex(@"\#(-*\d+)"); //Search for # followed by 1 or more digits, chance for retivalvalue to be negative
                    Match reObjmatch = reObj.Match(retStr);
                    if (reObjmatch.Success && reObjmatch.Groups.Count >= 2)
                    {
                        // The number after "#" is the device's result. Text that does not fit a
                        // 16-bit signed value throws and is reported as a failure.
                        short retVal2 = Convert.ToInt16(reObjmatch.Groups[1].Value);
                        // Case order does not matter in a C# switch, so 1 is the only success even
                        // though it comes after default.
                        switch (retVal2)
                        {
                            case 0: // Flex receive-program aborted, menu where shown
                                throw (new Exception(Properties.Resources.FlexAppPrematureProgModeExit));
                            case -1:
                                throw (new Exception(Properties.Resources.FlexAppTimeout));
                            case -2: //Lost modem connection
                                throw (new Exception(Properties.Resources.FlexAppLostModemConnection));
                            case -3: //Xmodem error
                                throw (new Exception(Properties.Resources.FlexAppXmodemAppError));
                            case -4:
                                throw (new Exception(Properties.Resources.FlexAppSizeError));
                            case -5:
                                throw (new Exception(Properties.Resources.FlexAppCRCError));
                            case -6:
                                throw (new Exception(Properties.Resources.FlexAppTypeError));
                            case -7:
                                throw (new Exception(Properties.Resources.FlexAppSubtypeError));
                            case -8:
                                throw (new Exception(Properties.Resources.FlexAppCopyError));
                            default:
                                throw (new Exception(Properties.Resources.FlexAppUnknownError + ":" + retVal2));
                            case 1: //OK
                                fromThreadInfo.queueMsg(StatusType.Communication, Status.Success, Properties.Resources.SendOK, null);
                                return true;
                        }
                    }
                    else
                    {
                        throw (new Exception(Properties.Resources.FlexAppNotReturnCode));
                    }
                }
            }
            catch (Exception e)
            {
                fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, "SendData: " + e.Message, null);
            }
            return false;
        }


        /*
         * Receives data using xmodem
         */
        static bool receiveConfigLog(SerialPort2 port, TransferThreadParams transferThreadParams, bool config)
        {
            // Receives configuration or log data. It sends "*3*" or "*4*", waits for the echo and
            // pauses, then runs an XModem receive and reports the bytes in a Success message. Log
            // data is always written to a file; configuration data is written only when debug is
            // on.
            try
            {
                string line;
                string cmd;
                if (config)
                    cmd = "3*";
                else
                    cmd = "4*";
                port.ReadTimeout = 2000;
                port.ReadExisting();
                port.Write("*" + cmd);
                // Reads up to 15 lines with a two-second timeout each, about 30 seconds at most.
                // An echo of the full command ends the wait. A line with a star gets the command
                // without its leading star, and any other line gets the full command. The transfer
                // starts even if no echo ever arrives.
                for (int i = 0; i < 15; i++)
                {
                    try
                    {
                        line = port.ReadLine();
                        FileLogger.logToFile("read " + line, FileLogger.LOGTYPE.INFO);
                        if (line.Contains("*" + cmd))
                            break;
                        if (line.Contains("*"))
                        {
                            port.Write(cmd);
                        }
                        else
                        {
                            port.Write("*" + cmd);
                        }
                    }
                    catch (TimeoutException)
                    {
                        // byte not received
                    }
                }
                port.ReadTimeout = 1000;

                // The 2.5-second pause and the flush drop whatever text comes before the XModem
                // data.
                System.Threading.Thread.Sleep(2500);
                port.ReadExisting();

                FileLogger.logToFile("CommHandler: skapa xmodem", FileLogger.LOGTYPE.INFO);
                XModem.XModem Xmod = new XModem.XModem(port);
                FileLogger.logToFile("CommHandler: överför data", FileLogger.LOGTYPE.INFO);
                transferThreadParams.dta = Xmod.XModemReceive(transferThreadParams);
                // A null result means the XModem receive failed.
                if (transferThreadParams.dta == null)
                {
                    throw (new Exception(Properties.Resources.XmodemReceiveFail));
                }
                transferThreadParams.len = transferThreadParams.dta.Length;
                if (config)
                {
                    if (transferThreadParams.debug > 0)
                    {
                        dumpToFile(transferThreadParams.dta, "In-config", "");
                    }
                }
                else
                {
                    // With an empty filename, the log is written to the debug folder under a
                    // generated name.
                    dumpToFile(transferThreadParams.dta, "In-log", transferThreadParams.filename);
                }

                string strMsg = Properties.Resources.ReceiveOK;
                fromThreadInfo.queueMsg(StatusType.Communication, Status.Success, strMsg, transferThreadParams.dta);
                return true;
            }
            catch (Exception e)
            {
                fromThreadInfo.queueMsg(StatusType.Communication, Status.Fail, "receiveConfigLog: " + e.Message, null);
            }
            return false;

        }

        /// <summary>
        /// One message from the worker. queueMsg builds it and adds it to the synchronized outgoing
        /// queue. version is 0 unless the second overload sets it, as READY does for the FLEX_OLD
        /// receive.
        /// </summary>
        public class fromThreadInfo
        {
            public StatusType statusType;
            public Status status;
            public int version;
            public string message = string.Empty;
            public byte[] dta;

            public static void queueMsg(StatusType statusType, Status status, string msg, byte[] dta)
            {
                fromThreadInfo info = new fromThreadInfo();
                info.status = status;
                info.message = msg;
                info.statusType = statusType;
                info.dta = dta;
                info.version = 0;
                syncFromThreadMsgQ.Enqueue(info);
            }
            public static void queueMsg(StatusType statusType, Status status, string msg, byte[] dta, int version)
            {
                fromThreadInfo info = new fromThreadInfo();
                info.status = status;
                info.message = msg;
                info.statusType = statusType;
                info.dta = dta;
                info.version = version;
                syncFromThreadMsgQ.Enqueue(info);
            }
        } // End class fromThreadInfo

        /// <summary>
        /// States of the loop in commTapiexThreadFunction. CALL_OUT is always the first state, and
        /// HANGUP ends the loop.
        /// </summary>
        public enum STATE { HANGUP, CONNECTED, READY, ERROR, LISTENING_AFTER_PIN, NOT_CONNECTED, CALL_OUT, WAITING_FIRST_ID, WAITING_SECOND_ID, GETTING_SW_VERSION, PROGRAMMING, RECEIVING };

    } // End class CommHandler
} // End namespace Flex_Programmer
