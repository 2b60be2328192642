/*
 * Builds the whole command script for the destination from the current state of the form's
 * controls and returns it as one string, with every command followed by "\r\n". Settings are
 * handled in a fixed order. Most blocks are gated by includeSequence, which is given the control,
 * the writeAll flag and a per-control reference value. Test and delete check boxes add their
 * commands whenever they are checked. Building the script also changes the form: delete check
 * boxes blank their related text boxes and uncheck themselves. The script ends with "*000#", and a
 * copy is logged with the password command masked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Text.RegularExpressions;
using Flex_Programmer.Properties;


namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Returns the finished script. writeAll is passed to nearly every includeSequence call and
        /// also decides whether the "*990#" opener is written. For example, with writeAll false and
        /// no block contributing, the result is just "*000#\r\n".
        /// </summary>
        private string FlexbuildCommandList(bool writeAll)
        {
            // Starts empty so that a partial write begins directly with the first block that
            // contributes.
            string sendThis = string.Empty;

            // The "*990#" opener is written only when writeAll is true.
            if (writeAll)
            {
                sendThis = "*990#\r\n"; // programming mode
            }

            // Receivers 1 to 6 share one pattern. When includeSequence passes the number box,
            // "*00n*<text>#" carries the text exactly as typed, with no checking or trimming. For
            // example, receiver 1 with "12345" gives "*001*12345#".
            if (includeSequence(myTextBoxAlarmReceiver1TfnNumber, writeAll, ""))
            {
                sendThis += "*001*" + myTextBoxAlarmReceiver1TfnNumber.Text + "#\r\n";
            }

            // Test check boxes are read without includeSequence or writeAll, so a checked box
            // always adds its bare code after any number command for the same receiver. The box
            // stays checked, so every later build repeats "*001#" while it remains checked.
            if (mycheckBoxTestAR1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*001#\r\n";
            }

            if (includeSequence(mytextBoxAlarmReceiver2TfnNumber, writeAll, ""))
            {
                sendThis += "*002*" + mytextBoxAlarmReceiver2TfnNumber.Text + "#\r\n";
            }

            if (mycheckBoxTestAR2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*002#\r\n";
            }

            if (includeSequence(mytextBoxAlarmReceiver3TfnNumber, writeAll, ""))
            {
                sendThis += "*003*" + mytextBoxAlarmReceiver3TfnNumber.Text + "#\r\n";
            }

            if (mycheckBoxTestAR3.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*003#\r\n";
            }

            if (includeSequence(mytextBoxAlarmReceiver4TfnNumber, writeAll, ""))
            {
                sendThis += "*004*" + mytextBoxAlarmReceiver4TfnNumber.Text + "#\r\n";
            }

            if (mycheckBoxTestAR4.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*004#\r\n";
            }

            if (includeSequence(mytextBoxAlarmReceiver5TfnNumber, writeAll, ""))
            {
                sendThis += "*005*" + mytextBoxAlarmReceiver5TfnNumber.Text + "#\r\n";
            }

            if (mycheckBoxTestAR5.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*005#\r\n";
            }

            if (includeSequence(mytextBoxAlarmReceiver6TfnNumber, writeAll, ""))
            {
                sendThis += "*006*" + mytextBoxAlarmReceiver6TfnNumber.Text + "#\r\n";
            }

            if (mycheckBoxTestAR6.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*006#\r\n";
            }

            // Inputs 2 and 3 use codes 012 and 013 with the same number-then-test pattern as the
            // receivers above.
            if (includeSequence(mytextBoxINP2TfnNr, writeAll, ""))
            {
                sendThis += "*012*" + mytextBoxINP2TfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestINP2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*012#\r\n";
            }

            if (includeSequence(mytextBoxINP3TfnNr, writeAll, ""))
            {
                sendThis += "*013*" + mytextBoxINP3TfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestINP3.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*013#\r\n";
            }

            // Input 1 is entered when either its contact type or its function passes
            // includeSequence. Both values are then read together, so a change in either one
            // rewrites the full setting. A function other than speech alarm or external microphone
            // adds nothing.
            if (includeSequence(mycomboBoxAlarmType1, writeAll, Resources.cbAlarmTypeNC) ||
                includeSequence(mycomboBoxAlarmFunction1, writeAll, ""))
            {
                // Speech alarm adds two lines. NC gives "#020#" then "*020*1*0#", and NO gives
                // "*020#" then "*020*0*0#". Any other type text adds nothing.
                if (mycomboBoxAlarmFunction1.Text ==
                    Resources.cbSpeechAlarm)
                {
                    if (mycomboBoxAlarmType1.Text ==
                        Resources.cbAlarmTypeNC)
                    {
                        sendThis += "#020#\r\n";
                        sendThis += "*020*1*0#\r\n";
                    }

                    else if (mycomboBoxAlarmType1.Text ==
                             Resources.cbAlarmTypeNO)
                    {
                        sendThis += "*020#\r\n";
                        sendThis += "*020*0*0#\r\n";
                    }
                }

                else if (mycomboBoxAlarmFunction1.Text ==
                         Resources.cbExternalMic)
                {
                    // With external microphone the type digit is 1 for NC and 0 for any other
                    // text, then "*1#" closes the line. For example, NO gives "*020*0*1#".
                    if (mycomboBoxAlarmType1.Text ==
                        Resources.cbAlarmTypeNC)
                        sendThis += "*020*1";
                    else
                        sendThis += "*020*0";

                    sendThis += "*1#\r\n";
                }
            }

            // Input 2 writes only "#021#" when deactivated. Otherwise the line is built in two
            // parts: a type digit, then a function digit that closes it.
            if (includeSequence(mycomboBoxAlarmType2, writeAll, Resources.cbDeactivated) ||
                includeSequence(mycomboBoxAlarmFunction2, writeAll, ""))
            {
                if (mycomboBoxAlarmType2.Text ==
                    Resources.cbDeactivated)
                {
                    sendThis += "#021#\r\n";
                }

                else
                {
                    // Any type other than NC becomes 0 here. Input 3 below differs: it adds a type
                    // digit only for an exact NC or NO match.
                    if (mycomboBoxAlarmType2.Text ==
                        Resources.cbAlarmTypeNC)
                        sendThis += "*021*1";
                    else
                        sendThis += "*021*0";

                    // The function suffix closes the line: speech 0, technical 1, filter 2,
                    // external mic 3, end of alarm 4. For example, NC with filter gives
                    // "*021*1*2#".
                    if (mycomboBoxAlarmFunction2.Text ==
                        Resources.cbSpeechAlarm)
                    {
                        sendThis += "*0#\r\n";
                    }

                    if (mycomboBoxAlarmFunction2.Text ==
                        Resources.cbTechnicalAlarm)
                    {
                        sendThis += "*1#\r\n";
                    }

                    if (mycomboBoxAlarmFunction2.Text ==
                        Resources.cbFilterFunction)
                    {
                        sendThis += "*2#\r\n";
                    }
                    if (mycomboBoxAlarmFunction2.Text ==
                        Resources.cbExternalMic)
                    {
                        sendThis += "*3#\r\n";
                    }
                    if (mycomboBoxAlarmFunction2.Text ==
                        Resources.cbEndofAlarm)
                    {
                        sendThis += "*4#\r\n";
                    }
                }
            }

            // Input 3 has the same shape with code 022. Its includeSequence reference values are
            // NO and speech alarm, not the ones used for inputs 1 and 2.
            if ((includeSequence(mycomboBoxAlarmType3, writeAll, Resources.cbAlarmTypeNO) ||
                 includeSequence(mycomboBoxAlarmFunction3, writeAll, Resources.cbSpeechAlarm)))
            {
                if (mycomboBoxAlarmType3.Text ==
                    Resources.cbDeactivated)
                {
                    sendThis += "#022#\r\n";
                }

                else
                {
                    // Type and function each add their part only on an exact match. For example,
                    // NO with controller gives "*022*0*3#". This function list has controller as 3
                    // and no end-of-alarm entry.
                    if (mycomboBoxAlarmType3.Text ==
                        Resources.cbAlarmTypeNC)
                        sendThis += "*022*1";

                    if (mycomboBoxAlarmType3.Text ==
                        Resources.cbAlarmTypeNO)
                        sendThis += "*022*0";

                    if (mycomboBoxAlarmFunction3.Text ==
                        Resources.cbSpeechAlarm)
                        sendThis += "*0#" + "\r\n";

                    if (mycomboBoxAlarmFunction3.Text ==
                        Resources.cbTechnicalAlarm)
                        sendThis += "*1#" + "\r\n";

                    if (mycomboBoxAlarmFunction3.Text ==
                        Resources.cbFilterFunction)
                        sendThis += "*2#" + "\r\n";

                    if (mycomboBoxAlarmFunction3.Text ==
                        Resources.cbController)
                        sendThis += "*3#" + "\r\n";
                }
            }

            // This and the similar on/off check boxes below write "*NNN#" when checked and "#NNN#"
            // when unchecked. For example, dial tone detection checked gives "*040#". Where both
            // states are tested with else-if, an indeterminate box adds nothing.
            if (includeSequence(mycheckBoxDialToneDetect, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxDialToneDetect.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*040#\r\n";
                else if (mycheckBoxDialToneDetect.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#040#\r\n";
            }

            // The combo text becomes the value, so 3 rings gives "*050*3#". The button delays
            // (053, 054) and emergency attempts (056) below use the same "*code*value#" form.
            if (includeSequence(mycomboBoxRingSignalsBeforeAnswer, writeAll,
                Resources.cb1))
            {
                sendThis += "*050*" + mycomboBoxRingSignalsBeforeAnswer.Text + "#\r\n";
            }

            if (includeSequence(mycomboBoxAlarmButton1DelaySecs, writeAll,
                Resources.cb5))
            {
                sendThis += "*053*" + mycomboBoxAlarmButton1DelaySecs.Text + "#\r\n";
            }

            if (includeSequence(mycomboBoxAlarmButton2DelaySecs, writeAll,
                Resources.cb5))
            {
                sendThis += "*054*" + mycomboBoxAlarmButton2DelaySecs.Text + "#\r\n";
            }

            if (includeSequence(myComboBoxNumAttemptsEmergency, writeAll, Resources.cb10))
            {
                sendThis += "*056*" + myComboBoxNumAttemptsEmergency.Text + "#\r\n";
            }

            // The specific-receivers choice enters this block even when includeSequence declines
            // the combo. That sends every build to the per-receiver loop, where each entry of
            // listOfProtocolRec gets its own includeSequence check.
            if (includeSequence(mycomboBoxAlarmProtocols, writeAll, Resources.cbCPC) ||
                mycomboBoxAlarmProtocols.Text == Resources.cbSpecificProtocolsRec)
            {
                log.Debug("prot " + mycomboBoxAlarmProtocols.Text);
                // Global protocol codes: CPC 061, P100 060, P100 extended 062. Text that matches
                // none of these adds nothing.
                if (mycomboBoxAlarmProtocols.Text == Resources.cbCPC) //:copy CPC
                    sendThis += "*061#" + "\r\n";

                else if (mycomboBoxAlarmProtocols.Text == Resources.cbP100) //:copy p100
                    sendThis += "*060#" + "\r\n";

                else if (mycomboBoxAlarmProtocols.Text == Resources.cbP100Extended) //:copy p100Ext
                    sendThis += "*062#" + "\r\n";

                else if (mycomboBoxAlarmProtocols.Text == Resources.cbSpecificProtocolsRec) //:copy Specific
                    for (var i = 0; i < listOfProtocolRec.Count; i++)
                    {
                        // The receiver number is the zero-based list index i. For example, the
                        // entry at index 2 set to P100 extended gives "*062*2#".
                        if (includeSequence(listOfProtocolRec[i], writeAll, Resources.cbCPC))
                        {
                            if (listOfProtocolRec[i].Text == Resources.cbCPC) //:copy CPC
                                sendThis += "*061*" + i + "#" + "\r\n";

                            else if (listOfProtocolRec[i].Text == Resources.cbP100) //:copy p100
                                sendThis += "*060*" + i + "#" + "\r\n";

                            else if (listOfProtocolRec[i].Text == Resources.cbP100Extended) //:copy p100Ext
                                sendThis += "*062*" + i + "#" + "\r\n";
                        }
                    }
            }

            // EMS follows the same checked/unchecked toggle form with code 070.
            if (includeSequence(myCheckBoxEMS, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxEMS.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*070#\r\n";
                else if (myCheckBoxEMS.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#070#\r\n";
            }

            // Entered when any of the three test-alarm controls passes. The days combo then
            // decides the outcome, and the two check boxes only choose the code.
            if (includeSequence(mycheckBoxShortTestAlarm, writeAll, CheckState.Unchecked) || //:copy short daily
                includeSequence(mycomboBoxTestAlarmDays, writeAll, Resources.cbDeactivated) ||
                includeSequence(myCheckBoxTestAlarmAfterMain, writeAll, CheckState.Unchecked))
            {
                // Deactivated writes "#080#" whatever the two check boxes show.
                if (mycomboBoxTestAlarmDays.Text ==
                    Resources.cbDeactivated)
                {
                    sendThis += "#080#\r\n";
                }

                else if (mycomboBoxTestAlarmDays.Text != "")
                {
                    // Short test takes precedence over after-main, which takes precedence over the
                    // plain form. For example, days "7" with both boxes checked gives "*083*7#".
                    if (mycheckBoxShortTestAlarm.Checked)
                    {
                        sendThis += "*083*";
                    }
                    else if (myCheckBoxTestAlarmAfterMain.Checked)
                    {
                        sendThis += "*082*";
                    }
                    else
                    {
                        sendThis += "*080*";
                    }

                    sendThis += mycomboBoxTestAlarmDays.Text + "#\r\n";
                }

                else
                {
                    // An empty days value adds no command and is only logged as an error.
                    log.Error("Test alarm days empty and changed");
                }
            }

            // The default entry maps to the fixed "*085*10#". An empty value adds nothing, and any
            // other text is sent as the attempt count.
            if (includeSequence(mycomboBoxMaxTestCallAttempts, writeAll, Resources.cb10))
            {
                if (mycomboBoxMaxTestCallAttempts.Text ==
                    Resources.cbDefault)
                {
                    sendThis += "*085*10#\r\n";
                }

                else if (mycomboBoxMaxTestCallAttempts.Text != "")
                {
                    sendThis += "*085*" + mycomboBoxMaxTestCallAttempts.Text + "#\r\n";
                }
            }

            // Written only when relay 1 is set to button test and the days selection is not blank.
            // For example, days "14" gives "*088*14#". Relay 2 uses 089 but reads the same days
            // combo, so both relays share one interval value.
            if (includeSequence(myComboBoxR1Function, writeAll, Resources.RelayFuncPictogram) ||
                includeSequence(myComboBoxBTestRXDays, writeAll, ""))
            {
                if (myComboBoxR1Function.SelectedItem.ToString() ==
                    Resources.RelayFuncButtonTest && !string.IsNullOrWhiteSpace(myComboBoxBTestRXDays.SelectedItem.ToString()))
                {
                    sendThis += "*088*" + myComboBoxBTestRXDays.SelectedItem.ToString() + "#\r\n";
                }
            }

            if (includeSequence(myComboBoxR2Function, writeAll, Resources.RelayFuncPictogram) ||
                includeSequence(myComboBoxBTestRXDays, writeAll, ""))
            {
                if (myComboBoxR2Function.SelectedItem.ToString() ==
                    Resources.RelayFuncButtonTest && !string.IsNullOrWhiteSpace(myComboBoxBTestRXDays.SelectedItem.ToString()))
                {
                    sendThis += "*089*" + myComboBoxBTestRXDays.SelectedItem.ToString() + "#\r\n";
                }
            }
            
            // Both alarm ID codes go out as typed, under 091 and 092.
            if (includeSequence(myTextboxAlarmIDCode1, writeAll, ""))
            {
                sendThis += "*091*" + myTextboxAlarmIDCode1.Text + "#\r\n";
            }

            if (includeSequence(mytextBoxAlarmIDCode2, writeAll, ""))
            {
                sendThis += "*092*" + mytextBoxAlarmIDCode2.Text + "#\r\n";
            }

            // The reference value passed here is "1". Deactivated writes "#140#"; any other text
            // is sent as the value, so "3" gives "*140*3#".
            if (includeSequence(mycomboBoxIncomingCallIDCode, writeAll, "1"))
            {
                if (mycomboBoxIncomingCallIDCode.Text == Resources.cbDeactivated)
                {
                    sendThis += "#140#\r\n";
                }

                else
                {
                    sendThis += "*140*" + mycomboBoxIncomingCallIDCode.Text + "#\r\n";
                }
            }

            // Active alarm, simple call-in and immediate duplex use the toggle form with codes
            // 141, 142 and 144.
            if (includeSequence(mycheckBoxActiveAlarm, writeAll, CheckState.Unchecked)) 
            {
                if (mycheckBoxActiveAlarm.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#141#\r\n";
                else if (mycheckBoxActiveAlarm.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*141#\r\n";
            }

            if (includeSequence(mycheckBoxSimpleCallIn, writeAll, CheckState.Unchecked)) 
            {
                if (mycheckBoxSimpleCallIn.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#142#\r\n";
                else if (mycheckBoxSimpleCallIn.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*142#\r\n";
            }

            if (includeSequence(myCheckBoxImmediateDuplexInb, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxImmediateDuplexInb.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#144#\r\n";
                else if (myCheckBoxImmediateDuplexInb.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*144#\r\n";
            }

            // For each delete box in this file, the delete command is written before the number,
            // test and ID commands for the same receiver. The two text boxes are blanked first, so
            // the includeSequence checks just below see them empty rather than holding old values.
            // The box unchecks itself, so the delete is written once per check.
            if (checkBoxDeleteTestAlarmRecieverPrg.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                mytextBoxTestAlarmReceiverTfnNr.Text = "";
                mytextBoxTestAlarmReceiverIDCode.Text = "";
                checkBoxDeleteTestAlarmRecieverPrg.CheckState = System.Windows.Forms.CheckState.Unchecked;
                sendThis += "#300#\r\n";
            }

            if (includeSequence(mytextBoxTestAlarmReceiverTfnNr, writeAll, ""))
            {
                sendThis += "*300*" + mytextBoxTestAlarmReceiverTfnNr.Text + "#\r\n";
            }

            // Unlike the delete box above, this test box is left checked after building, so each
            // later build adds "*300#" again.
            if (mycheckBoxTestRecTest1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*300#\r\n";
            }

            if (includeSequence(mytextBoxTestAlarmReceiverIDCode, writeAll, ""))
            {
                sendThis += "*301*" + mytextBoxTestAlarmReceiverIDCode.Text + "#\r\n";
            }

            // Test receiver 2 repeats the delete, number, test and ID sequence with codes 302 and
            // 303.
            if (checkBoxDeleteTestAlarmReciever2Prg.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                mytextBoxTestAlarmReceiver2TfnNr.Text = "";
                mytextBoxTestAlarmReceiver2IDCode.Text = "";
                checkBoxDeleteTestAlarmReciever2Prg.CheckState = System.Windows.Forms.CheckState.Unchecked;
                sendThis += "#302#\r\n";
            }

            if (includeSequence(mytextBoxTestAlarmReceiver2TfnNr, writeAll, ""))
            {
                sendThis += "*302*" + mytextBoxTestAlarmReceiver2TfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestRecTest2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*302#\r\n";
            }

            if (includeSequence(mytextBoxTestAlarmReceiver2IDCode, writeAll, ""))
            {
                sendThis += "*303*" + mytextBoxTestAlarmReceiver2IDCode.Text + "#\r\n";
            }

            // The technical alarm receiver repeats the same sequence with codes 310 and 311.
            if (mycheckBoxDeleteTechnicalAlarm.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                mytextBoxTechnicalAlarmTfnNr.Text = "";
                mytextBoxTechnicalAlarmIDCode.Text = "";
                mycheckBoxDeleteTechnicalAlarm.CheckState = System.Windows.Forms.CheckState.Unchecked;
                sendThis += "#310#\r\n";
            }

            if (includeSequence(mytextBoxTechnicalAlarmTfnNr, writeAll, ""))
            {
                sendThis += "*310*" + mytextBoxTechnicalAlarmTfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestTechRec.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*310#\r\n";
            }

            if (includeSequence(mytextBoxTechnicalAlarmIDCode, writeAll, ""))
            {
                sendThis += "*311*" + mytextBoxTechnicalAlarmIDCode.Text + "#\r\n";
            }

            // The specific-receivers choice again enters regardless of includeSequence so the
            // per-receiver loop below always runs.
            if (includeSequence(mycomboBoxAlarmAcknowledge, writeAll, Resources.cbAckmodeNormal) ||
                mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSpecRec)
            {
                // Normal mode is written in the off form "#320#"; simple mode is "*320#".
                if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeNormal)
                    sendThis += "#320#\r\n";

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSimple)
                    sendThis += "*320#\r\n";

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDisabled)
                    sendThis += "*321#\r\n";

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDtmf) //:EditWriteCommands dtmf
                {
                    // A star or empty DTMF choice writes the bare "*323#". Any other key is added
                    // as a value, so "5" gives "*323*5#".
                    if (mycomboBoxChooseDtmf.Text == Resources.cbStar ||
                        mycomboBoxChooseDtmf.Text == "")
                        sendThis += "*323#\r\n";
                    else
                        sendThis += "*323*" + mycomboBoxChooseDtmf.Text + "#\r\n";
                }

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSpecRec)
                    for (var i = 0; i < listOfNoAckRec.Count; i++)
                    {
                        // Each entry of listOfNoAckRec that passes includeSequence adds
                        // "*321*<index>#" with its zero-based position. For example, the first
                        // entry gives "*321*0#".
                        if (includeSequence(listOfNoAckRec[i], writeAll, CheckState.Unchecked))
                            sendThis += "*321*" + i + "#" + "\r\n";
                    }

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmode1min)
                    sendThis += "*324#\r\n";

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeRonarSpec)
                    sendThis += "*325#\r\n";

                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeNoneStepRec)
                    sendThis += "*326#\r\n";
            }

            // The battery, voltage and gateway-battery blocks use two separate ifs instead of
            // else-if. Checked and unchecked still produce the usual toggle commands.
            if (includeSequence(mycheckBoxAllowBatteryAlarmDialout, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxAllowBatteryAlarmDialout.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*330#\r\n";

                if (mycheckBoxAllowBatteryAlarmDialout.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#330#\r\n";
            }

            if (includeSequence(mycheckBoxVoltageAlarm, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxVoltageAlarm.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*331#\r\n";

                if (mycheckBoxVoltageAlarm.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#331#\r\n";
            }

            if (includeSequence(mycheckBoxGSMGatewayBatteryalarmDetecting, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxGSMGatewayBatteryalarmDetecting.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*340#\r\n";
                if (mycheckBoxGSMGatewayBatteryalarmDetecting.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#340#\r\n";
            }

            // Broken cord uses the toggle form with code 350.
            if (includeSequence(mycheckBoxBrokenCord, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxBrokenCord.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*350#\r\n";
                else if (mycheckBoxBrokenCord.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#350#\r\n";
            }

            // The delete-message boxes add "#410#" and "#420#" whenever checked. Unlike the
            // receiver delete boxes they are not unchecked here, so they repeat in later builds.
            if (myCheckBoxDeleteMsg1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "#410#\r\n";
            }

            if (myCheckBoxDeleteMsg2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "#420#\r\n";
            }

            // Reset writes the clearing form "#440#"; any other level is sent as the value, so "6"
            // gives "*440*6#". Microphone volume below mirrors this with 441.
            if (includeSequence(myComboBoxSpeakerVolume, writeAll, Resources.cb4))
            {
                if (myComboBoxSpeakerVolume.Text == Resources.cbReset)
                    sendThis += "#440#\r\n";
                else
                    sendThis += "*440*" + myComboBoxSpeakerVolume.Text + "#\r\n";
            }

            if (includeSequence(myComboBoxMicsVolume, writeAll, Resources.cb4))
            {
                if (myComboBoxMicsVolume.Text == Resources.cbReset)
                    sendThis += "#441#\r\n";
                else
                    sendThis += "*441*" + myComboBoxMicsVolume.Text + "#\r\n";
            }

            // Siren, yellow LED, serial blink, advanced filtering and duo intercom are further
            // toggles with codes 490, 500, 511, 520 and 530.
            if (includeSequence(myCheckBoxSWSiren, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxSWSiren.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*490#\r\n";
                else if (myCheckBoxSWSiren.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#490#\r\n";
            }

            if (includeSequence(myCheckBoxYLEDlitUntilEoA, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxYLEDlitUntilEoA.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*500#\r\n";
                else if (myCheckBoxYLEDlitUntilEoA.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#500#\r\n";
            }

            if (includeSequence(myCheckBoxBlinkSerial, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxBlinkSerial.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*511#\r\n";
                else if (myCheckBoxBlinkSerial.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#511#\r\n";
            }

            // This block uses a plain else, so any state other than checked, including
            // indeterminate, writes "#520#".
            if (includeSequence(myCheckBoxAdvFiltering, writeAll, CheckState.Unchecked))
            {
                if (myCheckBoxAdvFiltering.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*520#\r\n";
                else
                    sendThis += "#520#\r\n";
            }

            if (includeSequence(myCheckboxDuoIntercom, writeAll, CheckState.Unchecked))
            {
                if (myCheckboxDuoIntercom.Checked)
                    sendThis += "*530#\r\n";
                else
                    sendThis += "#530#\r\n";
            }

            // Each input's alarm type writes "#60n#" on reset and "*60n*<type>#" otherwise, with
            // inputs 1 to 3 mapped to 600, 601 and 602.
            if (includeSequence(mycomboBoxAlarmTypeInput1 ,writeAll , Resources.cb10))
            {
                if (mycomboBoxAlarmTypeInput1.Text == Resources.cbReset)
                    sendThis += "#600#\r\n";
                else 
                    sendThis += "*600*" + mycomboBoxAlarmTypeInput1.Text + "#\r\n";
            }

            if (includeSequence(mycomboBoxAlarmTypeInput2,writeAll,Resources.cb10))
            {
                if (mycomboBoxAlarmTypeInput2.Text == Resources.cbReset)
                    sendThis += "#601#\r\n";
                else 
                    sendThis += "*601*" + mycomboBoxAlarmTypeInput2.Text + "#\r\n";
            }

            if (includeSequence(mycomboBoxAlarmTypeInput3, writeAll, Resources.cb10))
            {
                if (mycomboBoxAlarmTypeInput3.Text == Resources.cbReset)
                    sendThis += "#602#\r\n";
                else 
                    sendThis += "*602*" + mycomboBoxAlarmTypeInput3.Text + "#\r\n";
            }

            // End-of-alarm sending adds "*610#" whenever checked, without includeSequence. The box
            // is left checked.
            if (mycheckBoxSendAlarmEnd.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*610#\r\n";
            }

            // Magnet switch mapping: inactive "#620#", active "*620#", active 6h "*621#",
            // programmable "*620*<type>#".
            if (includeSequence(mycomboBoxMagnetSwitch, writeAll, Resources.cbInactive))
            {
                if (mycomboBoxMagnetSwitch.Text == Resources.cbInactive) //:copy Inactive
                    sendThis += "#620#\r\n";

                if (mycomboBoxMagnetSwitch.Text == Resources.cbActive) //:copy Active
                    sendThis += "*620#\r\n";

                // The programmable alarm type must be one or two digits. "7" gives "*620*7#" and
                // "12" gives "*620*12#"; "123" or an empty value adds nothing and is not logged.
                if (mycomboBoxMagnetSwitch.Text == Resources.cbActivePrg) //:copy AlarmType programmable
                {
                    //regex
                    if (Regex.IsMatch(mycomboBoxMagnetSwitchAlarmType.Text, "^[0-9]{1,2}$"))
                    {
                        sendThis += "*620*" + mycomboBoxMagnetSwitchAlarmType.Text + "#\r\n";
                    }
                }

                if (mycomboBoxMagnetSwitch.Text == Resources.cbActive6h)
                {
                    sendThis += "*621#\r\n";
                }
            }
            

            // DTMF relay control uses the toggle form with code 630, and it is written before the
            // per-relay codes below.
            if (includeSequence(mycheckBoxRelayControlViaDTMF, writeAll, CheckState.Unchecked))
            {
                if (mycheckBoxRelayControlViaDTMF.CheckState == System.Windows.Forms.CheckState.Unchecked)
                    sendThis += "#630#\r\n";
                else if (mycheckBoxRelayControlViaDTMF.CheckState == System.Windows.Forms.CheckState.Checked)
                    sendThis += "*630#\r\n";
            }

            // Setting a relay to DTMF relay or siren adds a dedicated code (631/632 or 633/634)
            // here, and the 635/636 block further down adds a function code as well. For example,
            // relay 1 as DTMF relay yields "*631#" and later "*635*1#".
            if (includeSequence(myComboBoxR1Function, writeAll, Resources.RelayFuncPictogram) &&
                myComboBoxR1Function.SelectedItem.ToString() ==
                Resources.RelayFuncDTMFRelay)
            {
                sendThis += "*631#\r\n";
            }

            if (includeSequence(myComboBoxR2Function, writeAll, Resources.RelayFuncPictogram) &&
                myComboBoxR2Function.SelectedItem.ToString() ==
                Resources.RelayFuncDTMFRelay)
            {
                sendThis += "*632#\r\n";
            }

            if (includeSequence(myComboBoxR1Function, writeAll, Resources.RelayFuncPictogram) &&
                myComboBoxR1Function.SelectedItem.ToString() ==
                Resources.RelayFuncSiren)
            {
                sendThis += "*633#\r\n";
            }

            if (includeSequence(myComboBoxR2Function, writeAll, Resources.RelayFuncPictogram) &&
                myComboBoxR2Function.SelectedItem.ToString() ==
                Resources.RelayFuncSiren)
            {
                sendThis += "*634#\r\n";
            }

            // Relay 1 function mapping: pictogram clears with "#633#", DTMF relay 1, siren 2,
            // RelayFuncBattoneInd 3, dial tone 4, RelayFuncTalarmFailInd 5, broken cord 6. A
            // function that matches none of these adds nothing.
            if (includeSequence(myComboBoxR1Function, writeAll, Resources.RelayFuncPictogram))
            {
                if (myComboBoxR1Function.SelectedItem.ToString() ==
                    Resources.RelayFuncPictogram)
                    sendThis += "#633#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncDTMFRelay)
                    sendThis += "*635*1#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncSiren)
                    sendThis += "*635*2#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncBattoneInd)
                    sendThis += "*635*3#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncDialToneInd)
                    sendThis += "*635*4#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncTalarmFailInd)
                    sendThis += "*635*5#\r\n";
                else if (myComboBoxR1Function.SelectedItem.ToString() ==
                         Resources.RelayFuncBrokenCord)
                    sendThis += "*635*6#\r\n";
            }

            // Relay 2 uses the same mapping under 636 and clears with "#634#". For example, broken
            // cord gives "*636*6#".
            if (includeSequence(myComboBoxR2Function, writeAll, Resources.RelayFuncPictogram))
            {
                if (myComboBoxR2Function.SelectedItem.ToString() ==
                    Resources.RelayFuncPictogram)
                    sendThis += "#634#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncDTMFRelay)
                    sendThis += "*636*1#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncSiren)
                    sendThis += "*636*2#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncBattoneInd)
                    sendThis += "*636*3#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncDialToneInd)
                    sendThis += "*636*4#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncTalarmFailInd)
                    sendThis += "*636*5#\r\n";
                else if (myComboBoxR2Function.SelectedItem.ToString() ==
                         Resources.RelayFuncBrokenCord)
                    sendThis += "*636*6#\r\n";
            }

            // The end-of-alarm receiver follows the number, test and ID pattern with codes 640 and
            // 641, without a delete box.
            if (includeSequence(mytextBoxEndofAlarmTfnNr, writeAll, ""))
            {
                sendThis += "*640*" + mytextBoxEndofAlarmTfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestEoARec.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*640#\r\n";
            }

            if (includeSequence(mytextBoxEndofAlarmIDCode, writeAll, ""))
            {
                sendThis += "*641*" + mytextBoxEndofAlarmIDCode.Text + "#\r\n";
            }

            //************** TALK
            if (includeSequence(myCheckBoxPushToTalk, writeAll, CheckState.Unchecked))
            {
                // Push-to-talk uses the toggle form with code 700.
                if (myCheckBoxPushToTalk.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    sendThis += "#700#\r\n";
                }
                else if (myCheckBoxPushToTalk.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sendThis += "*700#\r\n";
                }
            }

            //*710#
            log.Debug("710: " + includeSequence(mycomboBoxBusyToneMode, writeAll, Resources.cbActiveBusytone));

            // Entered when the mode or either length passes includeSequence, with "800" as the
            // reference value for both lengths. The mode then decides what is written.
            if (includeSequence(mycomboBoxBusyToneMode, writeAll, Resources.cbActiveBusytone) ||
                includeSequence(mycomboBoxBusyToneLenPauseMs, writeAll, "800") ||
                includeSequence(mycomboBoxBusyToneLenToneMs, writeAll, "800")
                )
            {
                // Inactive writes "#710#" and active writes "*710#". Programmable needs both
                // lengths non-empty: tone 400 and pause 600 give "*710*400*600#", and if either is
                // empty nothing is added.
                if (mycomboBoxBusyToneMode.Text == Resources.cbInactive)
                    sendThis += "#710#\r\n";
                else if (mycomboBoxBusyToneMode.Text == Resources.cbActiveBusytone)
                    sendThis += "*710#\r\n";
                else if (mycomboBoxBusyToneMode.Text == Resources.cbActivePrgBusytone &&
                         !string.IsNullOrEmpty(mycomboBoxBusyToneLenToneMs.Text) &&
                         !string.IsNullOrEmpty(mycomboBoxBusyToneLenPauseMs.Text))
                {
                    sendThis += "*710*" + mycomboBoxBusyToneLenToneMs.Text + "*" + mycomboBoxBusyToneLenPauseMs.Text + "#\r\n";
                }
            }

            //***************

            if (myCheckBoxDeactivateInfoAlarm.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                // Same delete behaviour as the test receivers: both info-alarm boxes are blanked
                // and the box unchecks itself before "#800#" is added, ahead of the 800/801
                // commands below.
                mytextBoxInfoAlarmReceiverTfnNr.Text = "";
                mytextBoxInfoAlarmReceiverIDCode.Text = "";
                myCheckBoxDeactivateInfoAlarm.CheckState = System.Windows.Forms.CheckState.Unchecked;
                sendThis += "#800#\r\n";
            }

            if (includeSequence(mytextBoxInfoAlarmReceiverTfnNr, writeAll, ""))
            {
                sendThis += "*800*" + mytextBoxInfoAlarmReceiverTfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestInfoRec.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                sendThis += "*800#\r\n";
            }

            if (includeSequence(mytextBoxInfoAlarmReceiverIDCode, writeAll, ""))
            {
                sendThis += "*801*" + mytextBoxInfoAlarmReceiverIDCode.Text + "#\r\n";
            }

            //************** PASSWORD

            if (includeSequence(mytextBoxPwdOld, false, "1111") &&
                includeSequence(mytextBoxPwdNew, false, ""))
            {
                // This block is gated with false instead of writeAll, so a full write does not
                // force it in; both password boxes must pass includeSequence. The new value is
                // written twice. For example, old "4321" and new "8765" give
                // "*900*4321*8765*8765#".
                sendThis += "*900*" + mytextBoxPwdOld.Text + "*" + mytextBoxPwdNew.Text + "*" + mytextBoxPwdNew.Text +
                            "#\r\n";
            }
            //***************

            if (myCheckBoxClearCalls.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                // Clear calls adds "*992#" whenever checked and does not reset the box.
                sendThis += "*992#\r\n";
            }

            //***************

            if (!string.IsNullOrWhiteSpace(myTextboxFreeTextSeq.Text))
            {
                // The free-text box holds extra commands separated by ';'. Each piece is copied as
                // typed and gets its own "\r\n", and blank pieces are dropped. For example,
                // "*040#;;*050*3#" adds two lines.
                string[] splitChar = myTextboxFreeTextSeq.Text.Split(';');

                foreach (var item in splitChar)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        sendThis += item + "\r\n";
                    }
                }
            }

            //************** Save and Close

            sendThis += "*000#\r\n";

            //*************
            log.Debug("buildCommandList " + Regex.Replace(sendThis, @"\*900\*[^#\r\n]*#", "*900*****#"));
            // The returned script ends with "*000#", which is added after the free-text commands.
            // Only the logged copy is masked: the regex swaps everything between "*900*" and the
            // next '#', so "*900*4321*8765*8765#" is logged as "*900*****#", while the returned
            // string keeps the real values.
            return sendThis;
        }
    }
}
