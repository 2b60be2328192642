/*
 * Dialog that asks for a phone number. The text box is bound to the LastPhoneNumber setting and
 * also saves it on every change, so the last entry shows again next time. Pressing OK or Enter
 * cleans and checks the input. The dialog closes with DialogResult.OK only when the input passes,
 * after which the caller reads the cleaned number through getPhoneNr.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Flex_Programmer {
    public class PhoneNumber : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxPhoneNr;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label PhoneNumberLabel1;

		private string phNr = String.Empty;


        public PhoneNumber() {
            InitializeComponent();
            this.AcceptButton = buttonOK;// if the form is showed the function of pressing enter is the same as clicking on a button
        }

        /// <summary>
        /// Holds the cleaned text from the last OK press, even a rejected one, so it is meaningful
        /// only after the dialog returned OK.
        /// </summary>
        public string getPhoneNr() {
            return phNr;
        }


        /// <summary>
        /// Trims the text and removes '-' and '/', so " 012-345/67 " becomes "01234567" and is
        /// accepted, while "+4612" is rejected because of the '+'. Empty input, or any character
        /// other than digits, '*' and ',', leaves the dialog open; a rejection is only logged.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            // Check phonenumber...
            phNr = textBoxPhoneNr.Text.Trim();
            phNr = phNr.Replace("-", "");
            phNr = phNr.Replace("/", "");
            if (phNr.Length == 0) {
                return;
            }

            try {

                Regex pattern = new Regex(@"[^0-9*,]+");
                
                Match m = pattern.Match(phNr);
                if (m.Success) {
                    throw new Exception("Invalid signs in phonenumber");
                }
				
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc) {
                FileLogger.logToFile("PhoneNumber: " + exc.Message, FileLogger.LOGTYPE.ERROR);
            }
        }

        /// <summary>
        /// Saves the setting on every keystroke, not only when OK is pressed.
        /// </summary>
        private void textBoxPhoneNr_TextChanged(object sender, EventArgs e) {
            FormMain.AppSettings.LastPhoneNumber = textBoxPhoneNr.Text;
            FormMain.AppSettings.Save();
        }


        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneNumber));
            this.textBoxPhoneNr = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.PhoneNumberLabel1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxPhoneNr
            // 
            resources.ApplyResources(this.textBoxPhoneNr, "textBoxPhoneNr");
            this.textBoxPhoneNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Flex_Programmer.Properties.Settings.Default, "LastPhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxPhoneNr.Name = "textBoxPhoneNr";
            this.textBoxPhoneNr.Text = global::Flex_Programmer.Properties.Settings.Default.LastPhoneNumber;
            this.textBoxPhoneNr.TextChanged += new System.EventHandler(this.textBoxPhoneNr_TextChanged);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ImageKey = global::Flex_Programmer.Properties.Resources.String1;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PhoneNumberLabel1
            // 
            resources.ApplyResources(this.PhoneNumberLabel1, "PhoneNumberLabel1");
            this.PhoneNumberLabel1.ImageKey = global::Flex_Programmer.Properties.Resources.String1;
            this.PhoneNumberLabel1.Name = "PhoneNumberLabel1";
            // 
            // PhoneNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PhoneNumberLabel1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxPhoneNr);
            this.Name = "PhoneNumber";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
