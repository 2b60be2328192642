/*
 * Fills the main form's help panes and drop-down lists with text from the project resources. Each
 * help pane gets its resource fragment wrapped into a minimal RTF document through one reused
 * StringBuilder. Each combo box is cleared and refilled so that index 0 is an empty entry,
 * followed by resource strings in a fixed order. The acknowledge list is the only one whose
 * contents depend on the CULTURE value, and its drop-down width is then widened to fit its longest
 * entry. Because every list is cleared before it is filled, running the method again replaces the
 * items instead of adding duplicates.
 */
using Flex_Programmer.Properties;
using log4net;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs straight through with no parameters and no return value, so its only effect is the
        /// Rtf text and Items collections of the controls it touches. The step order inside each
        /// block matters: clear, add the empty placeholder, then add the entries. The position of
        /// each string in a list is therefore fixed by this code. Any code that reads a
        /// SelectedIndex from these boxes depends on that order, so inserting, removing or
        /// reordering an Add call shifts the index of every entry after it.
        /// </summary>
        private void setTextsInComboboxes()
        {
            #region //Texte, die einmalig gesetzt werden müssen
            #region Kurzhilfen
            // One builder serves all eleven help panes. Each block below empties it, writes the
            // RTF header, the resource fragment and a closing brace, and then hands the finished
            // string to one RichTextBox.
            StringBuilder inputRTFContent = new StringBuilder();

            // The builder is still empty at this point, so this first reset changes nothing. It
            // keeps the first block in the same shape as the ten blocks that follow.
            inputRTFContent.Length = 0;
            // The resource fragment holds only the body of the document. This header opens the RTF
            // group that the RichTextBox parser needs in order to accept the text as RTF.
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrBasicPrg);
            // Closes the group opened by the header. The fragment's own braces must balance for
            // the whole string to stay a single well-formed group.
            inputRTFContent.Append("}");
            // Assigning Rtf makes the RichTextBox parse the string. If the string is not valid
            // RTF, the Windows Forms setter throws an ArgumentException, and nothing here catches
            // it.
            richTextBoxInfoBasicPrg.Rtf = inputRTFContent.ToString();

            // Setting Length to 0 empties the builder while keeping its buffer. Without this
            // reset, the next fragment would be appended after the previous pane's complete
            // document instead of starting a new one.
            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrTestAlarm);
            inputRTFContent.Append("}");
            richTextBoxInfoTestAlarms.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrInbCall);
            inputRTFContent.Append("}");
            richTextBoxInboundCallsInfo.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrINP2and3);
            inputRTFContent.Append("}");
            richTextBoxInp2and3Info.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrTechAlarm);
            inputRTFContent.Append("}");
            richTextBoxTechAlarmInfo.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrSeqRec);
            inputRTFContent.Append("}");
            richTextBoxInfoSeqRec.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrInfoandEoA);
            inputRTFContent.Append("}");
            richTextBoxInfoandEoAHlp.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.hlpStrRelayAndMisc);
            inputRTFContent.Append("}");
            richTextBoxRelayAndMiscSettings.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrSpeechMessages);
            inputRTFContent.Append("}");
            richTextInfoSpeech.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrSoftware);
            inputRTFContent.Append("}");
            richTextBoxInfoSoftware.Rtf = inputRTFContent.ToString();

            inputRTFContent.Length = 0;
            inputRTFContent.Append(@"{\rtf1\ansi");
            inputRTFContent.Append(Resources.HlpStrSettings);
            inputRTFContent.Append("}");
            richTextBoxInfoSettings.Rtf = inputRTFContent.ToString();

            #endregion

            #region ComboboxItems (not in Config tabs)

            #region Alarms
            //AlarmButton1TypeComboBox items
            mycomboBoxAlarmType1.Items.Clear();
            // The empty string takes index 0, so the first real choice sits at index 1. The same
            // empty placeholder leads every list this method fills.
            mycomboBoxAlarmType1.Items.Add("");
            // In this list, index 1 is cbAlarmTypeNC and index 2 is cbAlarmTypeNO, for three items
            // in total.
            mycomboBoxAlarmType1.Items.Add(Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType1.Items.Add(Resources.cbAlarmTypeNO);

            //AlarmButton1DelaySecs
            mycomboBoxAlarmButton1DelaySecs.Items.Clear();
            // This list has 31 items: the placeholder plus cb1 through cb30. Because the
            // placeholder takes index 0, the number in each resource name equals its index; for
            // example, index 15 holds cb15.
            mycomboBoxAlarmButton1DelaySecs.Items.Add("");
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb1);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb2);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb3);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb4);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb5);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb6);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb7);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb8);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb9);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb10);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb11);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb12);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb13);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb14);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb15);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb16);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb17);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb18);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb19);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb20);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb21);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb22);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb23);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb24);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb25);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb26);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb27);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb28);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb29);
            mycomboBoxAlarmButton1DelaySecs.Items.Add(Resources.cb30);

            //AlarmTypeInput
            mycomboBoxAlarmTypeInput1.Items.Clear();
            // Four items: the placeholder, cbReset at index 1, cb10 at index 2 and cb20 at index
            // 3. The same four-item list is built for inputs 2 and 3.
            mycomboBoxAlarmTypeInput1.Items.Add("");
            mycomboBoxAlarmTypeInput1.Items.Add(Resources.cbReset);
            mycomboBoxAlarmTypeInput1.Items.Add(Resources.cb10);
            mycomboBoxAlarmTypeInput1.Items.Add(Resources.cb20);

            //Alarm 1 Function comboBox
            mycomboBoxAlarmFunction1.Items.Clear();
            // Button 1 offers only two functions: cbSpeechAlarm at index 1 and cbExternalMic at
            // index 2.
            mycomboBoxAlarmFunction1.Items.Add("");
            mycomboBoxAlarmFunction1.Items.Add(Resources.cbSpeechAlarm);
            mycomboBoxAlarmFunction1.Items.Add(Resources.cbExternalMic);

            //SpeakerVolEmergencyComboBox items
            myComboBoxSpeakerVolume.Items.Clear();
            // This list starts at cb0, so index and name differ by one: index n holds cb(n-1). For
            // example, index 8 holds cb7, the last of the nine items.
            myComboBoxSpeakerVolume.Items.Add("");
            myComboBoxSpeakerVolume.Items.Add(Resources.cb0);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb1);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb2);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb3);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb4);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb5);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb6);
            myComboBoxSpeakerVolume.Items.Add(Resources.cb7);

            //NumberAttemptsEmergencyComboBox items
            myComboBoxNumAttemptsEmergency.Items.Clear();
            // The placeholder plus cb1 through cb20 gives 21 items, with each index equal to the
            // number in its resource name.
            myComboBoxNumAttemptsEmergency.Items.Add("");
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb1);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb2);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb3);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb4);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb5);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb6);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb7);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb8);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb9);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb10);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb11);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb12);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb13);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb14);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb15);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb16);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb17);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb18);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb19);
            myComboBoxNumAttemptsEmergency.Items.Add(Resources.cb20);

            //AlarmButton2TypeComboBox items
            mycomboBoxAlarmType2.Items.Clear();
            mycomboBoxAlarmType2.Items.Add("");
            // Unlike button 1's list, this one puts cbDeactivated at index 1. That pushes
            // cbAlarmTypeNC to index 2 and cbAlarmTypeNO to index 3, so the same choice has a
            // different index here than in the button 1 list.
            mycomboBoxAlarmType2.Items.Add(Resources.cbDeactivated);
            mycomboBoxAlarmType2.Items.Add(Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType2.Items.Add(Resources.cbAlarmTypeNO);

            //AlarmButton2DelaySecsComboBox items
            mycomboBoxAlarmButton2DelaySecs.Items.Clear();
            // Same 31-item layout as the button 1 delay list, with index n holding cb(n), from cb1
            // to cb30.
            mycomboBoxAlarmButton2DelaySecs.Items.Add("");
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb1);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb2);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb3);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb4);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb5);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb6);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb7);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb8);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb9);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb10);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb11);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb12);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb13);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb14);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb15);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb16);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb17);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb18);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb19);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb20);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb21);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb22);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb23);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb24);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb25);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb26);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb27);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb28);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb29);
            mycomboBoxAlarmButton2DelaySecs.Items.Add(Resources.cb30);

            //AlarmButton2AlarmTypeInputComboBox items
            mycomboBoxAlarmTypeInput2.Items.Clear();
            mycomboBoxAlarmTypeInput2.Items.Add("");
            mycomboBoxAlarmTypeInput2.Items.Add(Resources.cbReset);
            mycomboBoxAlarmTypeInput2.Items.Add(Resources.cb10);
            mycomboBoxAlarmTypeInput2.Items.Add(Resources.cb20);

            //AlarmButton2FunctionComboBox items
            mycomboBoxAlarmFunction2.Items.Clear();
            // Six items. cbSpeechAlarm is at index 1 as for button 1, but cbExternalMic moves to
            // index 4 because cbTechnicalAlarm and cbFilterFunction come before it. cbEndofAlarm
            // is at index 5.
            mycomboBoxAlarmFunction2.Items.Add("");
            mycomboBoxAlarmFunction2.Items.Add(Resources.cbSpeechAlarm);
            mycomboBoxAlarmFunction2.Items.Add(Resources.cbTechnicalAlarm);
            mycomboBoxAlarmFunction2.Items.Add(Resources.cbFilterFunction);
            mycomboBoxAlarmFunction2.Items.Add(Resources.cbExternalMic);
            mycomboBoxAlarmFunction2.Items.Add(Resources.cbEndofAlarm);

            //AlarmButton3TypeComboBox items
            mycomboBoxAlarmType3.Items.Clear();
            mycomboBoxAlarmType3.Items.Add("");
            mycomboBoxAlarmType3.Items.Add(Resources.cbDeactivated);
            mycomboBoxAlarmType3.Items.Add(Resources.cbAlarmTypeNC);
            mycomboBoxAlarmType3.Items.Add(Resources.cbAlarmTypeNO);

            //AlarmButton3FunctionComboBox items
            mycomboBoxAlarmFunction3.Items.Clear();
            // Five items. The first three choices match button 2 at indices 1 to 3, but index 4
            // here is cbController, where button 2 has cbExternalMic. This list has no
            // end-of-alarm entry.
            mycomboBoxAlarmFunction3.Items.Add("");
            mycomboBoxAlarmFunction3.Items.Add(Resources.cbSpeechAlarm);
            mycomboBoxAlarmFunction3.Items.Add(Resources.cbTechnicalAlarm);
            mycomboBoxAlarmFunction3.Items.Add(Resources.cbFilterFunction);
            mycomboBoxAlarmFunction3.Items.Add(Resources.cbController);

            //AlarmButton3AlarmTypeInputComboBox items
            mycomboBoxAlarmTypeInput3.Items.Clear();
            mycomboBoxAlarmTypeInput3.Items.Add("");
            mycomboBoxAlarmTypeInput3.Items.Add(Resources.cbReset);
            mycomboBoxAlarmTypeInput3.Items.Add(Resources.cb10);
            mycomboBoxAlarmTypeInput3.Items.Add(Resources.cb20);

            //AlarmButton1Protocols
            mycomboBoxProtocolRec1.Items.Clear();
            // Every protocol list in this method uses the same four-item order: placeholder, cbCPC
            // at 1, cbP100 at 2, cbP100Extended at 3. That keeps a given protocol at the same
            // index in each of those boxes.
            mycomboBoxProtocolRec1.Items.Add("");
            mycomboBoxProtocolRec1.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec1.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec1.Items.Add(Resources.cbP100Extended);

            //AlarmButton2Protocols
            mycomboBoxProtocolRec2.Items.Clear();
            mycomboBoxProtocolRec2.Items.Add("");
            mycomboBoxProtocolRec2.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec2.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec2.Items.Add(Resources.cbP100Extended);

            //alarmINP2Protocols
            mycomboBoxProtocolINP2.Items.Clear();
            mycomboBoxProtocolINP2.Items.Add("");
            mycomboBoxProtocolINP2.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolINP2.Items.Add(Resources.cbP100);
            mycomboBoxProtocolINP2.Items.Add(Resources.cbP100Extended);

            //alarmINP3Protocols
            mycomboBoxProtocolINP3.Items.Clear();
            mycomboBoxProtocolINP3.Items.Add("");
            mycomboBoxProtocolINP3.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolINP3.Items.Add(Resources.cbP100);
            mycomboBoxProtocolINP3.Items.Add(Resources.cbP100Extended);
            #endregion

            #region Alarm tests
            //TestAlarmDaysComboBox items
            mycomboBoxTestAlarmDays.Items.Clear();
            // With cbDeactivated at index 1, the numbered entries start at index 2, so index n
            // holds cb(n-1). The list has 32 items; index 31 holds cb30.
            mycomboBoxTestAlarmDays.Items.Add("");
            mycomboBoxTestAlarmDays.Items.Add(Resources.cbDeactivated);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb1);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb2);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb3);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb4);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb5);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb6);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb7);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb8);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb9);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb10);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb11);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb12);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb13);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb14);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb15);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb16);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb17);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb18);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb19);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb20);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb21);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb22);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb23);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb24);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb25);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb26);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb27);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb28);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb29);
            mycomboBoxTestAlarmDays.Items.Add(Resources.cb30);

            //MaxTestCallAttemptsComboBox items
            mycomboBoxMaxTestCallAttempts.Items.Clear();
            // cbDefault takes index 1, so cb1 through cb20 sit at indices 2 to 21, and index n
            // holds cb(n-1).
            mycomboBoxMaxTestCallAttempts.Items.Add("");
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cbDefault);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb1);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb2);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb3);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb4);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb5);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb6);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb7);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb8);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb9);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb10);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb11);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb12);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb13);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb14);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb15);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb16);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb17);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb18);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb19);
            mycomboBoxMaxTestCallAttempts.Items.Add(Resources.cb20);

            // The two test protocol boxes repeat the shared four-item protocol order used by the
            // alarm button boxes.
            mycomboBoxProtocolRecTest1.Items.Clear();
            mycomboBoxProtocolRecTest1.Items.Add("");
            mycomboBoxProtocolRecTest1.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRecTest1.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRecTest1.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRecTest2.Items.Clear();
            mycomboBoxProtocolRecTest2.Items.Add("");
            mycomboBoxProtocolRecTest2.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRecTest2.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRecTest2.Items.Add(Resources.cbP100Extended);
            #endregion

            #region Inbound call
            //IncomingCallIDCodeComboBox items
            mycomboBoxIncomingCallIDCode.Items.Clear();
            // Eleven items: the placeholder, cbDeactivated at index 1, then cb1 through cb9 at
            // indices 2 to 10.
            mycomboBoxIncomingCallIDCode.Items.Add("");
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cbDeactivated);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb1);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb2);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb3);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb4);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb5);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb6);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb7);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb8);
            mycomboBoxIncomingCallIDCode.Items.Add(Resources.cb9);

            //RingSignalsBeforeAnswerComboBox items
            mycomboBoxRingSignalsBeforeAnswer.Items.Clear();
            // The placeholder plus cb1 through cb30 gives 31 items, the same layout as the delay
            // lists, so each index matches its resource name.
            mycomboBoxRingSignalsBeforeAnswer.Items.Add("");
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb1);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb2);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb3);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb4);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb5);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb6);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb7);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb8);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb9);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb10);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb11);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb12);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb13);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb14);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb15);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb16);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb17);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb18);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb19);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb20);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb21);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb22);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb23);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb24);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb25);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb26);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb27);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb28);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb29);
            mycomboBoxRingSignalsBeforeAnswer.Items.Add(Resources.cb30);

            //AlarmAcknowledgeComboBox items
            mycomboBoxAlarmAcknowledge.Items.Clear();
            // The first five items, from the placeholder through cbAckmodeDtmf at index 4, are the
            // same in every case. The branch below can only append after them.
            mycomboBoxAlarmAcknowledge.Items.Add("");
            mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeNormal);
            mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeSimple);
            mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeDisabled);
            mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeDtmf);

            // The comparison is an ordinal, case-sensitive string match, so only the exact value
            // "de-DE" skips the extra modes. With that value the list has five items; with any
            // other value it has eight, with cbAckmodeRonarSpec at index 7.
            if (CULTURE != "de-DE")
            {
                mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmode1min);
                mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeNoneStepRec);
                mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeRonarSpec);
            }

            // Everything in this block only adjusts DropDownWidth. If an exception is thrown
            // anywhere inside, the empty catch leaves the width as it was and the method goes on
            // to the next lists.
            try
            {
                // Starting from an empty string means that, if every item were empty, the width of
                // an empty string would be measured and the width would stay unchanged.
                String oLongText = "";
                // The combo box's own font is used so the measurement matches how the items are
                // drawn in the drop-down.
                System.Drawing.Font Font = mycomboBoxAlarmAcknowledge.Font;
                //längsten einzelnen String finden
                foreach (String item in mycomboBoxAlarmAcknowledge.Items)
                {
                    // The comparison uses character count, not rendered width. Because it is
                    // strictly greater, the first of several equally long strings is kept. The
                    // foreach loop casts each item to String, which holds here because only
                    // strings were added.
                    if (item.Length > oLongText.Length)
                    {
                        oLongText = item;
                    }
                }

                // A 1 by 1 bitmap provides a drawing surface for MeasureString without drawing
                // anything on screen. The Graphics object is released by the using block.
                using (Graphics oGraphics = Graphics.FromImage(new Bitmap(1, 1)))
                {
                    // MeasureString returns the layout size in pixels for this font, and the Width
                    // part is compared with the current drop-down width.
                    SizeF oStringSize = oGraphics.MeasureString(oLongText, Font);
                    // The width can only grow. If the longest entry is narrower than the
                    // designer's setting, that setting stays as it is.
                    if (oStringSize.Width > mycomboBoxAlarmAcknowledge.DropDownWidth)
                    {
                        // The cast drops the fraction instead of rounding, so a measured width of
                        // 183.7 becomes 183.
                        mycomboBoxAlarmAcknowledge.DropDownWidth = (int)oStringSize.Width;
                    }
                }
            }
            catch { }


            //ChooseDtmf items
            mycomboBoxChooseDtmf.Items.Clear();
            // Thirteen items: cb0 through cb9 at indices 1 to 10, then cbStar at 11 and cbHash at
            // 12.
            mycomboBoxChooseDtmf.Items.Add("");
            mycomboBoxChooseDtmf.Items.Add(Resources.cb0);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb1);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb2);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb3);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb4);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb5);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb6);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb7);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb8);
            mycomboBoxChooseDtmf.Items.Add(Resources.cb9);
            mycomboBoxChooseDtmf.Items.Add(Resources.cbStar);
            mycomboBoxChooseDtmf.Items.Add(Resources.cbHash);

            //AlarmProtocols
            mycomboBoxAlarmProtocols.Items.Clear();
            // Another copy of the shared four-item protocol order.
            mycomboBoxAlarmProtocols.Items.Add("");
            mycomboBoxAlarmProtocols.Items.Add(Resources.cbCPC);
            mycomboBoxAlarmProtocols.Items.Add(Resources.cbP100);
            mycomboBoxAlarmProtocols.Items.Add(Resources.cbP100Extended);
            #endregion


            //MagnetSwitchComboBox items
            mycomboBoxMagnetSwitch.Items.Clear();
            // Five items: cbInactive at index 1, cbActive at 2, cbActivePrg at 3 and cbActive6h at
            // 4.
            mycomboBoxMagnetSwitch.Items.Add("");
            mycomboBoxMagnetSwitch.Items.Add(Resources.cbInactive);
            mycomboBoxMagnetSwitch.Items.Add(Resources.cbActive);
            mycomboBoxMagnetSwitch.Items.Add(Resources.cbActivePrg);
            mycomboBoxMagnetSwitch.Items.Add(Resources.cbActive6h);

            //BusyToneMode ComboBox items
            mycomboBoxBusyToneMode.Items.Clear();
            // Four items, reusing cbInactive at index 1 as in the magnet switch list, followed by
            // the two busy tone modes at indices 2 and 3.
            mycomboBoxBusyToneMode.Items.Add("");
            mycomboBoxBusyToneMode.Items.Add(Resources.cbInactive);
            mycomboBoxBusyToneMode.Items.Add(Resources.cbActiveBusytone);
            mycomboBoxBusyToneMode.Items.Add(Resources.cbActivePrgBusytone);

            //SeqRectAlarmProtocols
            mycomboBoxProtocolRec3.Items.Clear();
            // The boxes numbered 3 to 6, and the Info, Tech and EoA boxes after them, are each
            // filled with the same four-item protocol order.
            mycomboBoxProtocolRec3.Items.Add("");
            mycomboBoxProtocolRec3.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec3.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec3.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRec4.Items.Clear();
            mycomboBoxProtocolRec4.Items.Add("");
            mycomboBoxProtocolRec4.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec4.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec4.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRec5.Items.Clear();
            mycomboBoxProtocolRec5.Items.Add("");
            mycomboBoxProtocolRec5.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec5.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec5.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRec6.Items.Clear();
            mycomboBoxProtocolRec6.Items.Add("");
            mycomboBoxProtocolRec6.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRec6.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRec6.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRecInfo.Items.Clear();
            mycomboBoxProtocolRecInfo.Items.Add("");
            mycomboBoxProtocolRecInfo.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRecInfo.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRecInfo.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRecTech.Items.Clear();
            mycomboBoxProtocolRecTech.Items.Add("");
            mycomboBoxProtocolRecTech.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRecTech.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRecTech.Items.Add(Resources.cbP100Extended);

            mycomboBoxProtocolRecEoA.Items.Clear();
            mycomboBoxProtocolRecEoA.Items.Add("");
            mycomboBoxProtocolRecEoA.Items.Add(Resources.cbCPC);
            mycomboBoxProtocolRecEoA.Items.Add(Resources.cbP100);
            mycomboBoxProtocolRecEoA.Items.Add(Resources.cbP100Extended);

            //Relay And Miscellaneous Settings

            //Relay 1 Function ComboBox
            myComboBoxR1Function.Items.Clear();
            // Nine items: the placeholder plus eight relay functions, from RelayFuncPictogram at
            // index 1 to RelayFuncButtonTest at index 8.
            myComboBoxR1Function.Items.Add("");
            myComboBoxR1Function.Items.Add(Resources.RelayFuncPictogram);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncDTMFRelay);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncSiren);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncBattoneInd);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncDialToneInd);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncTalarmFailInd);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncBrokenCord);
            myComboBoxR1Function.Items.Add(Resources.RelayFuncButtonTest);

            //Relay 2 Function ComboBox
            myComboBoxR2Function.Items.Clear();
            // Relay 2 gets exactly the same list in the same order, so a given function has the
            // same index for both relays.
            myComboBoxR2Function.Items.Add("");
            myComboBoxR2Function.Items.Add(Resources.RelayFuncPictogram);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncDTMFRelay);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncSiren);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncBattoneInd);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncDialToneInd);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncTalarmFailInd);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncBrokenCord);
            myComboBoxR2Function.Items.Add(Resources.RelayFuncButtonTest);

            //"Test Alarm RX" ComboBox (disabled by default)
            myComboBoxBTestRXDays.Items.Clear();
            // The placeholder plus cb1 through cb30 gives 31 items, with each index matching the
            // number in its resource name.
            myComboBoxBTestRXDays.Items.Add("");
            myComboBoxBTestRXDays.Items.Add(Resources.cb1);
            myComboBoxBTestRXDays.Items.Add(Resources.cb2);
            myComboBoxBTestRXDays.Items.Add(Resources.cb3);
            myComboBoxBTestRXDays.Items.Add(Resources.cb4);
            myComboBoxBTestRXDays.Items.Add(Resources.cb5);
            myComboBoxBTestRXDays.Items.Add(Resources.cb6);
            myComboBoxBTestRXDays.Items.Add(Resources.cb7);
            myComboBoxBTestRXDays.Items.Add(Resources.cb8);
            myComboBoxBTestRXDays.Items.Add(Resources.cb9);
            myComboBoxBTestRXDays.Items.Add(Resources.cb10);
            myComboBoxBTestRXDays.Items.Add(Resources.cb11);
            myComboBoxBTestRXDays.Items.Add(Resources.cb12);
            myComboBoxBTestRXDays.Items.Add(Resources.cb13);
            myComboBoxBTestRXDays.Items.Add(Resources.cb14);
            myComboBoxBTestRXDays.Items.Add(Resources.cb15);
            myComboBoxBTestRXDays.Items.Add(Resources.cb16);
            myComboBoxBTestRXDays.Items.Add(Resources.cb17);
            myComboBoxBTestRXDays.Items.Add(Resources.cb18);
            myComboBoxBTestRXDays.Items.Add(Resources.cb19);
            myComboBoxBTestRXDays.Items.Add(Resources.cb20);
            myComboBoxBTestRXDays.Items.Add(Resources.cb21);
            myComboBoxBTestRXDays.Items.Add(Resources.cb22);
            myComboBoxBTestRXDays.Items.Add(Resources.cb23);
            myComboBoxBTestRXDays.Items.Add(Resources.cb24);
            myComboBoxBTestRXDays.Items.Add(Resources.cb25);
            myComboBoxBTestRXDays.Items.Add(Resources.cb26);
            myComboBoxBTestRXDays.Items.Add(Resources.cb27);
            myComboBoxBTestRXDays.Items.Add(Resources.cb28);
            myComboBoxBTestRXDays.Items.Add(Resources.cb29);
            myComboBoxBTestRXDays.Items.Add(Resources.cb30);
            // The list is filled first and then disabled. The items stay in place, but the user
            // cannot open or change the box until other code sets Enabled back to true.
            myComboBoxBTestRXDays.Enabled = false;

            #endregion
            #endregion
        }
    }
}
