/*
 * Turns the form's programming fields into one text block of device commands, and maps received
 * receiver bit masks back onto per-receiver controls. FlexbuildCommandList walks the form tab by
 * tab and appends lines of the form "*code*value#" or "#code#", each ended by "\r\n". For each
 * field it decides whether to emit a line from an explicit checkbox test, from the helpers
 * sendSequence and controlChanged, and, when writeAll is true, from a comparison with a fixed
 * value; the block always ends with "*000#" and is logged with the password command masked.
 * setProtReceivers and setNoAckReceivers take a 16-bit mask whose bit i selects the control at
 * index i of listOfProtocolRec or listOfNoAckRec and pass a value to that control's
 * VerifyOrSetData. Building the list is not read-only: the delete checkboxes empty their own
 * fields and uncheck themselves as the list is built.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Flex_Programmer.Properties;


namespace Flex_Programmer
{
    public partial class FormMain
    {

        /// <summary>
        /// build the list of commands to be transfered depending on whether one want to transfer all or only updated items
        /// </summary>
        /// <param name="writeAll"> true - all items,  false - only updated items </param>
        /// <returns></returns>
        private string FlexbuildCommandList(bool writeAll)
        {
            // The list is built by plain string concatenation in a fixed order that follows the
            // form's tabs; the order in which lines are appended is the order in which they appear
            // in the returned block.
            string cMDList = string.Empty;
            // "*990#" is placed first only in writeAll mode, so every later line of a full write
            // comes after it. The factory-settings checkbox near the end can add the same command
            // again, independent of writeAll.
            if (writeAll)
            {
                // First clear the current program
                cMDList += "*990#\r\n";
            }

            //***************************************
            // FIRST TAB
            //***************************************
            // alarm receivers 1-6
            if (sendSequence(myTextBoxAlarmReceiver1TfnNumber, writeAll))
            {
                // Example: with the number box holding 0123456 this appends "*001*0123456#\r\n".
                // Whether the line appears at all is decided entirely by sendSequence for the box
                // and writeAll.
                cMDList += "*001*" + myTextBoxAlarmReceiver1TfnNumber.Text + "#\r\n";
            }
            // The test line for a receiver has no value and is appended whenever its checkbox is
            // checked, regardless of writeAll or of any change. It follows the number line, so a
            // changed number and its test go out in that order. Receivers 2 to 6 repeat this pair
            // with codes 002 to 006.
            if (mycheckBoxTestAR1.CheckState == CheckState.Checked)
            {
                cMDList += "*001#\r\n";
            }
            if (sendSequence(mytextBoxAlarmReceiver2TfnNumber, writeAll))
            {
                cMDList += "*002*" + mytextBoxAlarmReceiver2TfnNumber.Text + "#\r\n";
            }
            if (mycheckBoxTestAR2.CheckState == CheckState.Checked)
            {
                cMDList += "*002#\r\n";
            }


            if (sendSequence(mytextBoxAlarmReceiver3TfnNumber, writeAll))
            {
                cMDList += "*003*" + mytextBoxAlarmReceiver3TfnNumber.Text + "#\r\n";
            }
            if (mycheckBoxTestAR3.CheckState == CheckState.Checked)
            {
                cMDList += "*003#\r\n";
            }
            if (sendSequence(mytextBoxAlarmReceiver4TfnNumber, writeAll))
            {
                cMDList += "*004*" + mytextBoxAlarmReceiver4TfnNumber.Text + "#\r\n";
            }
            if (mycheckBoxTestAR4.CheckState == CheckState.Checked)
            {
                cMDList += "*004#\r\n";
            }

            if (sendSequence(mytextBoxAlarmReceiver5TfnNumber, writeAll))
            {
                cMDList += "*005*" + mytextBoxAlarmReceiver5TfnNumber.Text + "#\r\n";
            }
            if (mycheckBoxTestAR5.CheckState == CheckState.Checked)
            {
                cMDList += "*005#\r\n";
            }
            if (sendSequence(mytextBoxAlarmReceiver6TfnNumber, writeAll))
            {
                cMDList += "*006*" + mytextBoxAlarmReceiver6TfnNumber.Text + "#\r\n";
            }
            if (mycheckBoxTestAR6.CheckState == CheckState.Checked)
            {
                cMDList += "*006#\r\n";
            }

            // cascade alarm receivers
            if (sendSequence(mytextBoxINP2TfnNr, writeAll))
            {
                // Codes 012 and 013 follow the same number-then-test pattern as the alarm
                // receivers, using the INP2 and INP3 boxes.
                cMDList += "*012*" + mytextBoxINP2TfnNr.Text + "#\r\n";
            }
            if (mycheckBoxTestINP2.CheckState == CheckState.Checked)
            {
                cMDList += "*012#\r\n";
            }

            if (sendSequence(mytextBoxINP3TfnNr, writeAll))
            {
                cMDList += "*013*" + mytextBoxINP3TfnNr.Text + "#\r\n";
            }
            if (mycheckBoxTestINP3.CheckState == CheckState.Checked)
            {
                cMDList += "*013#\r\n";
            }

            // alarm type input 1
            if (controlChanged(mycomboBoxAlarmType1, writeAll) || (writeAll && (mycomboBoxAlarmType1.Text != Resources.cbAlarmTypeNC)))
            {
                // Entered when the box changed, or in writeAll mode whenever it is not NC. So in a
                // full write NC is emitted only if controlChanged reports it, while NO always
                // gives "*020#".
                if (mycomboBoxAlarmType1.Text == Resources.cbAlarmTypeNC)
                {
                    cMDList += "#020#\r\n";
                }
                else if (mycomboBoxAlarmType1.Text == Resources.cbAlarmTypeNO)
                {
                    cMDList += "*020#\r\n";
                }
                else
                {
                    // A value that is neither NC nor NO adds no command line; only a log entry is
                    // written.
                    FileLogger.logToFile("else", FileLogger.LOGTYPE.INFO);
                }
            }


            // alarm input 2
            if ((controlChanged(mycomboBoxAlarmType2, writeAll)) || (controlChanged(mycomboBoxAlarmFunction2, writeAll)) || (writeAll && (mycomboBoxAlarmType2.Text != Resources.cbDeactivated) && (!string.IsNullOrEmpty (mycomboBoxAlarmType2.Text))))
            {
                // This block reads SelectedItem rather than Text, so it relies on an item being
                // selected once entered; the writeAll branch of the condition only checks that
                // Text is not empty and not deactivated.
                if (mycomboBoxAlarmType2.SelectedItem.ToString() == Resources.cbDeactivated)
                {
                    cMDList += "#021#\r\n";
                }
                else
                {
                    if (mycomboBoxAlarmType2.SelectedItem.ToString() == Resources.cbAlarmTypeNC)
                    {
                        // The command is built in two parts: the type digit here (1 for NC,
                        // otherwise 0) and then the function digit with the terminator below.
                        // Example: NC with technical alarm gives "*021*1*1#\r\n".
                        cMDList += "*021*1";
                    }
                    else
                    {
                        cMDList += "*021*0";
                    }
                    // The function checks are independent ifs, not else-ifs; since a selected item
                    // equals at most one of these strings, at most one suffix is appended.
                    if (mycomboBoxAlarmFunction2.SelectedItem.ToString() == Resources.cbSpeechAlarm)
                    {
                        cMDList += "*0#\r\n";
                    }
                    if (mycomboBoxAlarmFunction2.SelectedItem.ToString() == Resources.cbTechnicalAlarm)
                    {
                        cMDList += "*1#\r\n";
                    }
                    if (mycomboBoxAlarmFunction2.SelectedItem.ToString() == Resources.cbFilterFunction)
                    {
                        cMDList += "*2#\r\n";
                    }
                    if (mycomboBoxAlarmFunction2.SelectedItem.ToString() == Resources.cbExternalMic)
                    {
                        cMDList += "*3#\r\n";
                    }
                }
            }


            // alarm input 3
            if ((controlChanged(mycomboBoxAlarmType3, writeAll)) || (controlChanged(mycomboBoxAlarmFunction3, writeAll)) ||
                (writeAll && (!string.IsNullOrEmpty(mycomboBoxAlarmType3.Text)) && (!string.IsNullOrEmpty(mycomboBoxAlarmFunction3.Text)) && (!((mycomboBoxAlarmType3.Text == Resources.cbAlarmTypeNO) && (mycomboBoxAlarmFunction3.Text == Resources.cbSpeechAlarm)))))

            {
                // In writeAll mode input 3 is skipped when either box is empty or when the pair is
                // NO with speech alarm. A change in either box still sends it.
                if (mycomboBoxAlarmType3.SelectedItem.ToString() == Resources.cbDeactivated)
                {
                    cMDList += "#022#\r\n";
                }
                else
                {
                    // Unlike input 2, NO is tested explicitly here and the fourth function value
                    // is cbController, not cbExternalMic. Example: NO with filter function gives
                    // "*022*0*2#\r\n".
                    if (mycomboBoxAlarmType3.SelectedItem.ToString() == Resources.cbAlarmTypeNC)
                    {
                        cMDList += "*022*1";
                    }
                    if (mycomboBoxAlarmType3.SelectedItem.ToString() == Resources.cbAlarmTypeNO)
                    {
                        cMDList += "*022*0";
                    }

                    if (mycomboBoxAlarmFunction3.SelectedItem.ToString() == Resources.cbSpeechAlarm)
                    {
                        cMDList += "*0#\r\n";
                    }
                    if (mycomboBoxAlarmFunction3.SelectedItem.ToString() == Resources.cbTechnicalAlarm)
                    {
                        cMDList += "*1#\r\n";
                    }
                    if (mycomboBoxAlarmFunction3.SelectedItem.ToString() == Resources.cbFilterFunction)
                    {
                        cMDList += "*2#\r\n";
                    }
                    if (mycomboBoxAlarmFunction3.SelectedItem.ToString() == Resources.cbController)
                    {
                        cMDList += "*3#\r\n";
                    }
                }
            }

            // dial tone detect
            if (controlChanged(mycheckBoxDialToneDetect, writeAll) || (writeAll && (mycheckBoxDialToneDetect.CheckState ==  CheckState.Unchecked)))
            {
                // In writeAll mode an unchecked box always produces "#040#", while a checked box
                // produces "*040#" only when controlChanged reports it. This is the reverse of
                // most checkboxes below, which are forced in a full write only when checked.
                if (mycheckBoxDialToneDetect.CheckState == CheckState.Checked)
                {
                    cMDList += "*040#\r\n";
                }
                else if (mycheckBoxDialToneDetect.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#040#\r\n";
                }
            }

            //ringsignals before answer
            if (controlChanged(mycomboBoxRingSignalsBeforeAnswer, writeAll) || (writeAll && (mycomboBoxRingSignalsBeforeAnswer.Text != "1") && (!string.IsNullOrEmpty(mycomboBoxRingSignalsBeforeAnswer.Text))))
            {
                // A full write skips this line when the box shows "1" or is empty; any other text
                // is sent as is, for example "3" gives "*050*3#\r\n".
                cMDList += "*050*" + mycomboBoxRingSignalsBeforeAnswer.Text + "#\r\n";
            }


            //alarm input 1 delay
            if (controlChanged(mycomboBoxAlarmButton1DelaySecs, writeAll) || (writeAll && (mycomboBoxAlarmButton1DelaySecs.Text != "5") && (!string.IsNullOrEmpty(mycomboBoxAlarmButton1DelaySecs.Text) )))
            {
                // Both delay boxes are skipped in a full write when they show "5" or are empty.
                // Input 1 uses code 053 and input 2 uses 054.
                cMDList += "*053*" + mycomboBoxAlarmButton1DelaySecs.Text + "#\r\n";
            }

            //alarm input 2 delay
            if (controlChanged(mycomboBoxAlarmButton2DelaySecs, writeAll) || (writeAll && (mycomboBoxAlarmButton2DelaySecs.Text.ToString() != "5") && (!string.IsNullOrEmpty(mycomboBoxAlarmButton2DelaySecs.Text))))
            {
                cMDList += "*054*" + mycomboBoxAlarmButton2DelaySecs.Text + "#\r\n";
            }


            // alarm protocols
            if (controlChanged(mycomboBoxAlarmProtocols, writeAll) || (mycomboBoxAlarmProtocols.Text == Resources.cbSpecificProtocolsRec) || (writeAll && (mycomboBoxAlarmProtocols.Text != Resources.cbCPC)))
            {
                // The condition is also true whenever the box shows cbSpecificProtocolsRec, even
                // without a change and outside writeAll, so the per-receiver loop below runs on
                // every build in that mode.
                FileLogger.logToFile("prot " + mycomboBoxAlarmProtocols.Text, FileLogger.LOGTYPE.INFO);

                // The global CPC command "*061#" is only produced outside writeAll. In writeAll
                // mode a changed CPC selection falls through to the per-receiver loop instead.
                if ((mycomboBoxAlarmProtocols.Text == Resources.cbCPC) && !writeAll)
                {
                    cMDList += "*061#\r\n";
                }
                else
                {
                    if (mycomboBoxAlarmProtocols.Text == Resources.cbP100)
                    {
                        cMDList += "*060#\r\n";
                    }
                    else
                    {
                        // Only receivers whose own control reports a change are sent (writeAll is
                        // passed as false here). The loop index is written as the receiver number,
                        // so receiver index 2 set to P100 gives "*060*2#\r\n". Values other than
                        // CPC or P100 add nothing.
                        for (int cntProtRec = 0; cntProtRec < listOfProtocolRec.Count; cntProtRec++)
                        {

                            if ((controlChanged(listOfProtocolRec[cntProtRec], false)))
                            {
                                if (listOfProtocolRec[cntProtRec].Text == Resources.cbCPC)
                                {
                                    cMDList += "*061*" + cntProtRec + "#\r\n";
                                }
                                else if (listOfProtocolRec[cntProtRec].Text == Resources.cbP100)
                                {
                                    cMDList += "*060*" + cntProtRec + "#\r\n";
                                }

                            }
                        }
                    }

                }

            }

            // send EMS command
            FileLogger.logToFile("EMS " + myCheckBoxEMS.Checked + " " + myCheckBoxEMS.isChanged, FileLogger.LOGTYPE.INFO);

            // EMS follows the usual checkbox pattern: a change sends the current state either way,
            // and a full write also sends "*070#" when checked.
            if (controlChanged(myCheckBoxEMS, writeAll) || (writeAll && (myCheckBoxEMS.CheckState == CheckState.Checked)))
            {
                if (myCheckBoxEMS.CheckState == CheckState.Checked)
                {
                    cMDList += "*070#\r\n";
                }
                else if (myCheckBoxEMS.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#070#\r\n";
                }
            }
            
            // Exactly one of the two interval blocks runs, chosen by the short-test-alarm
            // checkbox. Unchecked uses code 080 and checked uses 083. Both take the same day
            // value, for example "7" gives "*080*7#\r\n" or "*083*7#\r\n".
            if (mycheckBoxShortTestAlarm.CheckState == CheckState.Unchecked)
            {
                // test alarm interval
                if (controlChanged(mycheckBoxShortTestAlarm, writeAll) || controlChanged(mycomboBoxTestAlarmDays, writeAll) || (writeAll && (mycomboBoxTestAlarmDays.Text != Resources.cbDeactivated)))
                {
                    if (mycomboBoxTestAlarmDays.Text == Resources.cbDeactivated)
                    {
                        cMDList += "#080#\r\n";
                    }
                    else if (!string.IsNullOrEmpty(mycomboBoxTestAlarmDays.Text))
                    {
                        cMDList += "*080*" + mycomboBoxTestAlarmDays.Text + "#\r\n";
                    }
                }
            }

            // An indeterminate state on the short-test-alarm checkbox would match neither block,
            // so no interval line is sent.
            if (mycheckBoxShortTestAlarm.CheckState == CheckState.Checked)
            {
                if (controlChanged(mycheckBoxShortTestAlarm, writeAll) || controlChanged(mycomboBoxTestAlarmDays, writeAll) || (writeAll && (mycomboBoxTestAlarmDays.Text != Resources.cbDeactivated)))
                {
                    if (mycomboBoxTestAlarmDays.Text == Resources.cbDeactivated)
                    {
                        cMDList += "#083#\r\n";
                    }
                    else if (!string.IsNullOrEmpty(mycomboBoxTestAlarmDays.Text))
                    {
                        cMDList += "*083*" + mycomboBoxTestAlarmDays.Text + "#\r\n";
                    }
                }
            }

            // max attempts for test calls
            if (controlChanged(mycomboBoxMaxTestCallAttempts, writeAll) || (writeAll && (mycomboBoxMaxTestCallAttempts.Text != "10")))
            {
                // The default entry is written as the number 10, and a full write skips the box
                // when it already shows "10". An empty box adds nothing even when it has changed.
                if ((mycomboBoxMaxTestCallAttempts.Text == Resources.cbDefault))
                {
                    cMDList += "*085*10#\r\n";
                }
                else if (!string.IsNullOrEmpty(mycomboBoxMaxTestCallAttempts.Text))
                {
                    cMDList += "*085*" + mycomboBoxMaxTestCallAttempts.Text + "#\r\n";
                }
            }


            //***************************************
            // SECOND TAB
            //***************************************
            if (sendSequence(myTextboxAlarmIDCode1, writeAll))
            {
                // The two alarm ID codes are sent as entered with codes 091 and 092, gated only by
                // sendSequence.
                cMDList += "*091*" + myTextboxAlarmIDCode1.Text + "#\r\n";
            }


            if (sendSequence(mytextBoxAlarmIDCode2, writeAll))
            {
                cMDList += "*092*" + mytextBoxAlarmIDCode2.Text + "#\r\n";
            }


            // The deactivated entry maps to "#140#", any other non-empty text to "*140*text#". In
            // writeAll mode "1" and empty are skipped unless changed.
            if (controlChanged(mycomboBoxIncomingCallIDCode, writeAll) || (writeAll && (mycomboBoxIncomingCallIDCode.Text != "1") && (!string.IsNullOrEmpty (mycomboBoxIncomingCallIDCode.Text ))))
            {
                if (mycomboBoxIncomingCallIDCode.Text == Resources.cbDeactivated)
                {
                    cMDList += "#140#\r\n";
                }
                else
                {
                    cMDList += "*140*" + mycomboBoxIncomingCallIDCode.Text + "#\r\n";
                }
            }

            // Here a full write forces the line for any state other than Unchecked. That condition
            // is written differently from the neighbouring checkboxes, which test for Checked.
            if (controlChanged(mycheckBoxActiveAlarm, writeAll) || (writeAll && (mycheckBoxActiveAlarm.CheckState !=  CheckState.Unchecked)))
            {
                if (mycheckBoxActiveAlarm.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#141#\r\n";
                }
                else if (mycheckBoxActiveAlarm.CheckState == CheckState.Checked)
                {
                    cMDList += "*141#\r\n";
                }
            }

            //save simple call-in as boolean
            if ((controlChanged(mycheckBoxSimpleCallIn, writeAll)) || (writeAll && (mycheckBoxSimpleCallIn.CheckState == CheckState.Checked)))
            {
                if (mycheckBoxSimpleCallIn.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#142#\r\n";
                }
                else if (mycheckBoxSimpleCallIn.CheckState == CheckState.Checked)
                {
                    cMDList += "*142#\r\n";
                }
            }
            // DELETE function -  test alarm receiver
            if (checkBoxDeleteTestAlarmRecieverPrg.CheckState == CheckState.Checked)
            {

                // The delete step empties both fields and unchecks its own checkbox, so the form
                // changes as a side effect. The sendSequence checks on these fields run afterwards
                // and see the emptied text. A second build will not repeat "#300#".
                mytextBoxTestAlarmReceiverTfnNr.Text = "";
                mytextBoxTestAlarmReceiverIDCode.Text = "";
                checkBoxDeleteTestAlarmRecieverPrg.CheckState = CheckState.Unchecked;
                cMDList += "#300#\r\n";
            }


            //set phonenumber for test alarm receiver
            if (sendSequence(mytextBoxTestAlarmReceiverTfnNr, writeAll))
            {
                // The number line "*300*number#" and the bare test line "*300#" share code 300.
                // The test line is appended after it whenever its checkbox is checked.
                cMDList += "*300*" + mytextBoxTestAlarmReceiverTfnNr.Text + "#\r\n";
            }

            if (mycheckBoxTestRecTest1.CheckState == CheckState.Checked)
            {
                cMDList += "*300#\r\n";
            }
            // Write ID and save as string to save zero

            if (sendSequence(mytextBoxTestAlarmReceiverIDCode, writeAll))
            {
                // The ID code is sent as text, so a value with leading zeros such as "0012" is
                // written unchanged.
                cMDList += "*301*" + mytextBoxTestAlarmReceiverIDCode.Text + "#\r\n";
            }

            // DELETE function -  test alarm receiver2
            if (checkBoxDeleteTestAlarmReciever2Prg.CheckState == CheckState.Checked)
            {

                // The second test alarm receiver repeats the delete, number, test and ID sequence
                // with codes 302 and 303, and its delete step also clears its fields and checkbox.
                mytextBoxTestAlarmReceiver2TfnNr.Text = "";
                mytextBoxTestAlarmReceiver2IDCode.Text = "";
                checkBoxDeleteTestAlarmReciever2Prg.CheckState = CheckState.Unchecked;
                cMDList += "#302#\r\n";
            }
            //set phonenumber for test alarm receiver 2
            if (sendSequence(mytextBoxTestAlarmReceiver2TfnNr, writeAll))
            {
                cMDList += "*302*" + mytextBoxTestAlarmReceiver2TfnNr.Text + "#\r\n";
            }


            if (mycheckBoxTestRecTest2.CheckState == CheckState.Checked)
            {
                cMDList += "*302#\r\n";
            }

            // write ID and save as string to save zero
            if (sendSequence(mytextBoxTestAlarmReceiver2IDCode, writeAll))
            {
                cMDList += "*303*" + mytextBoxTestAlarmReceiver2IDCode.Text + "#\r\n";
            }

            // DELETE function -  technical alarm receiver

            if (mycheckBoxDeleteTechnicalAlarm.CheckState == CheckState.Checked)
            {
                // The technical alarm receiver uses the same delete-then-set order, with codes 310
                // for the number and test and 311 for the ID.
                mytextBoxTechnicalAlarmTfnNr.Text = "";
                mytextBoxTechnicalAlarmIDCode.Text = "";
                mycheckBoxDeleteTechnicalAlarm.CheckState = CheckState.Unchecked;
                cMDList += "#310#\r\n";
            }

            if (sendSequence(mytextBoxTechnicalAlarmTfnNr, writeAll))
            {
                cMDList += "*310*" + mytextBoxTechnicalAlarmTfnNr.Text + "#\r\n";
            }


            if (mycheckBoxTestTechRec.CheckState == CheckState.Checked)
            {
                cMDList += "*310#\r\n";
            }

            // write ID and save as string to save zero

            if (sendSequence(mytextBoxTechnicalAlarmIDCode, writeAll))
            {
                cMDList += "*311*" + mytextBoxTechnicalAlarmIDCode.Text + "#\r\n";
            }

            // Like the protocol block, this one is also entered whenever the specific-receivers
            // mode is shown, even without a change. In a full write it is sent for every mode
            // except normal.
            if (controlChanged(mycomboBoxAlarmAcknowledge, writeAll) || mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSpecRec || (writeAll && (mycomboBoxAlarmAcknowledge.Text != Resources.cbAckmodeNormal)))
            {
                if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeNormal)
                {
                    cMDList += "#320#\r\n";
                }
                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSimple)
                {
                    cMDList += "*320#\r\n";
                }
                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDisabled)
                {
                    cMDList += "*321#\r\n";
                }
                else if (mycomboBoxAlarmAcknowledge.Text == Resources.comboBoxAlarmAcknowledgeBusy)
                {
                    cMDList += "*322#\r\n";
                }
                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDtmf)
                {
                    // A star or an empty DTMF box gives the plain "*323#". Any other choice is
                    // appended as its value, for example "5" gives "*323*5#\r\n".
                    if(mycomboBoxChooseDtmf.Text == Resources.cbStar  || string.IsNullOrEmpty( mycomboBoxChooseDtmf.Text))
                    {
                        cMDList += "*323#\r\n";
                    }
                    else
                    {
                        cMDList += "*323*" + mycomboBoxChooseDtmf.Text + "#\r\n";
                    }
                }
                else if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeSpecRec)
                {
                    // Each checked receiver checkbox adds its own line with its list index, so
                    // checked indexes 0 and 3 give "*321*0#\r\n*321*3#\r\n". Unchecked receivers
                    // add nothing here.
                    for (int cntNoAckRec = 0; cntNoAckRec < listOfNoAckRec.Count; cntNoAckRec++)
                    {
                        if (listOfNoAckRec[cntNoAckRec].CheckState == CheckState.Checked)
                        {
                            cMDList += "*321*" + cntNoAckRec + "#\r\n";
                        }
                    }
                }

            }

            // The battery, voltage, GSM gateway, broken cord, flash sequence, blink serial and
            // filtering checkboxes below all follow one pattern. A change sends "*code#" or
            // "#code#" for the current state, and a full write also sends "*code#" when checked.
            if (controlChanged(mycheckBoxAllowBatteryAlarmDialout, writeAll) || (writeAll && (mycheckBoxAllowBatteryAlarmDialout.CheckState == CheckState.Checked)))
            {
                if (mycheckBoxAllowBatteryAlarmDialout.CheckState == CheckState.Checked)
                {
                    cMDList += "*330#\r\n";
                }
                if (mycheckBoxAllowBatteryAlarmDialout.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#330#\r\n";
                }
            }

            if (controlChanged(mycheckBoxVoltageAlarm, writeAll) || (writeAll && (mycheckBoxVoltageAlarm.CheckState ==  CheckState.Checked)))
            {
                // send battery detect message
                if (mycheckBoxVoltageAlarm.CheckState == CheckState.Checked)
                {
                    cMDList += "*331#\r\n";
                }
                if (mycheckBoxVoltageAlarm.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#331#\r\n";
                }

            }

            if (controlChanged(mycheckBoxGSMGatewayBatteryalarmDetecting, writeAll) || (writeAll && (mycheckBoxGSMGatewayBatteryalarmDetecting.CheckState == CheckState.Checked)))
            {
                if (mycheckBoxGSMGatewayBatteryalarmDetecting.CheckState == CheckState.Checked)
                {
                    cMDList += "*340#\r\n";
                }
                if (mycheckBoxGSMGatewayBatteryalarmDetecting.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#340#\r\n";
                }
            }

            // broken cord
            if (controlChanged(mycheckBoxBrokenCord, writeAll) || (writeAll && (mycheckBoxBrokenCord.CheckState ==  CheckState.Checked)))
            {
                if (mycheckBoxBrokenCord.CheckState == CheckState.Checked)
                {
                    cMDList += "*350#\r\n";
                }
                else if (mycheckBoxBrokenCord.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#350#\r\n";
                }
            }

            // The message delete commands are added on every build while their boxes are checked.
            // Unlike the receiver delete boxes, these are not unchecked here.
            if (checkBoxDeleteMsg1.CheckState == CheckState.Checked)
            {
                cMDList += "#410#\r\n";
            }

            if (checkBoxDeleteMsg2.CheckState == CheckState.Checked)
            {
                cMDList += "#420#\r\n";
            }

            // flash sequence en8170
            if (controlChanged(mycheckBoxFlashSeqEN8170, writeAll) || (writeAll && (mycheckBoxFlashSeqEN8170.CheckState == CheckState.Checked)))
            {
                if (mycheckBoxFlashSeqEN8170.CheckState == CheckState.Checked)
                {
                    cMDList += "*510#\r\n";
                }
                else if (mycheckBoxFlashSeqEN8170.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#510#\r\n";
                }
            }

            // blink serial
            if (controlChanged(myCheckBoxBlinkSerial, writeAll) || (writeAll && (myCheckBoxBlinkSerial.CheckState == CheckState.Checked)))
            {
                if (myCheckBoxBlinkSerial.CheckState == CheckState.Checked)
                {
                    cMDList += "*511#\r\n";
                }
                else if (myCheckBoxBlinkSerial.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#511#\r\n";
                }
            }


            // advanced filtering
            if (controlChanged(myCheckBoxAdvFiltering, writeAll) || (writeAll && (myCheckBoxAdvFiltering.CheckState == CheckState.Checked)))
            {
                // Here any state other than Checked, including indeterminate, sends "#520#".
                if (myCheckBoxAdvFiltering.CheckState == CheckState.Checked)
                {
                    cMDList += "*520#\r\n";
                }
                else
                {
                    cMDList += "#520#\r\n";
                }
            }


            if (controlChanged(mycomboBoxAlarmTypeInput1, writeAll) || (writeAll && (mycomboBoxAlarmTypeInput1.Text !=  Resources.cb10) && (!string.IsNullOrEmpty (mycomboBoxAlarmTypeInput1.Text ))))
            {
                // The reset entry maps to "#60x#" and any other text is sent as the value. A full
                // write skips boxes that show cb10 or are empty. Inputs 1 to 3 use codes 600 to
                // 602.
                if (mycomboBoxAlarmTypeInput1.Text == Resources.cbReset)
                {
                    cMDList += "#600#\r\n";
                }
                else
                {
                    cMDList += "*600*" + mycomboBoxAlarmTypeInput1.Text + "#\r\n";
                }
            }

            if (controlChanged(mycomboBoxAlarmTypeInput2, writeAll) || (writeAll && (mycomboBoxAlarmTypeInput2.Text != Resources.cb10) && (!string.IsNullOrEmpty(mycomboBoxAlarmTypeInput2.Text))))
            {
                if (mycomboBoxAlarmTypeInput2.Text == Resources.cbReset)
                {
                    cMDList += "#601#\r\n";
                }
                else
                {
                    cMDList += "*601*" + mycomboBoxAlarmTypeInput2.Text + "#\r\n";
                }
            }

            if (controlChanged(mycomboBoxAlarmTypeInput3, writeAll) || (writeAll && (mycomboBoxAlarmTypeInput3.Text != Resources.cb10) && (!string.IsNullOrEmpty(mycomboBoxAlarmTypeInput3.Text))))
            {

                if (mycomboBoxAlarmTypeInput3.Text == Resources.cbReset)
                {
                    cMDList += "#602#\r\n";
                }
                else
                {
                    cMDList += "*602*" + mycomboBoxAlarmTypeInput3.Text + "#\r\n";
                }
            }

            // "*610#" is appended on every build while the box is checked, independent of writeAll
            // or change tracking.
            if (mycheckBoxSendAlarmEnd.CheckState == CheckState.Checked)
            {
                cMDList += "*610#\r\n";
            }

            if (controlChanged(mycomboBoxMagnetSwitch, writeAll ) || (writeAll && (mycomboBoxMagnetSwitch.Text != Resources.cbInactive)))
            {
                // The four magnet switch modes are tested with separate ifs; a value matching none
                // of them adds no line.
                if (mycomboBoxMagnetSwitch.Text == Resources.cbInactive)
                {
                    cMDList += "#620#\r\n";
                }
                if (mycomboBoxMagnetSwitch.Text == Resources.cbActive)
                {
                    cMDList += "*620#\r\n";

                }
                // The programmable mode is sent only if the alarm type is one or two digits, for
                // example "12" gives "*620*12#\r\n". A value such as "123" or an empty box sends
                // nothing for this mode.
                if ((mycomboBoxMagnetSwitch.Text == Resources.cbActivePrg) && Regex.IsMatch(mycomboBoxMagnetSwitchAlarmType.Text, "^[0-9]{1,2}$"))
                {
                    cMDList += "*620*" + mycomboBoxMagnetSwitchAlarmType.Text + "#\r\n";
                }
                if (mycomboBoxMagnetSwitch.Text == Resources.cbActive6h)
                {
                    cMDList += "*621#\r\n";
                }
            }

            if (controlChanged(mycheckBoxRelayControlViaDTMF, writeAll) || (writeAll && (mycheckBoxRelayControlViaDTMF.CheckState == CheckState.Checked)))
            {
                if (mycheckBoxRelayControlViaDTMF.CheckState == CheckState.Unchecked)
                {
                    cMDList += "#630#\r\n";
                }
                else if (mycheckBoxRelayControlViaDTMF.CheckState == CheckState.Checked)
                {
                    cMDList += "*630#\r\n";
                }

            }


            if (sendSequence(mytextBoxEndofAlarmTfnNr, writeAll))
            {
                cMDList += "*640*" + mytextBoxEndofAlarmTfnNr.Text + "#\r\n";
            }
            if (mycheckBoxTestEoARec.CheckState == CheckState.Checked)
            {
                cMDList += "*640#\r\n";
            }

            if (sendSequence(mytextBoxEndofAlarmIDCode, writeAll))
            {
                cMDList += "*641*" + mytextBoxEndofAlarmIDCode.Text + "#\r\n";
            }

            // controlChanged is called once for the log entry and again in the condition below.
            FileLogger.logToFile("710: " + controlChanged(mycomboBoxBusyToneMode, writeAll), FileLogger.LOGTYPE.INFO);
            // In a full write busy tone mode is skipped only when it shows cbActive; inactive and
            // programmable modes are sent.
            if (controlChanged(mycomboBoxBusyToneMode, writeAll) || (writeAll && (mycomboBoxBusyToneMode.Text != Resources.cbActive)))
            {
                if (mycomboBoxBusyToneMode.Text == Resources.cbInactive)
                {
                    cMDList += "#710#\r\n";
                }
                else if (mycomboBoxBusyToneMode.Text == Resources.cbActive)
                {
                    cMDList += "*710#\r\n";
                }
                else if ((mycomboBoxBusyToneMode.Text == Resources.cbActivePrg) && (!string.IsNullOrEmpty(mycomboBoxBusyToneLenToneMs.Text)) && (!string.IsNullOrEmpty(mycomboBoxBusyToneLenPauseMs.Text)))
                {
                    // Example: tone 500 and pause 250 give "*710*500*250#\r\n". If either length
                    // box is empty, the programmable mode adds nothing.
                    cMDList += "*710*" + mycomboBoxBusyToneLenToneMs.Text + "*" + mycomboBoxBusyToneLenPauseMs.Text + "#\r\n";
                }
            }


            //***************************************
            // THIRD TAB
            //***************************************

            if (myCheckBoxDeactivateInfoAlarm.CheckState == CheckState.Checked)
            {
                // The info alarm receiver follows the same delete-then-set order as the test
                // receivers: the fields are emptied and the checkbox unchecked before the
                // sendSequence checks on them run.
                mytextBoxInfoAlarmReceiverTfnNr.Text = "";
                mytextBoxInfoAlarmReceiverIDCode.Text = "";
                myCheckBoxDeactivateInfoAlarm.CheckState = CheckState.Unchecked;
                cMDList += "#800#\r\n";
            }

            //set phonenumber for info alarm receiver
            if (sendSequence(mytextBoxInfoAlarmReceiverTfnNr, writeAll))
            {
                cMDList += "*800*" + mytextBoxInfoAlarmReceiverTfnNr.Text + "#\r\n";
            }
            if (mycheckBoxTestInfoRec.CheckState == CheckState.Checked)
            {
                cMDList += "*800#\r\n";
            }

            if (sendSequence(mytextBoxInfoAlarmReceiverIDCode, writeAll))
            {
                cMDList += "*801*" + mytextBoxInfoAlarmReceiverIDCode.Text + "#\r\n";
            }


            // The password line ignores writeAll and needs both the old and the new box to pass
            // sendSequence. The new password is written twice, so old "1234" and new "5678" give
            // "*900*1234*5678*5678#\r\n".
            if (sendSequence(mytextBoxPwdOld, false) && (sendSequence(mytextBoxPwdNew, false)))
            {
                cMDList += "*900*" + mytextBoxPwdOld.Text + "*" + mytextBoxPwdNew.Text + "*" + mytextBoxPwdNew.Text + "#\r\n";
            }


            // This is checked independently of the "*990#" added at the start, so a full write
            // with this box checked contains the command twice, once at each end.
            if (mycheckBoxSetFactorySettings.Checked)
            {
                cMDList += "*990#\r\n";
            }

            // "*000#" is appended unconditionally, so even a build with no changes returns at
            // least this line.
            cMDList += "*000#\r\n";

            // passwords are masked in the log
            FileLogger.logToFile("buildCommandList " + Regex.Replace(cMDList, @"\*900\*[^#\r\n]*#", "*900*****#"), FileLogger.LOGTYPE.INFO);

            // The unmasked list, including any password line, is what the caller receives.
            return cMDList;

        }
        /// <summary>
        /// set protocols for alarm receivers
        /// </summary>
        /// <param name="verify"> true .. command is verified, false command only parsed to adapt char boxes </param>
        /// <param name="protocol"> string of protocol </param>
        /// <param name="rec"> Receivers </param>
        public void setProtReceivers(bool verify,string protocol, UInt16 rec)
        {
            // Only receivers whose bit is set are touched; all others keep their current value.
            // Example: rec 5 (binary 101) with protocol P100 updates indexes 0 and 2. From index
            // 16 on the cast mask is 0, so those indexes are never selected.
            for(int cntAlarmReceiver = 0; cntAlarmReceiver < listOfProtocolRec.Count; cntAlarmReceiver++)
            {

                // if bit is set for alarm receiver
                if((rec & ((UInt16) (1 << cntAlarmReceiver))) != 0)
                {
                    listOfProtocolRec[cntAlarmReceiver].VerifyOrSetData(verify, protocol);
                }

            }
        }
        /// <summary>
        /// set specific ALR areceivers no acknowledge
        /// </summary>
        /// <param name="verify"> true .. command is verified, false command only parsed to adapt char boxes </param>
        /// <param name="rec"> Receivers </param>
        public void setNoAckReceivers(bool verify, UInt16 rec)
        {
            
            // Every receiver in listOfNoAckRec is set, either checked or unchecked. Example: rec 3
            // checks indexes 0 and 1 and unchecks all others.
            for(int cntAlarmReceiver = 0; cntAlarmReceiver < listOfNoAckRec.Count; cntAlarmReceiver++)
            {
                // The log entry takes the name from listOfProtocolRec at the same index while
                // iterating over listOfNoAckRec.
                FileLogger.logToFile(listOfProtocolRec[cntAlarmReceiver].Name + " " + (rec & ((UInt16)(1 << cntAlarmReceiver))), FileLogger.LOGTYPE.INFO);
                if(( rec & ((UInt16)(1 << cntAlarmReceiver))) != 0)
                {
                     
                    listOfNoAckRec[cntAlarmReceiver].VerifyOrSetData(verify, CheckState.Checked);
                }
                else
                {
                    listOfNoAckRec[cntAlarmReceiver].VerifyOrSetData(verify, CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// returns the one- or two-digit number that starts at position 5 of a programming sequence
        /// </summary>
        /// <param name="prgSeq"> programming sequence </param>
        /// <returns>  string number </returns>
        private string getCorrectCBNum(string prgSeq)
        {
            // The number is read from position 5 onward, right after a "*code*" prefix of five
            // characters.
            int curPos;

            try
            {
                // Two characters are tried first. For "*620*12#" this gives "12", and a leading
                // zero is dropped, so "05" returns "5".
                curPos = Convert.ToInt32(prgSeq.Substring(5, 2));
            }
            catch
            {
                // If the two-character slice cannot be parsed, or the string is too short for it,
                // one character is used instead. For "*620*7#" the slice "7#" fails and "7" is
                // returned. A non-digit here throws out of the method.
                curPos = Convert.ToInt32(prgSeq.Substring(5, 1));
            }
            // The result is the parsed integer turned back to text, so it never carries leading
            // zeros.
            return curPos.ToString();
        }


    }
}
