/*
 * A combo box that remembers the last value loaded or confirmed from the device and colours itself
 * by state. The colours show whether the user changed the value, whether it fails an optional
 * regular-expression pattern, or whether it differs from the device on verification.
 * VerifyOrSetData loads or checks values while suppressing its own text-change handling. Read and
 * clear broadcasts from EventBroker empty the control. A verify-finished broadcast turns any
 * still-changed box into a verify error.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Flex_Programmer
{
    class myComboBox : ComboBox
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private string _oldValue;
        /// <summary>
        /// While true, text and selection changes made by the control's own code skip the colour
        /// update.
        /// </summary>
        private bool setSemaphore;

        /// <summary>
        /// An empty pattern matches every text, so validation only takes effect once a pattern is
        /// assigned; a null pattern skips the check entirely.
        /// </summary>
        private string _pattern = string.Empty;
        private bool _fakeChanged;

        /// <summary>
        /// Derived purely from BackColor, so anything that recolours the control also changes this
        /// result.
        /// </summary>
        [Category("Flex 3")]
        public bool isChanged
        {
            get
            {
                if (this.BackColor == Constants.COLOR.VERIFY_ERROR ||
                    this.BackColor == Constants.COLOR.CHANGED_DATA)
                    return true;
                else
                    return false;
            }
        }

        [Category("Flex 3")]
        public string pattern
        {
            get
            {
                return _pattern;
            }
            set
            {
                _pattern = value;
            }
        }

        /// <summary>
        /// Stored flag that VerifyOrSetData clears whenever a value is loaded or verified.
        /// </summary>
        [Category("Flex 3")]
        public bool fakeChanged
        {
            get
            {
                return this._fakeChanged;
            }
            set
            {
                _fakeChanged = value;
            }
        }


        public myComboBox()
            : base()
        {
            _oldValue = this.Text;
            _fakeChanged = false;
            setSemaphore = false;

            this.TextChanged += new EventHandler(myComboBox_TextChanged);
            // Mono raises no TextChanged when a DropDownList's selection changes; the same check
            // runs on the selection change too.
            this.SelectedIndexChanged += new EventHandler(myComboBox_TextChanged);

            EventBroker.OnButtonWriteClicked += new WriteButtonEvent(cb_WriteEvent);
            EventBroker.OnButtonWriteAllClicked += new WriteAllButtonEvent(cb_WriteEvent);
            EventBroker.OnButtonReadClicked += new ReadButtonEvent(EventBroker_OnButtonReadClicked);
            EventBroker.OnButtonClearClicked += new ClearButtonEvent(EventBroker_OnButtonClearClicked);
            EventBroker.OnVerifyFinished += EventBroker_OnVerifyFinished;
        }

        /// <summary>
        /// Any value still marked as changed after verification was not confirmed by the device, so
        /// it is shown as an error.
        /// </summary>
        private void EventBroker_OnVerifyFinished(object sender, EventArgs e)
        {
            if (isChanged) {
                this.BackColor = Constants.COLOR.VERIFY_ERROR;
            }
        }

        /// <summary>
        /// The pattern check takes precedence. A text that fails the pattern is shown as an error
        /// even when it equals the baseline.
        /// </summary>
        private void myComboBox_TextChanged(object sender, EventArgs e)
        {
            if (setSemaphore == false)
            {
                if ((_pattern != null)
                    && (Regex.IsMatch(this.Text, _pattern) == false))
                {
                    this.BackColor = Constants.COLOR.VERIFY_ERROR;
                }
                else if (this.Text == this._oldValue)
                {
                    this.BackColor = Constants.COLOR.NORMAL;
                }
                else
                {
                    this.BackColor = Constants.COLOR.CHANGED_DATA;
                }
            }
        }

        public void cb_WriteEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The semaphore keeps the emptying of the text from being coloured as a user change.
        /// </summary>
        private void EventBroker_OnButtonClearClicked(object sender, EventArgs e)
        {
            setSemaphore = true;
            this.Text = string.Empty;
            _oldValue = this.Text;
            this.BackColor = Constants.COLOR.NORMAL;
            setSemaphore = false;
        }

        private void EventBroker_OnButtonReadClicked(object sender, EventArgs e)
        {
            setSemaphore = true;
            this.Text = string.Empty;
            _oldValue = this.Text;
            this.BackColor = Constants.COLOR.NORMAL;
            setSemaphore = false;
        }

        /// <summary>
        /// In verify mode a match confirms the value, and a box the user has not changed silently
        /// adopts the device value. A user change that differs is marked as an error and returns
        /// false. Without verify, the setting becomes the new baseline. Any exception is logged
        /// with the control's name and yields false, and the finally block always clears the
        /// semaphore.
        /// </summary>
        public bool VerifyOrSetData(bool verify, string setting, bool setChanged = false)
        {
            setSemaphore = true;

            try
            {
                if (verify)
                {
                    if (setting == this.Text)
                    {
                        this.BackColor = Constants.COLOR.NORMAL;
                        fakeChanged = false;
                        _oldValue = this.Text;

                        return (true);
                    }
                    else if (!isChanged)
                    {
                        // Only editable DropDown boxes get the value added to Items. The baseline
                        // is then read back from Text, so it holds whatever the control actually
                        // accepted.
                        if ((!this.Items.Contains(setting))
                            && (this.DropDownStyle == ComboBoxStyle.DropDown))
                            this.Items.Add(setting);
                        this.Text = setting;
                        _oldValue = this.Text;
                        return (true);
                    }
                    else
                    {
                        this.BackColor = Constants.COLOR.VERIFY_ERROR;
                        return (false);
                    }
                }
                else
                {
                    if ((!this.Items.Contains(setting))
                        && (this.DropDownStyle == ComboBoxStyle.DropDown))
                        this.Items.Add(setting);
                    this.Text = setting;
                    _oldValue = this.Text;
                    fakeChanged = false;
                    if (setChanged)
                        this.BackColor = Constants.COLOR.CHANGED_DATA;
                    else
                        this.BackColor = Constants.COLOR.NORMAL;

                    return (true);
                }
            }
            catch (Exception ex)
            {
                log.Error(this.Name + " " + ex.Message);
                return (false);
            }
            finally
            {
                setSemaphore = false;
            }
        }

    }
}
