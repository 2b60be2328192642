/*
 * Holds shared pieces of the programmer: the settings handle, enums for device versions and
 * operations, a per-operation state record, a color palette, a resource string lookup, and
 * DataProtocol, which frames and unframes data exchanged with the device. DataProtocol puts a
 * 16-byte little-endian header in front of a payload: total length, CRC16-CCITT of the payload,
 * UNIX time, type, subtype and two reserved zeros. On receipt it checks the length and the CRC
 * before splitting the header from the payload. Header is one buffer used in both directions, so a
 * build after a parse overwrites the parsed header, and a parse overwrites a built one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Resources;
using System.IO.Ports;
using System.Collections.Concurrent;

using System.ComponentModel.Design;
using System.Reflection.Emit;
using CommHandler = Flex_Programmer.CommHandler;
using Flex_Programmer.Properties;

namespace Flex_Programmer {
    public partial class FormMain : Form {
        /// <summary>
        /// Static handle to the default application settings; SerialPort2 and PhoneNumber read and
        /// save through it, so a change made in one place is seen by the others.
        /// </summary>
        internal static Flex_Programmer.Properties.Settings AppSettings = Flex_Programmer.Properties.Settings.Default;

        private delegate void SetTextCallback(string text, System.Drawing.Color color);
        private delegate void SetTextCallback2(string text);

        private enum VERSIONS {
            UNKNOWN = 0,
            PU_130,
            F_117,
            F_230,
            F_244,
            F_252
        }

        public enum OPERATIONS {
            None = 0,
            SendConfig,
            ReceiveConfig,
            ReceiveConfigParsing,
            VerifyConfig,
            VerifyConfigParsing,
            SendProgram,
            SendSpeech,
            ReceiveLog,
        }

        /// <summary>
        /// Bundles the state of one running operation: which operation it is, its latest status,
        /// the bytes received, the worker thread carrying it out, and a version number.
        /// </summary>
        public class Operation {
            public OPERATIONS currentOperation;
            public CommHandler.Status currentOperationStatus;
            public byte[] inData;
            public Thread thread;
            public int version;
        }
    } // class FormMain

    public static class COLOR {
        public static System.Drawing.Color VERIFY_ERROR = System.Drawing.Color.Red;
        public static System.Drawing.Color CHANGED_DATA = System.Drawing.Color.Yellow;
        /// <summary>
        /// NORMAL follows the system window color instead of a fixed value, so it changes with the
        /// user's color scheme.
        /// </summary>
        public static System.Drawing.Color NORMAL = System.Drawing.SystemColors.Window;
        public static System.Drawing.Color NORMAL_CHECKB = System.Drawing.Color.Transparent;
    }

    /// <summary>
    /// Static wrapper around the assembly's Resources table; the private constructor keeps it from
    /// being instantiated.
    /// </summary>
    class ResManager {
        private ResManager() { }

        private static ResourceManager _resourceManager;

        /// <summary>
        /// Must run before GetString, because until then every lookup fails and returns the
        /// placeholder. Key case is ignored once this has run.
        /// </summary>
        public static void InitializeResources() {
            Assembly asm = Assembly.GetExecutingAssembly();
            _resourceManager = new ResourceManager("Flex_Programmer.Properties.Resources", asm);
            _resourceManager.IgnoreCase = true;
        }

        /// <summary>
        /// Returns the localized string for key, or "[?:key]" when the key is missing or the
        /// manager is not initialized. For example, GetString("Foo") with no such entry yields
        /// "[?:Foo]", so callers never see an exception.
        /// </summary>
        public static string GetString(string key) {
            try {
                string res = _resourceManager.GetString(key);
                if (res == null)
                    throw new Exception();
                return res;
            }
            catch {
                return String.Format("[?:{0}]", key);
            }
        }
    }

    public class DataProtocol {
        public enum TYPES {
            Old_Flex = 1,
            New_Flex = 3
        }

        public enum SUBTYPES
        {
            NotSpecified = 0,
            Firmware = 1,
            Message_1 = 2,
            Message_2 = 3,
            Configuration = 4,
            Log = 5
        }

        /// <summary>
        /// Filled by buildCompleteMessage, and overwritten with the received header by a successful
        /// parseCompleteMessage.
        /// </summary>
        private byte[] Header = new byte[16];
        /// <summary>
        /// Set by buildCompleteMessage: the header followed by the payload.
        /// </summary>
        private byte[] MessageInclHeader;
        /// <summary>
        /// Set by parseCompleteMessage: the payload only, as long as the length field minus 16.
        /// </summary>
        private byte[] MessageExklHeader;

        // Convert UNIX-timestamp to datetime
        private DateTime UNIXtoDateTime(Int64 seconds) {
            double d = Convert.ToDouble(seconds);
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(d);
            return TimeZone.CurrentTimeZone.ToLocalTime(dateTime);
        }

        // Convert DateTime to UNIX-timestamp
        private double DateTimeToUNIX(DateTime dt) {
            DateTime UNIXEpoch = new DateTime(1970, 1, 1, 0, 0, 0);
            TimeSpan span = dt - UNIXEpoch;
            return span.TotalSeconds;
        }

        /// <summary>
        /// Returns x unchanged on little-endian hosts and byte-swapped on big-endian ones, so
        /// BitConverter.GetBytes of the result gives little-endian order; 0x1234 gives the bytes 34
        /// 12.
        /// </summary>
        public ushort toLittleEndian(ushort x) {
              if (!BitConverter.IsLittleEndian) x = (ushort)((x >> 8) | (x << 8));
            return x;
        }

        public uint toLittleEndian(uint x) {
            if (!BitConverter.IsLittleEndian) 
                x = ( (x >> 24) | ((x << 8) & 0x00FF0000) | ((x >> 8) & 0x0000FF00) | (x << 24));
            return x;
        }

        public byte[] getHeader {
            get { return Header; }
        }

        public byte[] getWholeMessage {
            get { return MessageInclHeader; }
        }

        public byte[] getMessageExklHeader {
            get { return MessageExklHeader; }
        }

        /// <summary>
        /// The frame type for software version "a.b.c.d": major 0 or 2 is the old Flex, any other
        /// (3 and later) the new one.
        /// </summary>
        public TYPES getHeaderTypeFromSWVersion(string swVersion) {
            string major = swVersion.Split('.')[0];
            return (major == "0" || major == "2") ? TYPES.Old_Flex : TYPES.New_Flex;
        }

        /// <summary>
        /// Keeps only digits, CR, LF, '*', '#' and 'S' from the last parsed payload before
        /// decoding, so the bytes "12ab*3\r\n" become "12*3\r\n". Returns null until a parse has
        /// succeeded.
        /// </summary>
        public string getParsedMessage(Encoding enc) {
            if (MessageExklHeader != null) {
                List<byte> dta = new List<byte>();
                foreach (byte b in MessageExklHeader) {
                    if ((b >= '0' && b <= '9') || // just numbers
                        (b == '\r' || b == '\n' || b == '*' || b == '#' || b == 'S')) {
                        dta.Add(b);
                    }
                }

                string ret = enc.GetString(dta.ToArray());

                return ret;
            }

            return null;
        }

        /// <summary>
        /// Writes length, CRC, time and type into Header, then joins Header and dataBuf into
        /// MessageInclHeader. For a 100-byte payload the length field is 116, stored as 74 00 00
        /// 00. On any failure, such as a null dataBuf, it returns false with the exception text in
        /// message.
        /// </summary>
        public bool buildCompleteMessage(TYPES type, SUBTYPES subType, byte[] dataBuf, out string message) {
            try {
                uint newLen = toLittleEndian((uint)(dataBuf.Length + Header.Length));
                byte [] lenArr = BitConverter.GetBytes(newLen);
                System.Buffer.BlockCopy(lenArr, 0, Header, 0, lenArr.Length);

                // The 16-bit CRC is widened to four bytes, so header bytes 6 and 7 are always
                // zero.
                uint newCRC = toLittleEndian((uint)XModem.CRC16.CRC16_ccitt(dataBuf, 0, dataBuf.Length));
                byte[] crcArr = BitConverter.GetBytes(newCRC);
                System.Buffer.BlockCopy(crcArr, 0, Header, 4, crcArr.Length); 
                
                // Seconds since 1970, taken from local time and truncated to an unsigned 32-bit
                // value.
                uint newTime = toLittleEndian((uint)DateTimeToUNIX(DateTime.Now));
                byte[] timeArr = BitConverter.GetBytes(newTime);
                System.Buffer.BlockCopy(timeArr, 0, Header, 8, timeArr.Length);                
                
                // Info
                Header[12] = (byte)type;
                Header[13] = (byte)subType;
                
                // Reserved
                Header[14] = Header[15] = (byte)0;
                
                MessageInclHeader = new byte[Header.Length + dataBuf.Length];
                System.Buffer.BlockCopy(Header, 0, MessageInclHeader, 0, Header.Length);
                System.Buffer.BlockCopy(dataBuf, 0, MessageInclHeader, Header.Length, dataBuf.Length);

                message = "";
                
                return true;
            }
            catch (Exception exc) {
                message = "buildCompleteMessage:" + exc.Message;
                return false;
            }
        } // buildCompleteMessage

        /// <summary>
        /// Validates a received frame. On success it copies the frame's header into Header and its
        /// payload into MessageExklHeader. On failure it returns false, and message names the
        /// cause.
        /// </summary>
        public bool parseCompleteMessage(byte[] inData, out string message) {
            char[] tst3 = new char[inData.Length];
            // Logs the raw input, showing each byte as one character.
            for (int h = 0; h < inData.Length; h++) {
                tst3[h] = (char)inData[h];
            }
            string tt3 = new string(tst3);

            FileLogger.logToFile("parseCompleteMessage, inData: " + tt3, FileLogger.LOGTYPE.INFO);

            try {
                // Need minimum amount of data, otherwise play with fire and crash by accessing memory that we don't have
                if (inData.Length < Header.Length) {
                    message = "parseCompleteMessage(1): " + Resources.IndataTooShort;
                    return false;
                }

                // The length field covers header plus payload. Bytes past it are ignored, but a
                // value larger than what arrived means the frame is incomplete.
                uint LL = toLittleEndian(BitConverter.ToUInt32(inData, 0));
                if (LL > inData.Length) {
                    message = "parseCompleteMessage(2): " + Resources.IndataTooShort;
                    
                    FileLogger.logToFile("H.L: " + Header.Length + " i.L: " + inData.Length + " f: " + LL, FileLogger.LOGTYPE.INFO);
                    return false;
                }

                // The CRC takes four bytes in the frame, but only its low 16 bits are compared.
                ushort CRC = (ushort)toLittleEndian(BitConverter.ToUInt32(inData, 4));
                uint timestamp = toLittleEndian(BitConverter.ToUInt32(inData, 8));
                byte type = inData[12];
                byte subType = inData[13];

                int sendersLength = (int)(LL) - Header.Length;

                FileLogger.logToFile("parse, _ccitt( " + (char)inData[16] + ", " + Header.Length + ", " + sendersLength + ") " + (int)LL + " " + Header.Length, FileLogger.LOGTYPE.INFO);
                // Recomputes CRC16-CCITT over the payload only, bytes 16 to LL-1. For LL = 116
                // that is 100 bytes starting at offset 16.
                ushort calcCRC = XModem.CRC16.CRC16_ccitt(inData, Header.Length, (int)(LL) - Header.Length);
                FileLogger.logToFile("calcCRC " + calcCRC + ", crc: " + CRC, FileLogger.LOGTYPE.INFO);
                if (CRC != calcCRC) {
                    message = "parseCompleteMessage: " + Resources.CRCError;

                    return false;
                }
                // The shared Header is overwritten only after the CRC matches, so a rejected frame
                // leaves the previous header in place.
                System.Buffer.BlockCopy(inData, 0, Header, 0, Header.Length);
                MessageExklHeader = new byte[LL - Header.Length];
                System.Buffer.BlockCopy(inData, Header.Length, MessageExklHeader, 0, (int)LL - Header.Length);

                char[] tst = new char[MessageExklHeader.Length];
                for (int i = 0; i < MessageExklHeader.Length; i++) {
                    tst[i] = (char)MessageExklHeader[i];
                }
                string tt = new string(tst);
                message = "";
                return true;
            }
            catch (Exception exc) {
                message = "parseCompleteMessage:" + exc.Message;

                return false;
            }
        } // parseCompleteMessage  
    } // class DataProtocol
} // namespace Flex_Programmer
