/*
 * Maps a programming sequence of '*'/'#' command lines, such as "*050*3#" or "#040#", onto the
 * main form's controls, either setting the controls from it or checking them against it, in the
 * single method FlexProgSeqToControls. The text is split into lines, and each trimmed line is
 * matched by one regex. The line's three-digit code then selects a switch case, which derives a
 * value and passes it, with the verify and isLoaded flags, to the control's VerifyOrSetData or
 * verifyData. Commands with no case are collected in the free-text box when setting, and in verify
 * mode those collected segments are first looked up in the sequence. Some cases read control state
 * written by earlier lines, so line order matters, and a "000" line ends the run early; in verify
 * mode EventBroker.VerifyFinished is raised on either normal exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false only when isLoaded and verify are both true; runs that finish otherwise
        /// return true, whether they stop at a "000" line or run off the end of the sequence. In
        /// set mode every recognized line is handed to its control with verify false. In verify
        /// mode the same calls receive verify true, and the free-text check runs before any line is
        /// dispatched.
        /// </summary>
        private bool FlexProgSeqToControls(bool isLoaded, bool verify, String prgSeq)
        {
            // Logs the raw text as received, before FlexaddDefaults has had any chance to add to
            // it.
            log.Debug("progSeqToControls");
            log.Debug(prgSeq);

            // Verifying and loading are exclusive modes, so a request for both is refused before
            // anything is parsed or changed. The non-short-circuit '&' on two bools gives the same
            // result as '&&' here.
            if (isLoaded & verify)
            {
                log.Error("Hell no, choose one");
                return false;
            }

            int i;
            String thiscommand, prgSeqAdd;


            // A sequence marked as loaded is used exactly as given. Every other call goes through
            // FlexaddDefaults first, and that includes every verify run, since the check above
            // rules out verify together with isLoaded. The result of that call is what gets split.
            if (isLoaded)
            {
                prgSeqAdd = prgSeq;
            }
            else
            {
                prgSeqAdd = FlexaddDefaults(prgSeq);
            }

            // Splitting on '\r' and '\n' separately means a "\r\n" line ending leaves an empty
            // entry between two lines: "*050*3#\r\n#040#" gives "*050*3#", "" and "#040#". The
            // empty entry fails the regex later and is skipped, so no blank-line filtering is
            // needed here.
            String[] commands = prgSeqAdd.Split('\r', '\n'); // Raw table

            System.Text.RegularExpressions.Regex regex;
            // Each line must be one whole command: a lead '*' or '#', a three-digit code in group
            // 1, an optional fourth digit '0' (as in the 1410 form), an optional data part in group
            // 2 that starts with '*' and holds up to 30 characters from digits, 'A', '*' and '#',
            // and a closing '#'. Example: "*050*3#" gives code "050" and group 2 "*3".
            regex = new System.Text.RegularExpressions.Regex(@"^[*#](\d\d\d)0?(\*[\dA*#]{0,30})?#$");

            //  0:   {*|#}000..1268#   Info group: read/check only ("HARDWARE INFORMATION")
            //  1:   {*|#}001*TFN#     Alarm Receiver 1 (Telephone Number)
            //  2:   {*|#}002*TFN#     Alarm Receiver 2 (Telephone Number)
            //  3:   {*|#}020{#|*}|*020*{01}*{0|1|2}#     Alarm INP 1 Alarm Type+Function
            //  4:   {*|#}021{#|*}|*021*{23}*{0|1|2|3|4}#     Alarm INP 2 Alarm Type+Function
            //  5:   {*|#}022{#|*}|*022*{23}*{0|1|2|3}#     Alarm INP 3 Alarm Type+Function
            //  6:   {*|#}040#     Dial Tone Detection Inhibit
            //  7:   {*|#}050*{0|1|2|3|4}|{10|15|30|60|90|120|150}#  Ring signals before answer
            //  8:   {*|#}053*{0|1|5|10|15|20} or #053#  Button alarm 1 delay secs
            //  9:   {*|#}056*{0|1|5|10|15}#   Emergency loop attempts
            //  10:   {*|#}060{#|*}|*060*{0..65535|P100#}   Alarm Alert Protocol P100
            //  11:   {*|#}061{#|*}|*061*{0..65535|CPC#}    Alarm Alert Protocol CPC
            //  12:   {*|#}062{#|*}|*062*{0..65535|P100#}   Alarm Alert Protocol P100_EXTENDED
            //  13:   {*|#}070#   Einsatzmittelsteuerung (EMS) unterdruecken?
            //  14:   {*|#}080*{0|1|2|5|10|20}#  Test alarm; TfnNr
            //  15:   {*|#}082*{0|1|2|5|10|20}#  Test alarm; TfnNr, test call after main alarm
            //  16:   {*|#}083*{0|1|2|5|10|20}#  Short test alarm; TfnNr
            //  17:   {*|#}085*{1|2|3|4|5|10}#   Test call attempts
            //  18:   {*|#}088*{0|1|2|5|10|20}#   Button test: reset duration for Reed-relay on SWT-Modul
            //  19:   {*|#}089*{0|1|2|5|10|20}#   Button test: reset duration for transition relay
            //  20:   {*|#}091*TFN#     Alarm Receiver 1 Identification-TFN (used for central-controlled operation) 
            //  21:   {*|#}092*TFN#     Alarm Receiver 2 Identification-TFN (used for central-controlled operation)
            //  22:   {*|#}14{0..9}#  Incoming Call ID-Code
            //  23:   {*|#}1410{#|*}   Alarm
            //  24:   {*|#}1420{#|*}   Simple Incoming Call
            //  25:   {*|#}1440{#|*}   Immediate (Duplex?)
            //  26:   {*|#}300*TFN#     TestAlarm exclusive Receiver 1 Telephone number
            //  27:   {*|#}301*IDCode#     TestAlarm exclusive Receiver 1 ID Code
            //  28:   {*|#}302*TFN#     TestAlarm exclusive Receiver 2 Telephone number
            //  29:   {*|#}303*IDCode#     TestAlarm exclusive Receiver 2 ID Code
            // 
            //  30:   {*|#}310*TFN#     TechnicalAlarm Telephone number
            //  31:   {*|#}311*IDCode#     TechnicalAlarm ID Code
            //  32:   {*|#}320#      Alarm Acknowledge Mode Normal
            //  33:   {*|#}320*#      Alarm Acknowledge Mode Simple
            //  34:   {*|#}321#      Alarm Acknowledge Mode Normal
            //  35:   {*|#}321*#      Alarm Acknowledge Mode Disabled
            //  36:   {*|#}321*0*#    Alarm Acknowledge Mode Receiver specific
            //  37:   {*|#}323#      Alarm Acknowledge Mode Normal
            //  38:   {*|#}323*#      Alarm Acknowledge Mode DTMF
            //  39:   {*|#}323*data*#      Alarm Acknowledge Mode DTMF data (2 digits each 1-9,0,A-D)
            //  40:   {*|#}324#      Alarm Acknowledge Mode Normal
            //  41:   {*|#}324*#      Alarm Acknowledge Mode 1min
            //  42:   {*|#}325#      Alarm Acknowledge Mode Normal
            //  43:   {*|#}325*#      Alarm Acknowledge Mode ZalrarenSpec
            //  44:   {*|#}326#      Alarm Acknowledge Mode Normal
            //  45:   {*|#}326*#      Alarm Acknowledge Mode NoneStepReceiverSuppress
            //  46:   {*|#}330#      Dialup on Batteryalarm Deactivate
            //  47:   {*|#}331#      Voltage Dialup Deactivated
            //  48:   {*|#}340#      GSM-Gateway Battery Alarm Detecting Deactivated
            //  49:   {*|#}350#      BrokenCord Deactivated
            //  50:   {*|#}360#      MicSpeakerTest Deactivated
            // 
            //  51:   {*|#}440*{0|1|2|3|4}#      Speaker Volume
            //  52:   {*|#}441*{0|1|2|3|4}#      Mic Volume
            //  53:   {*|#}490#      Speaker in SW-Module Deactivated?
            //  54:   {*|#}500#      Alarm LED is blinking permanently (instead of during test call)?
            //  55:   {*|#}511#      Y-LED is blinking via serial port?
            //  56:   {*|#}520#      Advanced Filtering Deactivated?
            //  57:   {*|#}530#      Duo Intercom Deactivated?
            //  58:   {*|#}600*{0|1|2|3|4}#      INP Activation limits
            //  59:   {*|#}601*{0|1|2|3|4}#      INP Activation limits
            //  60:   {*|#}602*{0|1|2|3|4}#      INP Activation limits
            //  61:   {*|#}620*04*{1-20}|*#|#    Set INP4 (Magnet Switch) Deactivated/Active (alarm)/Active (prg)
            //  62:   {*|#}621#      Magnet Switch Deactivated?
            //  63:   {*|#}630#      Relay Control via DTMF Deactivated?
            //  64:   {*|#}631*0# or *631*bitfield#     Reed-relay Func Deactivated/REEDRelay/BtestRelay/Sirene
            //  65:   {*|#}632*0# or *632*bitfield#     Transition-relay Func Deactivated/REEDRelay/BtestRelay/Sirene
            //  66:   {*|#}635*0# or *635*bitfield#     Reed-relay Siganlizing
            //  67:   {*|#}636*0# or *636*bitfield#     Transition-relay Signalizing
            //  68:   {*|#}640*TFN#      End of Alarm TFN
            //  69:   {*|#}641*id#      End of Alarm ID-Code
            //  70:   {*|#}700#      Prolongened PTT-Key Push Deactivated?
            //  71:   {*|#}710#      Busy-Tone Deactivated?
            //  72:   {*|#}710*{busytone|prg}*200|400|600|800|1000|1500|2000*200|400|600|800|1000|1500|2000#      Busy-Tone config
            //  73:   {*|#}800*TFN#    Info Call TFN
            //  74:   {*|#}801*IDCode#    Info Call IDCode
            //  75:   {*|#}900*******#   Password




            String id = null, result = null;


            // variables for checking if the prgSeq was recieved completly
            String[] prgSeqFreeTextSeqStr = null;
            // One flag per free-text segment, index-aligned with prgSeqFreeTextSeqStr; a flag is
            // true when that segment was found verbatim among the split lines.
            bool[] prgSeqOk = null;
            // Starts true and is cleared only by a non-blank segment that was not found. With no
            // free text, or only blank segments, the sequence therefore counts as complete.
            bool prgSeqComplete = true;


            // check if prgSeq is complete
            if (verify)
            {
                // The check needs the free-text box to hold something; when it is blank nothing
                // here runs and the box's back color is left as it was. The box holds
                // ';'-separated commands, the same shape the default case below appends in set
                // mode.
                if (!String.IsNullOrWhiteSpace(this.myTextboxFreeTextSeq.Text))
                {
                    // read the free text segments in the form
                    prgSeqFreeTextSeqStr = this.myTextboxFreeTextSeq.Text.Split(';');

                    // variable to check if free text segment is in prgSeq
                    prgSeqOk = new bool[prgSeqFreeTextSeqStr.Count()];

                    // Each segment is searched for among the split lines. For example, a box text
                    // "*999#;*998#;" splits into "*999#", "*998#" and "". A trailing ';' yields an
                    // empty last segment, which the blank checks below pass over.
                    for (int cnt = 0; cnt < prgSeqFreeTextSeqStr.Count(); cnt++) // loop throug all segments
                    {
                        // Blank segments are never searched, so their flag keeps the array's
                        // default of false. The logging loop skips them by the same test, so they
                        // cannot make the sequence incomplete.
                        if (!String.IsNullOrWhiteSpace(prgSeqFreeTextSeqStr[cnt])) // if free text segment is not empty
                        {
                            // The inner loop writes false for each line that does not match and
                            // stops at the first match with true. The final flag is therefore true
                            // exactly when some line matched.
                            for (int cnt2 = 0; cnt2 < commands.Count(); cnt2++) // look for segment in loaded prg seq
                            {
                                // Comparison is an exact, case-sensitive string equality against
                                // the split line as it stands, without trimming.
                                if (prgSeqFreeTextSeqStr[cnt] == commands[cnt2]) // if found we good
                                {
                                    // mark it and stop searching in prgSeq for this particular free text segment
                                    prgSeqOk[cnt] = true;
                                    break;
                                }
                                else // search on in prgSeq
                                {
                                    // free text segment not found (yet)
                                    prgSeqOk[cnt] = false;
                                }
                            }
                        }
                    }

                    // log all segments found or not found in prgSeq
                    for (int cnt = 0; cnt < prgSeqOk.Count(); cnt++)
                    {
                        // Reports each non-blank segment; a segment that is missing is both logged
                        // and marks the run as incomplete.
                        if (!String.IsNullOrWhiteSpace(prgSeqFreeTextSeqStr[cnt]))
                        {
                            if (prgSeqOk[cnt]) // this segment was it returned by the device? 
                            {
                                log.Debug("got " + prgSeqFreeTextSeqStr[cnt]);
                            }
                            else
                            {
                                log.Debug("Didn't get " + prgSeqFreeTextSeqStr[cnt]);
                                prgSeqComplete = false; // as well, mark that the sequence will be incomplete
                            }
                        }
                    }
                    // Only a complete result touches the box here, resetting its back color to the
                    // normal one; an incomplete result leaves whatever color the box already had.
                    if (prgSeqComplete)
                    {
                        this.myTextboxFreeTextSeq.BackColor = Constants.COLOR.NORMAL;
                    }
                }
            }

            // Each line is handled on its own inside try/catch. An exception from one line, for
            // instance a failed number conversion, is logged by the catch below, and the loop goes
            // on with the next line instead of abandoning the rest of the sequence.
            for (i = 0; i < commands.Length; ++i)  // for all programming sequence substrings
            {
                try
                {
                    // Lines are trimmed before matching, so leading or trailing whitespace does
                    // not stop a command from being recognized. The regex anchors ^ and $ then
                    // demand that the rest is exactly one command.
                    System.Text.RegularExpressions.Match match = regex.Match(commands[i].Trim());
                    // Lines that aren't one whole command are ignored without any logging; this
                    // includes the blank entries left by the split.
                    if (!match.Success)
                    {
                        continue;
                    }

                    // Group 0 is the whole trimmed match, e.g. "#1410#". Many cases below tell the
                    // forms of a command apart by searching this string for the code with '#' or
                    // '*' around it, rather than by parsing it.
                    thiscommand = match.Groups[0].ToString();     // complete  cmd  {*|#}DDD{*|#|*DATA*|*DATA#|}#
                    // Group 1 is the three-digit code that selects the case below. A matched
                    // optional fourth '0' is not part of it, so "*1410#" is dispatched as "141".
                    result = match.Groups[1].ToString();     // just  the  cmd  DDD
                    if (match.Groups.Count > 2)
                    {
                        // Group 2 keeps the data part's leading '*', which is stripped to give id:
                        // "*050*3#" yields "3", and "*710*400*600#" yields "400*600". When the
                        // data part is absent, as in "#053#", group 2 is unmatched and its text is
                        // empty, so id becomes "".
                        if (match.Groups[2].ToString().StartsWith("*"))
                        {
                            id = match.Groups[2].ToString().Substring(1);         // just data _IDHERE_#    for ID-Code DDD or _TFNHERE_#  for TFN-Number AAA
                        }
                        else
                        {
                            id = match.Groups[2].ToString();
                        }

                    }



                    // Cases are keyed by code alone. Most of them then separate the disable form
                    // "#DDD#" from the enable and data forms by substring tests on thiscommand.
                    // Codes with no case fall through to default, which keeps them as free text.
                    switch (result)
                    {


                        // A "000" line ends processing. In verify mode VerifyFinished is raised
                        // first; then the method returns true at once. Any lines after it are not
                        // examined, and the bCheckDisabled reset at the end of the method is not
                        // reached on this path.
                        case "000":   //  Info Call // info request or platform already unlocked

                            if (verify) EventBroker.VerifyFinished(this, new EventArgs());
                            return true;

                        // Text-box settings hand over the whole command string rather than id,
                        // leaving verifyData to work with the full command. The same holds for the
                        // other verifyData calls below, except the old-password one.
                        case "001": // Alarm-Receiver1 TFN                                                             

                            this.myTextBoxAlarmReceiver1TfnNumber.verifyData(verify, thiscommand, isLoaded);

                            break;


                        case "002": // Alarm-Receiver2 TFN                                                            

                            this.mytextBoxAlarmReceiver2TfnNumber.verifyData(verify, thiscommand, isLoaded);

                            break;

                        // Codes 003 to 006, and 012 and 013 further down, are dispatched in the
                        // same way as 001 and 002, each to its own text box with the whole
                        // command.
                        case "003":
                            this.mytextBoxAlarmReceiver3TfnNumber.verifyData(verify, thiscommand, isLoaded);

                            break;


                        case "004":
                            this.mytextBoxAlarmReceiver4TfnNumber.verifyData(verify, thiscommand, isLoaded);

                            break;




                        case "005":
                            this.mytextBoxAlarmReceiver5TfnNumber.verifyData(verify, thiscommand, isLoaded);
                            break;




                        case "006":
                            this.mytextBoxAlarmReceiver6TfnNumber.verifyData(verify, thiscommand, isLoaded);

                            break;





                        case "012":
                            this.mytextBoxINP2TfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;


                        case "013":
                            this.mytextBoxINP3TfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;

                        // Three shapes are told apart in this order. "#020#" gives type NC and
                        // "*020#" gives type NO, both with speech alarm. Any other form containing
                        // "020*" is read by character position.
                        case "020":   // Alarm Type + Function 1    {*|#}020(#|*)|*020*{01}*{0|1|2}#

                            if (thiscommand.Contains("#020#"))
                            {
                                this.mycomboBoxAlarmType1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNC, isLoaded);
                                this.mycomboBoxAlarmFunction1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbSpeechAlarm, isLoaded);
                            }
                            else if (thiscommand.Contains("*020#"))
                            {
                                this.mycomboBoxAlarmType1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNO, isLoaded);
                                this.mycomboBoxAlarmFunction1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbSpeechAlarm, isLoaded);
                            }
                            else if (thiscommand.Contains("020*"))
                            {

                                // Positions assume the form "*020*d*d#": in "*020*1*0#" index 5 is
                                // '1', giving type NC, as anything but '0' does, and index 7 is
                                // '0', giving speech alarm. A shorter data part such as "*020*1#"
                                // has no index 7, so the read below throws after the type has been
                                // passed on, and the catch logs it.
                                if (thiscommand[5].ToString() == "0")
                                    this.mycomboBoxAlarmType1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNO, isLoaded);
                                else
                                    this.mycomboBoxAlarmType1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNC, isLoaded);


                                // Only '0' and '1' set a function for input 1; other digits leave
                                // the function combo untouched, whereas inputs 2 and 3 pass an
                                // empty string in their default case.
                                switch (thiscommand[7].ToString())
                                {
                                    case "0":
                                        this.mycomboBoxAlarmFunction1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbSpeechAlarm, isLoaded);
                                        break;

                                    case "1":
                                        this.mycomboBoxAlarmFunction1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbExternalMic, isLoaded);
                                        break;

                                    default:
                                        break;
                                }
                            }



                            break;
                        // For input 2, "#021#" means deactivated, and only the type combo receives
                        // a value; the function combo is left as it is.
                        case "021":   // Alarm Type + Function 2    {*|#}021{#|*}|*021*{23}*{0|1|2|3|4}#   


                            // The bare "*021#" form carries no data and reads as "*021*0*0#" (NO,
                            // speech alarm), as "*020#" goes with "*020*0*0#".
                            if (thiscommand.Contains("#021#"))
                                this.mycomboBoxAlarmType2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);

                            else
                            {
                                if (thiscommand == "*021#") thiscommand = "*021*0*0#";
                                // Position reading works as for input 1: "*021*1*4#" gives type NC
                                // and the end-of-alarm function. Any shape other than "#021#"
                                // lands here, so a command too short to have index 7 throws into
                                // the catch.
                                if (thiscommand[5].ToString() == "0")
                                    this.mycomboBoxAlarmType2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNO, isLoaded);
                                else
                                    this.mycomboBoxAlarmType2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNC, isLoaded);


                                switch (thiscommand[7].ToString())
                                {
                                    case "0":
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbSpeechAlarm, isLoaded);
                                        break;

                                    case "1":
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbTechnicalAlarm, isLoaded);
                                        break;


                                    case "2":
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbFilterFunction, isLoaded);
                                        break;

                                    case "3":
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbExternalMic, isLoaded);
                                        break;

                                    case "4":
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbEndofAlarm, isLoaded);
                                        break;

                                    // Digits outside 0 to 4 hand an empty string to the function
                                    // combo instead of leaving it unchanged.
                                    default:
                                        this.mycomboBoxAlarmFunction2.VerifyOrSetData(verify, "", isLoaded);
                                        break;

                                }
                            }

                            break;
                        // Input 3 mirrors input 2, with function codes 0 to 3, where 3 selects the
                        // controller function.
                        case "022":  // Alarm Type + Function 3    {*|#}022{#|*}|*022*{23}*{0|1|2|3}#  

                            if (thiscommand.Contains("#022#"))
                                this.mycomboBoxAlarmType3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);

                            else
                            {
                                if (thiscommand == "*022#") thiscommand = "*022*0*0#";
                                if (thiscommand[5].ToString() == "0")
                                    this.mycomboBoxAlarmType3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNO, isLoaded);
                                else
                                    this.mycomboBoxAlarmType3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAlarmTypeNC, isLoaded);

                                // Position 7 is the function digit, as for input 2; for example,
                                // "*022*0*3#" gives type NO and the controller function.
                                switch (thiscommand[7].ToString())
                                {
                                    case "0":

                                        this.mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbSpeechAlarm, isLoaded);
                                        break;

                                    case "1":
                                        this.mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbTechnicalAlarm, isLoaded);
                                        break;

                                    case "2":
                                        this.mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbFilterFunction, isLoaded);
                                        break;

                                    case "3":
                                        this.mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbController, isLoaded);
                                        break;

                                    default:
                                        this.mycomboBoxAlarmFunction3.VerifyOrSetData(verify, "", isLoaded);
                                        break;
                                }
                            }

                            break;
                        // Only "#040#" unchecks the box; every other matched form of 040, with or
                        // without data, checks it.
                        case "040":   // Dialtone Detection Inhibit               {*|#}040#

                            log.Debug("Dialtone det. " + thiscommand);
                            if (thiscommand.Contains("#040#"))
                                this.mycheckBoxDialToneDetect.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);

                            else
                                this.mycheckBoxDialToneDetect.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "050":   // Ring Signals before Answer               {*|#}050*{0|1|2|3|4)|{10|15|30|60||90|120|150}#

                            // The value is id routed through getCorrectCBNum, so "*050*3#" hands
                            // over that method's result for "3". A bare "*050#" hands over its
                            // result for an empty id.
                            this.mycomboBoxRingSignalsBeforeAnswer.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;


                        case "053":   // Button Alarm 1 delay Secs                {*|#}053*{0|1|5|10|15|20}# or #053#  

                            // The bare disable form "#053#" maps to the cb5 resource entry instead
                            // of a parsed value; 054 follows the same rule with its own combo.
                            if (thiscommand.Contains("#053#"))
                                this.mycomboBoxAlarmButton1DelaySecs.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb5, isLoaded);
                            else
                                this.mycomboBoxAlarmButton1DelaySecs.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;

                        case "054":   // Button Alarm 2 delay Secs                {*|#}054*{0|1|5|10|15|20}# or #054# 

                            if (thiscommand.Contains("#054#"))
                                this.mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb5, isLoaded);
                            else
                                this.mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;


                        case "056":   // Emergency Loop Attempts                   {*|#}056*{0|1|5|10|15}#  

                            // The disable form maps to the cb10 resource entry, the same fixed
                            // value used for 085 and for 600 to 602.
                            if (thiscommand.Contains("#056#"))
                                this.myComboBoxNumAttemptsEmergency.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb10, isLoaded);
                            else
                                this.myComboBoxNumAttemptsEmergency.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;



                        case "060":  // Set Alarm Alert Protocol to P100


                            // Only the bare "*060#" selects P100 as the protocol itself and passes
                            // mask 65535, all 16 bits set, to setProtReceivers. While verifying,
                            // protSemaphore is held false around these two calls and set true
                            // after them; in set mode the flag is not touched.
                            if (thiscommand.Contains("*060#"))
                            {

                                if (verify)
                                    this.protSemaphore = false;
                                this.mycomboBoxAlarmProtocols.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbP100, isLoaded);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbP100, 65535, isLoaded);
                                if (verify)
                                    this.protSemaphore = true;
                            }
                            else
                            {
                                // Any other 060 form takes its receiver mask from id, which must
                                // be decimal digits within 0 to 65535: "*060*5#" gives 5.
                                // Convert.ToUInt16 throws on an empty id, as from "#060#", on
                                // letters or '*', and on values over 65535, so such lines end in
                                // the catch. This branch leaves the protocol combo alone and only
                                // updates the receivers.
                                String tempvar = id;
                                ushort checkProtocols;
                                checkProtocols = Convert.ToUInt16(tempvar);
                                log.Debug("string " + tempvar + " int " + checkProtocols);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbP100, checkProtocols, isLoaded);
                            }

                            break;



                        case "061":  // Set Alarm Alert Protocol to CPC                     {*|#}061*{0..65535}|CPC#}                     CPC Protokoll (0000-9999) (Einzel und Mehrfachalarme, Rufnummern einstellbar) [VdS 2465]   mit Rufnummer xxxx


                            // Works like 060, with CPC as the protocol: the bare "*061#" sets the
                            // protocol with mask 65535, and any other form passes id as the
                            // receiver mask.
                            if (thiscommand.Contains("*061#"))
                            {

                                if (verify)
                                    this.protSemaphore = false;
                                this.mycomboBoxAlarmProtocols.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbCPC, isLoaded);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbCPC, 65535, isLoaded);
                                if (verify)
                                    this.protSemaphore = true;
                            }
                            else
                            {
                                String tempvar = id;
                                ushort checkProtocols;
                                checkProtocols = Convert.ToUInt16(tempvar);
                                log.Debug(" CPC string " + tempvar + " int " + checkProtocols);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbCPC, checkProtocols, isLoaded);
                            }
                            break;


                        case "062":  // Set Alarm Alert Protocol to P100_Extended            {*|#}062*{0..65535|P100#}   

                            // Works like 060, with P100 extended as the protocol, including the
                            // protSemaphore handling in verify mode.
                            if (thiscommand.Contains("*062#"))
                            {

                                if (verify)
                                    this.protSemaphore = false;
                                this.mycomboBoxAlarmProtocols.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbP100Extended, isLoaded);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbP100Extended, 65535, isLoaded);
                                if (verify)
                                    this.protSemaphore = true;
                            }
                            else
                            {
                                String tempvar = id;
                                ushort checkProtocols;
                                checkProtocols = Convert.ToUInt16(tempvar);
                                log.Debug("string " + tempvar + " int " + checkProtocols);
                                this.setProtReceivers(verify, Flex_Programmer.Properties.Resources.cbP100Extended, checkProtocols, isLoaded);
                            }
                            break;



                        case "070":    // Emergency control unit S by default an                 {*|#}070#

                            // Same rule as 040: only "#070#" unchecks, and any other form checks.
                            if (thiscommand.Contains("#070#"))
                                this.myCheckBoxEMS.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.myCheckBoxEMS.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "080":   // Test Alarm

                            // Codes 080, 082 and 083 all write the same test-alarm-days combo.
                            // With several of them in one sequence, the combo receives one value
                            // per line, in sequence order. 082 and 083 also drive their own check
                            // box, which is checked unless the '#' form is given.
                            if (thiscommand.Contains("#080#"))
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);
                            else
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                            break;


                        case "082":   // Test Alarm after Main Alarm               {*|#}082*{0|1|2|5|10|20}#  

                            if (thiscommand.Contains("#082#"))
                            {
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);
                                this.myCheckBoxTestAlarmAfterMain.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            }
                            else
                            {
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                                this.myCheckBoxTestAlarmAfterMain.VerifyOrSetData(verify, CheckState.Checked, isLoaded);
                            }
                            break;


                        case "083":   // Short Test Alarm                          {*|#}083*{0|1|2|5|10|20}# 

                            if (thiscommand.Contains("#083#"))
                            {
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);
                                this.mycheckBoxShortTestAlarm.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            }
                            else
                            {
                                this.mycomboBoxTestAlarmDays.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                                this.mycheckBoxShortTestAlarm.VerifyOrSetData(verify, CheckState.Checked, isLoaded);
                            }
                            break;



                        case "085":   // Test Alarm Call Attempts                  {*|#}085*{1|2|3|4|5|10}#

                            // The disable form "#085#" maps to cb10; otherwise id is routed
                            // through getCorrectCBNum.
                            if (thiscommand.Contains("#085#"))
                                this.mycomboBoxMaxTestCallAttempts.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb10, isLoaded);
                            else
                                this.mycomboBoxMaxTestCallAttempts.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                            break;


                        case "088":

                            // The disable form sets relay 1 to the pictogram function. Any other
                            // form sets it to button test and passes id as the day count to the
                            // button-test days combo, which 089 also writes.
                            if (thiscommand.Contains("#088#"))
                            {

                                this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);


                            }
                            else
                            {
                                this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                this.myComboBoxBTestRXDays.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                            }
                            break;


                        case "089":

                            // Relay 2 counterpart of 088, writing the same button-test days combo
                            // as relay 1 does.
                            if (thiscommand.Contains("#089#"))
                            {
                                this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);

                            }
                            else
                            {
                                this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                this.myComboBoxBTestRXDays.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                            }
                            break;


                        case "091":       //  Alarm TFN ID                                //    {*|#}091*TFN#

                            this.myTextboxAlarmIDCode1.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "092":       //  Alarm TFN ID                                //    {*|#}092*TFN#

                            this.mytextBoxAlarmIDCode2.verifyData(verify, thiscommand, isLoaded);

                            break;



                        case "140":  // Incoming Call ID-Code

                            // "#140#" deactivates the incoming call ID-code; otherwise id, routed
                            // through getCorrectCBNum, picks the code.
                            if (thiscommand.Contains("#140#"))
                                this.mycomboBoxIncomingCallIDCode.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);
                            else
                                this.mycomboBoxIncomingCallIDCode.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;

                        case "141":  // "Alarm" Activation
                            // The test is on "#141" with no closing '#', so it covers both "#141#"
                            // and "#1410#", since the regex keeps the optional fourth '0' out of
                            // the code. Any '*' lead checks the box; 142 and 144 follow the same
                            // rule.
                            if (thiscommand.Contains("#141"))
                                this.mycheckBoxActiveAlarm.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.mycheckBoxActiveAlarm.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "142":  // "Simple Incoming Call"  Activation
                            if (thiscommand.Contains("#142"))
                                this.mycheckBoxSimpleCallIn.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.mycheckBoxSimpleCallIn.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "144":  // "Immediate" (Duplex?) Activation
                            if (thiscommand.Contains("#144"))
                                this.myCheckBoxImmediateDuplexInb.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.myCheckBoxImmediateDuplexInb.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "300":  // TestAlarm exclusive Receiver1 TfnNumber

                            this.mytextBoxTestAlarmReceiverTfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;
                        case "301":  // TestAlarm exclusive Receiver1 ID Code

                            this.mytextBoxTestAlarmReceiverIDCode.verifyData(verify, thiscommand, isLoaded);

                            break;
                        case "302":  // TestAlarm exclusive Receiver2 TfnNumber

                            this.mytextBoxTestAlarmReceiver2TfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;
                        case "303":  // TestAlarm exclusive Receiver2 ID Code

                            this.mytextBoxTestAlarmReceiver2IDCode.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "310":  // TechnischerAlarm TfnNumber

                            this.mytextBoxTechnicalAlarmTfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "311":  // TechnischerAlarm ID Code

                            this.mytextBoxTechnicalAlarmIDCode.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "320":
                            // Acknowledge codes 320 to 326 all write one combo: each '#' form
                            // resets it to normal, and each other form sets its own mode. The
                            // value handed over last is therefore decided by the order of these
                            // lines in the sequence.
                            if (thiscommand.Contains("#320#"))
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                            else
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeSimple, isLoaded);
                            break;

                        case "321":
                            {
                                // Three shapes: "#321#" gives normal, "*321#" gives disabled, and
                                // any form with data means receiver-specific acknowledge, with id
                                // as a receiver mask.
                                if (thiscommand.Contains("#321#"))
                                    this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                                else if (thiscommand.Contains("*321#"))
                                    this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeDisabled, isLoaded);
                                else
                                {
                                    //Receiver specific ack-tone
                                    this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeSpecRec, isLoaded);
                                    ushort checkProtocols;
                                    // The mask must be plain decimal digits within 0 to 65535:
                                    // "*321*5#" passes 5 to setNoAckReceivers. Empty or non-digit
                                    // text, including a '*' kept at the end of id, makes
                                    // Convert.ToUInt16 throw after the combo was already set, and
                                    // the catch logs it.
                                    checkProtocols = Convert.ToUInt16(id);
                                    this.setNoAckReceivers(verify, checkProtocols, isLoaded);
                                }

                                break;
                            }
                        case "323":
                            {
                                // Any 323 form except "#323#" selects DTMF acknowledge. With a
                                // data part, id goes to the DTMF combo as it is: "*323*12#" gives
                                // "12". The bare "*323#" passes "*" instead.
                                if (thiscommand.Contains("#323#"))
                                    this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                                else
                                {
                                    this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeDtmf, isLoaded);
                                    if (thiscommand.Contains("*323*"))
                                    {
                                        string DtmfStr = id;
                                        this.mycomboBoxChooseDtmf.VerifyOrSetData(verify, DtmfStr, isLoaded);
                                    }
                                    else
                                        this.mycomboBoxChooseDtmf.VerifyOrSetData(verify, "*", isLoaded);
                                }
                            }
                            break;
                        case "324":
                            // Like 320, the '#' form means normal and any other form selects the
                            // one-minute mode; 325 and 326 below follow the same two-way rule with
                            // their own modes.
                            if (thiscommand.Contains("#324#"))
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                            else
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmode1min, isLoaded);
                            break;

                        case "325":
                            if (thiscommand.Contains("#325#"))
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                            else
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeRonarSpec, isLoaded);
                            break;

                        case "326":
                            if (thiscommand.Contains("#326#"))
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNormal, isLoaded);
                            else
                                this.mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbAckmodeNoneStepRec, isLoaded);
                            break;

                        case "330":  // Alarm Dialout on Batterydischarge activated?   {*|#}330#          

                            // For 330 and the similar flags below (331 to 360 and 490 to 530),
                            // only the two bare forms act: "#330#" unchecks and "*330#" checks. A
                            // form with data such as "*330*1#" changes nothing, unlike 040 or 070,
                            // where any non-'#' form checks.
                            if (thiscommand.Contains("#330#"))
                                this.mycheckBoxAllowBatteryAlarmDialout.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*330#"))
                                this.mycheckBoxAllowBatteryAlarmDialout.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "331":   // Alarm Dialout on Voltagedrop activated?           {*|#|331#|*331#}  

                            if (thiscommand.Contains("#331#"))
                                this.mycheckBoxVoltageAlarm.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*331#"))
                                this.mycheckBoxVoltageAlarm.VerifyOrSetData(verify, CheckState.Checked, isLoaded);


                            break;





                        case "340":   // GSM Gateway Battery Detecting {*|#|340#|*340#}  

                            if (thiscommand.Contains("#340#"))
                                this.mycheckBoxGSMGatewayBatteryalarmDetecting.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*340#"))
                                this.mycheckBoxGSMGatewayBatteryalarmDetecting.VerifyOrSetData(verify, CheckState.Checked, isLoaded);


                            break;

                        case "350":    // Broken Cord Detection {*|#|350#|*350#}  

                            if (thiscommand.Contains("#350#"))
                                this.mycheckBoxBrokenCord.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*350#"))
                                this.mycheckBoxBrokenCord.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "360":    // Allow Mic-Speaker Testing {*|#}360#  

                            if (thiscommand.Contains("#360#"))
                                this.myCheckBoxMicSpeakerTest.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*360#"))
                                this.myCheckBoxMicSpeakerTest.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;



                        case "440":    // Speaker Volume {*|#}440*{0|1|2|3|4)#  

                            // The bare "#440#" maps to the cb4 resource entry, and data forms go
                            // through getCorrectCBNum; 441 does the same for the mic combo.
                            if (thiscommand.Contains("#440#"))
                                this.myComboBoxSpeakerVolume.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb4, isLoaded);
                            else
                                this.myComboBoxSpeakerVolume.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;


                        case "441":     // Mic Volume {*|#}441*{0|1|2|3|4)# 

                            if (thiscommand.Contains("#441#"))
                                this.myComboBoxMicsVolume.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb4, isLoaded);
                            else
                                this.myComboBoxMicsVolume.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;


                        case "490":   // Speaker in SW-Module Deactivation {*|#|490#|*490#}  
                            if (thiscommand.Contains("#490#"))
                                this.myCheckBoxSWSiren.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);

                            else if (thiscommand.Contains("*490#"))
                                this.myCheckBoxSWSiren.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "500":   // HW Modul Alarm LED Alert Indication during Alarm {*|#|500#|*500#}  

                            if (thiscommand.Contains("#500#"))
                                this.myCheckBoxYLEDlitUntilEoA.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*500#"))
                                this.myCheckBoxYLEDlitUntilEoA.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "511":  // Y-LED is blinking via serial port? (Ultraschall)  {*|#|511#|*511#}  

                            if (thiscommand.Contains("#511#"))
                                this.myCheckBoxBlinkSerial.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);

                            else if (thiscommand.Contains("*511#"))
                                this.myCheckBoxBlinkSerial.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "520":   // Advanced Filtering Modus Deactivation {*|#|520#|*520#}

                            if (thiscommand.Contains("#520#"))
                                this.myCheckBoxAdvFiltering.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*520#"))
                                this.myCheckBoxAdvFiltering.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;
                        case "530":   // Duo Intercom Deactivation {*|#|530#|*530#}        

                            if (thiscommand.Contains("#530#"))
                                this.myCheckboxDuoIntercom.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else if (thiscommand.Contains("*530#"))
                                this.myCheckboxDuoIntercom.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "600":   // INP/Alarm-Button1 Activation  {*|#}600*{0|1|2|3|4}#       Alarmbutton1 counts as INP

                            // The '#' form of 600 to 602 maps to cb10; otherwise id, routed
                            // through getCorrectCBNum, sets the input's alarm type combo.
                            if (thiscommand.Contains("#600#"))
                                this.mycomboBoxAlarmTypeInput1.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb10, isLoaded);
                            else
                                this.mycomboBoxAlarmTypeInput1.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;

                        case "601":   // INP/Alarm-Button2 Activation  {*|#}601*{0|1|2|3|4}#      Alarmbutton2 counts as INP


                            if (thiscommand.Contains("#601#"))
                                this.mycomboBoxAlarmTypeInput2.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb10, isLoaded);
                            else
                                this.mycomboBoxAlarmTypeInput2.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;

                        case "602":   // INP-INP3 Activation  {*|#}602*{0|1|2|3|4}#   


                            if (thiscommand.Contains("#602#"))
                                this.mycomboBoxAlarmTypeInput3.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cb10, isLoaded);
                            else
                                this.mycomboBoxAlarmTypeInput3.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);

                            break;

                        case "620":   // Set MagnetSwitch INP4 Deactivated/Acive(Alarm)/Active(Prg)       
                            // Three shapes decide the magnet switch. "#620#" gives inactive with
                            // alarm type "28", "*620#" gives active with "28", and "*620*data#"
                            // gives programmed, where id picks the alarm type. Other forms, such
                            // as "#620*3#", match none of the three and change nothing.
                            if (thiscommand.Contains("#620#"))
                            {
                                this.mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbInactive, isLoaded);
                                this.mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, "28", isLoaded);
                            }

                            else if (thiscommand.Contains("*620#"))
                            {
                                this.mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActive, isLoaded);
                                // Before "28" is handed over in this branch, the alarm type list
                                // gets that item if it lacks it, so the list holds the value it is
                                // asked to show.
                                if (!this.mycomboBoxMagnetSwitchAlarmType.Items.Contains("28"))
                                    this.mycomboBoxMagnetSwitchAlarmType.Items.Add("28");
                                this.mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, "28", isLoaded);
                            }
                            else if (thiscommand.Contains("*620*"))
                            {
                                this.mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActivePrg, isLoaded);
                                // The programmed form enables the alarm type combo before passing
                                // its value, and does so in verify mode as well as in set mode.
                                this.mycomboBoxMagnetSwitchAlarmType.Enabled = true;
                                this.mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, getCorrectCBNum(id), isLoaded);
                            }



                            break;

                        case "621":   // MagnetSwitch Deactivated     {*|#|621#|*621#}            

                            // Writes the same magnet switch combo as 620, so when both lines are
                            // present, the later line's value is passed last.
                            if (thiscommand.Contains("#621#"))
                                this.mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbInactive, isLoaded);
                            else if (thiscommand.Contains("*621#"))
                                this.mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActive6h, isLoaded);

                            break;

                        case "630":  // DTMF Relay Control Activation {*|#|630#|*630#}  

                            // Same rule as 040: only "#630#" unchecks, and every other form checks
                            // the box.
                            if (thiscommand.Contains("#630#"))
                                this.mycheckBoxRelayControlViaDTMF.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.mycheckBoxRelayControlViaDTMF.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;


                        case "631":  // Relay 1 Function

                            if (thiscommand.Contains("#631#"))
                                this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDisabled, isLoaded);
                            else
                            {
                                // The id is a bitfield covering both relays. Bits 1, 4 and 16
                                // select DTMF relay, button test and siren for relay 1, and bits
                                // 2, 8 and 32 select the same for relay 2. Example "*631*20#": 20
                                // = 16 + 4, so relay 1 is sent button test and then siren, and
                                // since 20 & (2 + 8 + 32) is 0, relay 2 is sent disabled. Higher
                                // bits are ignored; an id that is not numeric throws into the
                                // catch.
                                ushort checkFunc = Convert.ToUInt16(id);

                                if ((checkFunc & 1) != 0)
                                    this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDTMFRelay, isLoaded);
                                if ((checkFunc & 2) != 0)
                                    this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDTMFRelay, isLoaded);
                                if ((checkFunc & 4) != 0)
                                    this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                if ((checkFunc & 8) != 0)
                                    this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                if ((checkFunc & 16) != 0)
                                    this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncSiren, isLoaded);
                                if ((checkFunc & 32) != 0)
                                    this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncSiren, isLoaded);
                                // A relay with none of its three bits set is sent disabled. With
                                // several bits set for one relay, that relay receives several
                                // calls, in the order DTMF relay, button test, siren.
                                if ((checkFunc & (1 + 4 + 16)) == 0)
                                    this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDisabled, isLoaded);
                                if ((checkFunc & (2 + 8 + 32)) == 0)
                                    this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDisabled, isLoaded);


                            }
                            break;


                        case "635":   // Relay 1 Signalizing

                            if (thiscommand.Contains("#635#"))
                                this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDisabled, isLoaded);
                            else
                            {
                                // The id is routed through getCorrectCBNum and compared with "0"
                                // to "7", each selecting one relay 1 signalling function; any
                                // other result leaves relay 1 unchanged.
                                switch (getCorrectCBNum(id))
                                {
                                    case "0":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);
                                        break;

                                    case "1":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDTMFRelay, isLoaded);
                                        break;

                                    case "2":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncSiren, isLoaded);
                                        break;

                                    case "3":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncBattoneInd, isLoaded);
                                        break;

                                    case "4":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDialToneInd, isLoaded);
                                        break;

                                    case "5":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncTalarmFailInd, isLoaded);
                                        break;

                                    case "6":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncBrokenCord, isLoaded);
                                        break;

                                    case "7":
                                        this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                        break;

                                    default:
                                        break;
                                }
                            }

                            break;


                        case "636":  // Relay 2 Signalizing

                            if (thiscommand.Contains("#636#"))
                            {
                                // The disable form depends on relay 1's current selection, so its
                                // result follows whatever earlier lines, such as 088, 631 or 635,
                                // or the form's prior state put there. If relay 1 shows disabled
                                // or pictogram, both relays are set to pictogram; otherwise only
                                // relay 2 is set to disabled.
                                if (this.myComboBoxR1Function.SelectedItem.ToString() == Flex_Programmer.Properties.Resources.RelayFuncDisabled ||
                                    this.myComboBoxR1Function.SelectedItem.ToString() == Flex_Programmer.Properties.Resources.RelayFuncPictogram)
                                {
                                    this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);
                                    this.myComboBoxR1Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);
                                    // This break leaves the whole 636 case, so the disabled
                                    // assignment below is skipped when both relays were just set
                                    // to pictogram.
                                    break;
                                }
                                this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDisabled, isLoaded);
                            }
                            else
                            {
                                // Same "0" to "7" mapping as 635, applied to relay 2.
                                switch (getCorrectCBNum(id))
                                {
                                    case "0":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncPictogram, isLoaded);
                                        break;

                                    case "1":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDTMFRelay, isLoaded);
                                        break;

                                    case "2":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncSiren, isLoaded);
                                        break;

                                    case "3":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncBattoneInd, isLoaded);
                                        break;

                                    case "4":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncDialToneInd, isLoaded);
                                        break;

                                    case "5":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncTalarmFailInd, isLoaded);
                                        break;

                                    case "6":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncBrokenCord, isLoaded);
                                        break;

                                    case "7":
                                        this.myComboBoxR2Function.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.RelayFuncButtonTest, isLoaded);
                                        break;

                                    default:
                                        break;
                                }
                            }

                            break;



                        case "640":  // End of Alarm TFN

                            this.mytextBoxEndofAlarmTfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "641":  // End of Alarm ID-Code

                            this.mytextBoxEndofAlarmIDCode.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "700":       // Prolongened PTT-Key Push Deactivation        {*|#|700#|*700#}
                            // Only "#700#" unchecks; any other 700 form checks the box.
                            if (thiscommand.Contains("#700#"))
                                this.myCheckBoxPushToTalk.VerifyOrSetData(verify, CheckState.Unchecked, isLoaded);
                            else
                                this.myCheckBoxPushToTalk.VerifyOrSetData(verify, CheckState.Checked, isLoaded);

                            break;

                        case "710":       // Busy-Tone Deactivation/Config                {*|#710#|*710*busytone|prg*XXXX*XXXX#}

                            // Three forms are handled: "#710#" deactivates, "*710*tone*pause#"
                            // programs the two lengths, and "*710#" activates with 800 for both
                            // lengths. The two active forms cannot be confused, because only the
                            // programmed one contains "*710*".
                            if (thiscommand.Contains("#710#"))
                                this.mycomboBoxBusyToneMode.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbDeactivated, isLoaded);
                            else if (thiscommand.Contains("*710*"))
                            {
                                this.mycomboBoxBusyToneMode.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActivePrgBusytone, isLoaded);
                                // The id is split at its first '*': "*710*400*600#" gives id
                                // "400*600", tone "400" and pause "600", each routed through
                                // getCorrectCBNum. An id without '*' makes IndexOf return -1, and
                                // Substring(0, -1) then throws after the mode combo was already
                                // set; the catch logs it.
                                string sTone = id.Substring(0, id.IndexOf('*'));
                                string sPause = id.Substring(id.IndexOf('*') + 1, id.Length - (id.IndexOf('*') + 1));
                                this.mycomboBoxBusyToneLenToneMs.VerifyOrSetData(verify, getCorrectCBNum(sTone), isLoaded);
                                this.mycomboBoxBusyToneLenPauseMs.VerifyOrSetData(verify, getCorrectCBNum(sPause), isLoaded);
                            }
                            else if (thiscommand.Contains("*710#"))
                            {
                                // The bare "*710#" reads the form's current text. If the mode
                                // already shows cbActivePrg with both lengths at "800", it passes
                                // cbActivePrg again; otherwise it passes cbActiveBusytone. This
                                // reading has to come before the two calls below, which pass "800"
                                // for both lengths either way.
                                if (this.mycomboBoxBusyToneMode.Text == Flex_Programmer.Properties.Resources.cbActivePrg &&
                                    this.mycomboBoxBusyToneLenToneMs.Text == "800" && this.mycomboBoxBusyToneLenPauseMs.Text == "800")
                                {
                                    this.mycomboBoxBusyToneMode.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActivePrg, isLoaded);
                                }
                                else
                                {
                                    this.mycomboBoxBusyToneMode.VerifyOrSetData(verify, Flex_Programmer.Properties.Resources.cbActiveBusytone, isLoaded);
                                }
                                this.mycomboBoxBusyToneLenToneMs.VerifyOrSetData(verify, "800", isLoaded);
                                this.mycomboBoxBusyToneLenPauseMs.VerifyOrSetData(verify, "800", isLoaded);
                            }

                            break;



                        case "800":       // Info Call TfnNr

                            this.mytextBoxInfoAlarmReceiverTfnNr.verifyData(verify, thiscommand, isLoaded);

                            break;

                        case "801":       // Info Call IdCode

                            this.mytextBoxInfoAlarmReceiverIDCode.verifyData(verify, thiscommand, isLoaded);
                            break;

                        // The old password box receives id, the data after the leading '*',
                        // instead of the whole command: "*900*1234#" passes "1234".
                        case "900":       // Unlock Password

                            // write oldPwd to textbox or verify 
                            this.mytextBoxPwdOld.verifyData(verify, id, isLoaded);

                            //write newPwd to textbox or verify 
                            this.mytextBoxPwdNew.verifyData(verify, match.Groups[3].ToString(), isLoaded);

                            break;

                        default:
                            // Commands without a case are logged. In set mode they are appended to
                            // the free-text box, each followed by ';'; that list is what the
                            // verify check at the top compares against the sequence. In verify
                            // mode the box is left alone.
                            log.Warn("Not implemented: " + thiscommand);
                            if (!verify)
                            {
                                myTextboxFreeTextSeq.Text += thiscommand + ";";
                                this.myTextboxFreeTextSeq.BackColor = Constants.COLOR.NORMAL;
                            }


                            break;

                    } // switch command

                }
                catch (Exception ex)
                {
                    // Logs only the exception message and moves on to the next line; changes made
                    // by this line before the throw stay in place.
                    log.Error("FlexdataToControls: " + ex.Message);
                }

            }   // for loop response commands

            // no 000? Then we fire it as well!
            log.Error("Programming sequence witout *000#?");
            // Reached when the sequence runs out without a "000" line. The error is logged every
            // time, and in verify mode VerifyFinished is raised here too, so listeners get the
            // event on both exit paths.
            if (verify) EventBroker.VerifyFinished(this, new EventArgs());
            // bCheckDisabled is cleared only on this path; the early "000" return above leaves it
            // as it was.
            this.bCheckDisabled = false;
            return true;

        }

   }
}
