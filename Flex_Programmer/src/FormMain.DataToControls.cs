/*
 * Turns a programming sequence of text lines shaped like "*nnn...#" or "#nnn#" into the state of
 * this form's controls, handing a verify flag to each control's own VerifyOrSetData or verifyData
 * call. FlexdataToControls first passes the text through FlexaddDefaults, which cuts everything
 * from the first "*000#" on, appends a default line for each category that has none, and closes
 * with "*000#". It then walks the lines and dispatches on the three characters after the leading
 * marker. The load handler feeds a chosen text file into this path with verify set to false. The
 * save handler builds the command list, merges all "*321*n#" lines into one bitmask line and
 * writes the result to a file, while the alarm type 1 warning handler is gated by the shared
 * bCheckDisabled flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Flex_Programmer.Properties;


namespace Flex_Programmer
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Walks the defaulted sequence line by line and applies each category to its controls. It
        /// returns true at a 000 line, false when the user answers Yes to a malformed-line prompt,
        /// and true after the loop otherwise. FlexaddDefaults always appends "*000#" as the last
        /// line, so a run that neither aborts nor throws ends there. Any exception inside the loop
        /// is logged and stops processing of all remaining lines, for example from a too-short 021
        /// line or a non-numeric 060 receiver value.
        /// </summary>
        private bool FlexdataToControls(bool verify, string prgSeq)
        {
            // Scratch text shared by the 060 and 061 cases for the receiver value cut out of the
            // line.
            string t = "";
            // Defaults are only added for categories absent from the input, so they never compete
            // with a line the input already carries.
            string prgLines = FlexaddDefaults(prgSeq);
            FileLogger.logToFile("verify " +verify, FileLogger.LOGTYPE.INFO);
            // Splitting on each of '\r' and '\n' turns every "\r\n" pair into a line plus an empty
            // entry; the empty entries are skipped below.
            string[] commandLines = prgLines.Split(new char[2] { '\r', '\n' });

            try
            {

                foreach (string fullCommand in commandLines)
                {
                    // The raw line is logged before trimming, so stray whitespace stays visible in
                    // the log.
                    FileLogger.logToFile("got: " + fullCommand, FileLogger.LOGTYPE.INFO);
                    // Whitespace is removed here only. All positions used below count from the
                    // trimmed start: markers at 0 and 4, category at 1 to 3, data from 5.
                    String command = fullCommand.Trim();
                    if (command.Length == 0) { continue; }

                    // The length check guarantees that index 4 exists for the marker test further
                    // down. In each of the three malformed-line prompts, answering Yes returns
                    // false and abandons the whole sequence, while any other answer skips just
                    // this line.
                    if (command.Length < 5) // no need to check for !=4, because command > 1
                    {
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine + command, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        { continue; }
                        else { return false; }

                    }

                    // The first character must be a '*' or '#' marker.
                    if (!(command.StartsWith("*") || command.StartsWith("#")))
                    {
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine2 + command, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        { continue; }
                        else { return false; }
                    }
                    // The fifth character must also be a marker, so accepted lines look like
                    // "#020#" or "*050*01#"; a line such as "*0500#" is offered for skipping.
                    if (!(((command.Substring(4, 1) == "*")) || ((command.Substring(4, 1)) == "#")))
                    {
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine3 + command, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        { continue; }
                        else { return false; }
                    }

                    // Example: "*021*1*2#" gives category "021", and its data starts at index 5.
                    string cat = command.Substring(1, 3);
                    switch (cat)
                    {
                        // 000 is end of programming sequence

                        case "000":
                            // A 000 line ends the run at once with true; FlexaddDefaults places
                            // one after all the defaults.
                            return true;
                        case "001":
                            // Phone number lines for receivers 1 to 6 go unchanged to their text
                            // box, markers included.
                            myTextBoxAlarmReceiver1TfnNumber.verifyData(verify, command);
                            continue;
                        case "002":
                            mytextBoxAlarmReceiver2TfnNumber.verifyData(verify, command);
                            continue;
                        case "003":
                            mytextBoxAlarmReceiver3TfnNumber.verifyData(verify, command); 
                            continue;
                        case "004":
                            mytextBoxAlarmReceiver4TfnNumber.verifyData(verify, command); 
                            continue;
                        case "005":
                            mytextBoxAlarmReceiver5TfnNumber.verifyData(verify, command); 
                            continue;
                        case "006":
                            mytextBoxAlarmReceiver6TfnNumber.verifyData(verify, command); 
                            continue;
                        case "012":
                            mytextBoxINP2TfnNr.verifyData(verify, command); continue;
                        case "013":
                            mytextBoxINP3TfnNr.verifyData(verify, command); continue;

                        // 02x check seem to be redundant, because they can only be #02x#
                        case "020":
                            // "#020#" means NC and any other 020 line means NO; with no 020 line
                            // at all, the default "#020#" makes it NC.
                            if(command.Contains("#020#"))
                            { mycomboBoxAlarmType1.VerifyOrSetData(verify, Resources.cbAlarmTypeNC); continue; }
                            else
                            { mycomboBoxAlarmType1.VerifyOrSetData(verify, Resources.cbAlarmTypeNO); continue; }
                        case "021":
                            // Any 021 line other than "#021#" carries an alarm type digit at index
                            // 5 and an alarm function digit at index 7.
                            if (!command.Contains("#021#"))
                            {
                                //must be #021*0*852#
                                // The bare "*021#" carries no data and reads as "*021*0*0#".
                                if (command == "*021#") command = "*021*0*0#";
                                // A line such as "*021*" passes the length check but throws here,
                                // and the outer catch then ends processing.
                                FileLogger.logToFile(command +" "+ command.Substring(5, 1), FileLogger.LOGTYPE.INFO);
                                // Type digit '0' selects NO; any other character, e.g. the '1' in
                                // "*021*1*2#", selects NC.
                                if (command.Substring(5, 1) == "0")
                                {
                                    //NO
                                    mycomboBoxAlarmType2.VerifyOrSetData(verify, Resources.cbAlarmTypeNO);
                                }
                                else
                                {
                                    mycomboBoxAlarmType2.VerifyOrSetData(verify, Resources.cbAlarmTypeNC);
                                }
                                // Example "*021*1*2#": index 7 holds '2', so the function becomes
                                // filter function. A line with nothing at index 7, such as
                                // "*021*1#", throws and ends processing through the outer catch.
                                switch (command.Substring(7, 1))
                                {
                                    // 0 Sprachalarm
                                    case "0": 
                                        mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Resources.cbSpeechAlarm);
                                        continue;
                                        // 1 Technikalarm
                                    case "1":
                                        mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Resources.cbTechnicalAlarm);
                                        continue;
                                        // 2 Filterfunktion
                                    case "2": 
                                        mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Resources.cbFilterFunction);
                                        continue;
                                        // 3 Externalmic
                                    case "3":
                                        mycomboBoxAlarmFunction2.VerifyOrSetData(verify, Resources.cbExternalMic);
                                        continue;
                                }// switch
                                // wasn't defined before, is blank then
                                mycomboBoxAlarmFunction2.VerifyOrSetData(verify, "");
                                continue;
                            } // if not #021#
                            //else must be #021#
                            mycomboBoxAlarmType2.VerifyOrSetData(verify, Resources.cbDeactivated);
                            // Only an exact "#021#" reaches here; it deactivates input 2 and
                            // leaves the function combo box as it was.
                            continue;
                        // Same layout as 021 but for input 3, except that function digit 3 selects
                        // controller instead of external mic. When no 022 line exists, the default
                        // "*022*0*0#" gives NO with speech alarm.
                        case "022":
                            if (!command.Contains("#022#")) // if not, must be *022*0*0#, i.e.same as 2
                            {
                                // As with 021, a bare "*022#" reads as NO with speech alarm.
                                if (command == "*022#") command = "*022*0*0#";
                                if (command.Substring(5, 1) == "0")
                                {
                                    mycomboBoxAlarmType3.VerifyOrSetData(verify, Resources.cbAlarmTypeNO);

                                }
                                else
                                {
                                    mycomboBoxAlarmType3.VerifyOrSetData(verify, Resources.cbAlarmTypeNC);

                                }
                                switch (command.Substring(7, 1))
                                {
                                    // 0 Sprachalarm
                                    case "0":
                                        mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Resources.cbSpeechAlarm);
                                        continue;
                                    // 1 Technikalarm
                                    case "1":
                                        mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Resources.cbTechnicalAlarm);
                                        continue;
                                    // 2 Filterfunktion
                                    case "2":
                                        mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Resources.cbFilterFunction);
                                        continue;
                                    // 3 Controller
                                    case "3":
                                        mycomboBoxAlarmFunction3.VerifyOrSetData(verify, Resources.cbController);
                                        continue;
                                }// switch
                                // Any function character other than 0 to 3 blanks the function
                                // selection.
                                mycomboBoxAlarmFunction3.VerifyOrSetData(verify, "");
                                continue;
                            }
                            //else must be #022#
                                mycomboBoxAlarmType3.VerifyOrSetData(verify, Resources.cbDeactivated);
                                continue;
                        case "040":
                            // Any 040 line other than "#040#" ticks dial tone detection; the
                            // default "#040#" leaves it unticked.
                            if (!command.Contains("#040#"))
                            {
                                mycheckBoxDialToneDetect.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            else
                            {
                                mycheckBoxDialToneDetect.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            continue;
                        case "050":
                                // The value is whatever getCorrectCBNum derives from the line; the
                                // default added when 050 is missing is "*050*01#".
                                mycomboBoxRingSignalsBeforeAnswer.VerifyOrSetData(verify, getCorrectCBNum(command));
                            continue; // NO INDEX CHECK

                        case "053":
                            // "#053#" falls back to the cb5 entry, and other forms go through
                            // getCorrectCBNum. The default added when 053 is missing is
                            // "*053*05#".
                            if (!command.Contains("#053#"))
                            {
                                mycomboBoxAlarmButton1DelaySecs.VerifyOrSetData(verify, getCorrectCBNum(command));

                            }
                            else
                            {
                                mycomboBoxAlarmButton1DelaySecs.VerifyOrSetData(verify, Resources.cb5);
                            }
                            continue;
                        case "054":
                            // = #054# | #054*1| #054*2| #054*3| #054*4| #054*5
                            if (!command.Contains("#054#"))
                            {
                                // Same rule for alarm button 2, with the default "*054*05#".
                                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(verify, getCorrectCBNum(command));
                            }
                            else
                            {
                                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(verify, Resources.cb5);
                            }
                            continue;
                        case "060":
                            // "*060#" selects P100 and passes 0xffff to setProtReceivers. In
                            // verify mode, protSemaphore is false during these two calls and true
                            // again afterwards.
                            if (command.Contains("*060#"))
                            {
                                if (verify) { protSemaphore = false; }
                                mycomboBoxAlarmProtocols.VerifyOrSetData(verify, Resources.cbP100);
                                setProtReceivers(verify, Resources.cbP100, 0xffff);
                                if (verify) { protSemaphore = true; }

                            }
                            else if (!command.Contains("#060#"))
                            {
                                // "*060*n#" passes n as the receiver value. For example,
                                // "*060*12#" has length 8, so Substring(5, 2) gives "12" and r is
                                // 12; the protocol combo box is not touched in this branch. Text
                                // that is not a whole number from 0 to 65535 throws and ends
                                // processing via the outer catch. "#060#" changes nothing.
                                t = command.Substring(5, command.Length - 6);
                                UInt16 r = Convert.ToUInt16(t);
                                FileLogger.logToFile("string " + t + " int " + r, FileLogger.LOGTYPE.INFO);
                                setProtReceivers(verify, Resources.cbP100, r);
                            }
                            continue;
                        case "061":
                            // CPC counterpart of 060. The default "*061#" is added only when no
                            // key starting with "*06" exists, and it selects CPC with 0xffff.
                            if (command.Contains("*061#"))
                            {
                                if (verify) { protSemaphore = false; }
                                mycomboBoxAlarmProtocols.VerifyOrSetData(verify, Resources.cbCPC);
                                setProtReceivers(verify, Resources.cbCPC, 0xffff);
                                if (verify) { protSemaphore = true; }

                            }
                            else if (!command.Contains("#061#"))
                            {

                                t = command.Substring(5, command.Length - 6);
                                UInt16 r = Convert.ToUInt16(t);
                                FileLogger.logToFile(" CPC string " + t + " int " + r, FileLogger.LOGTYPE.INFO);
                                setProtReceivers(verify, Resources.cbCPC, r);
                            }
                            continue;

                        case "070":
                            // "#070#" unticks the EMS box; any other 070 line ticks it.
                            if (command.Contains("#070#"))
                            {
                                myCheckBoxEMS.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else
                            {
                                myCheckBoxEMS.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "080":
                            // "#080#" deactivates test alarm days; other 080 lines go through
                            // getCorrectCBNum.
                            if (command.Contains("#080#"))
                            {
                                mycomboBoxTestAlarmDays.VerifyOrSetData(verify, Resources.cbDeactivated);
                            }
                            else
                            {
                                mycomboBoxTestAlarmDays.VerifyOrSetData(verify, getCorrectCBNum(command));

                            }
                            continue;
                        case "083":
                            // 083 writes the same days combo box as 080 and also sets the short
                            // test alarm box, so whichever of the two lines comes later decides
                            // the days.
                            if (command.Contains("#083#"))
                            {
                                mycomboBoxTestAlarmDays.VerifyOrSetData(verify, Resources.cbDeactivated);
                                mycheckBoxShortTestAlarm.VerifyOrSetData(verify, CheckState.Unchecked);

                            }
                            else
                            {
                                mycomboBoxTestAlarmDays.VerifyOrSetData(verify, getCorrectCBNum(command));
                                mycheckBoxShortTestAlarm.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "085":
                            if (command.Contains("#085#"))
                            {
                                // "#085#" maps to the literal "10" rather than a resource entry.
                                mycomboBoxMaxTestCallAttempts.VerifyOrSetData(verify, "10");
                            }
                            else
                            {
                                mycomboBoxMaxTestCallAttempts.VerifyOrSetData(verify, getCorrectCBNum(command));
                            }
                            continue;
                        case "091":
                            // ID code lines go whole to their text box, as the phone numbers do.
                            myTextboxAlarmIDCode1.verifyData(verify, command);
                            continue; // character range not studied (opposed to Premiu), possibly #4 to #0#9 as well? 

                        case "092":
                            mytextBoxAlarmIDCode2.verifyData(verify, command); 
                            continue;
                        case "140":
                            // "#140#" deactivates; other forms go through getCorrectCBNum, and the
                            // default when absent is "*140*01#".
                            if (command.Contains("#140#"))
                            {
                                mycomboBoxIncomingCallIDCode.VerifyOrSetData(verify, Resources.cbDeactivated);
                            }
                            else
                            {
                                mycomboBoxIncomingCallIDCode.VerifyOrSetData(verify, getCorrectCBNum(command));
                            }
                            continue; // NO INDEX CHECK
                        case "141":
                            // Only "#141" is searched, without the closing marker; any line
                            // lacking it ticks the box. The default "#141#" leaves it unticked,
                            // and 142 and 144 follow the same test.
                            if (command.Contains("#141")) { 
                                mycheckBoxActiveAlarm.VerifyOrSetData(verify, CheckState.Unchecked); 
                            } else { 
                                mycheckBoxActiveAlarm.VerifyOrSetData(verify, CheckState.Checked); 
                            }
                            continue;
                        case "142":
                            if (command.Contains("#142"))
                            {
                                mycheckBoxSimpleCallIn.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else
                            {
                                mycheckBoxSimpleCallIn.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "144":
                            if (command.Contains("#144"))
                            {
                                myCheckBoxImmediateDuplexInb.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else
                            {
                                myCheckBoxImmediateDuplexInb.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "300":
                            // Test alarm, technical alarm and ID code lines are each handed whole
                            // to their text box.
                            mytextBoxTestAlarmReceiverTfnNr.verifyData(verify, command); continue;
                        case "301":
                            mytextBoxTestAlarmReceiverIDCode.verifyData(verify, command); continue;
                        case "302":
                            mytextBoxTestAlarmReceiver2TfnNr.verifyData(verify, command); continue;
                        case "303":
                            mytextBoxTestAlarmReceiver2IDCode.verifyData(verify, command); continue;
                        case "310":
                            mytextBoxTechnicalAlarmTfnNr.verifyData(verify, command); continue;
                        case "311":
                            mytextBoxTechnicalAlarmIDCode.verifyData(verify, command); continue;
                        case "320":
                            // Categories 320 to 323 all write mycomboBoxAlarmAcknowledge, so the
                            // last of them in the sequence wins. If none is present, the default
                            // "#320#" selects normal mode.
                            if (command.Contains("#320#"))
                            {
                                mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeNormal); continue;
                            }
                            else
                            {
                                mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeSimple); continue;
                            }
                        case "321":
                            // 321 has three forms: "#321#" for normal, "*321#" for disabled, and
                            // "*321*n#" with a receiver value n.
                            if (command.Contains("#321#"))
                            {
                                mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeNormal); continue;
                            }
                            else
                                if (command.Contains("*321#"))
                                {
                                    mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeDisabled);
                                    continue;
                                }
                                else
                                {//*321*number#
                                    {
                                        mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeSpecRec);
                                        // Example: "*321*6#" gives t2 "6" and r 6, which is the
                                        // mask change321toMask writes for lines "*321*1#" and
                                        // "*321*2#". Text that is not a number from 0 to 65535
                                        // throws and ends processing.
                                        string t2 = command.Substring(5, command.Length - 6);
                                        UInt16 r = Convert.ToUInt16(t2);
                                        setNoAckReceivers(verify, r);
                                    }
                                    continue;
                                }
                        case "322":      //busy tone
                            if (command.Contains("#322#"))
                            {
                                mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeNormal);
                                continue;
                            }
                            // Any 322 line other than "#322#" selects busy tone acknowledge.
                            mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.comboBoxAlarmAcknowledgeBusy);
                            continue;
                        case "323":
                            if (command.Contains("#323#"))
                            {
                                mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeNormal);
                                continue;
                            }
                            mycomboBoxAlarmAcknowledge.VerifyOrSetData(verify, Resources.cbAckmodeDtmf);

                            // "*323*d#" takes the single character at index 5 as the DTMF key, so
                            // "*323*5#" gives "5"; a bare "*323#" selects "*".
                            if (command.Contains("*323*"))
                            {
                                string t1 = command.Substring(5, 1);
                                mycomboBoxChooseDtmf.VerifyOrSetData(verify, t1);
                            }
                            else
                            {
                                mycomboBoxChooseDtmf.VerifyOrSetData(verify, "*");
                            }
                            continue;
                        case "330":
                            // "#330#" unticks and "*330#" ticks; any other 330 form leaves the box
                            // as it is. The same two-form rule is used for 331, 340, 350, 510,
                            // 511, 520 and 540.
                            if (command.Contains("#330#"))
                            {
                                mycheckBoxAllowBatteryAlarmDialout.VerifyOrSetData(verify, CheckState.Unchecked);
                                continue;
                            }
                            if (command.Contains("*330#"))
                            {
                                mycheckBoxAllowBatteryAlarmDialout.VerifyOrSetData(verify, CheckState.Checked);
                                continue;
                            }
                            continue;
                        case "331":
                            if (command.Contains("#331#"))
                            {
                                mycheckBoxVoltageAlarm.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else if (command.Contains("*331#"))
                            {
                                mycheckBoxVoltageAlarm.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "340":
                            if (command.Contains("#340#"))
                            {
                                mycheckBoxGSMGatewayBatteryalarmDetecting.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else if (command.Contains("*340#"))
                            {
                                mycheckBoxGSMGatewayBatteryalarmDetecting.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        // When 350 is absent, its default "*350#" ticks the broken cord box.
                        case "350":
                            if (command.Contains("#350#"))
                            {
                                mycheckBoxBrokenCord.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else if (command.Contains("*350#"))
                            {
                                mycheckBoxBrokenCord.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        // 510 also defaults to ticked, while 511, 520 and 540 default to unticked.
                        case "510":
                            if (command.Contains("#510#")) { mycheckBoxFlashSeqEN8170.VerifyOrSetData(verify, CheckState.Unchecked); }
                            else if (command.Contains("*510#")) { mycheckBoxFlashSeqEN8170.VerifyOrSetData(verify, CheckState.Checked); } continue;
                        case "511":
                            if (command.Contains("#511#"))
                            {
                                myCheckBoxBlinkSerial.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else if (command.Contains("*511#"))
                            {
                                myCheckBoxBlinkSerial.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "520":
                            if (command.Contains("#520#")) { myCheckBoxAdvFiltering.VerifyOrSetData(verify, CheckState.Unchecked); }
                            else if (command.Contains("*520#")) { myCheckBoxAdvFiltering.VerifyOrSetData(verify, CheckState.Checked); } continue;
                        case "540":
                            if (command.Contains("#540#"))
                            {
                                myCheckBoxIntercom.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            else if (command.Contains("*540#"))
                            {
                                myCheckBoxIntercom.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            continue;
                        case "600":
                            // "#600#" maps to the cb10 entry and other 600 lines go through
                            // getCorrectCBNum; 601 and 602 repeat this for inputs 2 and 3.
                            if (command.Contains("#600#"))
                            {
                                mycomboBoxAlarmTypeInput1.VerifyOrSetData(verify, Resources.cb10);
                            }
                            else
                            {
                                mycomboBoxAlarmTypeInput1.VerifyOrSetData(verify, getCorrectCBNum(command));
                            }
                            continue;

                        case "601":
                            if (command.Contains("#601#")) { mycomboBoxAlarmTypeInput2.VerifyOrSetData(verify, Resources.cb10); }
                            else { mycomboBoxAlarmTypeInput2.VerifyOrSetData(verify, getCorrectCBNum(command)); }
                            continue;
                        case "602":
                            if (command.Contains("#602#")) { mycomboBoxAlarmTypeInput3.VerifyOrSetData(verify, Resources.cb10); }
                            else { mycomboBoxAlarmTypeInput3.VerifyOrSetData(verify, getCorrectCBNum(command)); }
                            continue;
                        case "620":
                            // "#620#" makes the magnet switch inactive and still sets alarm type
                            // "28".
                            if (command.Contains("#620#"))
                            {
                                mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Resources.cbInactive);
                                mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, "28");
                            }
                            else if (command.Contains("*620#"))
                            {
                                mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Resources.cbActive);
                                // "28" is added to the list first if missing, so the combo box can
                                // hold it before it is set or verified.
                                if (!mycomboBoxMagnetSwitchAlarmType.Items.Contains("28")) { mycomboBoxMagnetSwitchAlarmType.Items.Add("28"); }
                                mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, "28");
                            }
                            else
                            {
                                // "*620*n#" selects the programmable mode, enables the alarm type
                                // combo box and sets the type from getCorrectCBNum. Enabled is set
                                // in verify mode too.
                                if (command.Contains("*620*"))
                                {
                                    mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Resources.cbActivePrg);
                                    mycomboBoxMagnetSwitchAlarmType.Enabled = true;

                                    mycomboBoxMagnetSwitchAlarmType.VerifyOrSetData(verify, getCorrectCBNum(command));
                                }
                            }
                            continue;
                        case "621":
                            // 621 shares the magnet switch combo box with 620; with neither
                            // present, the default "#620#" applies.
                            if (command.Contains("#621#"))
                            {
                                mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Resources.cbInactive);
                            }
                            else if (command.Contains("*621#"))
                            {
                                mycomboBoxMagnetSwitch.VerifyOrSetData(verify, Resources.cbActive6h);
                            }
                            continue;
                        case "630":


                            // Any 630 line other than "#630#" ticks DTMF relay control.
                            if (!command.Contains("#630#"))
                            {
                                mycheckBoxRelayControlViaDTMF.VerifyOrSetData(verify, CheckState.Checked);
                            }
                            else
                            {
                                mycheckBoxRelayControlViaDTMF.VerifyOrSetData(verify, CheckState.Unchecked);
                            }
                            continue;
                        case "640":
                            mytextBoxEndofAlarmTfnNr.verifyData(verify, command);
                            continue;
                        case "641":
                            mytextBoxEndofAlarmIDCode.verifyData(verify, command);
                            continue;
                        case "710":

                            // "#710#" deactivates the busy tone mode and "*710#" activates it.
                            if (command.Contains("#710#"))
                            {
                                mycomboBoxBusyToneMode.VerifyOrSetData(verify, Resources.cbDeactivated);
                            }
                            else if (command.Contains("*710#"))
                            {
                                mycomboBoxBusyToneMode.VerifyOrSetData(verify, Resources.cbActive);
                            }
                            else
                            {
                                if (command.Contains("*710*"))
                                {
                                    mycomboBoxBusyToneMode.VerifyOrSetData(verify, Resources.cbActivePrg);
                                    // Example: the default "*710*800*800#" splits on '*' into "",
                                    // "710", "800" and "800#". Tone length is "800", and the pause
                                    // loses its closing '#' to give "800". A line with fewer than
                                    // four parts throws and ends processing.
                                    string[] splits = command.Split(new char[1] {'*'});

                                    for (int i=0; i<splits.Length; i++)
                                    {
                                        FileLogger.logToFile(i + " " + splits[i], FileLogger.LOGTYPE.INFO);
                                    }
                                    // Both lengths are passed on as text, with no numeric
                                    // conversion.
                                    mycomboBoxBusyToneLenToneMs.VerifyOrSetData(verify, splits[2]);
                                    string t3 = splits[3].Remove(splits[3].Length - 1);
                                    FileLogger.logToFile(t3, FileLogger.LOGTYPE.INFO);

                                    mycomboBoxBusyToneLenPauseMs.VerifyOrSetData(verify, t3);
                                }
                            }
                            continue;
                        case "800":
                            mytextBoxInfoAlarmReceiverTfnNr.verifyData(verify, command);
                            continue;
                        case "801":
                            mytextBoxInfoAlarmReceiverIDCode.verifyData(verify, command);
                            continue;
                        case "902":
                            // The EMS serial text box always receives false, whatever the verify
                            // argument.
                            myTextboxEMSSerial.verifyData(false, command); //no need 

                            continue;
                        default:
                            // Categories without a case are only logged as warnings. These include
                            // 521 and 901, whose default lines FlexaddDefaults appends, and 081
                            // and 082.
                            FileLogger.logToFile("Not implemented: "  + command, FileLogger.LOGTYPE.WARNING);
                            continue;

                    }// switch
                } //foreach  



            }// try
            catch (Exception ex) { FileLogger.logToFile("FlexdataToControls: "+ex.Message, FileLogger.LOGTYPE.ERROR); }
            #region not essential, but good to have if user REopens file
            // Runs only when the loop ends without a 000 line, which includes the path through the
            // catch above. Clearing bCheckDisabled lets comboBoxAlarmType1_SelectedIndexChanged
            // act again.
            bCheckDisabled = false;
            #endregion
            return true;

        }
        
        


        // outbound checking
        // default values should match the ones from the form load event / "firmware reset"
        private string FlexaddDefaults(string prgLines)
        {

            //remove after 000
            int indexOfEnd = prgLines.IndexOf("*000#");
            // Example: "*050*03#\r\n*000#\r\n*070#" keeps only "*050*03#\r\n", so lines after an
            // end marker are never parsed; a fresh "*000#" is appended at the end.
            string retVal = indexOfEnd >= 0 ? prgLines.Remove(indexOfEnd) : prgLines;
            // As in FlexdataToControls, splitting on each of '\r' and '\n' leaves empty entries,
            // which are skipped.
            string[] commands = retVal.Split(new char[2] { '\r', '\n' });
            // allKeys joins the first four characters of each line, e.g. "*050#070". Each key
            // starts with a marker, so a three-digit search such as "070" can only match one
            // line's category. Lines are not trimmed here, so a leading space shifts the key and
            // hides its category.
            string allKeys = string.Empty;
            try
            {
                foreach (String command in commands)
                {
                    if (command.Length == 0) { continue; }
                    // A non-empty line shorter than four characters throws here. The catch logs it
                    // and stops collecting keys, so later lines count as absent.
                    allKeys += command.Substring(0, 4);
                }
            }
            catch (Exception e) { FileLogger.logToFile(e.Message, FileLogger.LOGTYPE.ERROR); }

            //completions
            string toADD = string.Empty;
            // Each default is appended only when its category is missing. Grouped checks such as
            // 080 to 083, 320 to 323 and 620/621 add one shared default when none of the group is
            // present.
            if (!allKeys.Contains("020")) { toADD += "#020#\r\n"; }
            if (!allKeys.Contains("021")) { toADD += "#021#\r\n"; }
            if (!allKeys.Contains("022")) { toADD += "*022*0*0#\r\n"; }
            if (!allKeys.Contains("040")) { toADD += "#040#\r\n"; }
            if (!allKeys.Contains("050")) { toADD += "*050*01#\r\n"; }
            // This default goes straight onto retVal rather than toADD, so it lands ahead of the
            // other defaults.
            if (!allKeys.Contains("053")) { retVal += "*053*05#\r\n"; }
            if (!allKeys.Contains("054")) { toADD += "*054*05#\r\n"; }
            // "*06" matches any key that is '*' followed by "06", such as "*060" or "*061", but
            // not "#060". With none of these present, "*061#" selects CPC for all receivers.
            if (!allKeys.Contains("*06")) { toADD += "*061#\r\n"; }
            if (!allKeys.Contains("070")) { toADD += "#070#\r\n"; }
            if (!allKeys.Contains("080") && !allKeys.Contains("081") && !allKeys.Contains("082") && !allKeys.Contains("083")) { toADD += "#080#\r\n"; }
            if (!allKeys.Contains("085")) { toADD += "#085#\r\n"; }            
            if (!allKeys.Contains("140")) { toADD += "*140*01#\r\n"; }
            if (!allKeys.Contains("141")) { toADD += "#141#\r\n"; }
            if (!allKeys.Contains("142")) { toADD += "#142#\r\n"; }            
            if (!allKeys.Contains("320") && !allKeys.Contains("321") && !allKeys.Contains("322") && !allKeys.Contains("323")) { toADD += "#320#\r\n"; }
            if (!allKeys.Contains("330")) { toADD += "#330#\r\n"; }
            if (!allKeys.Contains("331")) { toADD += "#331#\r\n"; }
            if (!allKeys.Contains("340")) { toADD += "#340#\r\n"; }
            if (!allKeys.Contains("350")) { toADD += "*350#\r\n"; }
            if (!allKeys.Contains("510")) { toADD += "*510#\r\n"; }
            if (!allKeys.Contains("511")) { toADD += "#511#\r\n"; }
            if (!allKeys.Contains("520")) { toADD += "#520#\r\n"; }
            if (!allKeys.Contains("521")) { toADD += "#521#\r\n"; }
            if (!allKeys.Contains("540")) { toADD += "#540#\r\n"; }
            if (!allKeys.Contains("600")) { toADD += "#600#\r\n"; }
            if (!allKeys.Contains("601")) { toADD += "#601#\r\n"; }
            if (!allKeys.Contains("602")) { toADD += "#602#\r\n"; }
            if (!allKeys.Contains("620") && !allKeys.Contains("621")) { toADD += "#620#\r\n"; }
            if (!allKeys.Contains("630")) { toADD += "#630#\r\n"; }
            // Busy tone defaults to the programmable mode with 800 for both tone and pause.
            if (!allKeys.Contains("710")) { toADD += "*710*800*800#\r\n"; }
            if (!allKeys.Contains("901")) { toADD += "#901#\r\n"; }

            // close with end command
            toADD += "*000#\r\n";
            FileLogger.logToFile("FlexaddDefaults: adding"+toADD, FileLogger.LOGTYPE.INFO);
            // The result is the cut input, then the defaults, then a single closing "*000#".
            return retVal + toADD;
        }


        #region EventHandlers
        /// <summary>
        /// Reads the whole chosen file and applies it with verify set to false; the bool result of
        /// FlexdataToControls is not used.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // The filter lists .txt files first, with an all-files option.
            openFileDialogFilePath.Filter = "Txt files|*.txt|All files|*.*";
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                string allLines;
                // The reader is disposed before parsing, so the file is not held open while
                // FlexdataToControls shows its prompts.
                using (StreamReader streamReader = new StreamReader(openFileDialogFilePath.FileName))
                {
                    allLines = streamReader.ReadToEnd();
                }
                FileLogger.logToFile("LOADed from file: " + allLines, FileLogger.LOGTYPE.INFO);
                FlexdataToControls(false, allLines);
            }

        }

        /// <summary>
        /// Rewrites a command list so that all "*321*n#" lines become one "*321*mask#" line with
        /// bit n set for each n. Example: "*321*1#" and "*321*3#" give 2 | 8 = 10, written as
        /// "*321*10#". Only the single character at index 5 is read, so n is a digit from 0 to 9
        /// and the mask is at most 1023; a non-digit there throws out of this method. Lines holding
        /// "*000#" are dropped, and one "*000#" closes the result after the mask line.
        /// </summary>
        string change321toMask(string commands)
        {
            string retVal = string.Empty;
            UInt16 maskToSend = 0;
            string[] toTest = commands.Split(new char[2] { '\r', '\n' });
            foreach(String command in toTest)
            {
               command.Trim();
               if(command.Contains("*321*"))
               {
                   // Mask!
                   UInt16 val = Convert.ToUInt16(command.Substring(5, 1));
                   maskToSend |= (UInt16)(1 << val);
               }
               else
               {
                   // Every other line keeps its text and gets "\r\n" appended, including the empty
                   // entries left by the split.
                   if(!command.Contains("*000#")) { retVal += command+"\r\n"; }
               }
            }
            // The mask line is written only when at least one 321 line exists.
            if (maskToSend != 0) { retVal += "*321*" + maskToSend.ToString() + "#\r\n"; }
            retVal += "*000#\r\n";
            return retVal;
        }

        /// <summary>
        /// Saving happens only when checkFormData passes and a file is chosen. File.CreateText
        /// replaces any existing file, and WriteLine adds one more line break after the closing
        /// "*000#\r\n".
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {

            if (!checkFormData()) { return; }
            if (saveFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                // FlexbuildCommandList(true) supplies the command text, and its 321 lines are
                // merged into one mask line before writing.
                string toSave = FlexbuildCommandList(true);
                toSave = change321toMask(toSave);
                using (StreamWriter outFile = File.CreateText(saveFileDialogFilePath.FileName))
                {
                    outFile.WriteLine(toSave);
                }
            }
        }

        /// <summary>
        /// Warns when the box has text, AlarmTypeWarningGiven is false and the control reports a
        /// change. Nothing here sets AlarmTypeWarningGiven, so the warning can repeat on each such
        /// change.
        /// </summary>
        private void comboBoxAlarmType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bCheckDisabled is true, changes made by loading or verifying raise no warning.
            if (bCheckDisabled) { return; }
            if (mycomboBoxAlarmType1.Text != "" && !AlarmTypeWarningGiven && mycomboBoxAlarmType1.isChanged)
            {
                InfoHandler.showMessage(Resources.AlarmInputWarning, InfoHandler.TYPES.Warning);
            }
        }
        #endregion




    }
}
