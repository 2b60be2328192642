/*
 * Places a dial-up modem call to a Flex unit over a serial port, then drives the shared
 * programming loop until it stops making progress. makeCall calls connectFlex, which first
 * validates and normalises the job through calloutParametersOK. connectFlex then opens the port,
 * sends the job's modem init commands, dials, and waits for a connect or PIN prompt. makeCall then
 * calls checkIsCancelled and programFlex in turn on that same open port. Cancellation, failure and
 * idle timeout are each reported to the GUI as a CALL_DISCONNECTED event, and the finally block
 * closes a port that is still open.
 */
using Flex_Programmer.Helpers;
using static Flex_Programmer.Helpers.Exceptions;
using Flex_Programmer.Properties;
using log4net;
using System;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Flex_Programmer.Calls
{
    internal class ModemCall : BaseCall
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only stores the job and a fresh result; mySerialPort stays null until connectFlex
        /// creates it.
        /// </summary>
        public ModemCall(Job newJob)
        {
            myJob = newJob;
            isCancelled = false;
            mySerialPort = null;
            myResult = new Results();
        }

        /// <summary>
        /// Returns true or throws CalloutFailedException, filling myResult before each throw so the
        /// caller can read why. It may also rewrite myJob.phoneNumber in place, and connectFlex
        /// dials that rewritten number.
        /// </summary>
        private Boolean calloutParametersOK()
        {
            if (myJob == null)
            {
                myResult.success = false;
                myResult.message = "scheduleJob null";
                throw new CalloutFailedException(myResult.message);
            }

            if (String.IsNullOrWhiteSpace(myJob.comPort))
            {
                myResult.success = false;
                myResult.message = "COM-name not given";
            }

            // The PIN must be exactly four characters; beyond not being all whitespace, their
            // content is not checked.
            if (String.IsNullOrWhiteSpace(myJob.pinCode) || myJob.pinCode.Length != 4)
            {
                myResult.success = false;
                myResult.message = "Invalid FlexPinCode: " + myJob.pinCode;
                throw new CalloutFailedException(myResult.message);
            }

            if (String.IsNullOrWhiteSpace(myJob.phoneNumber))
            {
                myResult.success = false;
                myResult.message = "FlexTelNo null, white or empty: " + myJob.phoneNumber;
                throw new CalloutFailedException(myResult.message);
            }
            log.Debug("Phonenumber " + myJob.phoneNumber + " before sanitycheck (but after existenscheck)");
            // Matches any character other than a digit, '*', '#', '+' or ','; such characters are
            // stripped one at a time below, so "+12 34-5" becomes "+12345".
            String searchPattern = @"[^0-9\*#\+,]";
            if (Regex.IsMatch(myJob.phoneNumber, searchPattern))
            {
                log.Error("Non-phonenry characters! " +  myJob.phoneNumber);
                StringBuilder sb = new StringBuilder();
                for (int idx = 0; idx < myJob.phoneNumber.Length; idx++)
                {
                    if (!Regex.IsMatch(Convert.ToString(myJob.phoneNumber[idx]), searchPattern))
                    {
                        sb.Append(myJob.phoneNumber[idx]);
                    }
                }

                myJob.phoneNumber = sb.ToString();
                log.Debug("Phonenr after fix " + myJob.phoneNumber);
            }

            // A leading '+' is replaced with "00", so "+12345" is dialled as "0012345".
            if (myJob.phoneNumber.StartsWith("+"))  //to 00-format
            {
                String temp = myJob.phoneNumber;
                myJob.phoneNumber = "00" + temp.Substring(1,temp.Length - 1);
                log.Debug("Phonenr after 00 - fix " + myJob.phoneNumber);
            }

            // A missing programming sequence is only logged; validation still passes.
            if (String.IsNullOrWhiteSpace(myJob.programmingSequence))
            {
                log.Warn("InputParametersOK Programming sequence null or white");
            }

            return true;
        }

        /// <summary>
        /// Returns true once the modem reports a connection or the unit asks for its PIN; every
        /// other outcome throws.
        /// </summary>
        public Boolean connectFlex(Job pJob)
        {
            calloutParametersOK();
            mySerialPort = new SerialPort(myJob.comPort, 38400, Parity.None, 8, StopBits.One);
            mySerialPort.ReadTimeout = 1000;
            mySerialPort.WriteTimeout = 1000;
            mySerialPort.RtsEnable = true;
            mySerialPort.DtrEnable = true;
            if (mySerialPort.IsOpen)
                mySerialPort.Close();
            mySerialPort.Open();
            
            //Init modem
            String[] parts = myJob.modemInit.Split(new[] { "AT" }, StringSplitOptions.RemoveEmptyEntries);
            // The init string is split on "AT" and each piece is resent with its own "AT" prefix
            // and a carriage return, so "ATZ ATE0" is sent as "ATZ" then "ATE0". The split is
            // case-sensitive.
            try
            {
                foreach (var element in parts)
                {
                    var x = element.Trim();
                    if (x.Length > 0)
                    {
                        x = "AT" + x;
                        log.Debug("modem init cmd: " + x);
                        mySerialPort.Write(x + "\r");
                    }
                }
            }
            catch(Exception e)
            {
                // Init write errors are only logged, so dialling still goes ahead.
                log.Debug("Init exception " + e.Message);
            }

            // Drains the modem's replies to the init commands so they are not read as dial
            // responses.
            String readBuffer = mySerialPort.BytesToRead > 0 ? mySerialPort.ReadExisting() : "";
            log.Debug(readBuffer);
            String call = "ATDT" + myJob.phoneNumber + "\r\n";
            log.Debug("To " + call);
            mySerialPort.WriteLine(call);
            // Allows up to 60 ReadLine attempts at the 1000 ms ReadTimeout, so silence alone gives
            // about a minute before failing. Each line received also uses up one attempt, and
            // cancellation is checked before each attempt.
            for (int idx = 0; idx < 60; ++idx)
            {
                checkIsCancelled();
                try
                {
                    readBuffer = mySerialPort.ReadLine();
                    log.Debug("Got " + readBuffer);
                    // "CONNECT" is matched case-insensitively, but the PIN prompt only with this
                    // exact casing.
                    if (readBuffer.ToUpper().Contains("CONNECT") || readBuffer.Contains("Please enter PIN"))
                    {
                        return true;
                    }

                    if (readBuffer.ToUpper().Contains("BUSY"))
                    {
                        // The handler below catches only TimeoutException, so this ends dialling
                        // at once and reaches makeCall's general catch.
                        throw new CalloutFailedException(Resources.CallFailedLineBusy);
                    }
                }
                catch (TimeoutException tex)
                {
                    log.Debug("ex 1 " + tex.Message);
                }
            }
            throw new CalloutFailedException(Resources.CallOutFailed);
         }

        /// <summary>
        /// Does nothing unless isCancelled is set. Otherwise it sends "*0*", "*", "*0*" on an open
        /// port, closes the port, marks myResult FAILED and throws IsCancelledException, which
        /// makeCall turns into a CALL_DISCONNECTED event with an empty message.
        /// </summary>
        public void checkIsCancelled()
        {
            if (!isCancelled)
                return;

            if (mySerialPort != null && mySerialPort.IsOpen)
            {
                mySerialPort.WriteLine("*0*");
                mySerialPort.WriteLine("*");
                mySerialPort.WriteLine("*0*");
            }
            mySerialPort.Close();
            if (myResult == null)
                myResult = new Results();
            myResult.statusDef = JobStatusDefinition.FAILED;
            myResult.message = "Call was cancelled (isCancelled = true)";
            throw new IsCancelledException("Call was cancelled (isCancelled = true)");
        }

        public override void makeCall()
        {
            // COUNTER counts idle rounds: it is reset to SHIFT whenever programFlex returns true,
            // so the loop ends after 50 rounds in a row without progress, or when the port closes.
            int SHIFT = 50;
            int COUNTER = SHIFT;
            try
            {
                do
                {
                    if (myJob == null)
                        throw new CalloutFailedException("myJob == null");
                    connectFlex(myJob);
                    log.Debug("after connectFlex");

                    f = _callState.CONNECTED;
                    while (COUNTER-- > 0 && mySerialPort.IsOpen)
                    {
                        checkIsCancelled();
                        if (programFlex())
                            COUNTER = SHIFT;
                    }

                    // Only a counter run-out leaves COUNTER at -1, because the final test 0 > 0
                    // fails but still decrements. If the port closed first, COUNTER is zero or
                    // more and no timeout event is sent.
                    if (COUNTER < 0)
                    {
                        ToGuiEvent tEvent = new ToGuiEvent();
                        tEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
                        tEvent.message = Resources.Timeout;
                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(tEvent);
                    }
                }
                while (false);
            }
            catch (IsCancelledException)
            {
                ToGuiEvent tEvent = new ToGuiEvent();
                tEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
                tEvent.message = "";
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(tEvent);
            }
            catch (Exception e)
            {
                // Any other failure, such as a busy line, a dial timeout or a validation error, is
                // posted with its exception message.
                ToGuiEvent tEvent = new ToGuiEvent();
                tEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
                tEvent.message = e.Message;
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(tEvent);
            }
            finally
            {
                // Runs after every path; if the port is still open, it sends "*0*" and "**0*"
                // before closing it.
                if (mySerialPort != null && mySerialPort.IsOpen)
                {
                    mySerialPort.Write("*0*");
                    mySerialPort.Write("**0*");
                    mySerialPort.Close();
                }
            }
        }
    }
}
