/*
 * Drives a Hayes-style modem over a SerialPort2 with text AT commands, and handles the device's
 * PIN prompt after connecting. giveCmd is the core step: it sends one command and waits for an
 * expected reply, returning null on success or an error string otherwise, and every public method
 * follows the same null-or-message convention. connectModem raises RTS and DTR, runs the
 * configured init string through initModem, checks DSR and dials; givePinCode then answers the
 * device's prompt; closeModem lowers the lines, escapes to command mode and hangs up.
 * CommHandler.runThread is shared state that lets another thread cut short a command wait.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports; 

using Flex_Programmer.Properties;
using System.Text;

namespace Flex_Programmer
{
    public class Modem
    {
        public static string errMsg = string.Empty;

        /// <summary>
        /// Makes up to three attempts. Each clears pending input, sends the command with CRLF, then
        /// reads lines with the given timeout until one contains the expected reply. A line holding
        /// one of retryResponses, or a read timeout, moves on to the next attempt. The port's
        /// ReadTimeout is restored in every case.
        /// </summary>
        private static string giveCmd(SerialPort2 port, string cmd, string response, int timeOut, string[] retryResponses)
        {
            FileLogger.logToFile("giveCmd, sending: " + cmd, FileLogger.LOGTYPE.INFO);
            int prevTimeOut = port.ReadTimeout;
         	try
            {
                // Incoming lines are also uppercased, so the match ignores case; retryResponses
                // are not uppercased, so they only match when written in uppercase.
                response = response.ToUpper();
                port.ReadTimeout = timeOut;

                for (int retry = 0; retry < 3; retry++)
                {
                    // The first attempt is always sent; later ones are skipped once runThread is
                    // cleared.
                    if (retry > 0 && !CommHandler.runThread) break;
                    port.ReadExisting(); //clear buffer
                    port.Write(cmd + "\r\n");
                    try
                    {
                        bool retryLoop = true;

                        // Clearing CommHandler.runThread stops the wait after the current ReadLine
                        // returns or times out. No further attempt is sent, and the result is the
                        // timeout message.
                        while (retryLoop && CommHandler.runThread)
                        {
                            string indta = port.ReadLine();
                            indta = indta.ToUpper();
                            FileLogger.logToFile("giveCmd, inDta: "+indta+" runThread? "+CommHandler.runThread, FileLogger.LOGTYPE.INFO);

                            if (indta.Contains(response))
                            {
                                return null;// OK
                            }

                            if (retryResponses != null)
                            {
                                foreach (string tmp in retryResponses)
                                {
                                    if (indta.Contains(tmp))
                                    {
                                        // Short pause before the command is sent again.
                                        Thread.Sleep(250);
                                        retryLoop = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    catch (TimeoutException) { }
                }

                // Reached after three failed attempts or an early stop.
                return "giveCmd: "+Flex_Programmer.Properties.Resources.Timeout;     // timeout
            }
            catch (Exception ex)
            {
                return "giveCmd, "+Flex_Programmer.Properties.Resources.Exception+": " + ex.Message;
            }
            finally
            {
                port.ReadTimeout = prevTimeOut;
            }
        }

        /// <summary>
        /// The configured init string is uppercased and split on "AT", so "ATZ ATE0" becomes "ATZ"
        /// and "ATE0". Each is sent in order and must answer OK within 1000 ms; the first failure
        /// is returned and later commands are not sent. An empty setting skips initialization.
        /// </summary>
        private static string initModem(SerialPort2 port)
        {
            if (FormMain.AppSettings.Modem_Init.Length == 0) return null;

            string m_Init = FormMain.AppSettings.Modem_Init.ToUpper();
            string[] initCmds = m_Init.Split(new string[] { "AT" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string cmd in initCmds)
            {
                string command = cmd.Trim();
                if (command.Length > 0)
                {
                    command = "AT" + command;

                    string res = giveCmd(port, command, "OK", 1000, null);
                    if (res != null)
                    {
                        return res;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reads one byte at a time with a 1000 ms timeout. Whenever the text so far contains
        /// "Please enter PIN", it sends the PIN between '#' characters and starts collecting again,
        /// and it succeeds as soon as a '&gt;' arrives. A silence longer than one second drops the
        /// partial text and starts another of up to 15 attempts, so a silent line fails after about
        /// 15 seconds.
        /// </summary>
        public static string givePinCode(SerialPort2 port, string pinCode)
        {
            int prevTimeOut = port.ReadTimeout;

            try
            {
                port.ReadTimeout = 1000;
                for (int retry = 0; retry < 15; retry++)
                {
                    try
                    {
                        string indta = string.Empty;
                        byte[] inArr = new byte[1];

                        do
                        {
                            inArr[0] = (byte)port.ReadByte();
                            indta += Encoding.ASCII.GetString(inArr);

                            if (indta.Contains("Please enter PIN"))
                            {
                                port.Write("#" + pinCode + "#");
                                indta = string.Empty;
                            }
                        } while (!indta.Contains(">"));

                        return null;
                    }

                    catch (TimeoutException) { }
                }

                return Flex_Programmer.Properties.Resources.PinCodeTimeout;
            }
            catch (Exception ex)
            {
                return "givePinCode, "+Flex_Programmer.Properties.Resources.Exception+": " + ex.Message;
            }
            finally
            {
                port.ReadTimeout = prevTimeOut;
            }
        }

        public static string closeModem(SerialPort2 port)
        {
            string res = null;

            try
            {
                // RTS is only driven by hand when the handshake mode does not use it; in RTS
                // handshake modes the port controls that line.
                if (port.Handshake != Handshake.RequestToSend && port.Handshake != Handshake.RequestToSendXOnXOff)
                {
                    port.RtsEnable = false;
                }
                port.DtrEnable = false;

                // "+++" switches the modem back to command mode so that ATH can hang up.
                string escmsg = giveCmd(port, "+++", "OK", 1000, null); //escape
                string res2 = giveCmd(port, "ATH", "OK", 1000, null);

                // Results equal to the literal "giveCmd: Timeout" are not reported; any other
                // errors are joined with a space, and null means none were kept.
                if (escmsg != null && escmsg != "giveCmd: Timeout") res = escmsg;
                if (res2 != null && res2 != "giveCmd: Timeout")
                {
                    if (res == null) res = res2;
                    else res += " " + res2;
                }

                return res;
            }
            catch (Exception ex)
            {
                return "closeModem, " + ex.Message;
            }
        }

        public static string[] GetSerialPorts()
        {
            return System.IO.Ports.SerialPort.GetPortNames();
        }

        /// <summary>
        /// The order matters: RTS first, then init commands, then DTR. After a 200 ms pause the
        /// modem must assert DSR, or dialing is not attempted.
        /// </summary>
        public static string connectModem(SerialPort2 port, string PhoneNr)
        {
            if (port.Handshake != Handshake.RequestToSend && port.Handshake != Handshake.RequestToSendXOnXOff)
            {
                port.RtsEnable = true;
            }
            string err = initModem(port);
            if (err != null) return err;

            port.DtrEnable = true;
            Thread.Sleep(200);
            if (!port.DsrHolding)
            {
                return Flex_Programmer.Properties.Resources.ModemNotReadtDSR;
            }

            string cmd = "ATDT" + PhoneNr;
            string[] retryResp = new string[] { "NO CARRIER" };
            // Each read waits up to 150 s for CONNECT; a "NO CARRIER" line redials, within
            // giveCmd's three attempts.
            err = giveCmd(port, cmd, "CONNECT", 150000, retryResp);          
            FileLogger.logToFile("connectModem, after GiveCmd", FileLogger.LOGTYPE.INFO);
            return err;
        }
    }
}
