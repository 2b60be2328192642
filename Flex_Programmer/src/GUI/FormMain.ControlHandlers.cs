/*
 * Event handlers for the main form's controls keep related settings consistent and pass work to
 * the modem side. Some handlers only put jobs or tasks on queues owned by
 * Calls.TapiexSingleton.TModemInstance. Others mirror choices between a master combo box and its
 * per-receiver combo boxes or check boxes. The bool flags protSemaphore and ackSemaphore stop a
 * handler from acting again while it is itself changing the controls it watches. A few handlers
 * write AppSettings and save at once, so every text or selection change is persisted immediately.
 */
using Flex_Programmer.Helpers;
using Flex_Programmer.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TAPIEXLib;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        //Button1
        #region

        private void buttonReadLog_Click(object sender, EventArgs e)
        {
            // A default file name is made only when the box is empty. tabPageLog_Enter normally
            // fills it first, so this path runs only if the user cleared the box.
            if (this.textBoxFileReadLog.Text == "")
            {
                string sPath = AppSettings.LogFilePath;
                // The separator is added only if missing, so a configured path with or without a
                // trailing separator gives the same result.
                if (!sPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    sPath += Path.DirectorySeparatorChar;
                }
                // ToFileTime gives a long count of 100-nanosecond ticks, so each click builds a
                // distinct name. For example, a log path of C:\logs becomes
                // C:\logs\In-log<ticks>.txt.
                this.textBoxFileReadLog.Text = sPath + "In-log" + DateTime.Now.ToFileTime() + ".txt";
            }
            textBoxStatusLabelBottom.AppendText("\r\n" + Flex_Programmer.Properties.Resources.logRequesting);
            // The log is not read here. The job carries only its type and target path and is
            // handed to the modem instance's queue, so the handler returns at once.
            Helpers.Job job = new Helpers.Job(Helpers.JOBTYPE.READ_LOG);
            job.filePath = this.textBoxFileReadLog.Text;
            Calls.TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job); //Request reading entire log.
        }
        #endregion
        //Button1
        private void textBoxInputFile_TextChanged(object sender, EventArgs e)
        {
            // Both tests detect a non-empty box, so Translate is enabled exactly when there is
            // some input file text.
            if (textBoxInputFile.Text != "" || textBoxInputFile.TextLength > 0)
            {
                buttonTranslate.Enabled = true;
            }
            else
            {
                buttonTranslate.Enabled = false;
            }
        }

        private void textBoxFileReadLog_TextChanged(object sender, EventArgs e)
        {
            // Copying the read-log path into the input box raises textBoxInputFile_TextChanged,
            // which enables Translate for the file just named.
            textBoxInputFile.Text = textBoxFileReadLog.Text;
        }

        private void comboBoxAlarmProtocols_SelectedIndexChanged(object sender, EventArgs e)
        {
            myComboBox cbSender = ((myComboBox)sender);

            // Index 0 and the "specific per receiver" entry are not real protocol choices, so
            // neither is copied down to the receiver boxes.
            if (cbSender.SelectedIndex == 0 || cbSender.Text == Resources.cbSpecificProtocolsRec) //Not ASK selected as first in list (first time).
            {
                return;
            }
            // Clearing the flag before setting the receiver boxes keeps
            // comboBoxProtocolXX_SelectedIndexChanged from acting on each one and writing back
            // into this combo box mid-loop.
            if (protSemaphore)
            {
                protSemaphore = false;
                try
                {
                    foreach (myComboBox cb in listOfProtocolRec)
                    {
                        cb.VerifyOrSetData(false, cbSender.Text);
                    }
                    // After every receiver takes the same protocol, the "specific" entry no longer
                    // applies and is removed from the master list.
                    cbSender.Items.Remove(Resources.cbSpecificProtocolsRec);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                }
                // The flag is restored after the catch, so one failed update does not leave
                // protocol syncing switched off.
                protSemaphore = true;
            }
        }

        private void radioButtonDtmfSelect_CheckedChanged(object sender, EventArgs e)
        {

            bool checkState = ((RadioButton)sender).Checked;

            // Only the newly checked button queues a modem enumeration task, and unchecking does
            // nothing. The task runs on the TAPI side, not on the UI thread.
            if (checkState)
            {
                Calls.TapiexSingleton.TmodemTask task = new Calls.TapiexSingleton.TmodemTask();
                task.taskType = Calls.TapiexSingleton.TmodemTask._TaskType.ENUMERATEMODEMS;
                Calls.TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(task);
            }
        }

        private void radioButtonProgCableorModemSelect_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = ((RadioButton)sender).Checked;
            // The port list is refreshed only for the button that became checked. The connect
            // button state is re-evaluated on both the check and uncheck events.
            if (checkState)
            {
                updatePortList();
            }
            handleConnectDisconnectButtonEnabled();
        }

        private void comboBoxProtocolXX_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbSender = ((ComboBox)sender);
            bool bNoBoxesWithSpecData = true;

            // This runs only when the change did not come from
            // comboBoxAlarmProtocols_SelectedIndexChanged, which clears the flag while it writes
            // into the receiver boxes.
            if (protSemaphore)
            {
                protSemaphore = false;

                foreach (myComboBox cb in listOfProtocolRec)
                {
                    // Agreement is judged by SelectedIndex, not by text. The loop stops at the
                    // first receiver whose index differs from the box that changed.
                    if (cb.SelectedIndex != cbSender.SelectedIndex)
                    {
                        bNoBoxesWithSpecData = false;
                        break;
                    }
                }
                // When every receiver holds the same index, the master shows that protocol and
                // drops the "specific" entry. Otherwise the entry is added if needed and selected,
                // so the master never claims one protocol while the receivers differ.
                if (bNoBoxesWithSpecData)
                {
                    mycomboBoxAlarmProtocols.VerifyOrSetData(false, cbSender.Text);
                    mycomboBoxAlarmProtocols.Items.Remove(Resources.cbSpecificProtocolsRec);
                }
                else
                {
                    if (!mycomboBoxAlarmProtocols.Items.Contains(Resources.cbSpecificProtocolsRec))
                    {
                        mycomboBoxAlarmProtocols.Items.Add(Resources.cbSpecificProtocolsRec);
                    }
                    mycomboBoxAlarmProtocols.VerifyOrSetData(false, Resources.cbSpecificProtocolsRec);
                }

                protSemaphore = true;
            }

        }

        private void comboBoxAlarmAcknowledge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DTMF choice box is usable only while DTMF acknowledge mode is selected.
            if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDtmf)
            {
                mycomboBoxChooseDtmf.Enabled = true;
            }
            else
            {
                mycomboBoxChooseDtmf.Enabled = false;
            }
            // Choosing Disabled checks every no-ack box, and any other mode unchecks them all.
            // ackSemaphore keeps checkBoxNoAckXX_CheckedChanged from rewriting this combo box
            // while the loop runs. The master's isChanged value is passed on to each box's
            // VerifyOrSetData.
            if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDisabled)
            {
                if (ackSemaphore)
                {
                    ackSemaphore = false;
                    foreach (myCheckBox cb in listOfNoAckRec)
                    {
                        cb.VerifyOrSetData(mycomboBoxAlarmAcknowledge.isChanged, CheckState.Checked);
                    }
                    ackSemaphore = true;
                }
            }
            else
            {
                if (ackSemaphore)
                {
                    ackSemaphore = false;
                    foreach (myCheckBox cb in listOfNoAckRec)
                    {
                        cb.VerifyOrSetData(mycomboBoxAlarmAcknowledge.isChanged, CheckState.Unchecked);
                    }
                    ackSemaphore = true;
                }
            }
        }

        private void checkBoxNoAckXX_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSender = ((CheckBox)sender);
            bool bAllBoxesAreSet = true;
            bool bNoBoxesAreSet = true;
            bool needVerify = false;

            // This runs only for changes not caused by
            // comboBoxAlarmAcknowledge_SelectedIndexChanged. It computes whether all, some or none
            // of the no-ack boxes are checked, and whether any of them is flagged needVerify.
            if (ackSemaphore)
            {
                ackSemaphore = false;

                foreach (myCheckBox cb in listOfNoAckRec)
                {
                    if (cb.CheckState != CheckState.Checked)
                    {
                        bAllBoxesAreSet = false;
                    }
                    else if (cb.CheckState == CheckState.Checked)
                    {
                        bNoBoxesAreSet = false;
                    }
                    if (cb.needVerify)
                    {
                        needVerify = true;
                    }
                }
                log.Debug("checkBoxNoAckXX_CheckedChanged, needVerify " + needVerify);

                // All checked maps to ack mode Disabled, so the "specific per receiver" entry is
                // removed. Some checked maps to that entry. None checked removes it, clearing the
                // selection first if the entry was the one selected.
                if (bAllBoxesAreSet)
                {
                    mycomboBoxAlarmAcknowledge.SelectedItem = Resources.cbAckmodeDisabled;
                    if (mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                    {
                        mycomboBoxAlarmAcknowledge.Items.Remove(Resources.cbAckmodeSpecRec);
                    }
                }
                else if (!bNoBoxesAreSet)
                {
                    if (!mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                    {
                        mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeSpecRec);
                        // The drop-down is widened to about six pixels per character of the added
                        // entry. A 30-character entry gives 180 pixels.
                        mycomboBoxAlarmAcknowledge.DropDownWidth = Resources.cbAckmodeSpecRec.Length * 6;
                    }
                    // With no box needing verification, the entry is set through VerifyOrSetData
                    // with false. Otherwise it is only selected, and VerifyOrSetData is not
                    // called.
                    if (!needVerify)
                    {
                        mycomboBoxAlarmAcknowledge.VerifyOrSetData(needVerify, Resources.cbAckmodeSpecRec);
                    }
                    else
                    {
                        mycomboBoxAlarmAcknowledge.SelectedItem = Resources.cbAckmodeSpecRec;
                    }
                }
                else
                {
                    if (mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                    {
                        if (mycomboBoxAlarmAcknowledge.SelectedItem.ToString() == Resources.cbAckmodeSpecRec)
                        {
                            mycomboBoxAlarmAcknowledge.VerifyOrSetData(needVerify, string.Empty);
                        }
                        mycomboBoxAlarmAcknowledge.Items.Remove(Resources.cbAckmodeSpecRec);
                    }
                }
                ackSemaphore = true;
            }
        }

        private void buttonHelpMagneticSwitch_Click(object sender, EventArgs e)
        {
            // The help text has nine parts. Each of the four headed rows is a %b-prefixed part
            // followed by a part that starts with a space and ends with a blank line. The list is
            // shown in a modal AboutBox1 titled by row 0.
            string[] helpRows = new string[9] {
                    Properties.Resources.helpMagneticSwitchRow1 + "\n\n",
                    "%b"+Resources.helpMagneticSwitchRow21, " "+Resources.helpMagneticSwitchRow22+"\n\n",
                    "%b"+Resources.helpMagneticSwitchRow31, " "+Resources.helpMagneticSwitchRow32+"\n\n",
                    "%b"+Resources.helpMagneticSwitchRow41, " "+Resources.helpMagneticSwitchRow42+"\n\n",
                    "%b"+Resources.helpMagneticSwitchRow51, " "+Resources.helpMagneticSwitchRow52+"\n\n"};
            AboutBox1 ab = new AboutBox1(Properties.Resources.helpMagneticSwitchRow0, helpRows);
            ab.ShowDialog();
        }

        #region Alarm procedures
        private void buttonInfoEMS_Click(object sender, EventArgs e)
        {
        }

        private void myCheckBoxEMS_CheckedChanged(object sender, EventArgs e)
        {
            // Turning EMS on pins input 3 and the related controls to fixed values and disables
            // them. Turning it off puts back the selectable values and re-enables them. Each value
            // is added to a list before it is selected and removed again when that mode ends.
            if (myCheckBoxEMS.CheckState == CheckState.Checked)
            {   //EMS activated
                if (!mycomboBoxTestAlarmDays.Items.Contains(Resources.cb0))
                {
                    mycomboBoxTestAlarmDays.Items.Add(Resources.cb0);
                }
                mycomboBoxTestAlarmDays.VerifyOrSetData(false, Resources.cb0);
                mycomboBoxTestAlarmDays.Enabled = false;

                mytextBoxInfoAlarmReceiverTfnNr.Enabled = false;
                // Only NO and NC are allowed while EMS is on. Any other current value is replaced
                // by NO, and Deactivated is removed from the list.
                if (mycomboBoxAlarmType2.Text != Resources.cbAlarmTypeNO && mycomboBoxAlarmType2.Text != Resources.cbAlarmTypeNC)
                {
                    mycomboBoxAlarmType2.VerifyOrSetData(false, Resources.cbAlarmTypeNO);
                }
                if (mycomboBoxAlarmType2.Items.Contains(Resources.cbDeactivated))
                {
                    mycomboBoxAlarmType2.Items.Remove(Resources.cbDeactivated);
                }

                mycomboBoxAlarmFunction2.VerifyOrSetData(false, Resources.cbTechnicalAlarm);
                mycomboBoxAlarmFunction2.Enabled = false;

                if (!mycomboBoxAlarmTypeInput2.Items.Contains(Resources.cb85))
                {
                    mycomboBoxAlarmTypeInput2.Items.Add(Resources.cb85);
                }
                mycomboBoxAlarmTypeInput2.VerifyOrSetData(false, Resources.cb85);
                mycomboBoxAlarmTypeInput2.Enabled = false;

                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(false, Resources.cb1);
                mycomboBoxAlarmButton2DelaySecs.Enabled = false;

                // Busy tone mode is set through Text directly, unlike the other controls, which
                // use VerifyOrSetData.
                mycomboBoxBusyToneMode.Text = Resources.cbInactive;
                mycomboBoxBusyToneMode.Enabled = false;

                mycomboBoxBusyToneLenToneMs.Enabled = false;
                mycomboBoxBusyToneLenPauseMs.Enabled = false;
            }
            else
            {   //EMS deactivated
                if (mycomboBoxTestAlarmDays.Items.Contains(Resources.cb0))
                {
                    mycomboBoxTestAlarmDays.Items.Remove(Resources.cb0);
                }
                mycomboBoxTestAlarmDays.VerifyOrSetData(false, Resources.cbDeactivated);
                mycomboBoxTestAlarmDays.Enabled = true;

                mytextBoxInfoAlarmReceiverTfnNr.Enabled = true;
                if (!mycomboBoxAlarmType2.Items.Contains(Resources.cbDeactivated))
                {
                    mycomboBoxAlarmType2.Items.Add(Resources.cbDeactivated);
                }
                // This branch does not re-enable mycomboBoxAlarmFunction2. Its Enabled state is
                // left to mycomboBoxAlarmType2_SelectedIndexChanged, which keeps it disabled while
                // the type is Deactivated.
                mycomboBoxAlarmType2.VerifyOrSetData(false, Resources.cbDeactivated);

                if (mycomboBoxAlarmTypeInput2.Items.Contains(Resources.cb85))
                {
                    mycomboBoxAlarmTypeInput2.Items.Remove(Resources.cb85);
                }
                mycomboBoxAlarmTypeInput2.VerifyOrSetData(false, Resources.cb10);
                mycomboBoxAlarmTypeInput2.Enabled = true;

                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(false, Resources.cb5);
                mycomboBoxAlarmButton2DelaySecs.Enabled = true;

                mycomboBoxBusyToneMode.Text = Resources.cbActiveBusytone;
                mycomboBoxBusyToneMode.Enabled = true;

                mycomboBoxBusyToneLenToneMs.Enabled = true;
                mycomboBoxBusyToneLenPauseMs.Enabled = true;
            }
        }

        private void mycomboBoxAlarmType2_SelectedIndexChanged(object sender, EventArgs e) //Input 3
        {
            // The alarm function is usable only when the input has a real type. If the type is
            // empty or Deactivated, the function is disabled and cleared so no stale value
            // remains.
            if (mycomboBoxAlarmType2.Text != Resources.cbDeactivated
                    && !string.IsNullOrEmpty(mycomboBoxAlarmType2.Text))
            {
                mycomboBoxAlarmFunction2.Enabled = true;
            }
            else
            {
                mycomboBoxAlarmFunction2.Enabled = false;
                mycomboBoxAlarmFunction2.VerifyOrSetData(false, string.Empty);
            }
            // The warning appears only for a change marked isChanged and only while bCheckDisabled
            // is false.
            if (!bCheckDisabled && mycomboBoxAlarmType2.isChanged)
            {
                Helpers.InfoHandler.showMessage(Properties.Resources.AlarmInputWarning, Helpers.InfoHandler.TYPES.Warning);
            }
        }

        private void mycomboBoxAlarmType3_SelectedIndexChanged(object sender, EventArgs e)//Input 4
        {
            // This is the same rule as for input 3, applied to the input 4 type and function
            // boxes.
            if (mycomboBoxAlarmType3.Text != Resources.cbDeactivated
                    && !string.IsNullOrEmpty(mycomboBoxAlarmType3.Text))
            {
                mycomboBoxAlarmFunction3.Enabled = true;
            }
            else
            {
                mycomboBoxAlarmFunction3.Enabled = false;
                mycomboBoxAlarmFunction3.VerifyOrSetData(false, string.Empty);
            }
            if (!bCheckDisabled && mycomboBoxAlarmType3.isChanged)
            {
                Helpers.InfoHandler.showMessage(Properties.Resources.AlarmInputWarning, Helpers.InfoHandler.TYPES.Warning);
            }
        }
        #endregion

        private void tabPageLog_Enter(object sender, EventArgs e)
        {
            DateTime dateTime = System.DateTime.Now;
            // Each time the tab is entered, the suggested file name is rebuilt from month, day,
            // four-digit year, and 24-hour hour and minute, followed by the shown software
            // version. Because of the TextChanged chain, this also updates the input file box.
            this.textBoxFileReadLog.Text = Path.Combine(AppSettings.LogFilePath, "log_" + dateTime.ToString("MMddyyyy_HHmm") + "_" + textBoxSWVersion.Text + ".txt");
        }

        private void textBoxSpeech1FilePath_TextChanged(object sender, EventArgs e)
        {
            AppSettings.Speech1FilePath = textBoxSpeechFilePath.Text;
            // Every text change writes the setting and saves AppSettings straight away.
            AppSettings.Save();
        }

        private void textBoxSpeechFilePath2_TextChanged(object sender, EventArgs e)
        {
            AppSettings.Speech2FilePath = textBoxSpeechFilePath2.Text;
            AppSettings.Save();
        }

        private void textBoxSpeechFilePath3_TextChanged(object sender, EventArgs e)
        {
            AppSettings.Speech2FilePath = textBoxSpeechFilePath2.Text;
            AppSettings.Save();
        }

        private void richTextBoxInfo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                RichTextBox rtbSender = (RichTextBox)sender;
                StringBuilder sb = new StringBuilder();
                int i0 = 0;
                int i1 = 0;

                // The first run of eleven spaces also contains ten spaces, so i0 is never after
                // i1. The text kept is the RTF before i0 plus the RTF from i1 on. If either run is
                // missing, IndexOf gives -1, Substring throws, and the catch logs the error.
                i0 = rtbSender.Rtf.IndexOf("          ");
                i1 = rtbSender.Rtf.IndexOf("           ");
                sb.Insert(0, rtbSender.Rtf.Substring(0, i0));

                sb.Append(rtbSender.Rtf.Substring(i1, (rtbSender.Rtf.Length - i1)));

                // One help window is reused while it is open. Its FormClosed handler sets the
                // field back to null, so the next double-click builds a new window instead of
                // showing a closed one.
                if (_largeHelpText == null)
                {
                    _largeHelpText = new LargeHelpText(sb.ToString());
                    _largeHelpText.FormClosed += _largeHelpText_FormClosed;
                }
                else
                {
                    _largeHelpText.SetHelpText(sb.ToString());
                }
                _largeHelpText.Show();
            }
            catch (Exception ex)
            {
                log.Error("richTextBoxInfo_DoubleClick, Exception: " + ex.Message);
            }
        }

        void _largeHelpText_FormClosed(object sender, FormClosedEventArgs e)
        {
            _largeHelpText = null;
        }

        private void comboBoxDebugLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected level name is stored as text and saved immediately.
            AppSettings.LogLevel = comboBoxDebugLevel.SelectedItem.ToString();
            AppSettings.Save();
        }

        private void myCheckBoxDeleteMsgX_CheckedChanged(object sender, EventArgs e)
        {
            // Write stays disabled while the connect button still offers Connect. Once connected,
            // Write is enabled only if at least one delete-message box is checked.
            if (buttonConnect.Text == Resources.Connect)
            {
                buttonWrite.Enabled = false;    //Not connected 
            }
            else if (myCheckBoxDeleteMsg1.Checked || myCheckBoxDeleteMsg2.Checked)
            {
                buttonWrite.Enabled = true;
            }
            else
            {
                buttonWrite.Enabled = false;
            }

        }

        private void buttonProgSeq_Click(object sender, EventArgs e)
        {
            // One test message is logged at each level, then the command list is logged for both
            // writeall values so the two can be compared.
            log.Debug("Debug");
            log.Info("Info");
            log.Warn("Warn");
            log.Error("Error");
            log.Fatal("Fatal");
            log.Debug("*************** Commandlist, writeall true *********");
            log.Debug(FlexbuildCommandList(true));
            log.Debug("*************** Commandlist, writeall false *********");
            log.Debug(FlexbuildCommandList(false));
        }

        private void mycheckBoxSimpleCallIn_CheckedChanged(object sender, EventArgs e)
        {
            // This box and the immediate duplex box exclude each other. Unchecking the other box
            // raises its handler, but since that box is now unchecked the handler does nothing, so
            // the two do not loop.
            if (mycheckBoxSimpleCallIn.Checked)
            {
                myCheckBoxImmediateDuplexInb.CheckState = CheckState.Unchecked;
            }
        }

        private void myCheckBoxImmediateDuplexInb_CheckedChanged(object sender, EventArgs e)
        {
            if (myCheckBoxImmediateDuplexInb.Checked)
            {
                mycheckBoxSimpleCallIn.CheckState = CheckState.Unchecked;
            }
        }

        private void mycheckBoxAllowBatteryAlarmDialout_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same mutual exclusion, between battery alarm dial-out and the voltage
            // alarm.
            if (mycheckBoxAllowBatteryAlarmDialout.Checked)
            {
                mycheckBoxVoltageAlarm.CheckState = CheckState.Unchecked;
            }
        }

        private void mycheckBoxVoltageAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (mycheckBoxVoltageAlarm.Checked)
            {
                mycheckBoxAllowBatteryAlarmDialout.CheckState = CheckState.Unchecked;
            }
        }

        private void radioButtonFlexmodem_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = ((RadioButton)sender).Checked;
            if (checkState)
            {
                updatePortList();
            }
            handleConnectDisconnectButtonEnabled();
        }

        private void myComboBoxRXFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button-test day count matters only when at least one relay is set to the
            // button-test function.
            if (myComboBoxR1Function.Text == Resources.RelayFuncButtonTest ||
                myComboBoxR2Function.Text == Resources.RelayFuncButtonTest)
            {
                myComboBoxBTestRXDays.Enabled = true;
            }
            else
            {
                myComboBoxBTestRXDays.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer's container, and it is disposed only on an explicit
            // dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
