/*
 * A checkbox that remembers the last value loaded or confirmed from the device and colours itself
 * to show whether the user has changed it. VerifyOrSetData either loads a new baseline or checks
 * the control against a device value. Shared EventBroker events reset the control on read and
 * clear, recompute whether verification is needed on write, and uncheck manual-test boxes after a
 * successful write. The background colour is the state that isChanged reports.
 */
using System;
using System.Windows.Forms;

namespace Flex_Programmer
{
    /// <summary>
    /// The baseline is _oldValue. When it differs from CheckState, _needVerify is set and the box
    /// takes the changed-data colour.
    /// </summary>
    class myCheckBox : CheckBox
    {
        private CheckState _oldValue;
        private bool _needVerify;
        /// <summary>
        /// While true, the CheckedChanged handler ignores state changes made by VerifyOrSetData
        /// itself.
        /// </summary>
        private bool setSemaphore;
        private bool isManualTest = false;

        public bool IsManualTest
        {
            get { return isManualTest; }
            set { isManualTest = value; }
        }

        /// <summary>
        /// The handlers are attached to EventBroker's events here, so every instance reacts to the
        /// write, read, clear and write-success broadcasts.
        /// </summary>
        public myCheckBox() : base()
        {
            _oldValue = this.CheckState;
            _needVerify = false;
            this.setSemaphore = false;

            this.CheckedChanged += new EventHandler(myCheckBox_CheckedChanged);

            EventBroker.OnButtonWriteClicked += new WriteButtonEvent(cb_WriteEvent);
            EventBroker.OnButtonWriteAllClicked += new WriteAllButtonEvent(cb_WriteEvent);
            EventBroker.OnWriteSuccessful += EventBroker_OnWriteSuccessful;

            EventBroker.OnButtonReadClicked += new ReadButtonEvent(EventBroker_OnButtonReadClicked);
            EventBroker.OnButtonClearClicked += new ClearButtonEvent(EventBroker_OnButtonClearClicked);
        }

        /// <summary>
        /// Boxes flagged as manual test are reset to unchecked with the normal colour once a write
        /// succeeds, so the test is not repeated on the next write.
        /// </summary>
        private void EventBroker_OnWriteSuccessful(object sender, EventArgs e)
        {
            if (isManualTest)
            {
                VerifyOrSetData(false, CheckState.Unchecked, false);
            }
        }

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

        public bool needVerify
        {
            get {
                return (_needVerify);
            }
        }

        /// <summary>
        /// Reacts only to user changes. Returning to the baseline clears the changed colour and the
        /// need to verify.
        /// </summary>
        private void myCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (setSemaphore == false)
            {
                if (CheckState == _oldValue)
                {
                    this.BackColor = Constants.COLOR.NORMAL_CHECKB;
                    _needVerify = false;
                }
                else
                {
                    this.BackColor = Constants.COLOR.CHANGED_DATA;
                    _needVerify = true;
                }
            }
        }

        public void cb_WriteEvent(object sender, EventArgs e)
        {
            if (CheckState != _oldValue)
                _needVerify = true;
            else
                _needVerify = false;
        }

        private void EventBroker_OnButtonReadClicked(object sender, EventArgs e)
        {
            // The baseline is updated before the box is unchecked, so the CheckedChanged handler
            // sees equality and keeps the normal colour.
            _oldValue = CheckState.Unchecked;
            CheckState = CheckState.Unchecked;
        }

        private void EventBroker_OnButtonClearClicked(object sender, EventArgs e)
        {
            _oldValue = CheckState.Unchecked;
            CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// With verify set and a pending change, a match makes the value the new baseline and
        /// returns true, while a mismatch marks a verify error and returns false with the baseline
        /// unchanged. In every other case, including verify without a pending change, the setting
        /// is simply loaded as the new baseline.
        /// </summary>
        public bool VerifyOrSetData(bool verify, CheckState setting, bool setChanged = false)
        {
            setSemaphore = true;

            try
            {
                if (verify && _needVerify)
                {
                    if (setting == CheckState)
                    {
                        this.BackColor = Constants.COLOR.NORMAL_CHECKB;
                        _needVerify = false;
                        _oldValue = CheckState;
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
                    CheckState = setting;
                    _needVerify = false;
                    _oldValue = CheckState;
                    if (setChanged)
                        this.BackColor = Constants.COLOR.CHANGED_DATA;
                    else
                        this.BackColor = Constants.COLOR.NORMAL_CHECKB;
                    return (true);
                }
            }
            finally
            {
                setSemaphore = false;
            }
        }

        /// <summary>
        /// Fills the box only when it is still Indeterminate. BackColor and _needVerify are set
        /// last so they override anything the CheckedChanged handler decided during the assignment.
        /// </summary>
        public void ifEmptySetData(CheckState setting)
        {
            if (CheckState != CheckState.Indeterminate)
                return;

            CheckState = setting;
            _needVerify = false;
            _oldValue = CheckState;
            this.BackColor = Constants.COLOR.NORMAL_CHECKB;
        }
    }
}
