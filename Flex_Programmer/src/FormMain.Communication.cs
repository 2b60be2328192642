/*
 * Connects the main form's controls to the device link. Button handlers check the form, build a
 * command list, wrap it in a DataProtocol message chosen by swVersion and pass it to CommHandler.
 * Background work reports back through CommHandler.syncFromThreadMsgQ. operationTimer_Tick drains
 * that queue on the UI thread and routes each item to connectStatus, commStatus or userInfo. The
 * shared `operation` record holds the current operation, its latest status, the received bytes and
 * a version. The timer moves `operation` from SendConfig to VerifyConfig or ReceiveConfig, then
 * parses the received data into the controls. Button enabling runs from setCmdControlsStatus to
 * setCmdControlsStatus2 to setCmdControlsStatus3, based on the bFlexConnect and
 * bOpsInProgressEnable flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Flex_Programmer
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// An empty or deactivated alarm type 2 resets its function combo to the first entry,
        /// disables it, and returns before any warning can be shown.
        /// </summary>
        private void comboBoxAlarmType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxAlarmType2.Text == "" ||
                mycomboBoxAlarmType2.Text == Properties.Resources.cbDeactivated)
            {
                mycomboBoxAlarmFunction2.SelectedIndex = 0;
                mycomboBoxAlarmFunction2.Enabled = false;
                return;
            }
            // The function combo is only switched on here while EMS is unchecked. If EMS is
            // checked, its Enabled state is left as it was.
            if (myCheckBoxEMS.CheckState == CheckState.Unchecked)
            {
                mycomboBoxAlarmFunction2.Enabled = true;
            }
            // The warning needs three things: checks not suppressed (buttonRead_Click sets
            // bCheckDisabled), no earlier warning, and a changed combo. AlarmTypeWarningGiven is
            // only ever set to true in this file, so the warning appears at most once.
            if (bCheckDisabled == false && 
                AlarmTypeWarningGiven == false &&
                mycomboBoxAlarmType2.isChanged == true)
            {
                AlarmTypeWarningGiven = true;
                InfoHandler.showMessage(Properties.Resources.AlarmInputWarning, InfoHandler.TYPES.Warning);
            }
        }
        /// <summary>
        /// Works like the alarm type 2 handler with two differences: the function combo is enabled
        /// whatever the EMS state, and a change is detected by BackColor differing from
        /// COLOR.NORMAL rather than by isChanged.
        /// </summary>
        private void comboBoxAlarmType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxAlarmType3.Text == "" ||
                mycomboBoxAlarmType3.Text == Properties.Resources.cbDeactivated)
            {
                mycomboBoxAlarmFunction3.SelectedIndex = 0;
                mycomboBoxAlarmFunction3.Enabled = false;
                return;
            }
            mycomboBoxAlarmFunction3.Enabled = true;
            // Both alarm type handlers share AlarmTypeWarningGiven, so a warning raised by type 2
            // also silences type 3, and the reverse.
            if (bCheckDisabled == false && 
                AlarmTypeWarningGiven == false && 
                mycomboBoxAlarmType3.BackColor != COLOR.NORMAL)
            {
                AlarmTypeWarningGiven = true;
                InfoHandler.showMessage(Properties.Resources.AlarmInputWarning, InfoHandler.TYPES.Warning);
            }
        }
        /// <summary>
        /// Turns a command list into bytes, frames them for the connected device type and starts an
        /// asynchronous transfer. The result arrives later through the message queue and
        /// operationTimer_Tick.
        /// </summary>
        private void sendProgSeqToFlex(string commandList)
        { 
            // convert prg sequence to a byte array
            byte[] data = System.Text.Encoding.ASCII.GetBytes(commandList);
            // Encoding.ASCII replaces any character outside 7-bit ASCII with '?', so the command
            // list must be plain ASCII to reach the device unchanged.
            DataProtocol dataProtocol = new DataProtocol();
            // Only buildCompleteMessage fills errorMstr. In the other failure branches the message
            // shown at the end keeps this initial value.
            string errorMstr = "";
            bool bBuildRes;

            FileLogger.logToFile("swVersion " + swVersion, FileLogger.LOGTYPE.INFO);
            // A swVersion of "0" means no version has been received yet. Any other value picks the
            // framing: "2F" uses Old_Flex, "3F" uses New_Flex, and anything else fails the build.
            if (swVersion != "0")
            {
                // build the data to write
                if (swVersion == "2F")  // old 2F device
                {
                    bBuildRes = dataProtocol.buildCompleteMessage(DataProtocol.TYPES.Old_Flex,
                        DataProtocol.SUBTYPES.Configuration, data, out errorMstr);
                }
                else if (swVersion == "3F") // new 3F device
                {
                    bBuildRes = dataProtocol.buildCompleteMessage(DataProtocol.TYPES.New_Flex,
                        DataProtocol.SUBTYPES.Configuration, data, out errorMstr);
                }
                else
                {
                    bBuildRes = false;
                    FileLogger.logToFile("Form1.Write: Unknown Flex version", FileLogger.LOGTYPE.INFO);
                }
            }//if (swVersion != "0")
            else
            {
                if (checkBoxDtmf.Checked == true)
                {
                    // Setting bBuildRes lets the send block run with the unframed bytes. The DTMF
                    // path builds the device message only after the connection exists.
                    bBuildRes = true;   // cannot build message in advance here
                    // connection must be established before getting device version required to build data
                    FileLogger.logToFile("checkBoxDtmf.Checked = true; in Form1.Write, why are we even here?", FileLogger.LOGTYPE.INFO);

                }
                else
                {
                    FileLogger.logToFile("Haven't received a version and not DTMF-prog.", FileLogger.LOGTYPE.INFO);
                    bBuildRes = false;
                }
            } // if (swVersion == "0")

            // The send only starts when a message was built (or the DTMF path allows raw data);
            // otherwise the error is shown and the controls stay as they were.
            if (bBuildRes)
            {
                // Commands are locked during the transfer. operationTimer_Tick unlocks them on
                // Fail, but not on SendConfig Success, because a read-back follows at once.
                setCmdControlsStatus(false);
                // operationTimer_Tick keys its follow-up steps on SendConfig with a cleared
                // status. Resetting the status to None keeps a stale Success from an earlier
                // operation from being taken as this write's result.
                operation.currentOperation = OPERATIONS.SendConfig;
                operation.currentOperationStatus = CommHandler.Status.None;
                setStatusText(Properties.Resources.Sending, false);

                // DTMF sends the raw ASCII bytes; every other mode sends the framed message from
                // dataProtocol.getWholeMessage.
                if (checkBoxDtmf.Checked == true)
                {
                    // send the raw data, Flex message will be built when connection established
                    CommHandler.transferDataToFlex(data, debugLevel);
                }
                else
                {
                    CommHandler.transferDataToFlex(dataProtocol.getWholeMessage, debugLevel);
                }
            }
            else
            {
                InfoHandler.showMessage(errorMstr, InfoHandler.TYPES.Error);
            }
        }
        /// <summary>
        /// Write and Write All differ only in the event they raise and the flag passed to
        /// FlexbuildCommandList. Both stop silently after checkFormData has already shown its
        /// error.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            if (checkFormData() == false)
                return;

            // The event fires only after validation has passed and before the command list is
            // built, so subscribers only hear about writes that actually start.
            EventBroker.ButtonWriteClicked(sender, new EventArgs());

            // Put all configuration together
            string commandList = FlexbuildCommandList(false);
            sendProgSeqToFlex(commandList);
        }
        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            if (checkFormData() == false)
                return;

            EventBroker.ButtonWriteAllClicked(sender, new EventArgs());

            // Put all configuration together
            string commandList = FlexbuildCommandList(true);
            sendProgSeqToFlex(commandList);
        }
        /// <summary>
        /// Drives an open-ended progress bar. The first tick after hiding restarts it from Minimum,
        /// and reaching Maximum wraps it back instead of stopping. Example with Minimum 0, Maximum
        /// 100, Step 30: ticks give 30, 60, 90, 100 (PerformStep clamps at Maximum), then 0.
        /// </summary>
        private void tickProgressbar()
        {
            if (toolStripProgressBar.Visible == false)
            {
                toolStripProgressBar.Value = toolStripProgressBar.Minimum;
                toolStripProgressBar.Visible = true;
            }
            if (toolStripProgressBar.Value == toolStripProgressBar.Maximum)
            {
                toolStripProgressBar.Value = toolStripProgressBar.Minimum;
            }
            else
            {
                toolStripProgressBar.PerformStep();
            }
        }
        /// <summary>
        /// Three-argument status handler, used by buttonConnect_Click to report a local failure. It
        /// has no SWVersion case, so that status only updates the status label. Success stores the
        /// data with version 0.
        /// </summary>
        private void commStatus(CommHandler.Status status, byte[] dta, string Message)
        {
            bool error = false;
	    // Every status, including those that return early, is written to
	    // operation.currentOperationStatus. The next timer tick acts on it; for Fail, that tick
	    // re-enables the command controls.
	    operation.currentOperationStatus = status;

            switch (status) 
            {
                case CommHandler.Status.Fail:
                    toolStripProgressBar.Visible = false;
                    error = true;
                    break;
                case CommHandler.Status.Success:
                    toolStripProgressBar.Visible = false;
                    operation.inData = dta;
                    operation.version = 0;
                    break;
                case CommHandler.Status.TxdInfo:
                    tickProgressbar();
                    break;
                case CommHandler.Status.RxdInfo:
                    tickProgressbar();
                    break;
                // Version information is parsed and the method returns, so the status label keeps
                // its previous text.
                case CommHandler.Status.Version:
                    parseVersionInfo(Message);
                    return;
            }
            setStatusText(Message, error);
        
        }
        /// <summary>
        /// Four-argument status handler, reached from operationTimer_Tick for Communication items.
        /// Success stores the received bytes with the version reported by the worker thread, and
        /// SWVersion writes the message into textBoxSWVersion.
        /// </summary>
        private void commStatus(CommHandler.Status status, byte[] dta, string Message, int version)
        {
            bool error = false;
            operation.currentOperationStatus = status;

            switch (status)
            {
                case CommHandler.Status.Fail:
                    toolStripProgressBar.Visible = false;
                    error = true;
                    break;
                // The Success case keeps the received bytes in operation.inData, where
                // operationTimer_Tick parses them later.
                case CommHandler.Status.Success:
                    toolStripProgressBar.Visible = false;
                    operation.inData = dta;
                    operation.version = version;
                    break;
                case CommHandler.Status.TxdInfo:
                    tickProgressbar();
                    break;
                case CommHandler.Status.RxdInfo:
                    tickProgressbar();
                    break;
                case CommHandler.Status.Version:
                    parseVersionInfo(Message);
                    return;
                case CommHandler.Status.SWVersion:
                    textBoxSWVersion.Text = Message;
                    return;
            }
            setStatusText(Message, error);
        }
        /// <summary>
        /// Timer handler that brings background results onto the UI thread. It first empties the
        /// queue, then advances the operation state machine once based on the last recorded status.
        /// </summary>
        private void operationTimer_Tick(object sender, EventArgs e)
        {
            CommHandler.fromThreadInfo info;

            try
            {
                // handle messages from threads first
                while (CommHandler.syncFromThreadMsgQ.Count > 0)
                {
                    try
                    {
                        info = (CommHandler.fromThreadInfo)CommHandler.syncFromThreadMsgQ.Dequeue();
                        FileLogger.logToFile("got data, info.status " + info.status +
                            " info.statusType " + info.statusType + " info.message " + info.message, 
                            FileLogger.LOGTYPE.INFO);
                        if (info.statusType == CommHandler.StatusType.Connection)
                        {
                            connectStatus(info.status, info.message);
                        }
                        else if (info.statusType == CommHandler.StatusType.Communication)
                        {
                            commStatus(info.status, info.dta, info.message, info.version);
                        }
                        else if (info.statusType == CommHandler.StatusType.Info)
                        {
                            userInfo(info.status, info.message);
                        }
                    }
                    catch (Exception) 
                    {
                    }                            
                }

                // Handle operation status.
                if (operation.currentOperationStatus != CommHandler.Status.None)
                {
                    // Controls return on Fail, or on Success of any operation except SendConfig.
                    // After a successful write they stay locked because a verify or receive is
                    // started below in the same tick.
                    if (operation.currentOperationStatus == CommHandler.Status.Fail ||
                        (operation.currentOperationStatus == CommHandler.Status.Success && 
                        operation.currentOperation != OPERATIONS.SendConfig))
                    {
                        setCmdControlsStatus(true);
                    }

                    if (operation.currentOperationStatus == CommHandler.Status.Success)
                    {
                        // Trace after Write: SendConfig Success starts VerifyConfig. Its Success
                        // sets VerifyConfigParsing and calls FlexdataToControls(true, ...). A
                        // plain Read ends in ReceiveConfigParsing and passes false. The Parsing
                        // states stop a repeated Success from parsing again.
                        if (operation.currentOperation == OPERATIONS.ReceiveConfig ||
                            operation.currentOperation == OPERATIONS.VerifyConfig)
                        {
                            FileLogger.logToFile("Konfigdata received from Flex", FileLogger.LOGTYPE.INFO);
                            if (operation.currentOperation == OPERATIONS.ReceiveConfig)
                            {
                                operation.currentOperation = OPERATIONS.ReceiveConfigParsing;
                            }
                            else
                            {
                                operation.currentOperation = OPERATIONS.VerifyConfigParsing;
                            }
                            DataProtocol dataProtocol = new DataProtocol();
                            string errorMstr = "";
                            // The Parsing state is already set at this point. Returning early also
                            // skips the final status reset, so the next tick sees Success once
                            // more: it re-enables the controls and clears the status without
                            // parsing.
                            if (operation.inData != null)
                            {
                                FileLogger.logToFile("version = " + operation.version + ", inData.Length: " + operation.inData.Length, FileLogger.LOGTYPE.INFO);
                            }
                            else
                            {
                                FileLogger.logToFile("operation.inData = null", FileLogger.LOGTYPE.INFO);
                                return;
                            }

                            // Parsing checks the framed reply. Only the unwrapped payload, decoded
                            // as ASCII, is handed to FlexdataToControls. A failed parse shows its
                            // error and leaves the controls untouched.
                            if (dataProtocol.parseCompleteMessage(operation.inData, out errorMstr))
                            {
                                FileLogger.logToFile("Efter parsecompletemsg: " + dataProtocol.getParsedMessage(System.Text.Encoding.ASCII), FileLogger.LOGTYPE.INFO);
                                FlexdataToControls((operation.currentOperation == OPERATIONS.VerifyConfigParsing),
                                    dataProtocol.getParsedMessage(System.Text.Encoding.ASCII));
                            }
                            else 
                            {
                                InfoHandler.showMessage(errorMstr, InfoHandler.TYPES.Error);
                            }

                        }
                    }
                    // This runs after the parse block, so a write's Success is handled here only.
                    // With factory settings selected, the form is cleared and fully read back as
                    // ReceiveConfig; otherwise the device is read as VerifyConfig and compared.
                    if (operation.currentOperationStatus == CommHandler.Status.Success &&
                        operation.currentOperation == OPERATIONS.SendConfig)
                    {
                        EventBroker.WriteSuccessful(this, EventArgs.Empty);
                        if (bCheckBoxSetFactorySettings)
                        {
                            EventBroker.ButtonClearClicked(this, new EventArgs());
                            
                            setStatusText(Properties.Resources.Receiving, false);
                            operation.currentOperation = OPERATIONS.ReceiveConfig;
                        }
                        else
                        {
                            setStatusText(Properties.Resources.Verifying, false);
                            operation.currentOperation = OPERATIONS.VerifyConfig;
                        }
                        // The status is cleared before the receive starts, so only a fresh report
                        // from that receive can trigger the next step.
                        operation.currentOperationStatus = CommHandler.Status.None;

                        FileLogger.logToFile("Commhandler status success", FileLogger.LOGTYPE.INFO);
                        // The bytes that are actually used arrive later through commStatus on
                        // Success. That handler overwrites operation.inData.
                        CommHandler.receiveDataFromFlex(DataProtocol.SUBTYPES.Configuration, out operation.inData, debugLevel);
                    }

                    operation.currentOperationStatus = CommHandler.Status.None;
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-item handling is shown as an error with a fixed
                // prefix. The state machine is left wherever it had reached.
                InfoHandler.showMessage("operationTimer_Tick 2: " + ex.Message, InfoHandler.TYPES.Error);
            }
        }

        /// <summary>
        /// Recomputes which device commands are available from the two flags. Write, Write All and
        /// Read also depend on the selected tab. Update SW, both speech updates and Read Log ignore
        /// the tab.
        /// </summary>
        private void setCmdControlsStatus3()
        {
            bool enableComms = false;
            if (bFlexConnect &&
                bOpsInProgressEnable)
            {
                // Tabs are matched by their Name string, so renaming one of these tab pages
                // changes which tabs allow the configuration commands.
                if (tabControlMain.SelectedTab.Name != "tabPageSpeech" &&
                    tabControlMain.SelectedTab.Name != "tabPageLog" &&
                    tabControlMain.SelectedTab.Name != "tabPageSettings")
                    enableComms = true;
            }
            buttonWrite.Enabled = enableComms;
            // Read stays disabled for DTMF against an old-version phone, even when connected and
            // idle.
            if (checkBoxDtmf.Checked == true && phoneversion == TapiexModem.PHONE.FLEX_OLD)
            {
                buttonRead.Enabled = false;      // DTMF read can never be implemented for old ver
                    
            }
            else
            {
                buttonRead.Enabled = enableComms;
            }
            
            buttonWriteAll.Enabled = enableComms;

            enableComms = false;
            if (bFlexConnect &&
                bOpsInProgressEnable)
            {
                enableComms = true;
            }
            buttonUpdateSW.Enabled = enableComms;
            buttonSpeechFileUpdate.Enabled = enableComms;
            buttonSpeechFileUpdate2.Enabled = enableComms;
            buttonReadLog.Enabled = enableComms;

            // Translate is only ever switched off here, when no input file is set; enabling it is
            // left to other code.
            if (textBoxInputFile.Text == "")
            {
                buttonTranslate.Enabled = false;
            }
        }
        /// <summary>
        /// Updates one of the two flags, then recomputes the buttons. ops selects the
        /// operation-in-progress flag; otherwise the connection flag is set.
        /// </summary>
        private void setCmdControlsStatus2(bool bEnable, bool ops)
        {
            // set semaphore values
            if (ops)
            {
                bOpsInProgressEnable = bEnable;
            }
            else
            {
                bFlexConnect = bEnable;
                // Example: an operation is running (bOpsInProgressEnable false) when the link
                // drops. connectStatus calls here with (false, false), which also sets the ops
                // flag back to true. A later successful connect then enables the buttons without
                // waiting for the lost operation to end.
                if (bEnable == false)
                {   // if we are disconnecting, make sure ops is set as well, else ops might block later
                    bOpsInProgressEnable = true;
                }
            }
            setCmdControlsStatus3();
        }
        /// <summary>
        /// Locks or unlocks one operation plus the controls that must not change mid-transfer.
        /// These local controls follow bEnable directly, whatever the connection state.
        /// </summary>
        private void setCmdControlsStatus(bool bEnable)
        {
            setCmdControlsStatus2(bEnable, true);

            buttonClearForm.Enabled = bEnable;
            buttonSave.Enabled = bEnable;
            buttonLoad.Enabled = bEnable;
            comboBoxSerialPort.Enabled = bEnable;
            checkBoxDebug.Enabled = bEnable;
            checkBoxModem.Enabled = bEnable;
            checkBoxDtmf.Enabled = bEnable;

        }
        /// <summary>
        /// Shows and remembers a status message. Errors are always logged and shown in a message
        /// box, except the exact text "giveCmd: Timeout", which is only logged. Non-error text is
        /// logged only when debugLevel is above 0.
        /// </summary>
        public void setStatusText(string Message, bool error)
        {
            toolStripStatusLabel.Text = Message;
            lastStatusLabelText = Message;
            if (error == true)
            {
                FileLogger.logToFile(Message, FileLogger.LOGTYPE.ERROR);
                if (Message.CompareTo("giveCmd: Timeout") != 0)
                {
                    MessageBox.Show(Message, Properties.Resources.Error,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                if (debugLevel > 0)
                {
                    FileLogger.logToFile(Message, FileLogger.LOGTYPE.INFO);
                }
            }
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke and
        /// waits until the button text has been set.
        /// </summary>
        private void setButtonConnectText(string Message)
        {
            if (buttonConnect.InvokeRequired)
            {
                SetTextCallback2 d = new SetTextCallback2(setButtonConnectText);
                this.Invoke(d, new object[] { Message });
            }
            else
            {
                this.buttonConnect.Text = Message;
            }
        }

        /// <summary>
        /// Modem and DTMF are mutually exclusive. Trace with DTMF checked: notDtmf is set, and
        /// unchecking DTMF runs its handler at once. That handler skips the port list refresh and
        /// clears notDtmf. Back here, notModem is false, so the list is rebuilt only once.
        /// </summary>
        private void checkBoxModem_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.Modem = checkBoxModem.Checked;
            if (checkBoxModem.Checked)
            {
                notDtmf = true;
                checkBoxDtmf.Checked = false;
            }
            AppSettings.Save();
            // notModem is set by the DTMF handler just before it unchecks Modem. This skips a
            // second port list rebuild during that nested call; the flag is then cleared.
            if (notModem == false)
            {
                handleComboBoxSerialPortList();
            }
            handleConnectDisconnectButton();
            notModem = false;
        }
        /// <summary>
        /// Mirror of the Modem handler, using notModem and notDtmf the other way round. It also
        /// makes sure a TapiexModem instance exists before the connect button state is updated.
        /// </summary>
        private void checkBoxDtmf_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.DTMF = checkBoxDtmf.Checked;
            if (checkBoxDtmf.Checked)
            {
                notModem = true;
                checkBoxModem.Checked = false;
            }
            AppSettings.Save();
            if (Tmodem == null)
            {       // try to meet the object a little, in case there is a check on it later
                Tmodem = new TapiexModem();
            }
            if (notDtmf == false)
            {
                handleComboBoxSerialPortList();
            }
            handleConnectDisconnectButton();
            notDtmf = false;
        }

        // Checks the form data, return false => error.
        private bool checkFormData()
        {
            // Check alarm func cb 2
            if (mycomboBoxAlarmType2.Text == Properties.Resources.cbAlarmTypeNC ||
                mycomboBoxAlarmType2.Text == Properties.Resources.cbAlarmTypeNO)
            {
                // Checks run in a fixed order. The first failure shows its message, focuses the
                // offending control and returns false, so only one problem is reported per
                // attempt. A function is required only for the NC and NO alarm types.
                if (mycomboBoxAlarmFunction2.Text == "")
                {
                    InfoHandler.showMessage(Properties.Resources.AlarmType2Error, InfoHandler.TYPES.Error);
                    mycomboBoxAlarmFunction2.Focus();
                    return false;
                }
            }
            // Changes to the function or input combo are also marked on their alarm type combo
            // through fakeChanged. These marks are set even if a later check fails.
            if (mycomboBoxAlarmFunction2.isChanged || mycomboBoxAlarmTypeInput2.isChanged)
            {
                mycomboBoxAlarmType2.fakeChanged = true;
            }

            // Check alarm func cb 3
            if (mycomboBoxAlarmType3.Text == Properties.Resources.cbAlarmTypeNC ||
                mycomboBoxAlarmType3.Text == Properties.Resources.cbAlarmTypeNO)
            {
                if (mycomboBoxAlarmFunction3.Text == "")
                {
                    InfoHandler.showMessage(Properties.Resources.AlarmType3Error, InfoHandler.TYPES.Error);
                    mycomboBoxAlarmFunction3.Focus();
                    return false;
                }
            }
            if (mycomboBoxAlarmFunction3.isChanged || mycomboBoxAlarmTypeInput3.isChanged)
            {
                mycomboBoxAlarmType3.fakeChanged = true;
            }

            // Check busy tone
            if (mycomboBoxBusyToneMode.Text == Properties.Resources.cbActivePrg)
            {
                // Busy tone lengths are needed only in active-programmed mode. A missing pause is
                // shown as a Warning and a missing tone as an Error, but both block the write.
                // Once both pass, each is coloured as changed data.
                if (string.IsNullOrEmpty(mycomboBoxBusyToneLenPauseMs.Text))
                {
                    InfoHandler.showMessage(Properties.Resources.BusyPauseLenError, InfoHandler.TYPES.Warning);
                    mycomboBoxBusyToneLenPauseMs.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(mycomboBoxBusyToneLenToneMs.Text))
                {
                    InfoHandler.showMessage(Properties.Resources.BusyToneLenError, InfoHandler.TYPES.Error);
                    mycomboBoxBusyToneLenToneMs.Focus();
                    return false;
                }
                mycomboBoxBusyToneLenPauseMs.BackColor = COLOR.CHANGED_DATA;
                mycomboBoxBusyToneLenToneMs.BackColor = COLOR.CHANGED_DATA;
            }
            if (mycomboBoxBusyToneLenToneMs.isChanged ||
                mycomboBoxBusyToneLenPauseMs.isChanged)
            {
                mycomboBoxBusyToneMode.fakeChanged = true;
            }

            // Passwords and change pwd
            if (mytextBoxPwdNew.Text.Length > 0)
            {
                if (mytextBoxPwdOld.Text.Length == 0)
                {
                    InfoHandler.showMessage(Properties.Resources.OldPwdError,
                        InfoHandler.TYPES.Error);
                    mytextBoxPwdOld.Focus();
                    return false;
                }
            }
            if (mytextBoxPwdOld.Text.Length > 0)
            {
                if (mytextBoxPwdNew.Text.Length == 0)
                {
                    InfoHandler.showMessage(Properties.Resources.NewPwdError,
                        InfoHandler.TYPES.Error);
                    mytextBoxPwdNew.Focus();
                    return false;
                }
            }

            // magnet swtich
            if (mycomboBoxMagnetSwitch.Text == Properties.Resources.cbActivePrg)
            {
                if (mycomboBoxMagnetSwitchAlarmType.Text.Length == 0)
                {
                    InfoHandler.showMessage(
                        Properties.Resources.MagnetSwitchAlarmTypeError,
                        InfoHandler.TYPES.Error);
                    mycomboBoxMagnetSwitchAlarmType.Focus();
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Leaving active-programmed mode resets both length combos to their first entry and
        /// disables them. Setting SelectedIndex to 0 throws ArgumentOutOfRangeException on a combo
        /// with no items.
        /// </summary>
        private void comboBoxBusyToneMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxBusyToneMode.Text != Properties.Resources.cbActivePrg)
            {
                mycomboBoxBusyToneLenToneMs.SelectedIndex = 0;
                mycomboBoxBusyToneLenToneMs.Enabled = false;
                mycomboBoxBusyToneLenPauseMs.SelectedIndex = 0;
                mycomboBoxBusyToneLenPauseMs.Enabled = false;
            }
            else
            {
                mycomboBoxBusyToneLenToneMs.Enabled = true;
                mycomboBoxBusyToneLenPauseMs.Enabled = true;
            }
        }
        private void BusyToneLenTextChanged(object sender, EventArgs e)
        {
        }
        private void BusyPauseLenTextChanged(object sender, EventArgs e)
        {
        }
        private void comboBoxMagnetSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turning the magnet switch off clears its alarm type text, so checkFormData does not
            // carry a stale choice.
            if (mycomboBoxMagnetSwitch.Text == Properties.Resources.cbActivePrg)
            {
                mycomboBoxMagnetSwitchAlarmType.Enabled = true;
            }
            else
            {
                mycomboBoxMagnetSwitchAlarmType.Text = "";
                mycomboBoxMagnetSwitchAlarmType.Enabled = false;
            }
        }
        /// <summary>
        /// Starts a configuration read. bCheckDisabled is set so that filling the controls from the
        /// device does not raise the alarm type warning; nothing in this file clears it again. The
        /// timer then parses the reply as ReceiveConfigParsing.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            FileLogger.logToFile("READ BUTTON!!", FileLogger.LOGTYPE.INFO);
            EventBroker.ButtonReadClicked(this, new EventArgs());

            setCmdControlsStatus(false);
            bCheckDisabled = true;
            setStatusText(Properties.Resources.Receiving, false);
            operation.currentOperation = OPERATIONS.ReceiveConfig;
            operation.currentOperationStatus = CommHandler.Status.None;
            CommHandler.receiveDataFromFlex(DataProtocol.SUBTYPES.Configuration,
                out operation.inData, debugLevel);
        }
        /// <summary>
        /// Clears the technical alarm number and ID on every change of the box, whether it is
        /// checked or unchecked.
        /// </summary>
        private void checkBoxDeleteTechnicalAlarm_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxTechnicalAlarmTfnNr.Text = "";
            mytextBoxTechnicalAlarmIDCode.Text = "";
        }
        /// <summary>
        /// Clears the end-of-alarm number and ID on every change of the box, whether it is checked
        /// or unchecked.
        /// </summary>
        private void mycheckBoxDeleteEoAProg_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxEndofAlarmTfnNr.Text = "";
            mytextBoxEndofAlarmIDCode.Text = "";
        }
        /// <summary>
        /// Clears the info alarm receiver number and ID on every change of the box, whether it is
        /// checked or unchecked.
        /// </summary>
        private void checkBoxInfoAlarmReceiverDelete_CheckedChanged(object sender, EventArgs e)
        {
            mytextBoxInfoAlarmReceiverTfnNr.Text = "";
            mytextBoxInfoAlarmReceiverIDCode.Text = "";
        }
        private void button2_Click(object sender, EventArgs e)
        {
        	MessageBox.Show(
                  Properties.Resources.NotImplemented,
                  "Info",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Information
            );
        }
        /// <summary>
        /// Uploads the first speech file. Speech.Update gets 1 here, where the second handler
        /// passes 2, and gets `operation` by reference. On success the controls stay locked until
        /// the timer sees Fail or Success; on failure they are unlocked at once.
        /// </summary>
        private void buttonSpeechFileUpdate_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(textBoxSpeechFilePath.Text) == false)
            {
                InfoHandler.showMessage(Properties.Resources.MissingFile, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
                return;
            }
            setStatusText(Properties.Resources.ConvertingFile, false);
            setCmdControlsStatus(false);
            string errMsg = String.Empty;
            bool res = Speech.Update(textBoxSpeechFilePath.Text, ref errMsg, 1,
                ref operation, swVersion, debugLevel);

            if (res == true)
            {
                setStatusText(Properties.Resources.Sending, false);
            }
            else
            {
                setCmdControlsStatus(true);
                InfoHandler.showMessage(errMsg, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Same flow as the speech update, using Software.Update. A successful start also shows the
        /// SWUpdateInfo notice before the Sending status.
        /// </summary>
        private void buttonUpdateSW_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(textBoxSWFilepath.Text) == false)
            {
                InfoHandler.showMessage(Properties.Resources.MissingFile, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
                return;
            }
            setStatusText(Properties.Resources.ConvertingFile, false);
            setCmdControlsStatus(false);
            string errMsg = String.Empty;
            bool res = Software.Update(textBoxSWFilepath.Text, ref errMsg,
                ref operation, swVersion, debugLevel);
            if (res == true)
            {
                InfoHandler.showMessage(Properties.Resources.SWUpdateInfo, InfoHandler.TYPES.Info);
                setStatusText(Properties.Resources.Sending, false);
            }
            else
            {
                setCmdControlsStatus(true);
                InfoHandler.showMessage(errMsg, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// The chosen file goes into both the text box and AppSettings.SpeechFilePath2, and is
        /// saved straight away.
        /// </summary>
        private void buttonSpeechFilePath2_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Wav files|*.wav|All files|*.*";
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                textBoxSpeechFilePath2.Text = AppSettings.SpeechFilePath2 = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }
        }
        /// <summary>
        /// Uploads the second speech file, like the first handler but passing 2 to Speech.Update
        /// and reading textBoxSpeechFilePath2.
        /// </summary>
        private void buttonSpeechFileUpdate2_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(textBoxSpeechFilePath2.Text) == false)
            {
                InfoHandler.showMessage(Properties.Resources.MissingFile, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
                return;
            }
            setStatusText(Properties.Resources.ConvertingFile, false);
            setCmdControlsStatus(false);
            string errMsg = String.Empty;
            bool res = Speech.Update(textBoxSpeechFilePath2.Text, ref errMsg, 2,
              ref operation, swVersion, debugLevel);

            if (res == true)
            {
                setStatusText(Properties.Resources.Sending, false);
            }
            else
            {
                setCmdControlsStatus(true);
                InfoHandler.showMessage(errMsg, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Saves the setting on every text change, so typing a path writes AppSettings once per
        /// keystroke.
        /// </summary>
        private void textBoxSpeechFilePath2_TextChanged(object sender, EventArgs e)
        {
            AppSettings.SpeechFilePath2 = textBoxSpeechFilePath2.Text;
            AppSettings.Save();
        }

        /// <summary>
        /// Handles connection reports. Only Success lights the green icon and marks the link up.
        /// Every other status, including Version and Info, shows red and calls
        /// setCmdControlsStatus2(false, false). Only Fail is flagged as an error, which brings up
        /// the message box.
        /// </summary>
        private void connectStatus(CommHandler.Status status, string Message)
        {
            bool error = false;
            bool enable = false;


            switch (status)
            {
                // Fail and Disconnected both put the button back to Connect, unlock the mode and
                // ID checkboxes and clear both version boxes.
                case CommHandler.Status.Fail:
                    setButtonConnectText(Properties.Resources.Connect);
	                toggleCheckboxOnOff(true);
                    error = true;
                    enable = false;
                    textBoxSWVersion.Text = "";
                    textBoxDeviceVersion.Text = "";
                    break;
                case CommHandler.Status.Success:
                    enable = true;
                    setButtonConnectText(Properties.Resources.Disconnect);
                    break;
                case CommHandler.Status.Disconnected:
                    setButtonConnectText(Properties.Resources.Connect);
	                toggleCheckboxOnOff(true);
                    enable = false;
                    textBoxSWVersion.Text = "";
                    textBoxDeviceVersion.Text = "";
                    break;
                case CommHandler.Status.Version:
                    break;
                case CommHandler.Status.Info:
                    break;
                default:
                    enable = false;
                    break;
            }
            if (enable)
            {
                toolStripStatusLabelConnect.Image = Properties.Resources.green2;
            }
            else
            {
                toolStripStatusLabelConnect.Image = Properties.Resources.red2;
            }
            setStatusText(Message, error);
            setCmdControlsStatus2(enable, false);
            // The connect button is re-enabled after every report. buttonConnect_Click disables it
            // while a connect attempt is pending.
            buttonConnect.Enabled = true;
            
        }
        /// <summary>
        /// Routes user notices by status: Both shows a popup and the second status bar text, Popup
        /// shows only the dialog, Statusbar2 only the text. Any other status is ignored.
        /// </summary>
        private void userInfo(CommHandler.Status status, string Msg)
        {
            switch (status)
            {
                case CommHandler.Status.Both:
                    InfoHandler.showMessage(Msg, InfoHandler.TYPES.Info);
                    toolStripStatusLabel2.Text = Msg;
                    break;
                case CommHandler.Status.Popup:
                    InfoHandler.showMessage(Msg, InfoHandler.TYPES.Info);
                    break;
                case CommHandler.Status.Statusbar2:
                    toolStripStatusLabel2.Text = Msg;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Locks or unlocks the mode checkboxes and all ten ID checkboxes together, so they cannot
        /// change while connected.
        /// </summary>
        private void toggleCheckboxOnOff(bool On)
        {
            checkBoxDtmf.Enabled = On;
            checkBoxModem.Enabled = On;
            checkBoxID0.Enabled =
            checkBoxID1.Enabled =
            checkBoxID2.Enabled =
            checkBoxID3.Enabled =
            checkBoxID4.Enabled =
            checkBoxID5.Enabled =
            checkBoxID6.Enabled =
            checkBoxID7.Enabled =
            checkBoxID8.Enabled =
            checkBoxID9.Enabled = On;
        }
        /// <summary>
        /// Connects or disconnects, depending on the button's current text. Reconnecting goes
        /// through the queue: connectStatus later sets the button text and icon and re-enables the
        /// button.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            bool        conn;


            // Index 0 and no selection (-1) both count as no device. commStatus(Fail) records the
            // failure, shows the error, and the next timer tick re-enables the command controls.
            if (comboBoxSerialPort.SelectedIndex <= 0)
            {
                commStatus(CommHandler.Status.Fail, null, Properties.Resources.NoDeviceSelected);
                return;
            }

            // disable checkboxes when connected
            toggleCheckboxOnOff(false);
            if (Tmodem == null)
            {       // try to meet the object a little, in case there is a check on it later
                Tmodem = new TapiexModem();
            }

            if (buttonConnect.Text == Properties.Resources.Connect)
            {                
                string PhoneNr = null;
                int ID = 0;

                // use the first checked ID
                for (ID = 0; ID < 9; ID++)
                {
                    if (listOfIDboxes[ID].Checked)
                    {   break;  }
                }

                // Modem and DTMF connections need a phone number. Cancelling the dialog unlocks
                // the checkboxes again and abandons the attempt.
                if (checkBoxModem.Checked || checkBoxDtmf.Checked)
                {

                    PhoneNumber inputForm = new PhoneNumber();

                    DialogResult dr = inputForm.ShowDialog();

                    FileLogger.logToFile("dr = " + dr, FileLogger.LOGTYPE.INFO);

                    if (dr == DialogResult.OK)
                    {
                        PhoneNr = inputForm.getPhoneNr();
                        setStatusText(Properties.Resources.Connecting, false);
                    }
                    else    // aborted the phonenr form, stop here
                    {
                        toggleCheckboxOnOff(true);
                        return;
                    }

                } // if (modem || dtmf)

                //Connect
                conn = CommHandler.connectToFlex(checkBoxDtmf.Checked, PhoneNr, textBoxPinCode.Text, ID, Tmodem);

                // While an accepted connect attempt runs, the button stays disabled until
                // connectStatus handles the result.
                if (conn == true)
                {
                    buttonConnect.Enabled = false;
                }
            }

            else
            {        // disconnect stuff
                // Disconnecting is handled directly, without waiting for a queue report: the
                // button, status text and software version box are reset as soon as disconnectFlex
                // returns.
                setStatusText(Properties.Resources.Disconnecting, false);
                buttonConnect.Enabled = false;

                CommHandler.disconnectFlex();
                buttonConnect.Enabled = true;

                FileLogger.logToFile("Disconnected", FileLogger.LOGTYPE.INFO);
                setStatusText(Properties.Resources.Disconnected, false);
                buttonConnect.Text = Properties.Resources.Connect;
                textBoxSWVersion.Text = "";
            }
        }
        /// <summary>
        /// debugLevel is either 0 or 1 here. It is passed to CommHandler, Speech and Software calls
        /// and controls setStatusText's info logging.
        /// </summary>
        private void checkBoxDebug_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.DebugMode = checkBoxDebug.Checked;
            if (checkBoxDebug.Checked)
            {
                debugLevel = 1;
            }
            else
            {   debugLevel = 0;
            }
            AppSettings.Save();
        }
        /// <summary>
        /// Write, Write All and Read depend on the selected tab, so they are re-evaluated whenever
        /// the tab changes.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            setCmdControlsStatus3();
        }
        private void textBoxPinCode_TextChanged(object sender, EventArgs e)
        {
            // The PIN length decides whether modem or DTMF connecting is possible. Focus moves to
            // the connect button after every edit.
            handleConnectDisconnectButton();
            buttonConnect.Focus();
        }
        
        /// <summary>
        /// Connect and Disconnect button handling
        /// </summary>
        private void handleConnectDisconnectButton()
        {
            // A direct serial connection is always allowed. Modem and DTMF need exactly four PIN
            // characters: "123" disables the button and "1234" enables it.
            if (this.checkBoxModem.Checked || this.checkBoxDtmf.Checked)
            {
                if (this.textBoxPinCode.Text.Length == 4)
                {
                    this.buttonConnect.Enabled = true;
                }
                else
                {
                    this.buttonConnect.Enabled = false;
                }
            }
            else
            {
                this.buttonConnect.Enabled = true;
            }
        }

        private void buttonTestTestAlarm_Click(object sender, EventArgs e)
        {
        	MessageBox.Show(
                  Properties.Resources.NotImplemented,
                  "Info",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Information
            );
        }
        private void buttonClearForm_Click(object sender, EventArgs e)
        {
            // Clearing the form is left to the EventBroker subscribers.
            EventBroker.ButtonClearClicked(this, new EventArgs());
        }
        private void checkBoxDeleteTestAlarmRecieverPrg_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other delete checkboxes, this one clears the test alarm receiver fields
            // only when it becomes checked.
            if (checkBoxDeleteTestAlarmRecieverPrg.CheckState == CheckState.Checked)
            {
                mytextBoxTestAlarmReceiverTfnNr.Text = "";
                mytextBoxTestAlarmReceiverIDCode.Text = "";
            }
        }
    }
}
