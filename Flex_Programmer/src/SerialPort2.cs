/*
 * SerialPort whose write and read methods append a timestamped trace of each transfer to a debug
 * file before passing data on or returning it. Each entry holds the date, the time, a localized
 * read/write word and the data. Byte buffers appear as hex with printable characters in
 * parentheses, strings as they are, and single bytes as decimal values. Tracing is off when
 * debugLevel is 0 or the file name is empty. Any failure while writing the trace is swallowed, so
 * port I/O carries on.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Text;

namespace Flex_Programmer {
    public class SerialPort2 : System.IO.Ports.SerialPort {
        /// <summary>
        /// Defaults taken from the settings; the constructor replaces them.
        /// </summary>
        private String debugPath = FormMain.AppSettings.DebugFilePath;
        private String debugFileName = FormMain.AppSettings.DebugFileName;
        private String wholeName = String.Empty;
        private int debugLevel;

        private string getDatumAndType(bool write) {
            DateTime datum = DateTime.Now;
            string ret = datum.ToShortDateString() + " " + datum.ToLongTimeString() + " ";
            if (write)
                ret += Properties.Resources.Write;
            else
                ret += Properties.Resources.Read;
            ret += " ";

            return ret;
        }

        /// <summary>
        /// For example, the bytes 43 06 produce "43(C) 06 " after the date and direction prefix;
        /// values 33 to 127 count as printable.
        /// </summary>
        private void debug(byte[] buffer, int offset, int count, bool write) {
            if (debugLevel == 0 ||
                wholeName.Length == 0)
                return;

            try {
                string res = getDatumAndType(write);
                for (int i = 0; i < count; ++i) {
                    byte b = buffer[offset + i];
                    res += b.ToString("X2");
                    if (b >= 33 && b <= 127) { // Valid ASCII... Show its value in parantheses
                        res += "(" + Encoding.ASCII.GetString(buffer, offset + i, 1) + ")";
                    }
                    res += " ";
                }
                using (StreamWriter sw = File.AppendText(wholeName)) {
                    sw.WriteLine(res);
                }
            }
            catch {
            }
        }

        private void debug(string dta, bool write) {
            if (debugLevel == 0 ||
                wholeName.Length == 0)
                return;

            try {
                string res = getDatumAndType(write);
                res = res + dta;
                using (StreamWriter sw = File.AppendText(wholeName)) {
                    sw.WriteLine(res);
                }
            }
            catch {
            }
        }


        /// <summary>
        /// ReadByte's result is written in decimal, -1 included; 67 becomes "67(C)".
        /// </summary>
        private void debug(int c, bool write) {
            if (debugLevel == 0 ||
                wholeName.Length == 0)
                return;

            try {
                string res = getDatumAndType(write) + c;
                    
                if (c >= 33 && c <= 127) { // Valid ASCII... Show its value in parantheses
                    res += "(" + Encoding.ASCII.GetString(new byte[] { (byte)c }) + ")";
                    
                }

                using (StreamWriter sw = File.AppendText(wholeName)) {
                    sw.WriteLine(res);
                }
            }
            catch {
            }
        }
#region Constructor
        public SerialPort2(String portName, int baudRate, System.IO.Ports.Parity parity, int dataBits, System.IO.Ports.StopBits stopBits, int debugLevel, String debugPath, String debugFileName ) :
        base(portName, baudRate, parity, dataBits, stopBits) {
            this.debugLevel = debugLevel;
            this.debugPath = debugPath;
            this.debugFileName = debugFileName;
            // Path and name are joined without a separator, so debugPath must end with one.
            wholeName = debugPath + debugFileName;
        }
#endregion

        /// <summary>
        /// These methods hide the base SerialPort methods rather than override them. Only calls
        /// made through a SerialPort2-typed reference are traced; code holding the object as a
        /// SerialPort, such as XModem, bypasses the trace.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count) {
            debug(buffer, offset, count, true);
            base.Write(buffer, offset, count);
        }

        public void Write(string dta) {
            debug(dta, true);
            base.Write(dta);
        }

        public void WriteLine(string text) {
            debug(text, true);
            base.WriteLine(text);
        }

        /// <summary>
        /// Traces after the read, since the buffer is only filled by then.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count) {
            int count2 = base.Read(buffer, offset, count);
            debug(buffer, offset, count, false);
            return count2;
        }

        public int ReadByte() {
            int hh = base.ReadByte();
            debug(hh, false);
            return hh;
        }

        public String ReadExisting() {
            String hh = base.ReadExisting();
            debug(hh, false);
            return hh;
        }

        public String ReadLine() {
            String hh = base.ReadLine();
            debug(hh, false);
            return hh;
        }
    } // End class SerialPort2
} // End namespace
