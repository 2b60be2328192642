// Stand-in for the Velvania Flex unit: the state of the one unit that every line of FlexSim
// serves, so a write over one transport is what a read over another returns. It holds the PIN,
// version, identity, the configuration, the log and what the last uploads were.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Flex_Programmer;

namespace FlexSim
{
    public class Unit
    {
        /// <summary>
        /// Codes whose bare "*NNN#" is a test call to that receiver (the window's "Test" boxes),
        /// never a setting: "*001*123#" stores the number, a following "*001#" only calls it.
        /// </summary>
        private static readonly string[] testCallCodes =
            { "001", "002", "003", "004", "005", "006", "012", "013", "300", "302", "310", "640", "800" };

        /// <summary>
        /// The setting selectors logReader prints for a CHANGED_SETTING record: 0-12 receivers,
        /// 43-49 ID codes. Any other line goes into the record as ASCII text.
        /// </summary>
        private static readonly string[] receiverCodes =
            { "012", "013", "001", "002", "003", "004", "005", "006", "300", "302", "310", "800", "620" };
        private static readonly string[] idCodes = { "091", "092", "301", "303", "311", "801", "621" };

        private static readonly Regex lineRegex = new Regex(@"^([*#])(\d{3})(?:\*([^#]*))?#$");

        private readonly object padlock = new object();
        private readonly Stopwatch uptime = Stopwatch.StartNew();
        private readonly List<byte[]> records = new List<byte[]>();
        /// <summary>
        /// Stored lines by group: a code, or "060" for 060-062, "080" for 080/082/083 and "320"
        /// for the acknowledge modes 320-326, so a new mode replaces the old one.
        /// </summary>
        private readonly SortedDictionary<string, string> lines = new SortedDictionary<string, string>();
        /// <summary>
        /// Receiver masks for "*06x*i#" (receiver i uses protocol 06x) and "*321*i#".
        /// </summary>
        private readonly Dictionary<string, int> masks = new Dictionary<string, int>
            { { "060", 0 }, { "061", 0 }, { "062", 0 }, { "321", 0 } };
        private ushort seq;

        /// <summary>
        /// The last upload of each kind: its size and whether length and CRC were right.
        /// </summary>
        public readonly Dictionary<DataProtocol.SUBTYPES, string> Uploads = new Dictionary<DataProtocol.SUBTYPES, string>();

        public string Pin = "1234";
        public string Version = "3125";
        public string Identity = "3001110919123456";
        public int Id = 1;

        /// <summary>
        /// Takes the configuration the unit starts with and begins the log with a RESTART record.
        /// </summary>
        public void Start(string config)
        {
            ApplyConfig(config);
            lock (padlock)
            {
                records.Clear();
                seq = 0;
            }
            Log(log_types.RESTART);
        }

        /// <summary>
        /// The version digits "abcd" (a.b.c.d) or "abcde" (a.b.cd.e) as its four numbers.
        /// </summary>
        public int[] VersionParts
        {
            get
            {
                string v = Version;
                return v.Length == 5
                    ? new[] { v[0] - '0', v[1] - '0', int.Parse(v.Substring(2, 2)), v[4] - '0' }
                    : v.Select(c => c - '0').ToArray();
            }
        }

        public static void Say(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        /// <summary>
        /// Adds a 16-byte record as logReader reads it: SEQ (2 bytes) and UPTIME in seconds
        /// (4 bytes) big-endian, TYPE, 8 data bytes and a checksum, the sum of bytes 0-14.
        /// </summary>
        public void Log(log_types type, params byte[] data)
        {
            lock (padlock)
            {
                byte[] r = new byte[16];
                seq++;
                uint up = (uint)uptime.Elapsed.TotalSeconds;
                r[0] = (byte)(seq >> 8);
                r[1] = (byte)seq;
                r[2] = (byte)(up >> 24);
                r[3] = (byte)(up >> 16);
                r[4] = (byte)(up >> 8);
                r[5] = (byte)up;
                r[6] = (byte)type;
                Array.Copy(data, 0, r, 7, Math.Min(8, data.Length));
                r[15] = (byte)r.Take(15).Sum(b => b);
                records.Add(r);
            }
        }

        /// <summary>
        /// The log as sent by a log read: every record, then a LOG_RETRIEVAL record for this read
        /// and an erased (0xFF) record, which ends the log.
        /// </summary>
        public byte[] LogBytes()
        {
            Log(log_types.LOG_RETRIEVAL, VersionParts.Select(p => (byte)p).ToArray());
            lock (padlock)
            {
                return records.SelectMany(r => r).Concat(Enumerable.Repeat((byte)0xFF, 16)).ToArray();
            }
        }

        /// <summary>
        /// The configuration text a read returns: the stored lines in code order, CRLF separated,
        /// ending with "*000#".
        /// </summary>
        public string ConfigText()
        {
            lock (padlock)
            {
                SortedDictionary<string, string> all = new SortedDictionary<string, string>(lines);
                foreach (var mask in masks.Where(m => m.Value != 0))
                {
                    all[mask.Key] = "*" + mask.Key + "*" + mask.Value + "#";
                }
                return string.Concat(all.Values.Select(l => l + "\r\n")) + "*000#\r\n";
            }
        }

        public void ApplyConfig(string text)
        {
            foreach (string line in text.Split('\r', '\n'))
            {
                ApplyLine(line);
            }
        }

        /// <summary>
        /// Applies one line the way the window writes them: "*990#" clears the program, "*000#"
        /// ends it, "*900*old*new*new#" changes the PIN, a bare test-call code places a test call,
        /// "*06x*i#" (the other receivers keep their protocol) and "*321*i#" set receiver i in a
        /// mask ("*321*i#" flips it: the window sends it for each checked box after "*990#" and for
        /// each changed box otherwise), and any other "*NNN*value#", "*NNN#" or "#NNN#" replaces
        /// the stored line of its group.
        /// </summary>
        public void ApplyLine(string line)
        {
            line = line.Trim();
            Match m = lineRegex.Match(line);
            if (line.Length == 0)
            {
                return;
            }
            if (!m.Success)
            {
                Say("config: ignored " + line);
                return;
            }
            bool star = m.Groups[1].Value == "*";
            string code = m.Groups[2].Value;
            string value = m.Groups[3].Success ? m.Groups[3].Value : null;
            lock (padlock)
            {
                if (code == "990" && star)
                {
                    lines.Clear();
                    foreach (string key in masks.Keys.ToList())
                    {
                        masks[key] = 0;
                    }
                    Say("config: cleared");
                    return;
                }
                if (code == "900")
                {
                    string[] pins = (value ?? "").Split('*');
                    if (pins.Length == 3 && pins[0] == Pin && pins[1] == pins[2] && Regex.IsMatch(pins[1], @"^\d{4}$"))
                    {
                        Pin = pins[1];
                        Say("config: PIN changed");
                    }
                    return;
                }
                if (code == "000" || code.StartsWith("99"))
                {
                    return;
                }
                if (star && value == null && testCallCodes.Contains(code))
                {
                    Say("config: test call to receiver " + code);
                    Log(log_types.OUTBOUND_CALL, 0x01, 0, (byte)Array.IndexOf(receiverCodes, code));
                    return;
                }
                int index;
                if (star && masks.ContainsKey(code) && value != null && int.TryParse(value, out index) && index < 16)
                {
                    if (code == "321")
                    {
                        lines.Remove("320");
                        masks[code] ^= 1 << index;
                    }
                    else
                    {
                        // A bare "*06x#" held every receiver at protocol 06x: they keep it.
                        string bare;
                        if (lines.TryGetValue("060", out bare) && bare.StartsWith("*"))
                        {
                            masks[bare.Substring(1, 3)] = 0xFFFF;
                        }
                        lines.Remove("060");
                        masks["060"] &= ~(1 << index);
                        masks["061"] &= ~(1 << index);
                        masks["062"] &= ~(1 << index);
                        masks[code] |= 1 << index;
                    }
                }
                else
                {
                    string group = code.StartsWith("06") && code.CompareTo("062") <= 0 ? "060"
                        : code == "082" || code == "083" ? "080"
                        : code.CompareTo("320") >= 0 && code.CompareTo("326") <= 0 ? "320" : code;
                    foreach (string key in masks.Keys.ToList())
                    {
                        if (group == "060" && key != "321" || group == "320" && key == "321")
                        {
                            masks[key] = 0;
                        }
                    }
                    lines[group] = line;
                }
                LogSetting(code, line, value);
            }
        }

        private void LogSetting(string code, string line, string value)
        {
            byte[] data = new byte[8];
            int selector = Array.IndexOf(receiverCodes, code);
            if (selector < 0 && Array.IndexOf(idCodes, code) >= 0)
            {
                selector = 43 + Array.IndexOf(idCodes, code);
            }
            if (selector >= 0)
            {
                // Packed digits, high nibble first: '*' 10, 'S' 11, '#' 14, 15 ends the text.
                string digits = (value ?? "") + "\u00FF";
                data[0] = (byte)selector;
                for (int i = 0; i < 14; i++)
                {
                    char c = i < digits.Length ? digits[i] : '\u00FF';
                    int nibble = c == '*' ? 10 : c == 'S' ? 11 : c == '#' ? 14 : c >= '0' && c <= '9' ? c - '0' : 15;
                    data[1 + i / 2] |= (byte)(i % 2 == 0 ? nibble << 4 : nibble);
                }
            }
            else
            {
                Encoding.ASCII.GetBytes(line.PadRight(8).Substring(0, 8)).CopyTo(data, 0);
            }
            Log(log_types.CHANGED_SETTING, data);
        }
    }
}
