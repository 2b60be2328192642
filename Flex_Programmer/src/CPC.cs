using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Flex_Programmer
{
    /// <summary>
    /// CPC packages, the DTMF frames that carry commands and replies between the PC and the unit.
    /// A package is 'C', the payload, one check digit and 'D'. DTMF cannot send the same tone twice
    /// in a row, so a symbol equal to the one sent before it goes as 'B'. Example: the payload
    /// "011" travels as "C01B5D".
    /// </summary>
    public static class CPC
    {
        /// <summary>
        /// The payload of the unit's acknowledge, "C01B5D" on the line.
        /// </summary>
        public const string ACK = "011";

        private const string SYMBOLS = "0123456789*#";

        /// <summary>
        /// Programming-sequence content: the two-digit package type, then an optional "*NNN" or
        /// "#NNN" code and digits, '*' and '#'. Examples: "09*991#", "08*321*5#", "08#350#",
        /// "09*000", "08" + 16 digits.
        /// </summary>
        private static readonly Regex progSeqRegex = new Regex(@"^\d\d([*#]\d{3})?[0-9*]*#?$");

        /// <summary>
        /// The check digit is the sum of each symbol's value ('*' 10, '#' 11) times its position
        /// from 1, modulo 10. Example: "011" gives 0*1 + 1*2 + 1*3 = 5. Throws on a symbol DTMF
        /// packages do not carry.
        /// </summary>
        private static char checkDigit(string payload)
        {
            int sum = 0;
            for (int i = 0; i < payload.Length; i++)
            {
                int value = SYMBOLS.IndexOf(payload[i]);
                if (value < 0)
                {
                    throw new ArgumentException("Not a CPC symbol: " + payload[i]);
                }
                sum += value * (i + 1);
            }
            return (char)('0' + sum % 10);
        }

        /// <summary>
        /// Builds the package for s, which starts with 'C' and holds the payload. With progSeq the
        /// payload must be programming-sequence content. Throws on bad input.
        /// </summary>
        public static string makeCPCPackage(string s, bool progSeq = true)
        {
            if (s == null || !s.StartsWith("C"))
            {
                throw new ArgumentException("A CPC package starts with C: " + s);
            }
            string payload = s.Substring(1);
            if (progSeq && !progSeqRegex.IsMatch(payload))
            {
                throw new ArgumentException("Not a programming sequence: " + s);
            }
            string body = payload + checkDigit(payload);
            StringBuilder package = new StringBuilder("C");
            for (int i = 0; i < body.Length; i++)
            {
                package.Append(i > 0 && body[i] == body[i - 1] ? 'B' : body[i]);
            }
            return package.Append('D').ToString();
        }

        /// <summary>
        /// Checks the package in s, from its first 'C' to the next 'D', and on success rewrites s to
        /// its payload. Returns false for missing framing, a wrong check digit or, with
        /// checkIfCPCResultIsFormattedLikeProgSeq, a payload that is no programming sequence.
        /// </summary>
        public static bool checkCPCPackage(ref string s, bool checkIfCPCResultIsFormattedLikeProgSeq = true)
        {
            if (s == null)
            {
                return false;
            }
            int start = s.IndexOf('C');
            int end = start < 0 ? -1 : s.IndexOf('D', start);
            if (end - start < 3)
            {
                return false;
            }
            StringBuilder body = new StringBuilder();
            for (int i = start + 1; i < end; i++)
            {
                if (s[i] == 'B' && body.Length == 0)
                {
                    return false;
                }
                body.Append(s[i] == 'B' ? body[body.Length - 1] : s[i]);
            }
            string payload = body.ToString(0, body.Length - 1);
            try
            {
                if (checkDigit(payload) != body[body.Length - 1])
                {
                    return false;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            if (checkIfCPCResultIsFormattedLikeProgSeq && !progSeqRegex.IsMatch(payload))
            {
                return false;
            }
            s = payload;
            return true;
        }

        /// <summary>
        /// The checked payloads of a configuration read ("09*NNN*value" one after another) as the
        /// bytes of their text.
        /// </summary>
        public static byte[] cpcProgSeq2Byte(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }
    }
}
