/*
 * Programs a Flex unit over a direct serial link instead of a dialled modem. makeCall calls
 * connectFlex, which validates the job with inParametersOK, opens the port, and exchanges Ctrl-E
 * and "*1*" until the unit answers with a '>' prompt. makeCall then runs the programFlex loop on
 * that port, polling cancellation through checkIsCancelled. All failures, including a programming
 * timeout, reach the GUI as a CALL_DISCONNECTED event, and the finally block closes any port still
 * open.
 */
using System;
using System.IO.Ports;
using Flex_Programmer.Helpers;
using log4net;
using System.Reflection;
using static Flex_Programmer.Helpers.Exceptions;
using Flex_Programmer.Properties;
namespace Flex_Programmer.Calls
{
    public class SerialCall : BaseCall
    {
        private static readonly ILog log =
       LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stores only the job and a fresh result; the port is created in connectFlex.
        /// </summary>
        public SerialCall(Job newJob)
        {
            myJob = newJob;
            myResult = new Results();
        }

        /// <summary>
        /// Returns true, or throws CalloutFailedException with myResult filled in when a check
        /// fails.
        /// </summary>
        private Boolean inParametersOK()
        {
            if(myResult == null)
                myResult = new Results();

            if (myJob == null)
            {
                myResult.success = false;
                myResult.message = "Job is null";
                throw new CalloutFailedException(myResult.message);
            }

            if (String.IsNullOrWhiteSpace(myJob.comPort))
            {
                myResult.success = false;
                myResult.message = "Comport is null/empty/white";
                throw new CalloutFailedException(myResult.message);
            }

            // The trimmed name must begin with "COM" or "/dev/tty", and the check is
            // case-sensitive, so "com3" is rejected.
            if (!myJob.comPort.Trim().StartsWith("COM") && !myJob.comPort.Trim().StartsWith("/dev/tty"))
            {
                myResult.success = false;
                myResult.message = "Comport doesn't start with COM " + myJob.comPort;
                throw new CalloutFailedException(myResult.message);
            }

            return true;
        }

        /// <summary>
        /// Same cancel sequence as the modem call: it sends "*0*", "*", "*0*", closes the port,
        /// marks the result FAILED and throws IsCancelledException.
        /// </summary>
        public void checkIsCancelled()
        {
            if (!isCancelled)
                return;

            log.Debug("isCancelled");
           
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

        /// <summary>
        /// The parameter hides the field of the same name. inParametersOK validates the field while
        /// the port is opened from the parameter, so makeCall passes the field.
        /// </summary>
        public Boolean connectFlex(Job myJob)
        {            
            char[] CTRL_E = { (char)(0x05) };
            inParametersOK();
            mySerialPort = new SerialPort(myJob.comPort, 38400, Parity.None, 8, StopBits.One);
            mySerialPort.Handshake = Handshake.None;
            mySerialPort.ReadTimeout = 1000;
            mySerialPort.WriteTimeout = 1000;
            mySerialPort.Open();
            mySerialPort.Write(CTRL_E, 0, 1);
            log.Debug("CTRL_E");
            // Allows 50 read attempts at 1000 ms each. IsCancelledException from checkIsCancelled
            // is not caught by the TimeoutException handler, so cancelling leaves the loop at
            // once.
            int COUNTER = 50;
            while (COUNTER-- > 0)
            {
                try
                {
                    checkIsCancelled();
                    String readBuffer = mySerialPort.ReadLine();
                    if (!string.IsNullOrWhiteSpace(readBuffer))
                    {
                        log.Debug("connectFlex Fr Flex " + readBuffer);
                        // A line containing '>' counts as the prompt: "*1*" is sent, the GUI gets
                        // STATE_CONNECTED, and the handshake is done. Other non-blank lines are
                        // only logged and use up an attempt.
                        if (readBuffer.Contains(">"))
                        {
                            mySerialPort.WriteLine("*1*");
                            ToGuiEvent tEvent = new ToGuiEvent();
                            tEvent.guiEventType = GUIEVENTTYPE.STATE_CONNECTED;
                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(tEvent);
                            return true;
                        }
                    }
                    else
                    {
                        mySerialPort.Write(CTRL_E, 0, 1);
                        log.Debug("CTRL_E");
                    }
                }
                catch (TimeoutException)
                {
                    // Timeouts alternate on the already-decremented counter: the first pass sees
                    // 49, which is odd, so Ctrl-E is sent; the next sees 48 and sends "*1*".
                    if (COUNTER % 2 == 1)
                    {
                        mySerialPort.Write(CTRL_E, 0, 1);
                        log.Debug("TO - CTRL_E");
                    }
                    else
                    {
                        mySerialPort.WriteLine("*1*");
                        log.Debug("TO - *1*");
                    }
                }
            }
            // Reached once all 50 attempts pass without a '>' prompt.
            throw new ProgrammingFailedException("Out of retries");
        }

        public override void makeCall()
        {
            // Idle-round counter: it resets to 50 after each programFlex success and drops to -1
            // after 50 rounds in a row without progress.
            int SHIFT = 50;
            int COUNTER = SHIFT;
            try
            {
                do
                {
                    if (myJob == null)
                        throw new CalloutFailedException("myJob == null");
                    connectFlex(myJob);
                    f = _callState.GETTING_SW_VERSION;
                    while (COUNTER-- > 0 && mySerialPort.IsOpen)
                    {
                        checkIsCancelled();
                        if (programFlex())
                            COUNTER = SHIFT;
                    }

                    // Unlike the modem path, a run-out throws, and the general catch below posts
                    // Resources.Timeout as the disconnect message.
                    if (COUNTER < 0)
                    {
                        throw new ProgrammingFailedException(Resources.Timeout);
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
                ToGuiEvent tEvent = new ToGuiEvent();
                tEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
                tEvent.message = e.Message;
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(tEvent);
            }
            finally
            {
                // Runs after every path; if the port is still open, it sends "*0*" and "**0*" and
                // then closes it.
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
