using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;

namespace Flex_Programmer.GUI
{
    public partial class PhoneNumber : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label PhoneNumberLabel1;
        private System.Windows.Forms.ComboBox comboBoxPhoneNumber;

        string phNr = string.Empty;
        List<string> listOfPreviousNumbers = new List<string>();


        public PhoneNumber()
        {
            this.InitializeComponent();
            this.AcceptButton = buttonOK;

            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber0)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber0); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber1)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber1); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber2)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber2); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber3)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber3); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber4)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber4); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber5)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber5); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber6)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber6); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber7)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber7); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber8)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber8); }
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.LastPhoneNumber9)) { this.listOfPreviousNumbers.Add(Properties.Settings.Default.LastPhoneNumber9); }

            if (listOfPreviousNumbers != null)
            {
                if (listOfPreviousNumbers.Count > 0)
                {
                    foreach (string number in listOfPreviousNumbers)
                    {
                        comboBoxPhoneNumber.Items.Add(number);
                    }
                    comboBoxPhoneNumber.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// If the phone number already is existing in the list then is the number moved
        /// the the top of the list. If the phone number doesn't exist then is the new
        /// number inserted at the top of the list.
        /// </summary>
        private void addNewPhoneNumberToList()
        {
            if (String.IsNullOrWhiteSpace(comboBoxPhoneNumber.Text) == false)
            {
                // Check if the new number is existing in the list
                foreach (string number in listOfPreviousNumbers)
                {
                    if (comboBoxPhoneNumber.Text == number)
                    {
                        // The phone number already exist, move the number to the top of the list
                        listOfPreviousNumbers.Remove(number);
                        listOfPreviousNumbers.Insert(0, number);
                        return;
                    }
                }
                // The phone number doen't exist, insert it at the top of the list
                listOfPreviousNumbers.Insert(0, comboBoxPhoneNumber.Text);
            }
        }

        private void savePhoneNrListToSettings()
        {
            while (listOfPreviousNumbers.Count < 10)
                listOfPreviousNumbers.Add(string.Empty);

            Properties.Settings.Default.LastPhoneNumber0 = listOfPreviousNumbers[0];
            Properties.Settings.Default.LastPhoneNumber1 = listOfPreviousNumbers[1];
            Properties.Settings.Default.LastPhoneNumber2 = listOfPreviousNumbers[2];
            Properties.Settings.Default.LastPhoneNumber3 = listOfPreviousNumbers[3];
            Properties.Settings.Default.LastPhoneNumber4 = listOfPreviousNumbers[4];
            Properties.Settings.Default.LastPhoneNumber5 = listOfPreviousNumbers[5];
            Properties.Settings.Default.LastPhoneNumber6 = listOfPreviousNumbers[6];
            Properties.Settings.Default.LastPhoneNumber7 = listOfPreviousNumbers[7];
            Properties.Settings.Default.LastPhoneNumber8 = listOfPreviousNumbers[8];
            Properties.Settings.Default.LastPhoneNumber9 = listOfPreviousNumbers[9];
        }

        public string getPhoneNr()
        {
            return phNr;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            phNr = comboBoxPhoneNumber.Text.Trim();

            phNr = phNr.Replace("-", "");
            phNr = phNr.Replace("/", "");

            if (phNr.Length > 0)
            {
                try
                {
                    Regex removeChar = new Regex("[^0-9*,]+");

                    if (removeChar.Match(phNr).Success)
                    {
                        string msg = "Invalid signs in phonenumber";
                        throw new System.Exception(msg);
                    }
                    DialogResult = DialogResult.OK;
                    this.addNewPhoneNumberToList();
                    this.savePhoneNrListToSettings();
                    this.Close();
                }
                catch (Exception ex)
                {
                    log.Error("PhoneNumber: " + ex.Message);
                }
            }
        }

        #region Windows Form Designer generated code

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneNumber));
            this.buttonOK = new System.Windows.Forms.Button();
            this.PhoneNumberLabel1 = new System.Windows.Forms.Label();
            this.comboBoxPhoneNumber = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PhoneNumberLabel1
            // 
            resources.ApplyResources(this.PhoneNumberLabel1, "PhoneNumberLabel1");
            this.PhoneNumberLabel1.Name = "PhoneNumberLabel1";
            // 
            // comboBoxPhoneNumber
            // 
            this.comboBoxPhoneNumber.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPhoneNumber, "comboBoxPhoneNumber");
            this.comboBoxPhoneNumber.Name = "comboBoxPhoneNumber";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxPhoneNumber);
            this.Controls.Add(this.PhoneNumberLabel1);
            this.Controls.Add(this.buttonOK);
            this.Name = "PhoneNumber";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
