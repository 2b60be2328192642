// Stand-in for the Velvania Flex unit at the far end of one serial line. The same line answers
// whichever transport arrives:
// - programming cable: a 0x05 byte starts a session at once;
// - data modem or voice modem: AT commands. Both dial with ATDT; the line ending of the ATDT
//   command tells them apart: ModemCall writes it with WriteLine, so it ends in CR LF, while
//   FlexModemCall and the TAPI line end every command with a bare CR. So an ATDT followed by LF
//   is a data-modem call (CONNECT, PIN, then the cable protocol), any other a voice call (OK,
//   then DTMF: tones from the PC as AT+VTS=, tones to the PC as one /X~ line each).
// Packages, frames and XModem use the project's own CPC, DataProtocol and XModem classes.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Flex_Programmer;

namespace FlexSim
{
    public class Line
    {
        /// <summary>
        /// The ID burst: 3, 4 and 6 mean a new Flex; three tones fill the PC's 3-tone gather at once.
        /// </summary>
        private const string IdBurst = "346";

        private readonly string path;
        private readonly Unit unit;
        private SerialPort port;
        private int pushedBack = -1;

        public Line(string path, Unit unit)
        {
            this.path = path;
            this.unit = unit;
        }

        private void Say(string text)
        {
            Unit.Say(path + ": " + text);
        }

        public void Run()
        {
            while (port == null)
            {
                try
                {
                    port = new SerialPort(path, 38400, Parity.None, 8, StopBits.One);
                    port.Open();
                }
                catch (Exception)
                {
                    port = null;
                    Thread.Sleep(500);
                }
            }
            Say("listening");
            while (true)
            {
                try
                {
                    Serve();
                }
                catch (Exception e)
                {
                    Say("error: " + e.Message);
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Waits for a call or a cable session and serves it.
        /// </summary>
        private void Serve()
        {
            StringBuilder text = new StringBuilder();
            while (true)
            {
                int b = Next(1000);
                if (b == 0x05)
                {
                    text.Clear();
                    Cable(false);
                }
                else if (b == '\r' || b == '\n')
                {
                    string line = TakeCommand(text);
                    if (line == null)
                    {
                        continue;
                    }
                    int dial = line.IndexOf("ATDT");
                    if (dial < 0)
                    {
                        Send("OK\r");
                    }
                    else if (b == '\n' || Peek('\n'))
                    {
                        DataModem(line.Substring(dial + 4));
                    }
                    else
                    {
                        Voice(line.Substring(dial + 4));
                    }
                }
                else if (b >= 0 && text.Length < 300)
                {
                    text.Append((char)b);
                }
            }
        }

        /// <summary>
        /// Takes the text collected so far: the AT command in it, upper case, or null when it holds
        /// none.
        /// </summary>
        private static string TakeCommand(StringBuilder text)
        {
            string line = text.ToString().ToUpperInvariant();
            text.Clear();
            int at = line.IndexOf("AT");
            return at < 0 ? null : line.Substring(at);
        }

        /// <summary>
        /// The next byte, or -1 when none comes within the time.
        /// </summary>
        private int Next(int timeoutMs)
        {
            if (pushedBack >= 0)
            {
                int b = pushedBack;
                pushedBack = -1;
                return b;
            }
            port.ReadTimeout = timeoutMs;
            try
            {
                return port.ReadByte();
            }
            catch (TimeoutException)
            {
                return -1;
            }
        }

        /// <summary>
        /// True when the next byte, within 300 ms, is c; another byte is kept for the next read.
        /// </summary>
        private bool Peek(char c)
        {
            int b = Next(300);
            if (b == c)
            {
                return true;
            }
            pushedBack = b;
            return false;
        }

        private void Send(string text)
        {
            port.Write(text);
        }

        /// <summary>
        /// Programming mode over the cable, or over a data modem once the PIN is accepted. The
        /// commands may come without a line ending, so they are found at the end of what came.
        /// The session ends with "*0*" or after 10 s of silence (the PC polls every second).
        /// </summary>
        private void Cable(bool dataModem)
        {
            Say(dataModem ? "data modem: programming mode" : "cable: programming mode");
            unit.Log(log_types.ENTER_PROGMODE, 0x02);
            if (!dataModem)
            {
                Send(">\n");
            }
            StringBuilder command = new StringBuilder();
            DateTime last = DateTime.UtcNow;
            while (DateTime.UtcNow - last < TimeSpan.FromSeconds(10))
            {
                int b = Next(500);
                if (b < 0)
                {
                    continue;
                }
                last = DateTime.UtcNow;
                if (b == 0x05)
                {
                    command.Clear();
                    Send(">\n");
                    continue;
                }
                command.Append((char)b);
                string text = command.ToString();
                if (text.EndsWith("*0*"))
                {
                    break;
                }
                else if (text.EndsWith("*1*"))
                {
                    Send("#" + unit.Version + "#" + unit.Identity + "\n>\n");
                }
                else if (text.EndsWith("*3*"))
                {
                    SendFrame(DataProtocol.SUBTYPES.Configuration, Encoding.ASCII.GetBytes(unit.ConfigText()));
                }
                else if (text.EndsWith("*4*"))
                {
                    SendFrame(DataProtocol.SUBTYPES.Log, unit.LogBytes());
                }
                else if (text.EndsWith("*2*"))
                {
                    Receive();
                }
                else
                {
                    if (command.Length > 100)
                    {
                        command.Remove(0, 50);
                    }
                    continue;
                }
                command.Clear();
            }
            unit.Log(log_types.LEAVE_PROGMODE);
            Say("programming mode left");
            if (dataModem)
            {
                Send("NO CARRIER\r\n");
            }
        }

        /// <summary>
        /// Answers "C" on a line of its own, then sends the payload in a DataProtocol frame by
        /// XModem.
        /// </summary>
        private void SendFrame(DataProtocol.SUBTYPES subType, byte[] payload)
        {
            DataProtocol frame = new DataProtocol();
            string message;
            frame.buildCompleteMessage(frame.getHeaderTypeFromSWVersion(string.Join(".", unit.VersionParts)), subType, payload, out message);
            Send("C\n");
            port.ReadTimeout = 1000;
            int result;
            try
            {
                result = new XModem.XModem(port).XmodemTransmit(frame.getWholeMessage);
            }
            catch (TimeoutException)
            {
                result = -3;
            }
            Say("sent " + subType + " " + payload.Length + " bytes" + (result < 0 ? ", XModem failed " + result : ""));
            Send(">\n");
        }

        /// <summary>
        /// Receives one DataProtocol frame by XModem, checks its length and CRC and takes it: a
        /// configuration is applied, firmware and speech are kept as size and check result.
        /// </summary>
        private void Receive()
        {
            port.ReadTimeout = 1000;
            byte[] data;
            try
            {
                data = new XModem.XModem(port).XModemReceive();
            }
            catch (TimeoutException)
            {
                data = null;
            }
            if (data == null || data.Length < 16)
            {
                Say("upload failed");
                Send(">\n");
                return;
            }
            DataProtocol frame = new DataProtocol();
            string message;
            bool ok = frame.parseCompleteMessage(data, out message);
            DataProtocol.SUBTYPES subType = (DataProtocol.SUBTYPES)data[13];
            string result = subType + " " + (ok ? frame.getMessageExklHeader.Length + " bytes, CRC ok" : "rejected: " + message);
            if (ok && subType == DataProtocol.SUBTYPES.Configuration)
            {
                unit.ApplyConfig(Encoding.ASCII.GetString(frame.getMessageExklHeader));
            }
            else if (ok && subType == DataProtocol.SUBTYPES.Firmware)
            {
                unit.Log(log_types.NEW_SOFTWARE, unit.VersionParts.Select(p => (byte)p).ToArray());
            }
            else if (ok && (subType == DataProtocol.SUBTYPES.Message_1 || subType == DataProtocol.SUBTYPES.Message_2))
            {
                // The speech payload starts with the length of the sound that follows it.
                byte[] speech = frame.getMessageExklHeader;
                bool lengthOk = speech.Length >= 4 && BitConverter.ToUInt32(speech, 0) == speech.Length - 4;
                result += lengthOk ? ", sound length ok" : ", sound length wrong";
                unit.Log(log_types.LOG_DEBUG, Encoding.ASCII.GetBytes(subType == DataProtocol.SUBTYPES.Message_1 ? "speech 1" : "speech 2"));
            }
            unit.Uploads[subType] = result;
            Say("received " + result);
            Send(">\n");
        }

        /// <summary>
        /// A data-modem call: CONNECT and the PIN prompt, then "#pin#" lines until the PIN is
        /// right ("FILE TRANSFER", then the cable protocol) or the PC gives up.
        /// </summary>
        private void DataModem(string number)
        {
            Say("data modem: call to " + number);
            unit.Log(log_types.INCOMING_CALL, (byte)unit.Id, 0);
            Send("CONNECT 38400\r\nPlease enter PIN\r\n");
            int wrongPins = 0;
            StringBuilder text = new StringBuilder();
            DateTime last = DateTime.UtcNow;
            while (DateTime.UtcNow - last < TimeSpan.FromSeconds(30))
            {
                int b = Next(500);
                if (b < 0 || b == '\r')
                {
                    continue;
                }
                last = DateTime.UtcNow;
                if (b != '\n')
                {
                    text.Append((char)b);
                    if (text.ToString().EndsWith("*0*"))
                    {
                        break;
                    }
                    continue;
                }
                Match pin = Regex.Match(text.ToString(), @"#(\d{4})#$");
                text.Clear();
                if (pin.Success && pin.Groups[1].Value == unit.Pin)
                {
                    Send("PIN OK, FILE TRANSFER\r\n");
                    Cable(true);
                    return;
                }
                if (pin.Success)
                {
                    if (wrongPins++ == 0)
                    {
                        Say("data modem: wrong PIN");
                    }
                    Send("Wrong PIN\r\n");
                }
            }
            Send("NO CARRIER\r\n");
        }

        /// <summary>
        /// A voice call. The unit sends its ID burst until the PC sends tones; "#n" (Flex ID n)
        /// is answered with another burst, "#pin#" with "*" (accepted) or "#0#0" (wrong PIN).
        /// After the PIN, each CPC package from the PC is answered with one package. The call
        /// ends with ATH, or with NO CARRIER when the PC never answers.
        /// </summary>
        private void Voice(string number)
        {
            Say("voice: call to " + number);
            Send("OK\r");
            unit.Log(log_types.INCOMING_CALL, (byte)unit.Id, 0);
            bool answered = false;
            bool programming = false;
            int bursts = 0;
            DateTime nextBurst = DateTime.UtcNow.AddMilliseconds(1500);
            StringBuilder text = new StringBuilder();
            StringBuilder tones = new StringBuilder();
            List<string> reading = null;
            string lastSent = "";
            while (true)
            {
                if (!answered && DateTime.UtcNow >= nextBurst)
                {
                    if (bursts++ == 15)
                    {
                        Send("NO CARRIER\r");
                        break;
                    }
                    SendTones(IdBurst);
                    nextBurst = DateTime.UtcNow.AddSeconds(4);
                }
                int b = Next(100);
                if (b < 0 || b == '\n')
                {
                    continue;
                }
                if (b != '\r')
                {
                    if (text.Length < 300)
                    {
                        text.Append((char)b);
                    }
                    continue;
                }
                string line = TakeCommand(text);
                if (line == null)
                {
                    continue;
                }
                Send("OK\r");
                if (line.StartsWith("ATH"))
                {
                    break;
                }
                if (!line.StartsWith("AT+VTS="))
                {
                    continue;
                }
                answered = true;
                tones.Append(Regex.Replace(line.Substring(7), "[^0-9A-D*#]", ""));
                if (!programming)
                {
                    Match pin = Regex.Match(tones.ToString(), @"#(\d{4})#$");
                    if (pin.Success)
                    {
                        programming = pin.Groups[1].Value == unit.Pin;
                        Say(programming ? "voice: PIN accepted, programming mode" : "voice: wrong PIN");
                        if (programming)
                        {
                            unit.Log(log_types.ENTER_PROGMODE, 0x04);
                        }
                        SendTones(programming ? "*" : "#0#0");
                        tones.Clear();
                    }
                    else if (Regex.IsMatch(tones.ToString(), @"^#+\d$"))
                    {
                        Say("voice: Flex ID " + tones[tones.Length - 1] + " selected");
                        unit.Log(log_types.INCOMING_CALL, (byte)unit.Id, (byte)(tones[tones.Length - 1] - '0'));
                        SendTones(IdBurst);
                        tones.Clear();
                    }
                    else if (tones.Length > 40)
                    {
                        tones.Clear();
                    }
                    continue;
                }
                // One package runs from 'C' to 'D'; tones outside packages are dropped.
                string all = tones.ToString();
                int start = all.IndexOf('C');
                int end = start < 0 ? -1 : all.IndexOf('D', start);
                if (end < 0)
                {
                    continue;
                }
                tones.Clear();
                string payload = all.Substring(start, end - start + 1);
                if (!CPC.checkCPCPackage(ref payload, false))
                {
                    Say("voice: bad package " + all);
                    continue;
                }
                int[] v = unit.VersionParts;
                string reply = CPC.ACK;
                if (payload == "09*991#")
                {
                    reply = "08*9914*" + v[1] + "*" + v[2] + "*" + v[3];
                }
                else if (payload == "090")
                {
                    reply = "08" + unit.Identity;
                }
                else if (payload == "09*993#")
                {
                    reading = unit.ConfigText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                        .Where(l => Regex.IsMatch(l, @"^[*#]\d{3}[0-9*]*#$")).Select(l => "09" + l.TrimEnd('#')).ToList();
                    reply = reading[0];
                }
                else if (payload == CPC.ACK && reading != null && reading.IndexOf(lastSent) >= 0)
                {
                    reply = reading[reading.IndexOf(lastSent) + 1];
                }
                else if (payload == "010")
                {
                    reply = lastSent.Length > 0 ? lastSent : CPC.ACK;
                }
                else if (payload.StartsWith("08"))
                {
                    unit.ApplyLine(payload.Substring(2));
                }
                else if (payload == "0601")
                {
                    Say("voice: end of programming (C0601)");
                    unit.Log(log_types.LEAVE_PROGMODE);
                    programming = false;
                }
                if (reply == "09*000")
                {
                    reading = null;
                }
                lastSent = reply;
                SendTones(CPC.makeCPCPackage("C" + reply, reply != CPC.ACK));
            }
            if (programming)
            {
                unit.Log(log_types.LEAVE_PROGMODE);
            }
            Say("voice: hung up");
        }

        /// <summary>
        /// One line per tone, 20 ms apart (a quick DTMF pace).
        /// </summary>
        private void SendTones(string tones)
        {
            foreach (char tone in tones)
            {
                Send("/" + tone + "~\r");
                Thread.Sleep(20);
            }
        }
    }
}
