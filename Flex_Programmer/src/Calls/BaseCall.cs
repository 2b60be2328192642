/*
 * Runs one programming session with a device over a serial port as a state machine. Each call to
 * programFlex performs a single step for the state held in f and returns true when that step moved
 * to a new state or reported a result. A session goes from CONNECTED through PIN entry and the
 * software-version request to READY. In READY, jobs taken from the GUI job queue select a
 * read-config, verify, read-log or write state; each of these runs an XModem transfer and then
 * goes back to READY. Progress and results reach the GUI as ToGuiEvent objects added to the shared
 * TapiexSingleton event queue, while the port, job, XModem and data-protocol objects are fields
 * reused across steps.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;

using Flex_Programmer.Helpers;
using static Flex_Programmer.Helpers.Exceptions;
using Flex_Programmer.ModemOrSerial;

using log4net;
using log4net.Repository.Hierarchy;

namespace Flex_Programmer.Calls
{
    /// <summary>
    /// Subclasses override makeCall. programFlex advances the protected state f by one step per
    /// call, so a caller has to keep calling it to move a session forward.
    /// </summary>
    public class BaseCall
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// States of a call. programFlex acts on CONNECTED, LISTENING_AFTER_PIN,
        /// GETTING_SW_VERSION, READY, READ_CONFIG, VERIFY_CONFIG, READ_LOG and WRITE_TO_FLEX; for
        /// any other value it does nothing and returns false.
        /// </summary>
        protected enum _callState
        {
            NOT_CONNECTED,
            CONNECTED,
            WAITING_FIRST_ID,
            WAITING_SECOND_ID,
            LISTENING_AFTER_PIN,
            GETTING_SW_VERSION,
            GET_UID,
            READY,
            DROPCALL,
            WRITE_TO_FLEX,
            READ_CONFIG,
            VERIFY_CONFIG,
            REMOTE_HUNGUP,
            READ_LOG
        }

        public bool    isCancelled = false;
        public Results myResult = null;
        public string  mySWVersion = string.Empty;

        public SerialPort mySerialPort = null;
        public Job myJob = null;
        /// <summary>
        /// Filled by READ_CONFIG and VERIFY_CONFIG with the payload text after the 16-byte header.
        /// The text runs up to and including the first "*000#", followed by "\r\n".
        /// </summary>
        public string myProgrammingSequences = null;
        private XModem.XModem myXModem;

        /// <summary>
        /// Holds the last line or single character read from the port. readyPortForXModem and every
        /// programFlex step overwrite it, so its value comes from whichever read happened last.
        /// </summary>
        private string readFrModem = null;

        private Job newJob;
        private ToGuiEvent guiEvent;
        private StringBuilder cleanedProgrammingSequences;

        /// <summary>
        /// Raw payload returned by the latest XModem receive. It is parsed by myDataProtocol before
        /// any of it is used.
        /// </summary>
        private byte[] myReceivedData = null;
        private string message = null;
        /// <summary>
        /// Bytes passed to XmodemTransmit. This is either the bare job payload (firmware) or the
        /// payload wrapped by buildCompleteMessage.
        /// </summary>
        private byte[] myDataToSend;
        public int numSeqToSend = 0;
        public int numReceivedAcks = 0;

        /// <summary>
        /// Created on first need by the read, log or write states, then reused for the rest of the
        /// call.
        /// </summary>
        private DataProtocol myDataProtocol = null;
        private DataProtocol.TYPES myHeaderType;
        private int result;

        /// <summary>
        /// Current step of programFlex. It starts as NOT_CONNECTED, which programFlex does not
        /// handle, so it must be set to CONNECTED before any step does work.
        /// </summary>
        protected _callState f = _callState.NOT_CONNECTED;
        /// <summary>
        /// Used both as the split characters in removeCPCArtifactsFrProgSeq and, through new
        /// string(CRLF), as the "\r\n" line ending it appends.
        /// </summary>
        protected readonly char[] CRLF = new char[] { '\r', '\n' };
        /// <summary>
        /// Matches "08*991", one digit, then three star-separated digit runs. For example,
        /// "08*9912*3*45*6" captures 2, 3, 45 and 6.
        /// </summary>
        protected Regex swRegex = new Regex(@"08\*991(\d)\*(\d+)\*(\d+)\*(\d+)");
        /// <summary>
        /// Matches "08" followed by 16 digits at the end of the input, split as 4+1+1+2+2+6. This
        /// is the same UID layout that matchRegex1 and matchRegex2 read into prodId, majorRev,
        /// minorRev, mfYear, mfWeek and serialNo.
        /// </summary>
        protected Regex uidRegex = new Regex(@"08(\d{4})(\d)(\d)(\d{2})(\d{2})(\d{6})$");

        public virtual void makeCall() { }

        /// <summary>
        /// Compares the DTMF digits exactly as whole strings, so digit order matters. For example,
        /// "34" gives NEW_FLEX but "43" falls to UNKNOWN, and so does an empty string.
        /// </summary>
        protected _flexversion GetFlexVersion(string dtmf)
        {
            switch (dtmf)
            {
                case "33":
                case "333":
                    return _flexversion.OLD_ECII;
                case "343":
                case "35":
                case "45":
                case "345":
                    return _flexversion.OLD_FLEX;
                case "3":
                case "4":
                case "6":
                case "36":
                case "34":
                case "46":
                case "346":
                    return _flexversion.NEW_FLEX;
                default:
                    return _flexversion.UNKNOWN;
            }
        }

        /// <summary>
        /// Sends command and makes up to 40 reads looking for XModem readiness: either "C" or a
        /// line of four slash-separated hex values such as "0x1a/0x2b/0x3c/0x4d". With read true,
        /// whole lines are read, so "C" must arrive on its own line. With read false, one byte is
        /// read at a time. The command is written again after every non-matching read or timeout.
        /// The method returns false once the 40 attempts are used up, and a successful read
        /// consumes the readiness signal before the XModem transfer starts.
        /// </summary>
        private bool readyPortForXModem(string command, bool read)
        {
            int num = 40;
            Regex CRC = new Regex(@"0x[0-9a-fx]+/0x[0-9a-f]+/0x[0-9a-f]+/0x[0-9a-f]+");
            // Clears stale input so that an earlier "C" or CRC line cannot be mistaken for the
            // reply to this command.
            mySerialPort.DiscardInBuffer();  
            mySerialPort.WriteLine(command);
            // Post-decrement from 40 runs the body exactly 40 times; timeouts count against that
            // limit too.
            while (num-- > 0)
            {
                try
                {
                    if (read)
                    {
                        readFrModem = mySerialPort.ReadLine();
                    }
                    else
                    {
                        // A single byte is turned into a one-character string, so a bare 'C' with
                        // no line ending still matches.
                        readFrModem = Convert.ToString((char)mySerialPort.ReadByte());
                    }
                    if (readFrModem == "C" || CRC.IsMatch(readFrModem))
                    {//"C" is the char XModem sends when ready to receive
                        return true;
                    }
                    mySerialPort.Write("");
                    mySerialPort.Write(command);
                }
                catch (TimeoutException)
                {
                    mySerialPort.Write(command);
                }
            }
            return false;
        }

        //keeps only the lines starting with 09, removes that prefix and ends each line with # and \r\n
        protected string removeCPCArtifactsFrProgSeq(string progSeq)
        {
            // Splitting on '\r' and '\n' separately leaves empty entries between them, and the
            // whitespace check drops these. For example, "0912*5\r\nxx" gives "12*5#\r\n", and a
            // line holding only "09" gives "#\r\n".
            string[] arr= progSeq.Split(CRLF);
            StringBuilder strb = new StringBuilder();
            for(int i=0; i < arr.Count();i++)
            {
                if(!string.IsNullOrWhiteSpace(arr[i]))
                {
                    if(arr[i].StartsWith("09"))
                    {
                        strb.Append(arr[i].Substring(2, arr[i].Length - 2)  + @"#"+new string(CRLF));
                    }
                    
                }
            }
            return strb.ToString();
        }

        public string bestGuessProgSeq(string[] progSequences)
        {
                string[] arr1 = new string[progSequences.Count()];
                string[] arr2 = new string[progSequences.Count()];
                Regex[] regArr1 = new Regex[4];
                regArr1[0] = new Regex(@"C*0*9*\*([0-9B]{1,3})\*([0-9B]{1,25})D*");
                regArr1[1] = new Regex(@"C*0*9*([0-9B]{1,3})\*([0-9B]{1,25})D*");
                regArr1[2] = new Regex(@"C*0*9*\*([0-9B]{1,3})([0-9B]{1,25})D*");
                regArr1[3] = new Regex(@"C09([0-9B]{1,3})([0-9B]{1,25})D*");
            
                Regex[] regArr2 = new Regex[2];
                regArr2[0] = new Regex(@"C*0*9*\#([0-9B]{1,4})D*");
                regArr2[1] = new Regex(@"C*0*9*([0-9B]{1,4})D*");

                Regex[] regArr3 = new Regex[1];
                regArr3[0] = new Regex(@"C*0*9*\*([0-9B]{1,4})D*");
             
                for(int i = 0;i < progSequences.Count() ; i++)
                {
                    for(int j= 0;j < regArr1.Count(); j++)
                    {
                        if(regArr1[j].IsMatch(progSequences[i]))
                        {
                            var mtch = regArr1[j].Match(progSequences[i]);
                            arr1[i] = mtch.Groups[1].Value;
                            arr2[i] = mtch.Groups[2].Value;
                            break;
                    
                        }
                        else if(j < regArr2.Count() && regArr2[j].IsMatch(progSequences[i]))
                        {
                         var mtch = regArr2[j].Match(progSequences[i]);
                         arr1[i] = mtch.Groups[1].Value;
                         break;
                        }
                       else if(j < regArr3.Count() && regArr3[j].IsMatch(progSequences[i]))
                        {
                            var mtch = regArr3[j].Match(progSequences[i]);
                            arr1[i] = mtch.Groups[1].Value;
                            break;
                        }
                    }
                    
                }
                return null;
                
            
        }

        /// <summary>
        /// Runs one step for state f and returns true when the state changed or a job ended with a
        /// reported event. It returns false when the step should simply be repeated on the next
        /// call. A TimeoutException anywhere in a step is swallowed and returns false with f
        /// unchanged, so the same step runs again.
        /// </summary>
        protected bool programFlex()
        {
            try
            {
                switch (f)
                {
                    case _callState.CONNECTED:
                        // Each call reads one line, and the state stays CONNECTED until a line
                        // contains the PIN prompt.
                        readFrModem = mySerialPort.ReadLine();
                        if (readFrModem.Contains("Please enter PIN"))
                        {
                            f = _callState.LISTENING_AFTER_PIN;
                            return true;
                        }
                        break;
                    case _callState.LISTENING_AFTER_PIN:
                        guiEvent = new ToGuiEvent(GUIEVENTTYPE.SENDING_PIN);
                        TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                        // The PIN is sent framed as "#pin#" and must be answered by a line
                        // containing "FILE TRANSFER".
                        mySerialPort.Write("#" + myJob.pinCode + "#" + "\r\n");
                        readFrModem = mySerialPort.ReadLine();
                        if (readFrModem.Contains("FILE TRANSFER"))
                        {//we have got a connection...now start talking "IPROG"
                            f = _callState.GETTING_SW_VERSION;
                            return true;
                        }
                        // On any other reply the PIN is sent again with an extra leading "#". The
                        // state stays the same, so the next call starts again with "#pin#".
                        mySerialPort.Write("##" + myJob.pinCode + "#" + "\r\n");
                        break;
                    case _callState.GETTING_SW_VERSION:
                        try
                        {
                            mySerialPort.DiscardInBuffer();
                            mySerialPort.WriteLine("*1*");
                            try
                            {
                                // The do-while with a post-decrement from 10 reads at most 11
                                // lines. It stops at the first line whose trimmed text starts with
                                // "#"; if none does, the last line read is what gets parsed.
                                int num = 10;
                                do
                                {
                                    readFrModem = mySerialPort.ReadLine();
                                    log.Debug("in do " + readFrModem);
                                    if (readFrModem.Trim().StartsWith("#"))
                                        break;
                                } while (num-- > 0);
                            }
                            catch (TimeoutException)
                            {
                                //noop, wil use the string already acquired.     
                            }
                            if (!String.IsNullOrWhiteSpace(readFrModem))
                            {
                                log.Debug("GETTING_SW_VERSION Fr Flex " + readFrModem);

                                var match1 = new Regex(@"#\d{4}$");
                                var match2 = new Regex(@"#\d{5}$");

                                var matchRegex1 = new Regex(@"#\d{4}#(\d{4})(\d)(\d)(\d{2})(\d{2})(\d{6})$");
                                var matchRegex2 = new Regex(@"#\d{5}#(\d{4})(\d)(\d)(\d{2})(\d{2})(\d{6})$");
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION;
                 
                    

                                if (match1.IsMatch(readFrModem.Trim()))
                                {
                                    mySWVersion = Regex.Replace(readFrModem.Trim(),
                                    @"#(\d)(\d)(\d)(\d)",
                                    "$1.$2.$3.$4");
                                }
                                else if (match2.IsMatch(readFrModem.Trim()))
                                {

                                    mySWVersion = Regex.Replace(readFrModem.Trim(),
                                    @"#(\d)(\d)(\d\d)(\d)",
                                    "$1.$2.$3.$4");
                                } else if (matchRegex1.IsMatch(readFrModem.Trim()))
                                {
                                    mySWVersion = Regex.Replace(readFrModem.Trim(),
                                        @"#(\d)(\d)(\d)(\d)#(\d*)",
                                        "$1.$2.$3.$4");
                                    var mtch1 = matchRegex1.Match(readFrModem.Trim());
                                    guiEvent.prodId = mtch1.Groups[1].Value.ToString();
                                    guiEvent.majorRev = mtch1.Groups[2].Value.ToString();
                                    guiEvent.minorRev = mtch1.Groups[3].Value.ToString();
                                    guiEvent.mfYear = mtch1.Groups[4].Value.ToString();
                                    guiEvent.mfWeek = mtch1.Groups[5].Value.ToString();
                                    guiEvent.serialNo = mtch1.Groups[6].Value.ToString();
                                }
                                else if (matchRegex2.IsMatch(readFrModem.Trim()))
                                {
                                    mySWVersion = Regex.Replace(readFrModem.Trim(),
                                        @"#(\d)(\d)(\d\d)(\d)#(\d*)",
                                        "$1.$2.$3.$4");
                                    var mtch1 = matchRegex2.Match(readFrModem.Trim());
                                    guiEvent.prodId = mtch1.Groups[1].Value.ToString();
                                    guiEvent.majorRev = mtch1.Groups[2].Value.ToString();
                                    guiEvent.minorRev = mtch1.Groups[3].Value.ToString();
                                    guiEvent.mfYear = mtch1.Groups[4].Value.ToString();
                                    guiEvent.mfWeek = mtch1.Groups[5].Value.ToString();
                                    guiEvent.serialNo = mtch1.Groups[6].Value.ToString();
                                }
                                else
                                {
                                    // When none of the four patterns match, the step returns false
                                    // and stays in GETTING_SW_VERSION, so the next call sends
                                    // "*1*" again.
                                    break;
                                }
                                log.Debug("Regex match swversion " + mySWVersion);
                                guiEvent.swVersion = mySWVersion ;
                                // GOT_SWVERSION is queued before STATE_READY, so the GUI receives
                                // the version details first.
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                f = _callState.READY;
                                return true;
                            }
                        }
                        catch (TimeoutException)
                        {
                            //pros. don't understand *1*, resend.
                           mySerialPort.WriteLine("*1*"); // write again, seem to be weird protocol, needed to get a good response.
                        }
                        break;
                    case _callState.READY:
                        // Waits up to 500 ms for a GUI job. The job taken becomes myJob, and its
                        // type chooses the next state. An unknown type is logged and consumed,
                        // returning false while staying in READY.
                        if (TapiexSingleton.TModemInstance.fromGUIJobQueue.TryTake(out newJob, 500))
                        {
                            log.Debug("new job " + newJob.jobType + " count " + TapiexSingleton.TModemInstance.fromGUIJobQueue.Count);
                            myJob = newJob;
                            switch (newJob.jobType)
                            {
                                case JOBTYPE.READ_CONFIG:
                                    f = _callState.READ_CONFIG;
                                    return true;
                                case JOBTYPE.WRITE:
                                    f = _callState.WRITE_TO_FLEX;
                                    return true;
                                case JOBTYPE.READ_LOG:
                                    f = _callState.READ_LOG;
                                    return true;
                                case JOBTYPE.VERIFY:
                                    f = _callState.VERIFY_CONFIG;
                                    return true;
                                default:
                                    log.Error("Unimplemented jobtype " + newJob.jobType);
                                    return false;
                            }
                        }
                        try
                        {
                            // With no job waiting, one line is read. A ">" prompt, or a read
                            // timeout, is answered with "*1*".
                            readFrModem = mySerialPort.ReadLine();
                            if (!String.IsNullOrWhiteSpace(readFrModem))
                            {
                                if (readFrModem.Contains(">"))
                                {
                                    mySerialPort.WriteLine("*1*");
                                    return true;
                                }
                            }
                        }
                        catch (TimeoutException)
                        {
                            mySerialPort.WriteLine("*1*");
                        }
                        break;
                    case _callState.READ_CONFIG:
                    // Read and verify share this path; the value of f only decides whether the GUI
                    // event says READ or VERIFY.
                    case _callState.VERIFY_CONFIG:
                        log.Debug("READ_CONFIG");
                        // "*3*" starts the device's XModem send, and readiness is read line by
                        // line.
                        if (!readyPortForXModem("*3*", true))
                        {
                            guiEvent = new ToGuiEvent();
                            if(f ==_callState.VERIFY_CONFIG)
                            {
                                guiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FAILED;
                            }
                            else
                            {
                                guiEvent.guiEventType = GUIEVENTTYPE.READ_FAILED;
                            }
                            guiEvent.message = Properties.Resources.XmodemActivateFail;
                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            // After a failed start the job is dropped and the call goes back to
                            // READY, so the GUI has to queue the job again.
                            f = _callState.READY;
                            return true;
                        }
                        else
                        {
                            // One XModem instance bound to mySerialPort is created lazily and
                            // shared by every transfer state.
                            if (myXModem == null)
                            {
                                myXModem = new XModem.XModem(mySerialPort);
                            }
                            myReceivedData = myXModem.XModemReceive();
                            // If no data arrives or the message does not parse, the case breaks
                            // with f unchanged, so the next call sends "*3*" again and retries.
                            if (myReceivedData != null)
                            {
                                log.Debug("Got config, length " + myReceivedData.Length);                                
                                if (myDataProtocol == null)
                                {
                                    myDataProtocol = new DataProtocol();
                                }
                                if (myDataProtocol.parseCompleteMessage(myReceivedData, out message))
                                {
                                    
                                    // Bytes from offset 16 onward (past the data-protocol header)
                                    // are turned into characters one at a time. Copying stops
                                    // right after the first "*000#" and adds "\r\n"; without that
                                    // marker, the whole payload is kept with no line ending added.
                                    cleanedProgrammingSequences = new StringBuilder();
                                    //remove data protocol header.
                                    for (int i = 16; i < myReceivedData.Length; i++)
                                    {
                                        cleanedProgrammingSequences.Append((Char)myReceivedData[i]);
                                        if (cleanedProgrammingSequences.ToString().Contains("*000#"))
                                        {
                                            cleanedProgrammingSequences.Append('\r');
                                            cleanedProgrammingSequences.Append('\n');
                                            break;
                                        }

                                    }
                                    myProgrammingSequences = cleanedProgrammingSequences.ToString();
                                    guiEvent = new ToGuiEvent();
                                    if (f == _callState.VERIFY_CONFIG)
                                    {
                                        guiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FINISHED;
                                    }
                                    else
                                    {
                                        guiEvent.guiEventType = GUIEVENTTYPE.READ_FINISHED;
                                    }
                                    guiEvent.programmingSequences = myProgrammingSequences;
                                    TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                    f = _callState.READY;
                                    return true;
                                }
                            }
                        }
                        break;
                    case _callState.READ_LOG:
                        log.Debug("READ_LOG");
                        // Reading the log starts with "*4*" and is read line by line, in the same
                        // way as "*3*".
                        if (!readyPortForXModem("*4*", true))
                        {
                            guiEvent = new ToGuiEvent();
                            guiEvent.guiEventType = GUIEVENTTYPE.LOG_FAILED;
                            guiEvent.message = Properties.Resources.XmodemActivateFail;
                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            f = _callState.READY;
                            return true;
                        }
                        else
                        {
                            if (myXModem == null)
                            {
                                myXModem = new XModem.XModem(mySerialPort);
                            }
                            myReceivedData = myXModem.XModemReceive();
                            if (myDataProtocol == null)
                            {
                                myDataProtocol = new DataProtocol();
                            }
                            // Whether parsing succeeds or fails, the state goes back to READY
                            // without a retry. A successful parse sends the payload without its
                            // header, plus the job's filePath; a failed parse sends the parser's
                            // message.
                            if(myDataProtocol.parseCompleteMessage(myReceivedData,out message))
                            {
                                log.Debug("Got log, length " + myReceivedData.Length);
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.LOG_FINISHED;
                                guiEvent.data = myDataProtocol.getMessageExklHeader;
                                guiEvent.filePath = myJob.filePath;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            }
                            else
                            {
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.LOG_FAILED;
                                guiEvent.message = message;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            }
                            // The case then breaks, so this step returns false even though f has
                            // already moved to READY.
                            f = _callState.READY;
                        }
                        break;
                    case _callState.WRITE_TO_FLEX:
                       
                        //activate Xmodem for write
                        if (!readyPortForXModem("*2*" , false))
                        {
                            // "*2*" asks the device to receive. Readiness is read byte by byte
                            // here, so a bare 'C' with no line ending can match within the 40
                            // attempts.
                            guiEvent = new ToGuiEvent();
                            guiEvent.guiEventType = GUIEVENTTYPE.WRITE_FAILED;
                            guiEvent.message = Properties.Resources.XmodemActivateFail;
                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            f = _callState.READY;
                            return true;
                        }
                        //do the write.
                        else
                        {
                            //Prepare message
                            if (myDataProtocol == null)
                            {
                                myDataProtocol = new DataProtocol();
                            }
                            myHeaderType = myDataProtocol.getHeaderTypeFromSWVersion(mySWVersion);
                            // The payload depends on the subtype. Configuration sends the ASCII
                            // bytes of the job's programming sequence. Message_1, Message_2 and
                            // Firmware need job data, and missing data throws
                            // ProgrammingFailedException. That exception is caught below, so f
                            // stays WRITE_TO_FLEX and the next call repeats the whole write. Any
                            // other subtype leads to WRITE_FAILED.
                            if (myJob.subType ==  DataProtocol.SUBTYPES.Configuration)
                            {
                                myDataToSend = Encoding.ASCII.GetBytes(myJob.programmingSequence);
                            }
                            else if (myJob.subType == DataProtocol.SUBTYPES.Message_1 ||
                                    myJob.subType == DataProtocol.SUBTYPES.Message_2)
                            {
                                log.Debug("msg type " + myJob.subType);
                                if (myJob.data == null)
                                {
                                    log.Error("Speech message and no sounddata");
                                    throw new ProgrammingFailedException("Speech message and no sounddata");
                                }
                                myDataToSend = myJob.data;
                            } else if(myJob.subType == DataProtocol.SUBTYPES.Firmware)
                            {
                                log.Debug("msg type " + myJob.subType);
                                if(myJob.data == null)
                                {
                                    log.Error("Firmware message and no software");
                                    throw new ProgrammingFailedException("Firmware message and no software");
                                }
                                myDataToSend = myJob.data;
                            }
                            else
                            {
                                myDataToSend = null;
                            }
                            if (myDataToSend == null)
                            {
                                log.Debug("No data to send (myDataToSend == null");
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.WRITE_FAILED;
                                guiEvent.message = "No data to send(myDataToSend == null)";
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                f = _callState.READY;
                                return true;
                            }
                            guiEvent = new ToGuiEvent();
                            guiEvent.guiEventType = GUIEVENTTYPE.SENT_PROGSEQ;
                            guiEvent.message = "";
                            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                            // Firmware bytes are sent exactly as given. Every other payload is
                            // first wrapped by buildCompleteMessage, using the header type chosen
                            // from mySWVersion, and getWholeMessage then returns the framed bytes.
                            if (myJob.subType != DataProtocol.SUBTYPES.Firmware)
                            {
                                myDataProtocol.buildCompleteMessage(myDataProtocol.getHeaderTypeFromSWVersion(mySWVersion), myJob.subType, myDataToSend, out message);
                                myDataToSend = myDataProtocol.getWholeMessage;
                            }
                            if (myXModem == null)
                            {
                                myXModem = new XModem.XModem(mySerialPort);
                            }
                            // A negative result is reported as WRITE_FAILED. Any other value is
                            // reported as the number of bytes written.
                            result = myXModem.XmodemTransmit(myDataToSend);
                            // Whatever the device sent after the transfer is drained and logged,
                            // so it is not read as a prompt in READY.
                            readFrModem = mySerialPort.BytesToRead > 0 ? mySerialPort.ReadExisting() : "";
                            log.Debug(readFrModem);
                            if (result < 0)
                            {
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.WRITE_FAILED;
                                guiEvent.message = "Write failed with result " + result + " and message " + message;
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                f = _callState.READY;
                                return true;
                            }
                            else
                            {
                                guiEvent = new ToGuiEvent();
                                guiEvent.guiEventType = GUIEVENTTYPE.WRITE_FINISHED;
                                guiEvent.subType = myJob.subType;
                                guiEvent.message = "Wrote " + result + " byte";
                                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
                                f = _callState.READY;
                                return true;
                            }
                            
                        }
                        
                }
            }
            catch (TimeoutException)
            {
            }
            catch (Exception myE)
            {
                // Exceptions other than timeouts, including ProgrammingFailedException, queue
                // CALL_DISCONNECTED and return false while leaving f unchanged.
                log.Debug("Exception " + myE.Message);
                guiEvent = new ToGuiEvent();
                guiEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
                guiEvent.message = "Caught exception" + myResult.message;
                TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
            }

            return false;
        }
     }
}
