/*
 * Drives a modem or serial device through the TapiEx control to dial a Flex unit and exchange DTMF
 * tones with it. enumerateDevices builds lDeviceList and numConnectedDevices. getDeviceList,
 * getComPort and connectModem then read these to find the device whose name matches
 * FormMain.AppSettings.Serialport. After connectModem has set m_currentcall, setup, sendDTMF,
 * listenForDtmf and TapiexHangup act on that call, so they need a successful connect first.
 * Results arrive through the handler methods for generate-complete, gather-terminated,
 * tone-detected and timer events. These write dtmf_send_status, dtmf_rec_status, ReceivedDtmf and
 * tone, which callers such as handleTransmissionError poll while sleeping.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using TAPIEXLib;

namespace Flex_Programmer
{
/// <summary>
/// Class for handling the TapiEx interactions.
/// </summary>
    public class TapiexModem : CommHandler
    {
        /// <summary>
        /// Callers poll dtmf_send_status to learn how a send ended; sendDTMF, the generate-complete
        /// handler and the timer handler write it.
        /// </summary>
        public enum DTMF_SEND_STATUS { NONE, SENDING, FIN_SUCCESS, FIN_FAIL, TIMEOUT };
        public enum DTMF_REC_STATUS { NONE, LISTENING, RECEIVED, TIMEOUT };
        /// <summary>
        /// tone is NONE or LISTENING while waiting. m_Tapiex_OnToneDetected sets it to ERROR_TONE
        /// or OK_TONE.
        /// </summary>
        public enum TONE { NONE, LISTENING, ERROR_TONE, OK_TONE};
        public enum PHONE { UNKNOWN, ECII, FLEX_OLD, FLEX_NEW};

        private TAPIExCtl m_Tapiex = null;
        private ITAPILine m_currentline = null;
        public ITAPICall m_currentcall = null;

        /// <summary>
        /// Built by enumerateDevices and searched by name in getComPort and connectModem.
        /// </summary>
        private ArrayList lDeviceList = null;
        private CLineDevice currentdevice = null;
        /// <summary>
        /// Number of entries in lDeviceList with connected set. getDeviceList sizes its result
        /// array from it, so it must match those flags.
        /// </summary>
        private int numConnectedDevices;

        private string cpcPackage;
        /// <summary>
        /// Set by sendDTMF to the last sequence it sent.
        /// </summary>
        public string latest_seq;
        private string SWVersion;

        private System.Timers.Timer MSecTimer = null;
        /// <summary>
        /// Milliseconds left before the current send times out. sendDTMF sets it to SendTimeoutMs,
        /// and SecTimer_Elapsed counts it down.
        /// </summary>
        private int SendTimeoutTimerMs;
        private int SendTimeoutMs;
        /// <summary>
        /// Environment.TickCount value at which the current send times out; sendDTMF sets it to the
        /// send time plus SendTimeoutMs.
        /// </summary>
        private int SendDeadlineTick;
        public byte[] fulData = null;
        public TransferThreadParams startParams = null;
        public STATE state;
        public DTMF_REC_STATUS dtmf_rec_status;
        public DTMF_SEND_STATUS dtmf_send_status;
        public string ReceivedDtmf;
        /// <summary>
        /// Read by requestConfig and TapiexHangup to choose what to send.
        /// </summary>
        public PHONE phoneversion;
        public TONE tone;

#region class CLineDevice
        /// <summary>
        /// One candidate device. An m_ID of -1 means no TAPI voice line matched its name, and
        /// connected marks it as listed by getDeviceList.
        /// </summary>
        public class CLineDevice
        {
            public string m_Name;
            public int m_ID;
            public string m_Com;
            public bool connected;
            public CLineDevice(){connected=false;}
            public override string ToString(){return m_Name;}
            public string getCom(){ return m_Com;}
        }
#endregion class CLineDevice

#region Public methods
/// <summary>
/// Fills the list with TAPI devices.
/// </summary>
        public void enumerateDevices(bool Serial)
        {
            FileLogger.logToFile("enumerateDevices", FileLogger.LOGTYPE.INFO);
            try
            {
                // Cleared first so each call rebuilds the list instead of appending to the
                // previous result.
                lDeviceList.Clear();

                string[] comArr = System.IO.Ports.SerialPort.GetPortNames();

                // In serial mode every COM port the system reports becomes a connected device
                // named after the port, with m_ID left at its default of 0.
                if (Serial)
                {
                    numConnectedDevices = 0;
                    foreach (string comD in comArr)
                    {
                        CLineDevice d = new CLineDevice();
                        d.m_Com = comD;
                        d.m_Name = comD;
                        d.connected = true;
                        lDeviceList.Add(d);
                        numConnectedDevices++;
                        FileLogger.logToFile("Added: "+d.m_Name, FileLogger.LOGTYPE.INFO);
                    }
                }
                else
                {
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4D36E96D-E325-11CE-BFC1-08002BE10318}");

                    if (regKey == null)
                    {
                        FileLogger.logToFile("Could not open SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E96D-E325-11CE-BFC1-08002BE10318}", FileLogger.LOGTYPE.INFO);
                    }
                    Microsoft.Win32.RegistryKey regSubKey = null;

                    string[] modemKeys = regKey.GetSubKeyNames();

                    foreach (string modemKey in modemKeys)
                    {
                        // Only subkeys whose names start with 00 are read. Each gives a device
                        // with FriendlyName as its name, AttachedTo as its COM port, and m_ID -1
                        // until a TAPI line matches.
                        if (modemKey.StartsWith("00"))
                        {
                            regSubKey = regKey.OpenSubKey(modemKey);
                            if (regSubKey != null)
                            {
                                CLineDevice d = new CLineDevice();
                                d.m_Name = (String)regSubKey.GetValue("FriendlyName");
                                d.m_ID = -1;
                                d.m_Com = (String)regSubKey.GetValue("AttachedTo");
                                lDeviceList.Add(d);
                            }
                        }
                    }

                    foreach (ITAPILine line in m_Tapiex.Lines)
                    {

                        // A line qualifies if it supports automated or interactive voice. Its
                        // DeviceID is copied to every listed device whose FriendlyName equals the
                        // line's DeviceName.
                        if (Convert.ToBoolean(line.Caps.Media_Modes & LINEMEDIAMODE.LINEMEDIAMODE_AUTOMATEDVOICE) |
                           (Convert.ToBoolean(line.Caps.Media_Modes & LINEMEDIAMODE.LINEMEDIAMODE_INTERACTIVEVOICE)))
                        {
                            foreach (CLineDevice d in lDeviceList)
                            {
                                if (line.DeviceName == d.m_Name)
                                {
                                    d.m_ID = line.DeviceID;
                                }
                            }
                        }
                    }
                    // A modem counts as connected only if a TAPI line was matched and its
                    // AttachedTo port is among the ports present now. For example, a modem on COM3
                    // with m_ID 2 is connected only while COM3 is listed.
                    numConnectedDevices = 0;
                    foreach (CLineDevice d in lDeviceList)
                    {
                        if (d.m_ID != -1)
                        {
                            for (int i = 0; i < comArr.Length; i++)
                            {
                                if (comArr[i] == d.m_Com)
                                {
                                    d.connected = true;
                                    numConnectedDevices++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and not rethrown, so the caller gets no signal, and
                // entries added before the failure remain in lDeviceList.
                FileLogger.logToFile("enumerateDevice: " + e.Message + " " + e.StackTrace, FileLogger.LOGTYPE.ERROR);
            }
        }



/// <summary>
/// Get the list of connected devices from TAPI.
/// </summary>
/// <returns>The string array of device names.</returns>
        public string[] getDeviceList(out int maxLength)
        {
            // Returns null when nothing is connected. Otherwise it returns one name per connected
            // device in list order, with maxLength set to the longest name's length; COM1 and
            // COM10 give 5.
            maxLength = 0;
            if (numConnectedDevices == 0)
            {
                return null;
            }
            String[] l_DevArr = new String[numConnectedDevices];

            int i = 0;
            foreach (CLineDevice d in lDeviceList)
            {
                if (d.connected)
                {
                    string str = d.ToString();
                    l_DevArr.SetValue(str, i++);

                    if (str.Length > maxLength)
                    {
                        maxLength = str.Length;
                    }
                    FileLogger.logToFile("connected CLD " + d.m_Name, FileLogger.LOGTYPE.INFO);
                }
            }
            FileLogger.logToFile("MaxLength "+maxLength+" "+l_DevArr.Length, FileLogger.LOGTYPE.INFO);
            return l_DevArr;
        }

        /// <summary>
        /// Uses the same name match as connectModem and leaves currentdevice set as a side effect.
        /// </summary>
        public string getComPort()
        {
            // Identify the modem device is necessary for connecting.
            currentdevice = null;
            foreach (CLineDevice d in lDeviceList)
            {
                if (d.m_Name == FormMain.AppSettings.Serialport)
                {
                    currentdevice = d;
                    break;
                }
            } // foreach (CLineDevice d in lDeviceList)
            // currentdevice stays null if no entry matches the saved name, and then null is returned.
            return currentdevice != null ? currentdevice.m_Com : null;
        }
/// <summary>
/// Connect to the flex. Calls back with the results.
/// </summary>
/// <param name="Params"> Parameters from the Form.</param>
/// <returns>false if connecting fails.</returns>
        public bool connectModem(TransferThreadParams Params)
        {
            FileLogger.logToFile("connectModem", FileLogger.LOGTYPE.INFO);
            // Kept for the steps below; its phoneNumber is what gets dialled.
            startParams = Params;

            try
            {
                // Identify the modem device is necessary for connecting.
                currentdevice = null;
                foreach (CLineDevice d in lDeviceList)
                {
                    if (FormMain.AppSettings.Serialport == d.m_Name)
                    {
                        currentdevice = d;
                        break;
                    }
                } // foreach (CLineDevice d in lDeviceList)

                // No match, or a match with an empty name, ends the attempt with a
                // NoDeviceSelected failure queued on fromThreadInfo.
                if ((currentdevice != null) && (currentdevice.m_Name.Length != 0))
                {
                    FileLogger.logToFile("currentdevice.m_Name: " + currentdevice.m_Name + " currentdevice.m_id " + currentdevice.m_ID, FileLogger.LOGTYPE.INFO);
                    m_currentline = m_Tapiex.GetLineFromDeviceID(currentdevice.m_ID);

                    FileLogger.logToFile("currentdevice = " + currentdevice, FileLogger.LOGTYPE.INFO);

                }
                else
                {
                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, Properties.Resources.NoDeviceSelected, null);
                    return false;
                }

                FileLogger.logToFile(" m_currentline " + (m_currentline == null ? "null" : "inte null"), FileLogger.LOGTYPE.INFO);


                // If the line fails to open, the failure is logged with TapiEx's error text and
                // false is returned without a queued status message.
                if (!m_currentline.Open())
                {
                    FileLogger.logToFile(Properties.Resources.TapiexFailedToOpenLine + m_Tapiex.ErrString, FileLogger.LOGTYPE.ERROR);
                    return false;
                }
                Thread.Sleep(3000);

                FileLogger.logToFile("status: "+m_currentline.Opened, FileLogger.LOGTYPE.INFO);

                FileLogger.logToFile("mediamodes before first call " + m_currentline.MediaModes, FileLogger.LOGTYPE.INFO);
                m_currentcall = m_currentline.MakeCall(startParams.phoneNumber);
                FileLogger.logToFile("mediamodes after first call " + m_currentline.MediaModes, FileLogger.LOGTYPE.INFO);

                /* The first dial attempt may fail, so a second attempt is made
                 * if the first returned null. */

                if (m_currentcall == null)
                {
                    FileLogger.logToFile("m_currenctcall = null, make new try to call out", FileLogger.LOGTYPE.INFO);
                    m_currentcall = m_currentline.MakeCall(startParams.phoneNumber);
                }

                if (m_currentcall == null)
                {
                    FileLogger.logToFile("m_currentcall == null, startParams.phoneNumber " + startParams.phoneNumber, FileLogger.LOGTYPE.INFO);

                    fromThreadInfo.queueMsg(StatusType.Connection, Status.Fail, Properties.Resources.ModemConnectionFailed, null);
                    return false;
                }


                FileLogger.logToFile("m_currentcall.CommDevice " + m_currentcall.CommDevice, FileLogger.LOGTYPE.INFO);

                Thread.Sleep(200);

                // Polls the call state every 200 ms, up to 50 times (about 10 s), and stops as
                // soon as the state text contains Connected.
                state = STATE.NOT_CONNECTED;

                for (int talk = 0; talk < 50 && state != STATE.CONNECTED; talk++)
                {
                    Thread.Sleep(200);

                    // Might be problems with language here.
                    if (m_currentcall.CallStateString != null && m_currentcall.CallStateString.Contains("Connected")) { state = STATE.CONNECTED; }

                }

                // If Connected never appeared, the last call state text is shown to the user and
                // false is returned.
                if (state != STATE.CONNECTED)
                {
                    System.Windows.Forms.MessageBox.Show("connectModem, Callstate: " + m_currentcall.CallStateString);
                    return false;
                }
            }
            catch (COMException e)
            {
                // Only COMException is caught here; other exceptions from TapiEx or the device
                // lookup propagate to the caller.
                System.Windows.Forms.MessageBox.Show("ComException: " + e);
                FileLogger.logToFile("connectModem: " + e.Message, FileLogger.LOGTYPE.ERROR);
                return false;
            }


            return true;
        }

/// <summary>
/// Indefinatly listen for DTMF until num digits have been received or
/// the specified termination sequence received.
/// </summary>
/// <param name="num">Number of digits to receive.</param>
/// <param name="term">The termination digit.</param>
/// <returns>True if success.</returns>
        public bool listenForDtmf(int num, string term)
        {
            try
            {
                // Starts gathering up to num digits, ending early on the term digit. The result
                // arrives later in m_Tapiex_OnGatherDigitsTerminated, which updates
                // dtmf_rec_status and ReceivedDtmf.
                m_currentcall.GatherDigitsEx(num, term);
                this.dtmf_rec_status = DTMF_REC_STATUS.LISTENING;
                return true;
            }
            catch (Exception e)
            {
                FileLogger.logToFile(e.Message, FileLogger.LOGTYPE.ERROR);
                return false;
            }
        }

/// <summary>
/// Setup for TAPIEX
/// </summary>
/// <param name="FirstDigitTimeoutSec">The first digit timeout.</param>
/// <param name="InterDigitTimeoutSec">The inter digit timeout.</param>
/// <param name="p_sendTimeout">The send timeout in seconds.</param>
        public void setup(int FirstDigitTimeoutSec, int InterDigitTimeoutSec, int p_sendTimeout)
        {
            // Seconds are converted to milliseconds, so 5 gives 5000; a send timeout of 10
            // likewise becomes SendTimeoutMs 10000.
            m_currentcall.FirstDigitTimeout = 1000 * FirstDigitTimeoutSec;
            m_currentcall.InterDigitTimeout = 1000 * InterDigitTimeoutSec;
            SendTimeoutMs = p_sendTimeout * 1000;

            // The timer ticks about every 1 ms, and each tick sets SendTimeoutTimerMs to the time
            // left before the deadline, so the send timeout is measured against the clock.
            MSecTimer.Interval = 1;
            MSecTimer.AutoReset = true;
            MSecTimer.Enabled = true;

            // Registers two tone monitors with ids 1 and 2. m_Tapiex_OnToneDetected treats
            // AppSpecific 1 as OK_TONE and 2 as ERROR_TONE.
            m_currentcall.MonitorTonesEx_Add(1, 50, 1000, 0, 0, 0, 0, 0, 0);
            m_currentcall.MonitorTonesEx_Add(2, 600, 200, 0, 0, 0, 0, 0, 0);
        }

/// <summary>
/// Check for error tone and return to wait state.
/// </summary>
/// <returns>True if error tone.</returns>
        public bool handleTransmissionError()
        {
            // tone is reset so that only a tone detected during this wait counts, and state stays
            // ERROR while waiting.
            tone = TONE.NONE;
            state = STATE.ERROR;

            int tryCount = 20;

            // wait 10 sec for a response
            while ((tone == TONE.NONE || tone == TONE.LISTENING) && tryCount-- > 0)
            {
                // Each pass sends DTMF 1 with listening on, which sets tone to LISTENING. Each
                // pass then takes at least 1.2 s: 700 ms of sleeps inside sendDTMF plus the 500 ms
                // here.
                sendDTMF("1", true);
                Thread.Sleep(500);
            }

            // Only an error tone returns to READY with true; an OK tone or no tone ends in HANGUP
            // and false.
            if (tone == TONE.ERROR_TONE)
            {
                state = CommHandler.STATE.READY;
                return true;
            }
            else
            {
                state = CommHandler.STATE.HANGUP;
                return false;
            }
        }


        public bool closeLine()
        {
            // False when no line was ever obtained, otherwise whatever Close reports; the && keeps
            // Close from being called on null.
            return ((m_currentline!=null) && (m_currentline.Close()));
        }

/// <summary>
/// Checksum of the message
/// </summary>
/// <param name="data"> message</param>
/// <returns> the calculated header</returns>
        public byte[] calculateHeader(byte[] data)
        {
            FileLogger.logToFile("calculateHeader",FileLogger.LOGTYPE.INFO);
            UInt32 length;
            UInt16 crc;
            // The output is a 16-byte header followed by a copy of data. For example, 100 data
            // bytes give a 116-byte array with the payload at indices 16 to 115.
            byte[] header_data = new byte[(int)(data.Length + 16)];

            DataProtocol p = new DataProtocol();

            for (int i = 0; i < data.Length; i++)
            {
                header_data[i + 16] = data[i];
            }

            // Header bytes not set below remain 0.
            for (int i = 0; i < 16; i++)
            {
                header_data[i] = 0;
            }

            // The total length, header included, goes into bytes 0 to 2 as the low three bytes of
            // the value toLittleEndian returns, low byte first. The fourth byte of that value is
            // not stored.
            length = p.toLittleEndian((UInt32)header_data.Length);

            header_data[2] = (byte)((length >> 16) & 0xff);
            header_data[1] = (byte)((length >> 8) & 0xff);
            header_data[0] = (byte)((length) & 0xff);

            FileLogger.logToFile("header_data.Length: " + header_data.Length
                + " (" + length + "), header_data[0] " + header_data[0] + " header_data[1] " + header_data[1] + " header_data[2] " + header_data[2]
                + " data.Length: " + data.Length, FileLogger.LOGTYPE.INFO);

            // The CRC covers only the payload, from index 16 for data.Length bytes. Its two low
            // bytes go to indices 4 and 5, low byte first.
            crc = p.toLittleEndian(XModem.CRC16.CRC16_ccitt(header_data, 16, (header_data.Length - 16)));

            FileLogger.logToFile("crc: " + crc, FileLogger.LOGTYPE.INFO);

            header_data[5] = (byte)((crc >> 8) & 0xFF);
            header_data[4] = (byte)((crc) & 0xFF);

            
            // Bytes 12 and 13 get fixed values; Update checks byte 12 of a loaded file against the
            // Flex version.
            header_data[12] = (byte)1;
            header_data[13] = (byte)4;

            return header_data;

        }

/// <summary>
/// Sends DTMF and optionally listens for tones after sending.
/// </summary>
/// <param name="DTMF">The string including the dtmf to be sent.</param>
/// <param name="listen">True to listen for response/error tones.</param>
/// <returns>True for success.</returns>
        public bool sendDTMF(string DTMF, bool listen)
        {
            FileLogger.logToFile("sendTones " + DTMF + " listen " + listen, FileLogger.LOGTYPE.INFO);
            // Recording is stopped before generating, so a tone monitor started by an earlier
            // listening send is not running during this one.
            m_currentcall.StopRecord();
            Thread.Sleep(200);
            bool success = m_currentcall.GenerateDTMF(DTMF, TAPI_DIGITMODE.TD_DTMF);
            latest_seq = DTMF;
            this.dtmf_send_status = DTMF_SEND_STATUS.SENDING;
            // Arms the send timeout by setting the remaining time and the deadline together.
            // SecTimer_Elapsed marks the send TIMEOUT if no completion event arrives first.
            SendTimeoutTimerMs = SendTimeoutMs;
            SendDeadlineTick = Environment.TickCount + SendTimeoutMs;
            if (listen)
            {
                if (success)
                {
                    // Tone monitoring starts only when listen is true and GenerateDTMF succeeded;
                    // m_Tapiex_OnToneDetected stops it again on the first tone.
                    bool rec = m_currentcall.Record("MONITOR:TONES");
                    this.tone = TONE.LISTENING;
                    FileLogger.logToFile("sendTones, Record: "+rec, FileLogger.LOGTYPE.INFO);
                }
            }
            // This 500 ms pause plus the 200 ms one above make every call block for at least 700
            // ms.
            Thread.Sleep(500);
            FileLogger.logToFile("sendTones, sending: " + DTMF + " tones.Length: " + DTMF.Length + ", result: " + success+", listen "+listen, FileLogger.LOGTYPE.INFO);
            return success;
        }

/// <summary>
/// Parses the incoming cpc message to tokens after OK.
/// </summary>
/// <param name="data">The data received (message as one string).</param>
/// <returns>Array of strings with tokens.</returns>
        public string[] dataToDTMFTokens(byte[] data)
        {
            if (data == null) return null;

            FileLogger.logToFile("dataToDTMFTokens", FileLogger.LOGTYPE.INFO);

            string s = string.Empty;
            int count = 0;

            // Each byte becomes one char by value. count ends up as the number of carriage returns
            // plus one, which caps how many tokens Split may return.
            for (int i = 0; i < data.Length; i++)
            {
                s += (char)data[i];
                if (data[i] == '\r')
                {
                    count++;
                }
            }
            count++;

            string[] tokens = s.Split(new Char[] { '\r', '\n' }, count, StringSplitOptions.RemoveEmptyEntries);
            return tokens;
        }

/// <summary>
/// Sends a DTMF to request the current cpc version.
/// </summary>
        public bool requestConfig()
        {
            FileLogger.logToFile("requestConfig", FileLogger.LOGTYPE.INFO);
            // FLEX_OLD and unrecognised versions send nothing and return false; only FLEX_NEW
            // sends the request.
            if (phoneversion == PHONE.FLEX_OLD)
            {
                return false;
            }
            else if (phoneversion == PHONE.FLEX_NEW)
            {
                // Sends the request without tone listening, then starts gathering up to 30 digits
                // ending on D. The answer arrives through m_Tapiex_OnGatherDigitsTerminated.
                sendDTMF(CPC.makeCPCPackage("C09*993#", true), false);
                listenForDtmf(30, "D");
                m_currentcall.GatherDigitsEx(30, "D");
                
                return true;
            }

            return false;

        }

/// <summary>
/// Hangs up the flex.
/// </summary>
        public void TapiexHangup()
        {
            FileLogger.logToFile("TapiexHangup, phoneversion: "+phoneversion, FileLogger.LOGTYPE.INFO);
            string hangup;
            // The hangup sequence depends on phoneversion: FLEX_NEW gets a CPC package, FLEX_OLD a
            // fixed sequence, and UNKNOWN or ECII the default.
            switch (phoneversion)
            {
                case PHONE.FLEX_NEW:
                    hangup = CPC.makeCPCPackage("C0601",false);
                    sendDTMF(hangup, false);
                    break;
                case PHONE.FLEX_OLD:
                    hangup = "*000#";
                    sendDTMF(hangup, false);
                    break;
                default:
                    hangup = "*0";
                    sendDTMF(hangup, false);
                    break;
            }
        }

        public String getSWVersion()
        {
            return SWVersion;
        }
#endregion Public methods

#region Private methods
        void SecTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Once the count reaches 0, the next tick turns a SENDING status into TIMEOUT. A
            // status already set to FIN_SUCCESS or FIN_FAIL by the completion handler is left
            // alone.
            if (SendTimeoutTimerMs > 0)
            {
                // Each tick recomputes the time left from the clock; at zero a send that is still
                // in progress is marked as timed out.
                SendTimeoutTimerMs = Math.Max(0, SendDeadlineTick - Environment.TickCount);
            }
            else if (this.dtmf_send_status == DTMF_SEND_STATUS.SENDING)
            {
                dtmf_send_status = DTMF_SEND_STATUS.TIMEOUT;
            }
        }

        // Run when the DTMF tones have been sent.
        void m_Tapiex_OnGenerateComplete(ITAPICall m_Call, bool Done)
        {
            FileLogger.logToFile("m_Tapiex_OnGenerateComplete, Done " + Done, FileLogger.LOGTYPE.INFO);
            // The completion result replaces SENDING, which also keeps SecTimer_Elapsed from later
            // reporting TIMEOUT for this send.
            if(Done)
                dtmf_send_status = DTMF_SEND_STATUS.FIN_SUCCESS;
            else
                dtmf_send_status = DTMF_SEND_STATUS.FIN_FAIL;
        }

        // Run when DTMF has been received.
        void m_Tapiex_OnGatherDigitsTerminated(ITAPICall m_Call, string GatheredDigits, LINEGATHERTERM TerminateReason)
        {
            FileLogger.logToFile("m_Tapiex_OnGatherDigitsTerminated, TerminateReason " + TerminateReason + " digits " + GatheredDigits, FileLogger.LOGTYPE.INFO);
            // Only a first-digit timeout counts as TIMEOUT. Every other reason, including an
            // inter-digit timeout, gives RECEIVED with whatever digits were gathered.
            if(TerminateReason == LINEGATHERTERM.LINEGATHERTERM_FIRSTTIMEOUT)
            {
                dtmf_rec_status = DTMF_REC_STATUS.TIMEOUT;
            }
            else
            {
                dtmf_rec_status = DTMF_REC_STATUS.RECEIVED;
                ReceivedDtmf = GatheredDigits;
            }
        }

        // Error tone or Ok tone received.
        void m_Tapiex_OnToneDetected(ITAPICall m_Call, int AppSpecific)
        {
            FileLogger.logToFile("Tone det, tone: "+tone+",  AppSpec: "+AppSpecific+" state: "+state, FileLogger.LOGTYPE.INFO);

            // Any AppSpecific other than 1 or 2 leaves tone unchanged. Recording is still stopped,
            // so monitoring ends after the first detected tone of any id.
            if (AppSpecific == 2) { this.tone = TONE.ERROR_TONE;}
            else if (AppSpecific == 1) { this.tone = TONE.OK_TONE;}

            m_currentcall.StopRecord();

                FileLogger.logToFile("Tone " + AppSpecific + " detected, state = " + state, FileLogger.LOGTYPE.INFO);
        }
#endregion
    }
}
