/*
 * Dials a phone number through an AT-command modem on a serial port, then holds a DTMF dialogue on
 * the line and reports each step as a ToGuiEvent on
 * TapiexSingleton.TModemInstance.toGUIEventQueue. makeCall checks the job, opens the port and
 * dials, then loops a state machine. The machine reads the remote identification, sends the PIN,
 * requests a version and identity, and then sits in READY, polling fromGUIJobQueue for read, write
 * or verify jobs. Outgoing digits go through sendDTMF and replies are collected by getDTMF. The
 * read loops and every pass of the state loop call checkIsCancelled, which hangs up and throws to
 * end the call.
 */
using Flex_Programmer.Helpers;
using static Flex_Programmer.Helpers.Exceptions;
using Flex_Programmer.Properties;
using log4net;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using _flexversion = Flex_Programmer.Helpers._flexversion;
using System.Collections.Concurrent;
using Flex_Programmer.Calls;

namespace Flex_Programmer.Calls
{
    class FlexModemCall : BaseCall
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Matches a modem line that reports one received DTMF tone: group 1 captures the single
        /// character between "/" and "~". For example, the line "/5~" yields "5"; the letters A to
        /// D, * and # are accepted as well.
        /// </summary>
        private Regex dtmfRegex = new Regex("/([0-9A-D*#])~");
        /// <summary>
        /// Each state's retry budget. MAX_RETRIES_CALLOUT is used only for WAITING_FIRST_ID right
        /// after dialling, where every silent pass costs at least one second, so the far end gets
        /// roughly a minute or more to answer before Resources.NoAnswer ends the call.
        /// </summary>
        private const int MAX_RETRIES_LOOP = 3;
        private const int MAX_RETRIES_CALLOUT = 60;

        /// <summary>
        /// Set from the first identification digits, and replaced by the second identification only
        /// while it is still _flexversion.UNKNOWN.
        /// </summary>
        private _flexversion myFlexversion;
        /// <summary>
        /// Scratch values shared by the states. cpcStringAfterCheck is passed by ref to
        /// CPC.checkCPCPackage, and each state reads it back after the call as the content to match
        /// against the regexes or CPC.ACK.
        /// </summary>
        private bool cpcResult;
        private string cpcStringAfterCheck;
        /// <summary>
        /// One counter reused by the retrying states: each attempt decrements it, and a success or
        /// a change of state refills it to MAX_RETRIES_LOOP.
        /// </summary>
        private int myStateRetries = MAX_RETRIES_LOOP;
        /// <summary>
        /// Used in WRITE_TO_FLEX. True means the previous sequence was acknowledged, so the next
        /// one is dequeued; false means myCurrentProgSeq is sent again on the next pass.
        /// </summary>
        private bool myLastSeqOk = true;
        ToGuiEvent toGuiEvent;

        /// <summary>
        /// Tells why getDTMF returned. The states mostly distinguish only FIRST_DIGIT_TIMEOUT,
        /// which means nothing was heard, from every other reason.
        /// </summary>
        private enum DTMFSTOPREASON
        {
            UNSET = 0,
            GOT_TERMINATION_DIGIT = 1,
            FIRST_DIGIT_TIMEOUT = 2,
            INTERDIGIT_TIMEOUT = 3,
            MAX_DTMF_REACHED = 4
        }

        /// <summary>
        /// Holds the lines of a WRITE job's programmingSequence, split on CRLF. checkGUIQueue
        /// builds it and formatAndReturnNextProgSequence drains it one entry at a time.
        /// </summary>
        Queue<string> myProgSequences;
        private string myCurrentProgSeq;
        /// <summary>
        /// Collects each checked package from READ_CONFIG or VERIFY_CONFIG, each followed by CRLF.
        /// It is cleared before every read or verify, so one result never mixes with an earlier
        /// one.
        /// </summary>
        private StringBuilder myReceivedProgSequences;
        /// <summary>
        /// Twenty slots that are handed to the GUI, unchanged by the shown states, as
        /// partialProgSequences with every read or verify result.
        /// </summary>
        private PartialprogSeqGroup[] myPartialSequences;

        /// <summary>
        /// Only stores the job and prepares the buffers. The port is created later in makeCall, so
        /// mySerialPort stays null until then, and checkIsCancelled checks for that.
        /// </summary>
        public FlexModemCall(Job newJob)
        {
            myJob = newJob;
            isCancelled = false;
            mySerialPort = null;
            myResult = new Results();
            myReceivedProgSequences = new StringBuilder();
            myPartialSequences = new PartialprogSeqGroup[20];
        }

        /// <summary>
        /// Checks and normalises myJob before dialling. A missing job, an invalid PIN or an empty
        /// phone number sets myResult and throws CalloutFailedException; otherwise it returns true.
        /// The phone number is rewritten in place on myJob, so the later ATDT command dials the
        /// cleaned form.
        /// </summary>
        private bool calloutParametersOK()
        {
            if (myJob == null)
            {
                myResult.success = false;
                myResult.message = "scheduleJob null";
                throw new CalloutFailedException(myResult.message);
            }

            if (string.IsNullOrWhiteSpace(myJob.comPort))
            {
                myResult.success = false;
                myResult.message = "COM-name not given";
            }

            // The PIN must be exactly four characters, but its content is not checked. It is later
            // sent as DTMF wrapped in "#", for example "#1234#".
            if (string.IsNullOrWhiteSpace(myJob.pinCode) || myJob.pinCode.Length != 4)
            {
                myResult.success = false;
                myResult.message = "Invalid FlexPinCode: " + myJob.pinCode;
                throw new CalloutFailedException(myResult.message);
            }

            if (string.IsNullOrWhiteSpace(myJob.phoneNumber))
            {
                myResult.success = false;
                myResult.message = "FlexTelNo null, white or empty: " + myJob.phoneNumber;
                throw new CalloutFailedException(myResult.message);
            }

            log.Debug("Phonenumber " + myJob.phoneNumber + " before sanitycheck (but after existenscheck)");

            // The pattern matches any one character other than digits, *, #, + and comma, so a
            // single match anywhere marks the number for filtering.
            const string sanityCheckRegexString = @"[^0-9\*#\+,]";

            if (Regex.IsMatch(myJob.phoneNumber, sanityCheckRegexString))
            {
                log.Error("Non-phonenry characters! " + myJob.phoneNumber);

                StringBuilder tempPhoneNumberSB = new StringBuilder();

                // Tests each character on its own with the same pattern and keeps the ones that do
                // not match, in their original order. For example, "+45 12-34" becomes "+451234".
                for (int i = 0; i < myJob.phoneNumber.Length; i++)
                {
                    if (!(Regex.IsMatch(myJob.phoneNumber[i].ToString(), sanityCheckRegexString)))
                    {
                        tempPhoneNumberSB.Append(myJob.phoneNumber[i]);
                    }
                }

                myJob.phoneNumber = tempPhoneNumberSB.ToString();

                log.Debug("Phonenr after fix " + myJob.phoneNumber);
            }

            // Runs after filtering, so only a leading + is replaced: "+451234" becomes "00451234".
            // A + anywhere else is left as it is.
            if (myJob.phoneNumber.StartsWith("+"))
            {
                string tempPhoneNumberString = myJob.phoneNumber;
                myJob.phoneNumber = "00" + tempPhoneNumberString.Substring(1, tempPhoneNumberString.Length - 1);
                log.Debug("Phonenr after 00 - fix " + myJob.phoneNumber);
            }

            // An empty sequence only logs a warning. The sequences that get written come from
            // later WRITE jobs taken in checkGUIQueue, not from this job's field.
            if (string.IsNullOrWhiteSpace(myJob.programmingSequence))
            {
                log.Warn("InputParametersOK Programming sequence null or white");
            }

            return true;
        }

        /// <summary>
        /// Collects DTMF digits from modem lines until one of four stops. With no digit within 1000
        /// ms it returns FIRST_DIGIT_TIMEOUT and an empty string. If more than 100 ms pass after
        /// the last digit it returns INTERDIGIT_TIMEOUT. A digit found in terminationChars returns
        /// GOT_TERMINATION_DIGIT, and reaching maxNumDTMF digits returns MAX_DTMF_REACHED. Example:
        /// the tones 1, 2, D with terminationChars "D" return "12D", with the terminator included.
        /// The deadline is checked only between ReadLine calls, which can block for up to
        /// ReadTimeout, so real waits run longer.
        /// </summary>
        private DTMFSTOPREASON getDTMF(string terminationChars, int maxNumDTMF, out string foundDTMF)
        {
            StringBuilder gotDigits = new StringBuilder();
            string gotDTMF;

            string respToParse;
            int TIMEOUT_MS_FIRST_DIGIT = 1000;
            int TIMEOUT_MS_FOLLOWING_DIGIT = 100;

            // Starts at the first-digit limit; each digit then moves the deadline to only 100 ms
            // ahead, so once digits start arriving, a pause longer than that ends the collection.
            DateTime timeOut = DateTime.UtcNow.AddMilliseconds(TIMEOUT_MS_FIRST_DIGIT);

            while (true)
            {
                checkIsCancelled();

                if (DateTime.UtcNow > timeOut)
                {
                    if (gotDigits.Length == 0)
                    {
                        foundDTMF = "";
                        return DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT;
                    }
                    else
                    {
                        foundDTMF = gotDigits.ToString();
                        return DTMFSTOPREASON.INTERDIGIT_TIMEOUT;
                    }
                }

                if (readLineFrSerialport(out respToParse))
                {
                    // Lines that are not DTMF reports, such as OK, are skipped and do not move the
                    // deadline.
                    if (dtmfRegex.IsMatch(respToParse))
                    {
                        gotDTMF = dtmfRegex.Match(respToParse).Groups[1].Value;
                        log.Debug("dtmf: " + gotDTMF);

                        gotDigits.Append(gotDTMF);

                        // Only the first character of the captured tone is compared. An empty
                        // terminationChars never stops the loop here, so callers that pass "" rely
                        // on a timeout or on the digit count.
                        foreach (char c in terminationChars)
                        {
                            if (gotDTMF.ToCharArray()[0] == c)
                            {
                                log.Debug("found termination digit " + c);
                                foundDTMF = gotDigits.ToString();
                                return DTMFSTOPREASON.GOT_TERMINATION_DIGIT;
                            }
                        }

                        timeOut = DateTime.UtcNow.AddMilliseconds(TIMEOUT_MS_FOLLOWING_DIGIT);
                    }
                    // Checked only after a line was read. With maxNumDTMF 3, the loop stops right
                    // after the third digit instead of waiting for the interdigit timeout.
                    if (gotDigits.Length >= maxNumDTMF)
                    {
                        break;
                    }
                }
            }

            foundDTMF = gotDigits.ToString();
            return DTMFSTOPREASON.MAX_DTMF_REACHED;
        }

        /// <summary>
        /// Sends the whole string in one AT+VTS command, then reads up to three lines looking for
        /// OK. If no OK arrives it returns without a signal, so callers judge success only by the
        /// reply they wait for next.
        /// </summary>
        private void sendDTMF(string dtmfToSend)
        {
            mySerialPort.WriteLine("AT+VTS=" + dtmfToSend);
            string respToParse;
            for (int i = 0; i < 3; i++)
            {
                if (readLineFrSerialport(out respToParse))
                {
                    if (respToParse.Contains("OK"))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a failed read into false with a null line. A timeout is expected and is not
        /// logged; any other exception is logged. Callers therefore retry in loops instead of
        /// catching exceptions.
        /// </summary>
        private bool readLineFrSerialport(out string fromSerialport)
        {
            try
            {
                fromSerialport = mySerialPort.ReadLine();
                return true;
            }
            catch (TimeoutException)
            {
                fromSerialport = null;
                return false;
            }
            catch (Exception e)
            {
                log.Error("FMCall, Readline-exception " + e.Message);
                fromSerialport = null;
                return false;
            }
        }

        /// <summary>
        /// Sends a command to Flex, and searches it's output for an "OK"
        /// </summary>
        /// <param name="input">AT-command to send</param>
        /// <returns></returns>
        private bool writeSerialPortGotOK(string input)
        {
            // Reads up to 15 lines, and each empty read uses up one attempt. With the one-second
            // ReadTimeout set in makeCall, it waits about 15 seconds at most, and it checks for
            // cancellation before each read.
            mySerialPort.WriteLine(input);
            for (int i = 0; i < 15; i++)
            {
                checkIsCancelled();
                try
                {
                    string line = mySerialPort.ReadLine();
                    log.Debug("Got " + line);
                    if (line.Contains("OK"))
                    {
                        log.Debug("return true");
                        return true;
                    }
                }
                catch (TimeoutException) { }
            }

            return false;
        }

        /// <summary>
        /// Runs the whole call on the calling thread. The state loop ends only through an exception
        /// or the PIN-failure return, so a caller regains control only after the call is over. Any
        /// exception, including IsCancelledException, hangs up if the port is still open and
        /// reports CALL_DISCONNECTED with the exception's message.
        /// </summary>
        public override void makeCall()
        {
            string gotDigits;
            DTMFSTOPREASON dtmfStopreason;
            string phoneNumberToDial;

            try
            {
                // A failed parameter check is reported to the GUI and ends the call before the
                // port is opened.
                calloutParametersOK();
            }
            catch (CalloutFailedException e)
            {
                toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.CALLOUT_FAILED);
                toGuiEvent.message = e.Message;
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                return;
            }

            try
            {
                // Opens at 38400 baud with 8 data bits, no parity and one stop bit. NewLine is set
                // to a carriage return, and ReadLine and WriteLine both use it to split and end
                // modem lines.
                mySerialPort = new SerialPort(myJob.comPort, 38400, Parity.None, 8, StopBits.One);

                // The one-second ReadTimeout sets the pace of every wait: each empty ReadLine in
                // getDTMF, sendDTMF or writeSerialPortGotOK costs about one second.
                mySerialPort.ReadTimeout = 1000;
                mySerialPort.WriteTimeout = 1000;
                mySerialPort.NewLine = "\r";

                if (mySerialPort.IsOpen)
                {
                    mySerialPort.Close();
                }

                mySerialPort.Open();
                Thread.Sleep(200);

                // The replies to these setup commands and to the dial are not inspected. Whether
                // the call connected is judged only by whether DTMF arrives in WAITING_FIRST_ID.
                writeSerialPortGotOK("ATH");
                writeSerialPortGotOK("AT+VSP=1");

                phoneNumberToDial = "ATDT" + myJob.phoneNumber;
                log.Debug("To " + phoneNumberToDial);

                writeSerialPortGotOK(phoneNumberToDial);
                // Only WAITING_FIRST_ID starts with the long MAX_RETRIES_CALLOUT budget; every
                // later state starts with MAX_RETRIES_LOOP.
                f = _callState.WAITING_FIRST_ID;

                myStateRetries = MAX_RETRIES_CALLOUT;

                writeSerialPortGotOK("AT+VSP=0");

                // Each pass does one step for the state in f and moves on by assigning f.
                // Cancellation is checked at the top of every pass, so even READY's idle passes
                // can end the call.
                while (true)
                {
                    checkIsCancelled();

                    switch (f)
                    {
                        // Listens for up to three identification digits. A silent pass uses one
                        // retry and loops again; any digits are passed to GetFlexVersion. With
                        // flexID 0 the PIN goes out at once as "#pppp#". Otherwise "#" plus the ID
                        // is sent (flexID 12 gives "#12"), and WAITING_SECOND_ID follows.
                        case _callState.WAITING_FIRST_ID:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;
                                dtmfStopreason = getDTMF("", 3, out gotDigits);
                                log.Debug("id1 Got " + gotDigits + "reason " + dtmfStopreason.ToString());

                                if (dtmfStopreason == DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {   // Got nothing - keep waiting
                                    continue;
                                }
                                else
                                {
                                    myFlexversion = GetFlexVersion(gotDigits);
                                }

                                if (myJob.flexID == 0)
                                {   // get FlexID
                                    sendDTMF("#" + myJob.pinCode + "#");
                                    f = _callState.LISTENING_AFTER_PIN;
                                }
                                else
                                {
                                    sendDTMF("#" + (int)myJob.flexID);
                                    f = _callState.WAITING_SECOND_ID;
                                }

                                myStateRetries = MAX_RETRIES_LOOP;
                            }
                            else
                            {   // Didn't get any answer - exit
                                throw new CalloutFailedException(Resources.NoAnswer);
                            }
                            break;

                        // Waits for a second identification after the ID was sent. A reply leads
                        // to sending the PIN, and silence resends the ID. When the retries run out
                        // the PIN is sent anyway, so this state never fails the call.
                        case _callState.WAITING_SECOND_ID:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;
                                dtmfStopreason = getDTMF("", 3, out gotDigits);
                                log.Debug("id2 Got " + gotDigits + "reason " + dtmfStopreason.ToString());

                                if (dtmfStopreason != DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {
                                    _flexversion secondVersion = GetFlexVersion(gotDigits);

                                    if (myFlexversion == _flexversion.UNKNOWN)
                                    {
                                        myFlexversion = secondVersion;
                                    }

                                    log.Debug("sending pin (#" + myJob.pinCode + "#)");
                                    sendDTMF("#" + myJob.pinCode + "#");
                                    f = _callState.LISTENING_AFTER_PIN;
                                    myStateRetries = MAX_RETRIES_LOOP;
                                }
                                else
                                {
                                    sendDTMF("#" + (int)myJob.flexID);
                                    // Try again
                                }
                            }
                            else
                            {
                                log.Debug("2 TO - sending #" + myJob.pinCode + "#");
                                sendDTMF("#" + myJob.pinCode + "#");
                                f = _callState.LISTENING_AFTER_PIN;
                                myStateRetries = MAX_RETRIES_LOOP;
                                continue;
                            }
                            break;

                        // Reads up to four digits and stops on *. A reply containing 1, 4, 7 or *
                        // counts as acceptance; any other reply is only logged and uses one retry.
                        // Silence resends the PIN with an extra leading #. After three attempts
                        // the call is reported as CALLOUT_FAILED, hung up and closed, and makeCall
                        // returns without sending CALL_DISCONNECTED.
                        case _callState.LISTENING_AFTER_PIN:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;
                                dtmfStopreason = getDTMF("*", 4, out gotDigits);
                                log.Debug("pin Got " + gotDigits + "reason " + dtmfStopreason.ToString());

                                if (dtmfStopreason != DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {
                                    if (gotDigits.Contains("1") ||
                                        gotDigits.Contains("4") ||
                                        gotDigits.Contains("7") ||
                                        gotDigits.Contains("*"))
                                    {
                                        f = _callState.GETTING_SW_VERSION;
                                        myStateRetries = MAX_RETRIES_LOOP;
                                    }
                                    else
                                    {
                                        log.Error("Strange dtmf as response to pin " + gotDigits);
                                    }
                                }
                                else
                                {
                                    sendDTMF("##" + myJob.pinCode + "#");
                                }
                            }
                            else
                            {
                                toGuiEvent = new ToGuiEvent();
                                toGuiEvent.guiEventType = GUIEVENTTYPE.CALLOUT_FAILED;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                writeSerialPortGotOK("ATH");
                                writeSerialPortGotOK("AT+VSP=0");
                                mySerialPort.Close();
                                return;
                            }
                            break;

                        // Sends the "C09*991#" request and reads up to 30 digits ending in D. A
                        // package that passes checkCPCPackage and matches swRegex becomes
                        // mySWVersion, with the matched part replaced by its four groups joined
                        // with dots. If group 1 equals "4", GET_UID follows; any other value goes
                        // to READY. A failed check, a failed match or silence uses one retry. When
                        // the retries run out, GOT_SWVERSION_FAILED is sent and READY follows.
                        case _callState.GETTING_SW_VERSION:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;
                                sendDTMF(CPC.makeCPCPackage("C09*991#", true));
                                dtmfStopreason = getDTMF("D", 30, out gotDigits);

                                if (dtmfStopreason == DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {
                                    continue;
                                }

                                cpcStringAfterCheck = gotDigits;
                                cpcResult = CPC.checkCPCPackage(ref cpcStringAfterCheck, true);
                                Match m = swRegex.Match(cpcStringAfterCheck);

                                if (cpcResult)
                                {
                                    if (m.Success)
                                    {
                                        mySWVersion = Regex.Replace(cpcStringAfterCheck, swRegex.ToString(), "$1.$2.$3.$4");
                                        toGuiEvent = new ToGuiEvent();
                                        toGuiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION;
                                        toGuiEvent.swVersion = mySWVersion;
                                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);

                                        if (m.Groups[1].Value == "4")
                                        {
                                            f = _callState.GET_UID;
                                            myStateRetries = MAX_RETRIES_LOOP;
                                        }
                                        else
                                        {
                                            toGuiEvent = new ToGuiEvent();
                                            toGuiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
                                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                            f = _callState.READY;
                                            myStateRetries = MAX_RETRIES_LOOP;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                toGuiEvent = new ToGuiEvent();
                                toGuiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION_FAILED;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                f = _callState.READY;
                                myStateRetries = MAX_RETRIES_LOOP;
                            }
                            break;

                        // Sends the "C090" request and parses the checked reply with uidRegex. Its
                        // six groups go out, in order, as prodId, majorRev, minorRev, mfYear,
                        // mfWeek and serialNo, together with the version from the previous state,
                        // followed by STATE_READY. If the retries run out, READY is still reached
                        // with STATE_READY, just without these fields.
                        case _callState.GET_UID:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;
                                sendDTMF(CPC.makeCPCPackage("C090", false));
                                dtmfStopreason = getDTMF("D", 30, out gotDigits);

                                if (dtmfStopreason == DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {
                                    continue;
                                }

                                cpcStringAfterCheck = gotDigits;

                                cpcResult = CPC.checkCPCPackage(ref cpcStringAfterCheck, true);
                                Match m = uidRegex.Match(cpcStringAfterCheck);

                                if (cpcResult)
                                {
                                    if (m.Success)
                                    {
                                        toGuiEvent = new ToGuiEvent();
                                        toGuiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION;
                                        toGuiEvent.swVersion = mySWVersion;
                                        toGuiEvent.prodId = m.Groups[1].Value.ToString();
                                        toGuiEvent.majorRev = m.Groups[2].Value.ToString();
                                        toGuiEvent.minorRev = m.Groups[3].Value.ToString();
                                        toGuiEvent.mfYear = m.Groups[4].Value.ToString();
                                        toGuiEvent.mfWeek = m.Groups[5].Value.ToString();
                                        toGuiEvent.serialNo = m.Groups[6].Value.ToString();
                                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                        myStateRetries = MAX_RETRIES_LOOP;
                                        toGuiEvent = new ToGuiEvent();
                                        toGuiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
                                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                        f = _callState.READY;
                                    }
                                }
                            }
                            else
                            {
                                toGuiEvent = new ToGuiEvent();
                                toGuiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);

                                f = _callState.READY;
                                myStateRetries = MAX_RETRIES_LOOP;
                            }
                            break;

                        // Only a CONNECT job talks to the unit here. For any other job type, each
                        // pass does nothing but the cancellation check. If checkGUIQueue took a
                        // job that changed state, this pass sends nothing. Otherwise the "C011"
                        // package goes out and up to 30 reply digits are read and discarded.
                        case _callState.READY:
                            if (myJob.jobType != JOBTYPE.CONNECT)
                            {
                                break;
                            }

                            if (checkGUIQueue())
                            {
                                break;
                            }

                            // If no new order from GUI - keep alive
                            sendDTMF(CPC.makeCPCPackage("C011", false));
                            getDTMF("D", 30, out gotDigits);
                            break;

                        // Sends the programming sequences one at a time and waits for CPC.ACK. A
                        // new sequence is taken only after an ACK; any other reply, or silence,
                        // sends the same sequence again on the next pass. When the retries run
                        // out, myLastSeqOk is set to true, so the unacknowledged sequence is
                        // dropped and the next one follows. The GUI then sees fewer acks than
                        // sequences.
                        case _callState.WRITE_TO_FLEX:
                            if (myStateRetries > 0)
                            {
                                myStateRetries--;

                                if (myLastSeqOk)
                                {
                                    myCurrentProgSeq = formatAndReturnNextProgSequence();
                                    myLastSeqOk = false;

                                    // When the queue is used up, the counts go out with
                                    // WRITE_FINISHED. The same "C09*993#" request that READ uses
                                    // then starts a verify, which collects into a cleared buffer.
                                    if (myCurrentProgSeq == null)
                                    {   //No more sequences to send
                                        toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.WRITE_FINISHED);
                                        toGuiEvent.numberOfAcks = numReceivedAcks;
                                        toGuiEvent.numberOfSequences = numSeqToSend;
                                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                        f = _callState.VERIFY_CONFIG;
                                        myStateRetries = MAX_RETRIES_LOOP;
                                        myReceivedProgSequences.Length = 0;
                                        sendDTMF(CPC.makeCPCPackage("C09*993#", true));
                                        break;
                                    }
                                    else
                                    {
                                        log.Debug("new sequence " + myCurrentProgSeq);
                                    }
                                }

                                sendDTMF(myCurrentProgSeq);
                                dtmfStopreason = getDTMF("D", 30, out gotDigits);

                                if (dtmfStopreason == DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                                {
                                    continue;
                                }

                                cpcStringAfterCheck = gotDigits;
                                // The branch below depends only on whether the checked content
                                // equals CPC.ACK.
                                cpcResult = CPC.checkCPCPackage(ref cpcStringAfterCheck, checkIfCPCResultIsFormattedLikeProgSeq: false);

                                if (cpcStringAfterCheck == CPC.ACK)
                                {
                                    numReceivedAcks++;

                                    toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.SENT_PROGSEQ);
                                    TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);

                                    myLastSeqOk = true;
                                    myStateRetries = MAX_RETRIES_LOOP;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                myLastSeqOk = true;
                                myStateRetries = MAX_RETRIES_LOOP;
                            }
                            break;

                        // Both states receive stored sequences one package at a time and differ
                        // only in the GUI events they send. Each valid package is appended to the
                        // buffer and answered with "C011". A package starting with "09*000" is the
                        // last one: the whole buffer goes to the GUI, jobType becomes CONNECT so
                        // READY polls the GUI again, and f becomes READY.
                        case _callState.READ_CONFIG:
                        case _callState.VERIFY_CONFIG:

                            dtmfStopreason = getDTMF("D", 30, out gotDigits);

                            if (dtmfStopreason != DTMFSTOPREASON.FIRST_DIGIT_TIMEOUT)
                            {
                                cpcStringAfterCheck = gotDigits;
                                if (CPC.checkCPCPackage(ref cpcStringAfterCheck, true))
                                {
                                    log.Info("READ of VERIFY, got: " + cpcStringAfterCheck);

                                    myStateRetries = MAX_RETRIES_LOOP;
                                    myLastSeqOk = true;
                                    myReceivedProgSequences.Append(cpcStringAfterCheck + new string(CRLF));

                                    toGuiEvent = new ToGuiEvent();
                                    toGuiEvent.guiEventType = GUIEVENTTYPE.RECEIVED_PROGSEQ;
                                    TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);

                                    //Last sequence?
                                    if (cpcStringAfterCheck.StartsWith("09*000"))
                                    {
                                        toGuiEvent = new ToGuiEvent();
                                        if (f == _callState.READ_CONFIG)
                                        {
                                            toGuiEvent.guiEventType = GUIEVENTTYPE.READ_FINISHED;
                                        }

                                        if (f == _callState.VERIFY_CONFIG)
                                        {
                                            toGuiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FINISHED;
                                        }

                                        toGuiEvent.programmingSequences = removeCPCArtifactsFrProgSeq(myReceivedProgSequences.ToString());
                                        toGuiEvent.partialProgSequences = myPartialSequences;
                                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
                                        
                                        myJob.jobType = JOBTYPE.CONNECT;
                                        f = _callState.READY;
                                    }
                                    else
                                    {
                                        sendDTMF(CPC.makeCPCPackage("C011", false));
                                        myStateRetries = MAX_RETRIES_LOOP;
                                    }
                                }
                                else
                                {   // Fail receiving, ask for resend
                                    // A bad package sends "C010" while retries remain. After that,
                                    // "C011" is sent and the budget is refilled, so bad packages
                                    // alone never end the read.
                                    if (myStateRetries > 0)
                                    {
                                        myStateRetries--;
                                        sendDTMF(CPC.makeCPCPackage("C010", false));
                                    }
                                    else
                                    {
                                        myStateRetries = MAX_RETRIES_LOOP;
                                        sendDTMF(CPC.makeCPCPackage("C011", false));
                                    }
                                }
                            }
                            else
                            {   // DTMF receive timeout
                                // Each silent pass sends "C011" and uses one retry. Once the
                                // retries run out, the partial buffer still goes out with
                                // READ_FAILED or VERIFY_FAILED, READY follows, and jobType is left
                                // as it was.
                                if (myStateRetries > 0)
                                {
                                    myStateRetries--;
                                    sendDTMF(CPC.makeCPCPackage("C011", false));
                                }
                                else
                                {   // Didn't get any answers 
                                    if (f == _callState.READ_CONFIG)
                                    {
                                        toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.READ_FAILED);
                                    }

                                    else
                                    {
                                        toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.VERIFY_FAILED);
                                    }

                                    toGuiEvent.programmingSequences = removeCPCArtifactsFrProgSeq(myReceivedProgSequences.ToString());
                                    toGuiEvent.partialProgSequences = myPartialSequences;
                                    TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);

                                    f = _callState.READY;
                                    myStateRetries = MAX_RETRIES_LOOP;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // This catch handles cancellation as well as port and protocol errors. ATH is
                // written directly because writeSerialPortGotOK calls checkIsCancelled and would
                // throw again here. After a cancellation, checkIsCancelled has already closed the
                // port, so IsOpen skips this block.
                if (mySerialPort != null && mySerialPort.IsOpen)
                {
                    mySerialPort.WriteLine("ATH");
                    mySerialPort.Close();
                }

                toGuiEvent = new ToGuiEvent(GUIEVENTTYPE.CALL_DISCONNECTED);
                toGuiEvent.message = e.Message;
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(toGuiEvent);
            }
        }

        /// <summary>
        /// Dequeues until it finds a non-blank line and wraps it as a "C08" CPC package. Every
        /// non-blank line counts in numSeqToSend; blank lines and lines that makeCPCPackage
        /// rejects are skipped, so a rejected line shows as one sequence without an ack. Dequeue
        /// on an empty queue throws InvalidOperationException, which is taken to mean no
        /// sequences are left.
        /// </summary>
        private string formatAndReturnNextProgSequence()
        {
            string sequence = null;
            try
            {
                while (true)
                {
                    sequence = myProgSequences.Dequeue();

                    if (!string.IsNullOrWhiteSpace(sequence))
                    {
                        numSeqToSend++;
                        try
                        {
                            sequence = CPC.makeCPCPackage("C08" + sequence, true);
                            break;
                        }
                        catch { }
                    }
                }

                return sequence;
            }
            catch (InvalidOperationException)
            {
                // No more sequences to send
                return null;
            }
        }

        /// <summary>
        /// Takes at most one job from fromGUIJobQueue and switches state for it. True tells READY
        /// to skip its keep-alive on this pass. Any job that is taken refills the retry budget.
        /// CONNECT jobs and unlisted types return false, so the keep-alive still goes out.
        /// </summary>
        private bool checkGUIQueue()
        {
            Job gotFromQueue;

            if (TapiexSingleton.TModemInstance.fromGUIJobQueue.TryTake(out gotFromQueue))
            {
                myStateRetries = MAX_RETRIES_LOOP;

                switch (gotFromQueue.jobType)
                {
                    case JOBTYPE.CONNECT:
                        log.Error("CONNECT-job in fromGUIJobQueue?");
                        return false;

                    // READ sends its request here, before READ_CONFIG starts listening, and clears
                    // the buffer of any earlier result.
                    case JOBTYPE.READ_CONFIG:
                        log.Info("READ-job in fromGUIJobQueue");
                        sendDTMF(CPC.makeCPCPackage("C09*993#", true));

                        myReceivedProgSequences.Length = 0;
                        f = _callState.READ_CONFIG;
                        myLastSeqOk = true;
                        return true;

                    case JOBTYPE.WRITE:
                        // A WRITE job with a null programmingSequence still returns true but
                        // leaves f unchanged, so READY just polls again on the next pass.
                        // Otherwise both counters are reset to zero before any sequence is sent.
                        // Blank entries left by the split are skipped later by
                        // formatAndReturnNextProgSequence.
                        if (gotFromQueue.programmingSequence != null)
                        {
                            f = _callState.WRITE_TO_FLEX;
                            numReceivedAcks = 0;
                            numSeqToSend = 0;
                            myProgSequences = new Queue<string>(gotFromQueue.programmingSequence.Split(CRLF));
                            myLastSeqOk = true;
                        }
                        return true;

                    case JOBTYPE.VERIFY:
                        // Unlike READ, VERIFY sends no request here, so VERIFY_CONFIG starts by
                        // listening, and each silent pass sends "C011".
                        log.Info("VERIFY-job in fromGUIJobQueue");
                        myReceivedProgSequences.Length = 0;
                        f = _callState.VERIFY_CONFIG;
                        myLastSeqOk = true;
                        return true;

                    default:
                        return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if this call is cancelled, cancels this if so, and throws a IsCancelledException
        /// </summary>
        public void checkIsCancelled()
        {
            // Returns at once when the call is not cancelled, which keeps the frequent calls from
            // the read loops cheap.
            if (!isCancelled)
            {
                return;
            }

            // With the port open, sends the "C0601" package up to three times and reads one line
            // after each. It then hangs up with ATH and closes the port before throwing.
            if (mySerialPort != null && mySerialPort.IsOpen)
            {
                for (int i = 0; i < 3; i++)
                {
                    sendDTMF(CPC.makeCPCPackage("C0601", false));
                    string response;

                    if (readLineFrSerialport(out response))
                    {
                        cpcResult = CPC.checkCPCPackage(ref cpcStringAfterCheck, false);
                        if (cpcResult && cpcStringAfterCheck == CPC.ACK)
                        {
                            mySerialPort.WriteLine("ATH");
                            mySerialPort.Close();
                            break;
                        }
                    }
                }

                mySerialPort.WriteLine("ATH");
                mySerialPort.Close();
            }

            // Makes sure myResult is not null by the time the exception leaves this method.
            if (myResult == null)
            {
                myResult = new Results();
            }

            // When called from inside makeCall, this exception unwinds out of whichever wait is
            // running and lands in makeCall's catch, which reports CALL_DISCONNECTED.
            throw new IsCancelledException("Call was cancelled (isCancelled = true)");
        }
    }
}
