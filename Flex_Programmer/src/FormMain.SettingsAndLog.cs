/*
 * Event handlers and helpers for the main form's settings, log and alarm-parameter controls.
 * parseVersionInfo turns a version reply into the software and device text boxes and the swVersion
 * and phoneversion fields. The log handlers chain together: a read-log path set in
 * textBoxFileReadLog is copied into textBoxInputFile, which enables Translate, and Translate
 * writes a "_out" file through logReader. Several groups of combo boxes and check boxes are kept
 * consistent with a summary control. They share the protSemaphore and ackSemaphore flags, so that
 * an update made by one handler is not echoed back by the paired handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using static Flex_Programmer.TapiexModem;
using Flex_Programmer.Properties;

namespace Flex_Programmer
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills the version fields from a reply. If the DTMF check box is ticked, Msg must be one
        /// of the names in the switch. Otherwise Msg is either a dotted version with no '|', or
        /// "version|device code". Any exception, for example a null Msg reaching IndexOf, is logged
        /// rather than thrown.
        /// </summary>
        private void parseVersionInfo(string Msg)
        {
            FileLogger.logToFile("parseVersionInfo", FileLogger.LOGTYPE.INFO);
            try
            {
                // DTMF replies are whole words, so they are matched exactly. Only the two FLEX
                // names change swVersion, ECII and UNKNOWN change just phoneversion, and any other
                // text leaves both fields as they were. The text box shows Msg in every case.
                if (checkBoxDtmf.Checked)
                {
                    // Input through dtmf
                    switch (Msg)
                    {
                        case "FLEX_OLD":
                            phoneversion = PHONE.FLEX_OLD;
                            swVersion = "2F";
                            break;
                        case "FLEX_NEW":
                            phoneversion = PHONE.FLEX_NEW;
                            swVersion = "3F";
                            break;
                        case "ECII":
                            phoneversion = PHONE.ECII;
                            break;
                        case "UNKNOWN":
                            phoneversion = PHONE.UNKNOWN;
                            break;
                        default:
                            break;
                    }
                    textBoxSWVersion.Text = Msg;
                    return;
                }

                // The position of '|' chooses the format. -1 means the older dotted form, and
                // anything else splits the text into the software version and a device code.
                int seperatorIndex = Msg.IndexOf("|");
                string[] values;
                if (seperatorIndex < 0) // Old version from flex
                {

                    // Only the first dotted part is tested. For example, "3.1.0" gives values[0] =
                    // "3", so swVersion becomes "3F". A first part other than "0", "2" or "3"
                    // leaves swVersion unchanged.
                    values = Msg.Split('.');

                    if (values[0] == "0" || values[0] == "2")
                    {
                        swVersion = "2F";
                    }
                    else if (values[0] == "3")
                    {
                        swVersion = "3F";
                    }
                    textBoxDeviceVersion.Text = Resources.Unknown;
                }
                else
                {
                    // For "1.5|102" the software box gets "1.5", and the switch below maps "102"
                    // to "PIC18F45K20". An unlisted code is shown as the raw text after the bar.
                    textBoxSWVersion.Text = Msg.Substring(0, seperatorIndex);
                    switch (Msg.Substring(seperatorIndex + 1))
                    {
                        case "084":
                            textBoxDeviceVersion.Text = "PIC18F4520";
                            break;
                        case "060":
                            textBoxDeviceVersion.Text = "PIC18F4620";
                            break;
                        case "102":
                            textBoxDeviceVersion.Text = "PIC18F45K20";
                            break;
                        case "100":
                            textBoxDeviceVersion.Text = "PIC18F46K20";
                            break;
                        default:
                            textBoxDeviceVersion.Text = Msg.Substring(seperatorIndex + 1);
                            break;
                    }

                }
                // The dotted form has no separate device part, so the whole reply is shown as the
                // software version.
                if (seperatorIndex < 0)
                    textBoxSWVersion.Text = Msg;
            }
            catch (Exception ex)
            {
                FileLogger.logToFile("parseVersionInfo: Exception " + ex.Message, FileLogger.LOGTYPE.ERROR);
            }


        }

        /// <summary>
        /// Matches on the runtime type's full name, so any control class whose name contains
        /// "CheckBox" gets a transparent background. Every other control gets the system window
        /// colour. Invalidate forces the control to repaint with the new colour.
        /// </summary>
        private void setBackColor(Control c)
        {
            Type t = c.GetType();

            if (t.FullName.Contains("CheckBox"))
                c.BackColor = Color.Transparent;
            else
                c.BackColor = SystemColors.Window;

            c.Invalidate();

        }

        /// <summary>
        /// Leaving the settings tab and closing the form both write AppSettings. Changes made on
        /// the tab are therefore stored without any explicit save button.
        /// </summary>
        private void tabPageSettings_Leave(object sender, EventArgs e)
        {
            // Save some settings without asking
            AppSettings.Save();
        }

        /// <summary>
        /// Save some settings before closing program
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppSettings.Save();
        }

        /// <summary>
        /// Reset all settings to default values
        /// </summary>
        private void buttonSetupToDefault_Click(object sender, EventArgs e)
        {
            AppSettings.Reset();
        }

        private void buttonSetupBrowsedebugFilePath_Click(object sender, EventArgs e)
        {
            // The chosen folder is stored only when the dialog returns OK, so cancelling keeps the
            // current path.
            if (folderBrowserDialogen.ShowDialog() == DialogResult.OK)
            {
                AppSettings.DebugFilePath = folderBrowserDialogen.SelectedPath;
            }
        }

        private void buttonSetupLogFilePath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogen.ShowDialog() == DialogResult.OK)
            {
                AppSettings.LogFilePath = folderBrowserDialogen.SelectedPath;
            }
        }

        /// <summary>
        /// Makes the boxes in listOfIDboxes behave like radio buttons. Ticking one clears all the
        /// others, matched by Name. Unticking returns at once, so the handlers fired for the boxes
        /// cleared here do nothing further.
        /// </summary>
        private void checkBoxIDX_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox thisCheckBox = (CheckBox)sender;
            if (!thisCheckBox.Checked)
                return;

            foreach (CheckBox checkbox in listOfIDboxes)
            {
                if (checkbox.Name == thisCheckBox.Name)
                    continue;

                checkbox.Checked = !thisCheckBox.Checked;
            }
        }

        private void comboBoxTestAlarmDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisComboBox = (ComboBox)sender;
        }

        private void buttonBrowseInputFile_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Text files|*.txt|All files|*.*";
            // The dialog's result is not checked; FileName is copied as it stands after the dialog
            // closes. Setting textBoxInputFile triggers textBoxInputFile_TextChanged, which
            // enables Translate.
            openFileDialogFilePath.ShowDialog();
            String filename = openFileDialogFilePath.FileName;
            textBoxInputFile.Text = filename.ToString();
        }

        private void buttonBrowseOutputFile_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Text files|*.txt|All files|*.*";
            openFileDialogFilePath.ShowDialog();
            String filename = openFileDialogFilePath.FileName;
            textBoxOutputFile.Text = filename.ToString();
        }

        /// <summary>
        /// Picks the path where a downloaded log will be saved. OpenFile creates or opens the
        /// chosen file, which checks that it can be written. The finally block closes it again, so
        /// only the path in textBoxFileReadLog is kept.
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
                // Setting this text also fires textBoxFileReadLog_TextChanged, which copies the
                // path into textBoxInputFile as the default input for Translate.
                textBoxFileReadLog.Text = filename;

                fileStream = saveFileDialog.OpenFile();
                if (fileStream == null)
                {
                    commStatus(CommHandler.Status.Fail, null, Resources.CouldNotOpenFile);
                    return;
                }
            }
            catch (ArgumentException)
            {
                // An ArgumentException, such as from an unusable file name, is reported through
                // the same commStatus failure message as a null stream.
                commStatus(CommHandler.Status.Fail, null, Resources.CouldNotOpenFile);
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
        /// Translates a saved log. Each open step returns after showing a message box if it fails,
        /// so Translate runs only when both streams were opened.
        /// </summary>
        private void buttonTranslate_Click(object sender, EventArgs e)
        {
            FileStream fileStreamIn = null;
            FileStream fileStreamOut = null;
            // Open in file
            try
            {
                fileStreamIn = File.OpenRead(textBoxInputFile.Text);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Invalid input filename or path");
                return;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Inputfile not found");
                return;
            }


            // Open outfile
            try
            {
                // With no output name given, "_out" is inserted before the last '.' of the input
                // path. For example, "C:\logs\In-log5.txt" becomes "C:\logs\In-log5_out.txt". If
                // the input path has no '.', Insert gets -1 and throws
                // ArgumentOutOfRangeException, which the ArgumentException handler reports as an
                // invalid output name.
                if (textBoxOutputFile.Text == "")
                {
                    int extLocation = textBoxInputFile.Text.LastIndexOf('.');
                    textBoxOutputFile.Text = textBoxInputFile.Text;
                    textBoxOutputFile.Text = textBoxOutputFile.Text.Insert(extLocation, "_out");
                }

                // File.Create overwrites an existing output file.
                fileStreamOut = File.Create(textBoxOutputFile.Text);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Invalid output filename or path");
                return;
            }
            catch (IOException)
            {
                MessageBox.Show("Could not open file " + textBoxOutputFile.Text);
                return;
            }


            // An empty string from Translate is taken as success; any other text is the error
            // shown to the user.
            string errorMsg = new logReader().Translate(fileStreamIn, fileStreamOut);
            // Notepad opens only on success with the option checked. Otherwise the message box
            // shows the output path, or the error text after a failed translation.
            if ((errorMsg == "") && checkBoxOpenOutputFile.Checked)
            {
                // No error and we want to present result in editor
                System.Diagnostics.Process fileopener = new System.Diagnostics.Process();
                fileopener.StartInfo.FileName = "Notepad";
                fileopener.StartInfo.Arguments = textBoxOutputFile.Text;
                fileopener.Start();
            }
            else if (errorMsg != "")
            {
                MessageBox.Show(errorMsg);
            }
            else
            {
                MessageBox.Show("Log written to " + textBoxOutputFile.Text);
            }

        }

        /// <summary>
        /// Starts downloading the device log. With no path chosen, a name is built from
        /// DebugFilePath, a separator (added only if missing), "In-log", the current file time and
        /// ".txt". For example, "C:\debug" gives "C:\debug\In-log&lt;ticks&gt;.txt". Because the
        /// file time changes every 100 ns, each download gets its own name.
        /// </summary>
        private void buttonReadLog_Click(object sender, EventArgs e)
        {
            if (textBoxFileReadLog.Text == "")
            {
                string logPath = AppSettings.DebugFilePath;
                if (logPath.EndsWith(Path.DirectorySeparatorChar.ToString()) == false)
                    logPath += Path.DirectorySeparatorChar;
                textBoxFileReadLog.Text = logPath + "In-log" + DateTime.Now.ToFileTime().ToString() + ".txt";
            }
            setStatusText(Resources.Downloading, false);

            // The operation is marked as ReceiveLog with status None before the transfer starts,
            // and the received data is written to operation.inData through the out argument.
            operation.currentOperation = OPERATIONS.ReceiveLog;
            operation.currentOperationStatus = CommHandler.Status.None;

            CommHandler.receiveDataFromFlex(DataProtocol.SUBTYPES.Log, out operation.inData, debugLevel, textBoxFileReadLog.Text);
        }

        private void textBoxInputFile_TextChanged(object sender, EventArgs e)
        {
            // Both tests mean the box is empty, so Translate is enabled exactly when an input path
            // is present.
            if (textBoxInputFile.Text == "" || textBoxInputFile.TextLength == 0)
            {
                buttonTranslate.Enabled = false;
            }
            else
            {
                buttonTranslate.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the Translate input in step with the last read-log path.
        /// </summary>
        private void textBoxFileReadLog_TextChanged(object sender, EventArgs e)
        {
            textBoxInputFile.Text = textBoxFileReadLog.Text;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            FileLogger.logToFile("Cancel", FileLogger.LOGTYPE.INFO);
            CommHandler.disconnectFlex();
        }

        /// <summary>
        /// Applies the protocol chosen in the summary combo to every receiver combo. Index 0 and
        /// the "specific" entry are not real protocols, so they change nothing.
        /// </summary>
        private void comboBoxAlarmProtocols_SelectedIndexChanged(object sender, EventArgs e)
        {
            myComboBox thisComboBox = (myComboBox)sender;
            if (thisComboBox.SelectedIndex == 0 || thisComboBox.Text == Resources.cbSpecificProtocolsRec)
                return;

            // protSemaphore is cleared while the receivers are set, so that
            // comboBoxProtocolXX_SelectedIndexChanged, which tests the same flag, does nothing
            // during the update. The flag is set back after the catch, so an exception still
            // releases it.
            if (protSemaphore)
            {
                protSemaphore = false;

                try
                {
                    // On all alarm
                    foreach (myComboBox mybox in listOfProtocolRec)
                    {
                        mybox.VerifyOrSetData(false, thisComboBox.Text);
                    }
                    // Remove specific if available
                    thisComboBox.Items.Remove(Resources.cbSpecificProtocolsRec);
                }
                catch (Exception ex)
                {
                    FileLogger.logToFile(ex.Message, FileLogger.LOGTYPE.ERROR);
                }

                protSemaphore = true;
            }

        }
        /// <summary>
        /// The reverse of the summary handler. If every receiver has the same SelectedIndex as the
        /// changed one, the summary combo shows that protocol. Otherwise it shows the "specific"
        /// entry, added once if it is missing. For example, receivers at indexes 2, 2 and 1 give
        /// "specific".
        /// </summary>
        private void comboBoxProtocolXX_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisComboBox = (ComboBox)sender;
            bool allsame = true;
            if (protSemaphore)
            {
                protSemaphore = false;

                foreach (ComboBox mybox in listOfProtocolRec)
                {
                    if (mybox.SelectedIndex != thisComboBox.SelectedIndex)
                    {
                        allsame = false;
                        break;
                    }
                }

                if (allsame)
                {
                    mycomboBoxAlarmProtocols.VerifyOrSetData(false, thisComboBox.Text);
                    mycomboBoxAlarmProtocols.Items.Remove(Resources.cbSpecificProtocolsRec);
                }
                else
                {
                    // Alarm on specific
                    if (!mycomboBoxAlarmProtocols.Items.Contains(Resources.cbSpecificProtocolsRec))
                        mycomboBoxAlarmProtocols.Items.Add(Resources.cbSpecificProtocolsRec);

                    mycomboBoxAlarmProtocols.VerifyOrSetData(false, Resources.cbSpecificProtocolsRec);
                }
                protSemaphore = true;
            }
        }

        /// <summary>
        /// Changes only the direct children of the group box; controls nested deeper are reached
        /// only through their parent's Enabled state.
        /// </summary>
        private void enabledGroupBox(GroupBox box, bool enabled)
        {
            if (box.HasChildren == false)
                return;

            var theControls = box.Controls;

            foreach (Control thisControl in theControls)
            {
                thisControl.Enabled = enabled;
            }

        }

        /// <summary>
        /// Only UNKNOWN changes anything here. It disables the INP2, INP3 and second test-receiver
        /// groups. The other listed versions leave the controls' Enabled state as it is, so nothing
        /// here re-enables them.
        /// </summary>
        private void controlsAccordingToVersion(VERSIONS currentVersion)
        {
            switch (currentVersion)
            {
                case VERSIONS.UNKNOWN:
                    enabledGroupBox(groupBoxINP2, false);
                    enabledGroupBox(groupBoxINP3, false);
                    enabledGroupBox(groupBoxTestRec2, false);
                    break;
                case VERSIONS.PU_130:
                    break;
                case VERSIONS.F_117:
                    break;
                case VERSIONS.F_230:
                    break;
                case VERSIONS.F_244:
                    break;
                case VERSIONS.F_252:
                    break;
            }
            comboBoxesAccordingToVersion(currentVersion);
            FileLogger.logToFile("controlsAccordingToVersion, unknown version " + currentVersion, FileLogger.LOGTYPE.INFO);
        }

        /// <summary>
        /// The DTMF chooser is usable only in DTMF acknowledge mode. The "disabled" mode ticks
        /// every no-ack receiver box, and every other mode, including the "specific" entry, unticks
        /// them all. ackSemaphore stops checkBoxNoAckXX_CheckedChanged from acting on those
        /// changes.
        /// </summary>
        private void comboBoxAlarmAcknowledge_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDtmf)
            {
                mycomboBoxChooseDtmf.Enabled = true;
            }
            else
            {
                mycomboBoxChooseDtmf.Enabled = false;
            }

            if (mycomboBoxAlarmAcknowledge.Text == Resources.cbAckmodeDisabled)
            {
                if (ackSemaphore)
                {
                    ackSemaphore = false;
                    foreach (myCheckBox mybox in listOfNoAckRec)
                    {
                        // isChanged from the summary combo is passed on as the verify flag, so
                        // each receiver box is marked the same way as the summary.
                        mybox.VerifyOrSetData(mycomboBoxAlarmAcknowledge.isChanged, CheckState.Checked);
                    }
                    ackSemaphore = true;
                }
            }
            else
            {
                if (ackSemaphore)
                {
                    ackSemaphore = false;
                    foreach (myCheckBox mybox in listOfNoAckRec)
                    {
                        mybox.VerifyOrSetData(mycomboBoxAlarmAcknowledge.isChanged, CheckState.Unchecked);
                    }
                    ackSemaphore = true;
                }
            }
        }

        /// <summary>
        /// Recomputes the summary acknowledge mode from the no-ack boxes. Indeterminate counts as
        /// unticked: it clears allchecked but not allunchecked. An empty list leaves allchecked
        /// true.
        /// </summary>
        private void checkBoxNoAckXX_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox thisBox = (CheckBox)sender;


            bool allchecked = true;
            bool allunchecked = true;
            bool Verify = false;

            if (ackSemaphore)
            {
                ackSemaphore = false;
                foreach (myCheckBox mybox in listOfNoAckRec)
                {
                    if (mybox.CheckState != CheckState.Checked)
                    {
                        allchecked = false;
                    }
                    else if (mybox.CheckState == CheckState.Checked)
                    {
                        allunchecked = false;
                    }
                    // One receiver needing verification is enough to change how the "specific"
                    // entry is selected below.
                    if (mybox.needVerify)
                        Verify = true;
                }

                FileLogger.logToFile("checkBoxNoAckXX_CheckedChanged, needVerify " + Verify, FileLogger.LOGTYPE.INFO);
                // All ticked selects the "disabled" mode. Setting SelectedItem fires
                // comboBoxAlarmAcknowledge_SelectedIndexChanged, but ackSemaphore is false here,
                // so the boxes are not ticked again.
                if (allchecked == true)
                {
                    mycomboBoxAlarmAcknowledge.SelectedItem = Resources.cbAckmodeDisabled;

                    if (mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                        mycomboBoxAlarmAcknowledge.Items.Remove(Resources.cbAckmodeSpecRec);

                }
                else if (allunchecked == false)
                {
                    if (!mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                    {
                        mycomboBoxAlarmAcknowledge.Items.Add(Resources.cbAckmodeSpecRec); // Set visible
                        mycomboBoxAlarmAcknowledge.DropDownWidth = Resources.cbAckmodeSpecRec.Length * 6;
                    }

                    // Without a pending verification the entry is set through
                    // VerifyOrSetData(false, ...); otherwise it is selected directly through
                    // SelectedItem.
                    if (Verify == false)
                    {
                        // Set current data as old data
                        mycomboBoxAlarmAcknowledge.VerifyOrSetData(Verify, Resources.cbAckmodeSpecRec);
                    }
                    else
                    {
                        mycomboBoxAlarmAcknowledge.SelectedItem = Resources.cbAckmodeSpecRec;
                    }
                }
                else
                {
                    // All boxes unticked. If "specific" is the current selection it is first
                    // cleared to an empty value, then the entry is removed, so the combo never
                    // keeps a selection that is no longer listed.
                    if (mycomboBoxAlarmAcknowledge.Items.Contains(Resources.cbAckmodeSpecRec))
                    {
                        if (mycomboBoxAlarmAcknowledge.SelectedItem.ToString() == Resources.cbAckmodeSpecRec)
                        {
                            mycomboBoxAlarmAcknowledge.VerifyOrSetData(Verify, "");
                        }
                        mycomboBoxAlarmAcknowledge.Items.Remove(Resources.cbAckmodeSpecRec);
                    }
                }
                ackSemaphore = true;
            }
        }

        private void buttonHelpMagneticSwitch_Click(object sender, EventArgs e)
        {
            // Every row after the first is a pair: a title prefixed with "%b" and its text ending
            // in a blank line. AboutBox1 gets the heading resource and this array.
            String[] msg = {
                        Resources.helpMagneticSwitchRow1 + "\n\n",
                        "%b" + Resources.helpMagneticSwitchRow21,
                        " " + Resources.helpMagneticSwitchRow22 + "\n\n",
                        "%b" + Resources.helpMagneticSwitchRow31,
                        " " + Resources.helpMagneticSwitchRow32 + "\n\n",
                        "%b" + Resources.helpMagneticSwitchRow41,
                        " " + Resources.helpMagneticSwitchRow42 + "\n\n",
                        "%b" + Resources.helpMagneticSwitchRow51,
                        " " + Resources.helpMagneticSwitchRow52 + "\n\n" };

            AboutBox1 msgToUser = new AboutBox1(Resources.helpMagneticSwitchRow0, msg);
            msgToUser.ShowDialog();
        }

        private void buttonInfoEMS_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxesAccordingToVersion(VERSIONS currentversion)
        {
            return;

        }

        /// <summary>
        /// Ticking the EMS box locks a fixed set of values: zero test days, alarm type 2 as NO or
        /// NC, technical alarm function, input type 85, a delay of 1 and an inactive busy tone. It
        /// also disables those controls and the receiver number box. Unticking restores the
        /// defaults set in the else branch and enables most of them again.
        /// </summary>
        private void myCheckBoxEMS_CheckedChanged(object sender, EventArgs e)
        {
            if (myCheckBoxEMS.CheckState == CheckState.Checked)
            {
                // The value is added to the list first, so that it is present when it is selected.
                if (!mycomboBoxTestAlarmDays.Items.Contains(Resources.cb0))
                    mycomboBoxTestAlarmDays.Items.Add(Resources.cb0);

                mycomboBoxTestAlarmDays.VerifyOrSetData(false, Resources.cb0);
                mycomboBoxTestAlarmDays.Enabled = false;

                mytextBoxInfoAlarmReceiverTfnNr.Enabled = false;

                // An existing NO or NC setting is kept; any other type is replaced with NO.
                if (mycomboBoxAlarmType2.Text != Resources.cbAlarmTypeNO && mycomboBoxAlarmType2.Text != Resources.cbAlarmTypeNC)
                {
                    // 'Temporary force alarminput 2 to NO
                    mycomboBoxAlarmType2.VerifyOrSetData(false, Resources.cbAlarmTypeNO);
                }

                // EMS / BrandX = NO/NC
                if (mycomboBoxAlarmType2.Items.Contains(Resources.cbDeactivated))
                    mycomboBoxAlarmType2.Items.Remove(Resources.cbDeactivated);

                mycomboBoxAlarmFunction2.VerifyOrSetData(false, Resources.cbTechnicalAlarm);
                mycomboBoxAlarmFunction2.Enabled = false;
                if (!mycomboBoxAlarmTypeInput2.Items.Contains(Resources.cb85))
                    mycomboBoxAlarmTypeInput2.Items.Add(Resources.cb85); // 85

                mycomboBoxAlarmTypeInput2.VerifyOrSetData(false, Resources.cb85);
                mycomboBoxAlarmTypeInput2.Enabled = false;
                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(false, Resources.cb1);
                mycomboBoxAlarmButton2DelaySecs.Enabled = false;

                // EMS / BrandX = Inactive
                mycomboBoxBusyToneMode.Text = Resources.cbInactive;
                mycomboBoxBusyToneMode.Enabled = false;
                mycomboBoxBusyToneLenToneMs.Enabled = false;
                mycomboBoxBusyToneLenPauseMs.Enabled = false;
            }
            else
            {

                // Removes the EMS-only values and returns test days, alarm type 2, input type and
                // delay to their defaults. Alarm type 2 goes back to Deactivated, which
                // mycomboBoxAlarmType2_SelectedIndexChanged treats as off. This branch does not
                // enable Function2 itself.
                if (mycomboBoxTestAlarmDays.Items.Contains(Resources.cb0))
                    mycomboBoxTestAlarmDays.Items.Remove(Resources.cb0);

                mycomboBoxTestAlarmDays.VerifyOrSetData(false, Resources.cbDeactivated); // Default value
                mycomboBoxTestAlarmDays.Enabled = true;

                mytextBoxInfoAlarmReceiverTfnNr.Enabled = true;

                if (!mycomboBoxAlarmType2.Items.Contains(Resources.cbDeactivated))
                    mycomboBoxAlarmType2.Items.Add(Resources.cbDeactivated);

                mycomboBoxAlarmType2.VerifyOrSetData(false, Resources.cbDeactivated);


                if (mycomboBoxAlarmTypeInput2.Items.Contains(Resources.cb85))
                    mycomboBoxAlarmTypeInput2.Items.Remove(Resources.cb85);

                mycomboBoxAlarmTypeInput2.VerifyOrSetData(false, Resources.cb10);
                mycomboBoxAlarmTypeInput2.Enabled = true;
                mycomboBoxAlarmButton2DelaySecs.VerifyOrSetData(false, Resources.cb5); // Default
                mycomboBoxAlarmButton2DelaySecs.Enabled = true;

                // EMS / BrandX = Active
                mycomboBoxBusyToneMode.Text = Resources.cbActive;
                mycomboBoxBusyToneMode.Enabled = true;
                mycomboBoxBusyToneLenToneMs.Enabled = true;
                mycomboBoxBusyToneLenPauseMs.Enabled = true;
            }
        }

        private void mycheckBoxSetFactorySettings_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox takes effect when transferring data @MyWriteToFlex
            bCheckBoxSetFactorySettings = mycheckBoxSetFactorySettings.Checked;
            return;
        }

        /// <summary>
        /// Function2 is usable only while alarm type 2 has a real type, meaning not Deactivated and
        /// not empty. Otherwise it is disabled and its value cleared, so no function stays set for
        /// an input that is off.
        /// </summary>
        private void mycomboBoxAlarmType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxAlarmType2.Text != Resources.cbDeactivated && !String.IsNullOrEmpty(mycomboBoxAlarmType2.Text))
            {
                mycomboBoxAlarmFunction2.Enabled = true;
                return;
            }

            mycomboBoxAlarmFunction2.Enabled = false;
            mycomboBoxAlarmFunction2.VerifyOrSetData(false, String.Empty);

            return;
        }

        /// <summary>
        /// Same rule for input 3: Function3 is enabled only for a non-empty type other than
        /// Deactivated, and is cleared otherwise.
        /// </summary>
        private void mycomboBoxAlarmType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mycomboBoxAlarmType3.Text != Resources.cbDeactivated && !String.IsNullOrEmpty(mycomboBoxAlarmType3.Text))
            {
                mycomboBoxAlarmFunction3.Enabled = true;
                return;
            }

            mycomboBoxAlarmFunction3.Enabled = false;
            mycomboBoxAlarmFunction3.VerifyOrSetData(false, String.Empty);
            return;
        }
    }
}
