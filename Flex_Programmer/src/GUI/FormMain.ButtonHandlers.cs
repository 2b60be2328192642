/*
 * Handles the main window's events for configuring a device: loading and saving programming
 * sequences as text files, opening a connection in one of four modes, and queuing read, write,
 * speech and firmware jobs. Every device operation is packaged as a Job and added to
 * TapiexSingleton.TModemInstance.fromGUIJobQueue instead of being carried out inside the handler.
 * The fields myCall and myCallThread hold the current connection; buttonConnect_Click replaces
 * them and FormMain_FormClosing cancels and aborts them. The write paths run checkFormData before
 * building the sequence with FlexbuildCommandList, because that check both validates dependent
 * fields and sets fakeChanged flags. Settings edits are written through AppSettings.Save as soon
 * as they are made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Flex_Programmer.Calls;
using Flex_Programmer.Helpers;
using Flex_Programmer.ModemOrSerial;
using Flex_Programmer.Properties;
using static Flex_Programmer.Constants;


namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        #region EventHandlers
        /// <summary>
        /// Reads the chosen file into one string, clears the form, and passes the string to
        /// FlexProgSeqToControls to fill the controls; the empty catch swallows any exception from
        /// reading or from filling, leaving the form as it was at that point.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // openFileDialogFilePath is shared by several handlers, so each one sets its own
                // Filter before showing the dialog.
                openFileDialogFilePath.Filter = "Txt files|*.txt|All files|*.*";
                if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
                {
                    string sequence;
                    using (StreamReader reader = new StreamReader(openFileDialogFilePath.FileName))
                    {
                        sequence = reader.ReadToEnd();
                    }

                    log.Debug("LOADed from file: " + sequence);

                    // Clearing happens only after the file has been read in full, so a read
                    // failure leaves the current values untouched, while a successful load does
                    // not mix in values from earlier edits.
                    buttonClearForm_Click(this, new EventArgs());

                    FlexProgSeqToControls(true, false, sequence);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves only after checkFormData passes; unlike the Write buttons, a failed check is also
        /// reported in the status box. The sequence is built with the same false flag as
        /// buttonWrite_Click.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!checkFormData())
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.FaultySettingsPleaseCheck);
                return;
            }

            if (saveFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                string flexprognumbers = FlexbuildCommandList(false);
                // The saved text goes through change321and6xtoMask, so the file content differs
                // from the sequence buttonWrite_Click sends, which is queued unmasked.
                flexprognumbers = change321and6xtoMask(flexprognumbers);
                // File.CreateText creates the file or truncates an existing one, so saving to an
                // existing name replaces it.
                using (StreamWriter sw = File.CreateText(saveFileDialogFilePath.FileName))
                {
                    sw.WriteLine(flexprognumbers);
                }
            }
        }

        /// <summary>
        /// Queues a READ_CONFIG job only when a call object exists and its thread is still alive;
        /// otherwise it only reports the missing connection.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            log.Debug("READ BUTTON!!");
            if (myCallThread != null && myCallThread.IsAlive && myCall != null)
            {
                Job job = new Job(JOBTYPE.READ_CONFIG);
                TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);

                // The progress bar is reset to 0 and enabled here, so tickProgressbar starts
                // counting from zero without taking its reset branch.
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Enabled = true;

                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Read);
                EventBroker.ButtonReadClicked(this, new EventArgs());
                // While bCheckDisabled is set, mycomboBoxAlarmType1_SelectedIndexChanged returns
                // at once, so later selection changes do not show the alarm input warning.
                bCheckDisabled = true;
            }
            else
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.ErrorNoConnection);
            }
        }

        /// <summary>
        /// Validates, raises ButtonWriteClicked, and queues a Configuration WRITE job carrying the
        /// sequence built with the false flag; if the check fails it returns without a status
        /// message.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            if (!checkFormData())
            {
                return;
            }

            EventBroker.ButtonWriteClicked(sender, new EventArgs());
            textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Write);

            // buttonWriteAll_Click builds the same kind of job but passes true here; that flag
            // matches the writeAll parameter of the includeSequence overloads.
            string flexprognumbers = FlexbuildCommandList(false);

            log.Debug("WRITE");

            Job job = new Job(JOBTYPE.WRITE);
            job.subType = DataProtocol.SUBTYPES.Configuration;
            job.programmingSequence = flexprognumbers;
            TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);
        }

        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            if (!checkFormData())
            {
                return;
            }

            EventBroker.ButtonWriteAllClicked(sender, new EventArgs());

            // Passing true selects the write-all form of the sequence; otherwise the job is the
            // same as in buttonWrite_Click, except that no status text is appended.
            string flexprognumbers = FlexbuildCommandList(true);
            Job job = new Job(JOBTYPE.WRITE);
            job.subType = DataProtocol.SUBTYPES.Configuration;
            job.programmingSequence = flexprognumbers;
            TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);
        }

        /// <summary>
        /// The alarm type box is usable only while the magnet switch is set to the
        /// active-programming entry; otherwise it is cleared as well as disabled, which also makes
        /// the combo-box includeSequence overload and the magnet check in checkFormData treat it as
        /// unset.
        /// </summary>
        private void comboBoxMagnetSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxMagnetSwitch.Text == Resources.cbActivePrg)
            {
                mycomboBoxMagnetSwitchAlarmType.Enabled = true;
            }
            else
            {
                mycomboBoxMagnetSwitchAlarmType.Text = "";
                mycomboBoxMagnetSwitchAlarmType.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// The selection is saved at once, and the Connect button state is recomputed because
        /// handleConnectDisconnectButtonEnabled disables it while no port is selected.
        /// </summary>
        private void comboBoxSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppSettings.Serialport = (string)comboBoxSerialPort.SelectedItem;
            AppSettings.Save();
            handleConnectDisconnectButtonEnabled();
        }

        private void buttonBrowseSWFilepath_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Bin files|*.bin|All files|*.*";
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                // The chained assignment updates the setting and the box together; setting Text
                // also raises textBoxSWFilepath_TextChanged, which saves a second time.
                textBoxSWFilepath.Text = AppSettings.SWFilePath = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }
        }

        /// <summary>
        /// Persists on every text change, so typing a path by hand writes the settings once per
        /// keystroke.
        /// </summary>
        private void textBoxSWFilepath_TextChanged(object sender, EventArgs e)
        {
            AppSettings.SWFilePath = textBoxSWFilepath.Text;
            AppSettings.Save();
        }

        /// <summary>
        /// Reloads the firmware and both speech paths from settings each time the tab is entered,
        /// so the boxes show the stored values.
        /// </summary>
        private void OnEnterSoftwareTab(object sender, EventArgs e)
        {
            textBoxSWFilepath.Text = AppSettings.SWFilePath;
            textBoxSpeechFilePath.Text = AppSettings.Speech1FilePath;
            textBoxSpeechFilePath2.Text = AppSettings.Speech2FilePath;
        }

        private void OnEnterSpeechTab(object sender, EventArgs e)
        {
            textBoxSpeechFilePath.Text = AppSettings.Speech1FilePath;
            textBoxSpeechFilePath2.Text = AppSettings.Speech2FilePath;
        }

        private void buttonSpeechFilePath_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Wav files|*.wav|All files|*.*";
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                textBoxSpeechFilePath.Text = AppSettings.Speech1FilePath = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }
        }

        /// <summary>
        /// Skipped entirely while bCheckDisabled is set; otherwise the warning appears only for a
        /// non-empty selection on a box whose isChanged flag is set.
        /// </summary>
        private void mycomboBoxAlarmType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bCheckDisabled == true)
            {
                return;
            }

            if (mycomboBoxAlarmType1.Text != "" && mycomboBoxAlarmType1.isChanged)
            {
                InfoHandler.showMessage(Resources.AlarmInputWarning,
                                        InfoHandler.TYPES.Warning);
            }
        }

        #region WRITE SEQUENCE HELPERS

        /// <summary>
        /// In write-all mode a text box is included whenever its text differs from defaultValue,
        /// whatever isChanged says; otherwise only isChanged counts. With defaultValue "0": text
        /// "0" gives false in write-all mode, text "5" gives true.
        /// </summary>
        private bool includeSequence(myTextbox textBox, bool writeAll, string defaultValue)
        {
            if (writeAll == true)
            {
                if (textBox.Text == defaultValue)
                {
                    return false;
                }
                return true;
            }

            if (textBox.isChanged == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Like the text box overload, but blank or whitespace text excludes the box in both modes.
        /// With writeAll false, isChanged true and Text "" the result is false.
        /// </summary>
        private bool includeSequence(myComboBox comboBox, bool writeAll, string defaultValue)
        {
            if (writeAll == true)
            {
                if (comboBox.Text == defaultValue || String.IsNullOrWhiteSpace(comboBox.Text) == true)
                {
                    return false;
                }
                return true;
            }

            if (comboBox.isChanged == true && String.IsNullOrWhiteSpace(comboBox.Text) == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the full CheckState, so Indeterminate counts as different from a Checked or
        /// Unchecked default in write-all mode.
        /// </summary>
        private bool includeSequence(myCheckBox checkBox, bool writeAll, CheckState defaultValue)
        {
            if (writeAll == true)
            {
                if (checkBox.CheckState == defaultValue)
                {
                    return false;
                }
                return true;
            }

            if (checkBox.isChanged == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Advances the bar one step and wraps it around. A disabled bar is first reset to Minimum
        /// and enabled. When the value sits at Maximum it is reset to Minimum without stepping.
        /// With Minimum 0, Maximum 100 and Step 10 the values run 10, 20, … 100, then 0, then 10
        /// again.
        /// </summary>
        private void tickProgressbar()
        {
            if (toolStripProgressBar.Enabled == false)
            {
                toolStripProgressBar.Value = toolStripProgressBar.Minimum;
                toolStripProgressBar.Enabled = true;
            }

            if (toolStripProgressBar.Value == toolStripProgressBar.Maximum)
            {
                toolStripProgressBar.Value = toolStripProgressBar.Minimum;
                return;
            }

            if (toolStripProgressBar.Value >= toolStripProgressBar.Maximum)
            {
                toolStripProgressBar.Value = 0;
            }
            toolStripProgressBar.PerformStep();
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Checks dependent fields in a fixed order and stops at the first failure: it shows a
        /// message, focuses the offending control and returns false. Along the way it sets
        /// fakeChanged flags and colours. These side effects stay in place when a later check
        /// fails.
        /// </summary>
        private bool checkFormData()
        {
            // A normally closed or normally open type on alarm 2 needs a function selected; any
            // other type skips this test.
            if (mycomboBoxAlarmType2.Text == Resources.cbAlarmTypeNC ||
                mycomboBoxAlarmType2.Text == Resources.cbAlarmTypeNO)
            {
                if (mycomboBoxAlarmFunction2.Text == "")
                {
                    InfoHandler.showMessage(Resources.AlarmType2Error,
                                            InfoHandler.TYPES.Error);

                    mycomboBoxAlarmFunction2.Focus();
                    return false;
                }
            }

            // When only the function or input box of alarm 2 was edited, the type box is flagged
            // through fakeChanged as well; this runs only if the check above passed.
            if (mycomboBoxAlarmFunction2.isChanged || mycomboBoxAlarmTypeInput2.isChanged)
            {
                mycomboBoxAlarmType2.fakeChanged = true;
            }

            // The same rule as for alarm 2, applied to alarm 3 with its own error text.
            if (mycomboBoxAlarmType3.Text == Resources.cbAlarmTypeNC ||
                mycomboBoxAlarmType3.Text == Resources.cbAlarmTypeNO)
            {
                if (mycomboBoxAlarmFunction3.Text == "")
                {
                    InfoHandler.showMessage(Resources.AlarmType3Error,
                                        InfoHandler.TYPES.Error);
                    mycomboBoxAlarmFunction3.Focus();
                    return false;
                }
            }

            if (mycomboBoxAlarmFunction3.isChanged || mycomboBoxAlarmTypeInput3.isChanged)
            {
                mycomboBoxAlarmType3.fakeChanged = true;
            }

            // With the busy-tone mode active, both the pause length and the tone length must be
            // filled. A missing pause is shown as a warning and a missing tone length as an error,
            // but both return false. When both are present they are coloured as changed data.
            if (mycomboBoxBusyToneMode.Text == Resources.cbActivePrgBusytone)
            {
                if (String.IsNullOrEmpty(mycomboBoxBusyToneLenPauseMs.Text))
                {
                    InfoHandler.showMessage(Resources.BusyPauseLenError,
                                            InfoHandler.TYPES.Warning);
                    mycomboBoxBusyToneLenPauseMs.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(mycomboBoxBusyToneLenToneMs.Text))
                {
                    InfoHandler.showMessage(Resources.BusyToneLenError,
                                            InfoHandler.TYPES.Error);
                    mycomboBoxBusyToneLenToneMs.Focus();
                    return false;
                }

                mycomboBoxBusyToneLenPauseMs.BackColor = COLOR.CHANGED_DATA;
                mycomboBoxBusyToneLenToneMs.BackColor = COLOR.CHANGED_DATA;
            }

            // Editing either busy-tone length flags the mode box through fakeChanged, whether or
            // not the mode is active.
            if (mycomboBoxBusyToneLenToneMs.isChanged || mycomboBoxBusyToneLenPauseMs.isChanged)
            {
                mycomboBoxBusyToneMode.fakeChanged = true;
            }


            // The old and new password must be given together: either one alone fails, with focus
            // moved to the empty box; both empty passes.
            if (mytextBoxPwdNew.Text.Length > 0 && mytextBoxPwdOld.Text.Length == 0)
            {
                InfoHandler.showMessage(Resources.OldPwdError,
                                        InfoHandler.TYPES.Error);
                mytextBoxPwdOld.Focus();
                return false;
            }

            if (mytextBoxPwdOld.Text.Length > 0 && mytextBoxPwdNew.Text.Length == 0)
            {
                InfoHandler.showMessage(Resources.NewPwdError,
                                        InfoHandler.TYPES.Error);
                mytextBoxPwdNew.Focus();
                return false;
            }

            // An active magnet switch needs an alarm type;
            // comboBoxMagnetSwitch_SelectedIndexChanged clears and disables that box otherwise, so
            // this test applies only to the active state.
            if (mycomboBoxMagnetSwitch.Text == Resources.cbActivePrg)
            {
                if (mycomboBoxMagnetSwitchAlarmType.Text.Length == 0)
                {
                    InfoHandler.showMessage(Resources.MagnetSwitchAlarmTypeError,
                                            InfoHandler.TYPES.Error);
                    mycomboBoxMagnetSwitchAlarmType.Focus();
                    return false;
                }
            }

            // Both relays share myComboBoxBTestRXDays. Whichever relay uses the button-test
            // function, the days box must be neither blank nor the cb0 entry.
            if (myComboBoxR1Function.Text == Resources.RelayFuncButtonTest)
            {
                if (String.IsNullOrWhiteSpace(myComboBoxBTestRXDays.Text) ||
                    myComboBoxBTestRXDays.Text == Resources.cb0)
                {
                    InfoHandler.showMessage(Resources.ButtonTestDaysEmptyWarning,
                                            InfoHandler.TYPES.Error);
                    myComboBoxBTestRXDays.Focus();
                    return false;
                }
            }

            if (myComboBoxR2Function.Text == Resources.RelayFuncButtonTest)
            {
                if (String.IsNullOrWhiteSpace(myComboBoxBTestRXDays.Text) ||
                    myComboBoxBTestRXDays.Text == Resources.cb0)
                {
                    InfoHandler.showMessage(Resources.ButtonTestDaysEmptyWarning,
                                            InfoHandler.TYPES.Error);
                    myComboBoxBTestRXDays.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Check-boxes

        /// <summary>
        /// Clears the technical alarm number and ID code on every change of the box, unchecking
        /// included.
        /// </summary>
        private void checkBoxDeleteTechnicalAlarm_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxTechnicalAlarmTfnNr.Text = "";
            mytextBoxTechnicalAlarmIDCode.Text = "";
        }

        /// <summary>
        /// Clears the end-of-alarm number and ID code on every change, like the technical alarm
        /// box.
        /// </summary>
        private void mycheckBoxDeleteEoAProg_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxEndofAlarmTfnNr.Text = "";
            mytextBoxEndofAlarmIDCode.Text = "";
        }

        /// <summary>
        /// Clears the info alarm receiver fields on every change, like the other delete boxes above
        /// it.
        /// </summary>
        private void checkBoxInfoAlarmReceiverDelete_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxInfoAlarmReceiverTfnNr.Text = "";
            mytextBoxInfoAlarmReceiverIDCode.Text = "";
        }
        #endregion

        #region Methods for Connection
        /// <summary>
        /// Enables or disables all connection-mode inputs together; buttonConnect_Click turns them
        /// off when a connect starts and back on when it is abandoned, fails or is disconnected.
        /// </summary>
        private void radiobuttonsConnectModeEnabled(bool state)
        {
            radioButtonModem.Enabled = state;
            radioButtonDtmf.Enabled = state;
            radioButtonProgCable.Enabled = state;
            radioButtonFlexmodem.Enabled = state;
            for (int i = 0; i < listOfIDboxes.Count; i++)
            {
                listOfIDboxes[i].Enabled = state;
            }
            textBoxPinCode.Enabled = state;
            comboBoxSerialPort.Enabled = state;
        }

        /// <summary>
        /// Toggles Write, Write All and Read as one group.
        /// </summary>
        private void buttonsWriteReadEnabled(bool state)
        {
            buttonWrite.Enabled = state;
            buttonWriteAll.Enabled = state;
            buttonRead.Enabled = state;
        }

        /// <summary>
        /// Uses the Tag of the first checked box in listOfIDboxes. "Alone" maps to the same value
        /// as "ID1", and any other string maps to ID2. A null Tag reaches the default case, and a
        /// non-string Tag makes the cast throw. If no box is checked the result is also ID2.
        /// </summary>
        private FLEXID getFlexIDfromGUI()
        {
            foreach (RadioButton box in listOfIDboxes)
            {
                if (box.Checked)
                {
                    switch ((string)box.Tag)
                    {
                        case "None":    return FLEXID.NONE;
                        case "Alone":   return FLEXID.ID1;
                        case "ID1":     return FLEXID.ID1;
                        case "ID2":     return FLEXID.ID2;
                        case "ID3":     return FLEXID.ID3;
                        case "ID4":     return FLEXID.ID4;
                        case "ID5":     return FLEXID.ID5;
                        case "ID6":     return FLEXID.ID6;
                        case "ID7":     return FLEXID.ID7;
                        case "ID8":     return FLEXID.ID8;
                        case "ID9":     return FLEXID.ID9;
                        default:        return FLEXID.ID2;
                    }
                }
            }
            return FLEXID.ID2;
        }
        /// <summary>
        /// The button caption selects the branch: while it reads Connect a new call is set up,
        /// otherwise the current one is cancelled. Any exception is logged, shown, and the mode
        /// controls are re-enabled.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            log.Debug("CONNECT BUTTON!");

            try
            {
                if (buttonConnect.Text == Resources.Connect)
                {
                    // Both branches need a selected port, because each one takes its line device
                    // from getCurrentSelectedCLD.
                    if (comboBoxSerialPort.SelectedIndex < 0)
                    {
                        log.Debug("buttonConnect_Click, no device selected");
                        return;
                    }
                    textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Connecting);
                    radiobuttonsConnectModeEnabled(false); /* disables when connected*/

                    if (radioButtonDtmf.Checked ||
                        radioButtonModem.Checked ||
                        radioButtonFlexmodem.Checked)
                    {
                        Job job = new Job(JOBTYPE.CONNECT);
                        if (radioButtonDtmf.Checked)
                        {
                            // DTMF mode only needs the line device; the modem modes also take its
                            // COM port and the init string.
                            job.cLineDevice = getCurrentSelectedCLD();
                        }
                        else
                        {
                            job.cLineDevice = getCurrentSelectedCLD();
                            job.comPort = job.cLineDevice.m_Com;
                            job.modemInit = textBoxSetupModemInit.Text;
                        }

                        // A missing device aborts the connect and re-enables the mode controls, so
                        // the user can pick again.
                        if (job.cLineDevice == null)
                        {
                            textBoxStatusLabelBottom.AppendText(Environment.NewLine +
                                                                Resources.connectCouldNotFindDevice);
                            radiobuttonsConnectModeEnabled(true);
                            return;
                        }

                        job.flexID = getFlexIDfromGUI();

                        // The init string is set again here, so the DTMF job carries it too.
                        job.modemInit = textBoxSetupModemInit.Text;

                        PhoneNumber thePhoneNumberForm = new PhoneNumber();
                        // Cancelling the phone number dialog re-enables the controls and returns
                        // before any old call is touched, so the caption stays Connect.
                        if (thePhoneNumberForm.ShowDialog() != DialogResult.OK)
                        {
                            radiobuttonsConnectModeEnabled(true);

                            return;
                        }

                        job.phoneNumber = thePhoneNumberForm.getPhoneNr();

                        job.pinCode = textBoxPinCode.Text;

                        // A CONNECT job carries no programming sequence; sequences travel in later
                        // WRITE jobs.
                        job.programmingSequence = null;

                        // The previous call is flagged cancelled and dropped before its thread is
                        // aborted and joined. Join blocks the UI thread until that thread ends, so
                        // only one call thread exists when the new one starts.
                        if (myCall != null)
                        {
                            myCall.isCancelled = true;
                            myCall = null;
                        }

                        if (myCallThread != null && myCallThread.IsAlive)
                        {
                            myCallThread.Abort();
                            myCallThread.Join();
                        }

                        // The checked mode selects the call class; the Flexmodem mode reaches the
                        // else branch because the outer condition already excludes every other
                        // mode.
                        if (radioButtonDtmf.Checked)
                        {
                            myCall = new TapiexCall(job);
                        }
                        else if (radioButtonModem.Checked)
                        {
                            myCall = new ModemCall(job);
                        }
                        else
                        {
                            myCall = new FlexModemCall(job);
                        }

                        // makeCall runs on its own thread and the handler returns at once, so the
                        // result of the connection is not known when the caption changes below.
                        myCallThread = new System.Threading.Thread(myCall.makeCall);
                        myCallThread.Start();

                    }
                    else if (radioButtonProgCable.Checked)
                    {
                        // The programming cable needs no phone number, PIN or ID; it only sends
                        // the modem init string and the COM port of the selected device.
                        Job job = new Job(JOBTYPE.CONNECT);
                        job.modemInit = textBoxSetupModemInit.Text;
                        job.cLineDevice = getCurrentSelectedCLD();
                        job.comPort = job.cLineDevice.m_Com;

                        if (myCall != null)
                        {
                            myCall.isCancelled = true;
                            myCall = null;
                        }

                        if (myCallThread != null && myCallThread.IsAlive)
                        {
                            myCallThread.Abort();
                            myCallThread.Join();
                        }

                        myCall = new SerialCall(job);
                        myCallThread = new System.Threading.Thread(myCall.makeCall);
                        myCallThread.Start();
                    }

                    // The caption switches to Disconnect as soon as the call thread has started,
                    // so the next click takes the disconnect branch.
                    buttonConnect.Text = Resources.Disconnect;
                    textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Connecting);
                }
                else /* Disconnect!*/
                {
                    log.Debug("Disconnecting");
                    textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Disconnecting);


                    // Clears the device details shown for the connected unit.
                    textBoxSWVersion.Text = "";
                    textBoxSerialNumber.Text = "";
                    textBoxProductID.Text = "";
                    textBoxHWRevMajor.Text = "";
                    textBoxHWRevMinor.Text = "";
                    textBoxManufactureYear.Text = "";
                    textBoxManufactureWeek.Text = "";

                    // Disconnect only sets isCancelled. myCall and myCallThread keep their values
                    // until the next connect replaces them or the form closes.
                    if (myCall != null)
                    {
                        myCall.isCancelled = true;
                    }

                    buttonConnect.Text = Resources.Connect;
                    radiobuttonsConnectModeEnabled(true);
                    textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Disconnected);
                    panelConnectionDot.BackgroundImage = Resources.red2;
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception in buttonConnect (or subfunc) " + ex.Message);
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + ex.Message);
                radiobuttonsConnectModeEnabled(true);
            }
        }

        #endregion

        /// <summary>
        /// The PIN length decides whether Connect is enabled in the dialled modes, so every edit
        /// re-runs that check.
        /// </summary>
        private void textBoxPinCode_TextChanged(object sender, EventArgs e)
        {
            handleConnectDisconnectButtonEnabled();
        }

        #region GUI Events

        /// <summary>
        /// With no port selected Connect is disabled. In the modem, DTMF and Flexmodem modes the
        /// PIN must be exactly four characters; only the length is tested, so "12a4" also enables
        /// the button. The programming cable mode needs only the port.
        /// </summary>
        private void handleConnectDisconnectButtonEnabled()
        {
            if (comboBoxSerialPort.SelectedIndex < 0)
            {
                buttonConnect.Enabled = false;
                return;
            }

            if (radioButtonModem.Checked ||
                radioButtonDtmf.Checked ||
                radioButtonFlexmodem.Checked)
            {
                if (textBoxPinCode.Text.Length == 4)
                {
                    buttonConnect.Enabled = true;
                }
                else
                {
                    buttonConnect.Enabled = false;
                }
            }
            else
            {
                buttonConnect.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Unlike the other delete boxes, this one clears its receiver fields only when it becomes
        /// checked.
        /// </summary>
        private void checkBoxDeleteTestAlarmRecieverPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDeleteTestAlarmRecieverPrg.CheckState == CheckState.Checked)
            {
                mytextBoxTestAlarmReceiverTfnNr.Text = "";
                mytextBoxTestAlarmReceiverIDCode.Text = "";
            }
        }

        /// <summary>
        /// Reuses the Settings tab's leave handler, so saving by button and leaving the tab act the
        /// same way.
        /// </summary>
        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            tabPageSettings_Leave(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Writes the setup fields to settings, then reloads log4net. The LogFilePath and
        /// LogFileName global properties are set before Configure so the reloaded configuration can
        /// use them. The chosen level is applied after Configure so it is not replaced by the level
        /// in the reloaded configuration.
        /// </summary>
        private void tabPageSettings_Leave(object sender, EventArgs e)
        {
            AppSettings.Modem_Init = textBoxSetupModemInit.Text;
            AppSettings.LogFileName = textBoxSetupDebugFileName.Text;
            AppSettings.LogFilePath = textBoxSetupDebugFilePath.Text;
            AppSettings.LogLevel = comboBoxDebugLevel.Text;
            AppSettings.Save();

            log4net.GlobalContext.Properties["LogFilePath"] = AppSettings.LogFilePath;
            log4net.GlobalContext.Properties["LogFileName"] = AppSettings.LogFileName;
            log4net.Config.XmlConfigurator.Configure();

            SetLoggingLevel(comboBoxDebugLevel.Text);
        }

        /// <summary>
        /// Stops the event timer and saves settings. Each cancellation flag, for the call and for
        /// the modem singleton, is set before the matching thread is aborted.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            checkEventTimer.Stop();
            AppSettings.Save();
            if (myCall != null && !myCall.isCancelled)
            {
                myCall.isCancelled = true;
            }
            if(myCallThread != null)
            {
                myCallThread.Abort();
            }
            if(!TapiexSingleton.TModemInstance._isCancelled)
            {
                TapiexSingleton.TModemInstance._isCancelled = true;
            }
            if (myTapiexSingletonThread != null)
            {
                myTapiexSingletonThread.Abort();
            }
        }

        /// <summary>
        /// Reset restores the default settings without calling Save. The restored values are
        /// written when tabPageSettings_Leave or FormMain_FormClosing saves. The debug level box is
        /// set to the literal "DEBUG" rather than read from settings.
        /// </summary>
        private void buttonSetupToDefault_Click(object sender, EventArgs e)
        {
            AppSettings.Reset();
            textBoxSetupModemInit.Text = AppSettings.Modem_Init;
            textBoxSetupDebugFileName.Text = AppSettings.LogFileName;
            textBoxSetupDebugFilePath.Text = AppSettings.LogFilePath;
            comboBoxDebugLevel.SelectedItem = "DEBUG";
        }

        private void buttonSetupBrowseLogFilePath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogen.ShowDialog() == DialogResult.OK)
            {
                // The folder is stored in the setting and the box together but not saved here;
                // tabPageSettings_Leave saves it along with the box text.
                textBoxSetupDebugFilePath.Text = AppSettings.LogFilePath = folderBrowserDialogen.SelectedPath;
            }
        }

        private void buttonBrowseInputFile_Click(object sender, EventArgs e)
        {
            // Fills the input path for buttonTranslate_Click from the shared open dialog.
            openFileDialogFilePath.Filter = "Text files|*.txt|All files|*.*";
            openFileDialogFilePath.ShowDialog();
            object FileName = openFileDialogFilePath.FileName;
            textBoxInputFile.Text = FileName.ToString();
        }

        private void buttonBrowseOutputFile_Click(object sender, EventArgs e)
        {
            // The output path is chosen with the same open dialog; buttonTranslate_Click creates
            // or overwrites the file later.
            openFileDialogFilePath.Filter = "Text files|*.txt|All files|*.*";
            openFileDialogFilePath.ShowDialog();
            object FileName = openFileDialogFilePath.FileName;
            textBoxOutputFile.Text = FileName.ToString();
        }

        /// <summary>
        /// Lets the user name a log file and shows its name in textBoxFileReadLog.
        /// SaveFileDialog.OpenFile creates the file, or truncates an existing one, and the stream
        /// is closed straight away in finally, so an empty file is left behind.
        /// </summary>
        private void buttonReadFileLocation_Click(object sender, EventArgs e)
        {
            Stream fileStream = null;
            try
            {
                // Show the dialog and get result.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text files|*.txt|All files|*.*";
                saveFileDialog.CheckFileExists = false;
                saveFileDialog.CheckPathExists = false;
                saveFileDialog.DefaultExt = ".txt";
                saveFileDialog.AddExtension = true;
                saveFileDialog.ShowDialog();

                string filename = saveFileDialog.FileName;
                textBoxFileReadLog.Text = filename;

                fileStream = saveFileDialog.OpenFile();
                if (fileStream == null)
                {
                    textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.CouldNotOpenFile);
                    return;
                }
            }
            catch (ArgumentException)
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.CouldNotOpenFile);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

            }
        }

        /// <summary>
        /// Opens the input log, opens or derives the output file, and passes both streams to
        /// logReader.TranslateLog. Afterwards the output opens in Notepad if the box is checked;
        /// otherwise a message shows where it was written.
        /// </summary>
        private void buttonTranslate_Click(object sender, EventArgs e)
        {
            FileStream inputFile = null;
            FileStream outputFile = null;
            try
            {
                inputFile = File.OpenRead(textBoxInputFile.Text);
            }
            catch (ArgumentException)
            {
                System.Windows.Forms.MessageBox.Show("Invalid input filename or path");
                return;
            }
            catch (FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show("Inputfile not found");
                return;
            }

            try
            {
                // An empty output name is derived by inserting "_out" before the last dot of the
                // input path: "C:\logs\run.txt" becomes "C:\logs\run_out.txt". An input path
                // without a dot gives -1, and Insert then throws ArgumentOutOfRangeException,
                // which the ArgumentException handler below reports as an invalid output name.
                if (textBoxOutputFile.Text == "")
                {
                    int pos = textBoxInputFile.Text.LastIndexOf('.');
                    textBoxOutputFile.Text = textBoxInputFile.Text;
                    textBoxOutputFile.Text = textBoxOutputFile.Text.Insert(pos, "_out");
                }
                // FileMode.Create truncates an existing output file, and FileShare.None keeps
                // other processes from opening it while it is being written.
                outputFile = new FileStream(textBoxOutputFile.Text, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (ArgumentException)
            {
                System.Windows.Forms.MessageBox.Show("Invalid output filename or path");
                return;
            }
            catch (IOException)
            {
                System.Windows.Forms.MessageBox.Show("Could not open file " + textBoxOutputFile.Text);
                return;
            }


            logReader theLogReader = new logReader();
            string error = "";
            theLogReader.TranslateLog(inputFile, outputFile);

            if (error == "" && checkBoxOpenOutputFile.Checked)
            {
                System.Diagnostics.Process.Start("Notepad", textBoxOutputFile.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Log written to " + textBoxOutputFile.Text);
            }
        }

        /// <summary>
        /// Requires an existing file, converts it with Speech.FormatSpeechMsg, and queues the bytes
        /// as a Message_1 WRITE job; a null result means the file could not be converted and
        /// nothing is queued.
        /// </summary>
        private void buttonSpeechFileUpdate_Click(object sender, EventArgs e)
        {
            if (File.Exists(textBoxSpeechFilePath.Text) == false)
            {
                InfoHandler.showMessage(Resources.MissingFile,
                                            InfoHandler.TYPES.Error,
                                            MessageBoxButtons.OK);
                return; /* no file existing */
            }

            log.Debug("speech file path " + textBoxSpeechFilePath.Text);
            string text;
            byte[] speechData = Speech.FormatSpeechMsg(textBoxSpeechFilePath.Text, out text);

            if (speechData == null)
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.SpeechCouldNotConvert);
                return;
            }

            Job job = new Job(JOBTYPE.WRITE);
            job.subType = DataProtocol.SUBTYPES.Message_1;
            job.data = speechData;
            TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);

            textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Sending);
        }

        /// <summary>
        /// The same steps as buttonSpeechFileUpdate_Click, using the second path and the Message_2
        /// subtype.
        /// </summary>
        private void buttonSpeechFileUpdate2_Click(object sender, EventArgs e)
        {
            if (File.Exists(textBoxSpeechFilePath2.Text) == false)
            {
                InfoHandler.showMessage(Resources.MissingFile,
                                            InfoHandler.TYPES.Error,
                                            MessageBoxButtons.OK);
                return; /* no file existing */
            }

            string text;
            byte[] speechData = Speech.FormatSpeechMsg(textBoxSpeechFilePath2.Text, out text);

            if (speechData == null)
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.SpeechCouldNotConvert);
                return;
            }

            Job job = new Job(JOBTYPE.WRITE);
            job.subType = DataProtocol.SUBTYPES.Message_2;
            job.data = speechData;
            TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);

            textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Sending);
        }

        /****************************************************************/
        /*********************** SOFTWARE ********************************/
        /****************************************************************/

        private void buttonUpdateSW_Click(object sender, EventArgs e)
        {
            // Loads the firmware image into memory and queues it as a Firmware WRITE job; nothing
            // is queued when the file is missing, too large or unreadable.
            if (File.Exists(textBoxSWFilepath.Text) == false)
            {
                InfoHandler.showMessage(Resources.MissingFile,
                                            InfoHandler.TYPES.Error,
                                            MessageBoxButtons.OK);
                return; /* no file existing */
            }

            //create byte array for sending
            byte[] swData = null;

            BinaryReader theFirmwareReader = null;
            FileStream theFileStream = null;

            //read file and store in array
            try
            {
                theFileStream = File.Open(textBoxSWFilepath.Text,
                                          FileMode.Open, FileAccess.Read);

                // The limit is 131072 bytes (128 × 1024): a file of exactly 131072 bytes passes
                // and one of 131073 is rejected. The early return still runs finally, which closes
                // the stream, and only the log records the reason.
                if (theFileStream.Length > 131072) /* 128k max 1024*128 */
                {
                    log.Debug("Too big ile for sw");
                    return;
                }

                theFirmwareReader = new BinaryReader(theFileStream);
                // The size check above keeps the length well inside int range, so the cast cannot
                // overflow.
                swData = theFirmwareReader.ReadBytes((int)theFileStream.Length);

            }
            catch (Exception ex)
            {
                // A read error is only logged; swData stays null, so the check below reports it in
                // the status box.
                log.Error("buttonUpdateSW_Click " + ex.Message);
            }
            finally
            {
                if (theFirmwareReader != null)
                {
                    theFirmwareReader.Close();
                }
                if (theFileStream != null)
                {
                    theFileStream.Close();
                }
            }

            if (swData == null)
            {
                textBoxStatusLabelBottom.AppendText(Environment.NewLine +
                                                    "Could not read software file");
                return;
            }

            Job job = new Job(JOBTYPE.WRITE);
            job.subType = DataProtocol.SUBTYPES.Firmware;
            job.data = swData;
            TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(job);

            textBoxStatusLabelBottom.AppendText(Environment.NewLine + Resources.Sending);
        }

        /// <summary>
        /// Picks the second speech file and saves it at once, matching buttonSpeechFilePath_Click
        /// for the first one.
        /// </summary>
        private void buttonSpeechFilePath2_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Wav files|*.wav|All files|*.*";
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                textBoxSpeechFilePath2.Text = AppSettings.Speech2FilePath = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }
        }
    }
}
