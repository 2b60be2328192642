// Stand-in for the TapiEx ActiveX control (TAPIEXLib), which needs Windows' TAPI. Its lines are the
// voice modems that Windows' modem class registry key lists (FriendlyName, AttachedTo). A call
// drives that modem over its serial port with AT commands: the init string, ATDT<number> to dial,
// AT+VTS=<digits> to send tones and ATH to hang up; each tone the modem hears comes as a line
// holding /X~. Only the members Flex Programmer uses are here.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace TAPIEXLib
{
    public enum TAPI_DIGITMODE { LINEDIGITMODE_DTMF = 2, TD_DTMF = 2 }

    public enum LINEGATHERTERM
    {
        LINEGATHERTERM_BUFFERFULL, LINEGATHERTERM_TERMDIGIT, LINEGATHERTERM_FIRSTTIMEOUT,
        LINEGATHERTERM_INTERTIMEOUT, LINEGATHERTERM_CANCEL
    }

    [Flags]
    public enum LINEMEDIAMODE { LINEMEDIAMODE_INTERACTIVEVOICE = 4, LINEMEDIAMODE_AUTOMATEDVOICE = 8 }

    public enum LINEBUSYMODE { LINEBUSYMODE_STATION, LINEBUSYMODE_TRUNK }

    public enum LINEDISCONNECTMODE
    {
        LINEDISCONNECTMODE_NORMAL, LINEDISCONNECTMODE_UNKNOWN, LINEDISCONNECTMODE_REJECT,
        LINEDISCONNECTMODE_PICKUP, LINEDISCONNECTMODE_FORWARDED, LINEDISCONNECTMODE_BUSY,
        LINEDISCONNECTMODE_NOANSWER, LINEDISCONNECTMODE_BADADDRESS, LINEDISCONNECTMODE_UNREACHABLE,
        LINEDISCONNECTMODE_CONGESTION, LINEDISCONNECTMODE_INCOMPATIBLE, LINEDISCONNECTMODE_UNAVAIL,
        LINEDISCONNECTMODE_NODIALTONE, LINEDISCONNECTMODE_NUMBERCHANGED, LINEDISCONNECTMODE_OUTOFORDER,
        LINEDISCONNECTMODE_TEMPFAILURE, LINEDISCONNECTMODE_QOSUNAVAIL, LINEDISCONNECTMODE_BLOCKED,
        LINEDISCONNECTMODE_DONOTDISTURB, LINEDISCONNECTMODE_CANCELLED
    }

    public class TAPIExCtl
    {
        private const string ModemClassKey =
            @"SYSTEM\CurrentControlSet\Control\Class\{4D36E96D-E325-11CE-BFC1-08002BE10318}";

        public event Action<ITAPICall> OnIdle;
        public event Action<ITAPICall, LINEBUSYMODE> OnBusy;
        public event Action<ITAPICall, LINEDISCONNECTMODE> OnDisconnected;
        public event Action<string> OnDebug;
        public event Action<ITAPICall, bool> OnGenerateComplete;
        public event Action<ITAPICall, string, LINEGATHERTERM> OnGatherDigitsTerminated;

        public ITAPILines Lines { get; } = new ITAPILines();
        public string ErrString { get; internal set; } = "";

        /// <summary>
        /// Lists a line for every modem in the registry; none when the key is missing.
        /// </summary>
        public TAPIExCtl()
        {
            RegistryKey modems = Registry.LocalMachine.OpenSubKey(ModemClassKey);
            if (modems == null)
            {
                return;
            }
            foreach (string name in modems.GetSubKeyNames())
            {
                RegistryKey modem = modems.OpenSubKey(name);
                string friendlyName = modem?.GetValue("FriendlyName") as string;
                string port = modem?.GetValue("AttachedTo") as string;
                if (friendlyName != null && port != null)
                {
                    Lines.Add(new ITAPILine(this, Lines.Count, friendlyName, port));
                }
            }
        }

        public ITAPILine GetLineFromDeviceID(int deviceID)
        {
            return Lines.Item(deviceID);
        }

        internal void Idle(ITAPICall call) { OnIdle?.Invoke(call); }
        internal void Busy(ITAPICall call) { OnBusy?.Invoke(call, LINEBUSYMODE.LINEBUSYMODE_STATION); }
        internal void Disconnected(ITAPICall call, LINEDISCONNECTMODE mode) { OnDisconnected?.Invoke(call, mode); }
        internal void Debug(string message) { OnDebug?.Invoke(message); }
        internal void GenerateComplete(ITAPICall call, bool done) { OnGenerateComplete?.Invoke(call, done); }
        internal void GatherDigitsTerminated(ITAPICall call, string digits, LINEGATHERTERM reason)
        {
            OnGatherDigitsTerminated?.Invoke(call, digits, reason);
        }
    }

    public class ITAPILines : IEnumerable
    {
        private readonly List<ITAPILine> lines = new List<ITAPILine>();

        public int Count => lines.Count;

        public ITAPILine Item(int index)
        {
            return lines[index];
        }

        internal void Add(ITAPILine line)
        {
            lines.Add(line);
        }

        public IEnumerator GetEnumerator()
        {
            return lines.GetEnumerator();
        }
    }

    public class ITAPILineCaps
    {
        public LINEMEDIAMODE Media_Modes =>
            LINEMEDIAMODE.LINEMEDIAMODE_INTERACTIVEVOICE | LINEMEDIAMODE.LINEMEDIAMODE_AUTOMATEDVOICE;
    }

    public class ITAPILine
    {
        private static readonly Regex toneRegex = new Regex("/([0-9A-D*#])~");

        internal readonly TAPIExCtl control;
        internal readonly string portName;
        private SerialPort port;
        private ITAPICall call;
        private readonly BlockingCollection<string> replies = new BlockingCollection<string>();

        public string DeviceName { get; }
        public int DeviceID { get; }
        public ITAPILineCaps Caps { get; } = new ITAPILineCaps();
        public LINEMEDIAMODE MediaModes => Caps.Media_Modes;
        public string InitString { get; set; } = "";
        public bool Opened => port != null && port.IsOpen;

        internal ITAPILine(TAPIExCtl control, int deviceID, string deviceName, string portName)
        {
            this.control = control;
            DeviceID = deviceID;
            DeviceName = deviceName;
            this.portName = portName;
        }

        public bool Open()
        {
            if (Opened)
            {
                return true;
            }
            try
            {
                port = new SerialPort(portName, 38400, Parity.None, 8, StopBits.One);
                port.NewLine = "\r";
                port.ReadTimeout = 100;
                port.WriteTimeout = 1000;
                port.Open();
            }
            catch (Exception e)
            {
                control.ErrString = e.Message;
                port = null;
                return false;
            }
            new Thread(Listen) { IsBackground = true }.Start();
            return true;
        }

        public bool Close()
        {
            if (!Opened)
            {
                return false;
            }
            port.Close();
            return true;
        }

        /// <summary>
        /// Returns the call at once and dials on another thread; CallStateString turns "Connected"
        /// when the modem answers the dial with OK.
        /// </summary>
        public ITAPICall MakeCall(string number)
        {
            if (!Opened)
            {
                return null;
            }
            ITAPICall newCall = new ITAPICall(this);
            call = newCall;
            Task.Run(() =>
            {
                if (!string.IsNullOrWhiteSpace(InitString))
                {
                    Command(InitString);
                }
                string answer = Command("ATDT" + number, 60000);
                if (answer == "OK")
                {
                    newCall.CallStateString = "Connected";
                }
                else
                {
                    newCall.CallStateString = "Idle";
                    if (answer == "BUSY")
                    {
                        control.Busy(newCall);
                    }
                    else
                    {
                        control.Disconnected(newCall, LINEDISCONNECTMODE.LINEDISCONNECTMODE_NOANSWER);
                    }
                }
            });
            return newCall;
        }

        /// <summary>
        /// Sends an AT command and returns the modem's answer (OK, ERROR, BUSY, NO CARRIER…), or
        /// null when none comes in time.
        /// </summary>
        internal string Command(string command, int timeoutMs = 5000)
        {
            while (replies.TryTake(out _))
            {
            }
            control.Debug("to modem: " + command);
            port.Write(command + "\r");
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (replies.TryTake(out string reply, Math.Max(0, (int)(end - DateTime.UtcNow).TotalMilliseconds)))
            {
                if (reply != command)
                {
                    return reply;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the modem until the port closes: tones go to the call, other lines are answers.
        /// </summary>
        private void Listen()
        {
            while (Opened)
            {
                string text = null;
                try
                {
                    text = port.ReadLine().Trim();
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    break;
                }
                ITAPICall current = call;
                if (!string.IsNullOrEmpty(text))
                {
                    control.Debug("from modem: " + text);
                    Match tone = toneRegex.Match(text);
                    if (tone.Success)
                    {
                        current?.Heard(tone.Groups[1].Value[0]);
                    }
                    else if (text == "NO CARRIER" && current != null && current.CallStateString == "Connected")
                    {
                        current.CallStateString = "Idle";
                        control.Disconnected(current, LINEDISCONNECTMODE.LINEDISCONNECTMODE_NORMAL);
                        control.Idle(current);
                    }
                    else
                    {
                        replies.Add(text);
                    }
                }
                current?.CheckGather();
            }
        }
    }

    public class ITAPICall
    {
        private readonly ITAPILine line;
        private readonly StringBuilder heard = new StringBuilder();
        private readonly object gatherLock = new object();
        private bool gathering;
        private int gatherCount;
        private string gatherTerminators;
        private DateTime gatherDeadline;

        public int User_Data1 { get; set; }
        public int FirstDigitTimeout { get; set; } = 5000;
        public int InterDigitTimeout { get; set; } = 5000;
        public string CallStateString { get; internal set; } = "Dialing";
        public string CommDevice => line.portName;

        internal ITAPICall(ITAPILine line)
        {
            this.line = line;
        }

        /// <summary>
        /// Sends the tones; OnGenerateComplete follows once the modem has played them.
        /// </summary>
        public bool GenerateDTMF(string digits, TAPI_DIGITMODE mode)
        {
            if (CallStateString != "Connected")
            {
                return false;
            }
            Task.Run(() => line.control.GenerateComplete(this, line.Command("AT+VTS=" + digits) == "OK"));
            return true;
        }

        /// <summary>
        /// Gathers up to count tones, ending early at one of terminators (which is included).
        /// Exactly one OnGatherDigitsTerminated follows. Tones heard since the last gather count.
        /// </summary>
        public void GatherDigitsEx(int count, string terminators)
        {
            lock (gatherLock)
            {
                gathering = true;
                gatherCount = count;
                gatherTerminators = terminators ?? "";
                gatherDeadline = DateTime.UtcNow.AddMilliseconds(heard.Length == 0 ? FirstDigitTimeout : InterDigitTimeout);
            }
            CheckGather();
        }

        /// <summary>
        /// Hangs up; the call then goes idle (OnIdle), as a dropped TAPI call does.
        /// </summary>
        public void Drop()
        {
            lock (gatherLock)
            {
                gathering = false;
            }
            if (line.Opened)
            {
                line.Command("ATH");
            }
            CallStateString = "Idle";
            line.control.Idle(this);
        }

        /// <summary>
        /// In this stub nothing is recorded and the call always returns false, whereas the TapiEx
        /// control records the call's audio into the file it is given.
        /// </summary>
        public bool Record(string target)
        {
            return false;
        }

        public void StopRecord()
        {
        }

        /// <summary>
        /// The tone description is ignored in this stub, so no monitored tone is ever reported; the
        /// TapiEx control registers the tone and raises an event when it hears it.
        /// </summary>
        public void MonitorTonesEx_Add(int id, int onTime, int offTime, int freq1, int freq2, int freq3,
            int level1, int level2, int level3)
        {
        }

        internal void Heard(char tone)
        {
            lock (gatherLock)
            {
                heard.Append(tone);
                gatherDeadline = DateTime.UtcNow.AddMilliseconds(InterDigitTimeout);
            }
            CheckGather();
        }

        internal void CheckGather()
        {
            string digits = null;
            LINEGATHERTERM reason = LINEGATHERTERM.LINEGATHERTERM_CANCEL;
            lock (gatherLock)
            {
                if (!gathering)
                {
                    return;
                }
                int length = 0;
                while (length < heard.Length && digits == null)
                {
                    length++;
                    if (gatherTerminators.IndexOf(heard[length - 1]) >= 0)
                    {
                        reason = LINEGATHERTERM.LINEGATHERTERM_TERMDIGIT;
                    }
                    else if (length == gatherCount)
                    {
                        reason = LINEGATHERTERM.LINEGATHERTERM_BUFFERFULL;
                    }
                    else
                    {
                        continue;
                    }
                    digits = heard.ToString(0, length);
                }
                if (digits == null && DateTime.UtcNow > gatherDeadline)
                {
                    reason = heard.Length == 0 ? LINEGATHERTERM.LINEGATHERTERM_FIRSTTIMEOUT : LINEGATHERTERM.LINEGATHERTERM_INTERTIMEOUT;
                    digits = heard.ToString();
                }
                if (digits == null)
                {
                    return;
                }
                heard.Remove(0, digits.Length);
                gathering = false;
            }
            line.control.GatherDigitsTerminated(this, digits, reason);
        }
    }
}
