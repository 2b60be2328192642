/*
 * Part of the main form that fills the serial port list from the modem helper, stores the chosen
 * port and the firmware and speech file paths in AppSettings, and decides which controls need
 * sending. The hspSemaphore flag is shared by the port list rebuild and the port selection
 * handler, so a rebuild does not overwrite the saved port. Each path change, whether typed or
 * picked in a dialog, is saved at once, and entering a tab reloads its boxes from the settings.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;

namespace Flex_Programmer
{
    public partial class FormMain : Form
    {
        void handleComboBoxSerialPortList()
        {
            // Works as a re-entry guard. It stays false for the whole rebuild because Clear, Add
            // and setting the selection all raise SelectedIndexChanged.
            if (hspSemaphore)
            {
                hspSemaphore = false;

                int dummy = 0;

                if (Tmodem == null) Tmodem = new TapiexModem();

                comboBoxSerialPort.Items.Clear();
                comboBoxSerialPort.Items.Add(Properties.Resources.ComPort);

                checkBoxModem.Checked = AppSettings.Modem;
                checkBoxDtmf.Checked = AppSettings.DTMF;
                
                // The argument is true only when neither the Modem nor the DTMF box is ticked.
                Tmodem.enumerateDevices(!checkBoxModem.Checked && !checkBoxDtmf.Checked);
                
                // The out value must be positive and the array non-null for the list to be used.
                // It also sets the drop-down width at 6 pixels per unit, so 40 gives 240.
                string[] s = Tmodem.getDeviceList(out dummy);
                if(dummy > 0  && s != null)
                {                               
                    for (int i = 0; i < s.Length;i++)
                        FileLogger.logToFile(s[i],FileLogger.LOGTYPE.INFO);
                    comboBoxSerialPort.DropDownWidth = dummy*6;
                    comboBoxSerialPort.Items.AddRange(s);
                    if (AppSettings.Serialport.Length > 0)
                        comboBoxSerialPort.SelectedItem = AppSettings.Serialport;
                    else
                        comboBoxSerialPort.SelectedIndex = 0;
                }
                else
                {
                    // If no devices are found, the combo keeps only the ComPort entry and a
                    // failure status is reported.
                    commStatus(CommHandler.Status.Fail, null, Properties.Resources.NoDevicesFound);
                }
                hspSemaphore = true;
            }
        }

        /// <summary>
        /// Clearing and refilling the list also raises this; during a rebuild the semaphore is
        /// cleared, so the saved port is kept.
        /// </summary>
        private void comboBoxSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (hspSemaphore)
            {
                AppSettings.Serialport = (string)comboBoxSerialPort.SelectedItem;
                AppSettings.Save();
            }
        }

        private void buttonBrowseSWFilepath_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Bin files|*.bin|All files|*.*"; 
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                // Setting Text also raises TextChanged, which saves the same path again.
                textBoxSWFilepath.Text = AppSettings.SWFilePath = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }         
        }

        private void textBoxSWFilepath_TextChanged(object sender, EventArgs e)
        {
            AppSettings.SWFilePath = textBoxSWFilepath.Text;
            AppSettings.Save();
        }

        private void OnEnterSoftwareTab(object sender, EventArgs e)
        {
            // Assigning Text raises textBoxSWFilepath_TextChanged, which writes this value back
            // and saves.
            textBoxSWFilepath.Text = AppSettings.SWFilePath;
        }

        private void OnEnterSpeecTab(object sender, EventArgs e)
        {
            textBoxSpeechFilePath.Text = AppSettings.SpeechFilePath;
            textBoxSpeechFilePath2.Text = AppSettings.SpeechFilePath2;
        }

        private void textBoxSpeechFilePath_TextChanged(object sender, EventArgs e)
        {
            AppSettings.SpeechFilePath = textBoxSpeechFilePath.Text;
            AppSettings.Save();
        }

        private void buttonSpeechFilePath_Click(object sender, EventArgs e)
        {
            openFileDialogFilePath.Filter = "Wav files|*.wav|All files|*.*"; 
            if (openFileDialogFilePath.ShowDialog() == DialogResult.OK)
            {
                textBoxSpeechFilePath.Text = AppSettings.SpeechFilePath  = openFileDialogFilePath.FileName;
                AppSettings.Save();
            }            
        }
     
        private bool sendSequence(myTextbox tb, bool writeAll)
        {
            // In write-all mode any non-empty box qualifies, even if it is unchanged. Otherwise
            // only a changed box qualifies, even if it is empty.
            if ((!writeAll && tb.isChanged) || (writeAll && !String.IsNullOrEmpty(tb.Text)))
            {
                FileLogger.logToFile(tb.Name + " c.Text '" + tb.Text+"', changed "+tb.isChanged, FileLogger.LOGTYPE.INFO);
                return true;
            }

            return false;
        }

        bool controlChanged(myComboBox cb, bool writeAll)
        {
            // With writeAll true this always returns false. Otherwise the control must be both
            // changed and non-empty.
            if (cb.isChanged && !writeAll && !string.IsNullOrEmpty(cb.Text)) return true;
            return false;
        }

        bool controlChanged(myCheckBox cb, bool writeAll)
        {
            if (cb.isChanged && !writeAll && !string.IsNullOrEmpty(cb.Text)) return true;
            return false;
        }
    }

    
}
