using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Flex_Programmer
{
    class myTextbox : TextBox
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private string _oldValue;
        private string _pattern;
        private bool _faultyPattern;
        private Regex _progSeqwData;

        public string pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }

        public bool faultyPattern
        {
            get { return _faultyPattern;}
        }
        public bool isChanged
        {
            get
            {
                return ((this.BackColor == Constants.COLOR.CHANGED_DATA) || (this.BackColor == Constants.COLOR.VERIFY_ERROR));
            }
        }


        public myTextbox()
        {
            _oldValue = this.Text;
            // Runs before the handler is attached, so it sets the first colour by hand; at this
            // point Text and _oldValue are equal and no pattern is set, so the box starts NORMAL.
            tb_textChanged(this, EventArgs.Empty);
            _progSeqwData = new Regex(@"[*]\d\d\d[*]([\d*S#]{1,19})\#$");
            this.TextChanged += new EventHandler(tb_textChanged);
            // Every instance subscribes to the static EventBroker, so a write, read, clear or
            // verify acts on all boxes at once, and the broker holds a reference to each box.
            EventBroker.OnButtonWriteClicked += new Flex_Programmer.WriteButtonEvent(tb_WriteEvent);
            EventBroker.OnButtonWriteAllClicked += new Flex_Programmer.WriteAllButtonEvent(tb_WriteEvent);
            EventBroker.OnButtonReadClicked += new ReadButtonEvent(EventBroker_OnButtonReadClicked);
            EventBroker.OnButtonClearClicked += new ClearButtonEvent(EventBroker_OnButtonClearClicked);
            EventBroker.OnVerifyFinished += new VerifyFinishedEvent(EventBroker_OnVerifyFinished);
        }

        /// <summary>
        /// This function verifies the data in the textbox by comparing the text with the data extracted from the sequence. If verify
        /// is false the data is copied without any checking. setChanged is true when data is written and false when data is read.
        /// </summary>
        /// <param name="verify">shows whether the operation is verified or not</param>
        /// <param name="seq">Data/response of the serial port</param>
        /// <param name="setChanged">shows whether the data is written or not</param>
        /// <returns></returns>
        public bool verifyData(bool verify, string seq ,bool setChanged = false)
        {
            // 'A' becomes 'S' before matching, so a readback holding A compares equal to an entry
            // holding S.
            seq = seq.Replace('A', 'S');//avoid rising error from program card difference (A,S)
            // The value is group 1, 1 to 19 of digits, '*', 'S' or '#', between a three-digit
            // "*ddd*" header and a final '#'. With no match group 1 is empty, so the box is filled
            // with or compared against an empty string.
            Match progSqnc = _progSeqwData.Match(seq);
            if (verify)
            {
                if (progSqnc.Groups[1].ToString() == this.Text) {
                    this.BackColor = Constants.COLOR.NORMAL;
                    _oldValue = this.Text;
                    return true;//the data is verified:return without changing anything.;
                } else {
                    // An unedited box just takes the device value; an edited or already failed box
                    // keeps the user's text and turns VERIFY_ERROR.
                    if (!isChanged) {
                        this.Text = progSqnc.Groups[1].ToString();
                        _oldValue = this.Text;
                        this.BackColor = Constants.COLOR.NORMAL;
                    } else {
                        this.BackColor = Constants.COLOR.VERIFY_ERROR;
                    }
                    return true;//some data is not verified.
                }
            }
            else
            {
                // Setting Text raises tb_textChanged against the old _oldValue, so the colour is
                // set again after _oldValue is updated.
                this.Text = progSqnc.Groups[1].ToString();
                _oldValue = this.Text;
                if (setChanged) {
                    this.BackColor = Constants.COLOR.CHANGED_DATA;
                } else {
                    this.BackColor = Constants.COLOR.NORMAL;
                }
                return true;//data is read only
            }
        }

        private void EventBroker_OnVerifyFinished(object sender, EventArgs e)
        {
            // Any box still CHANGED_DATA or VERIFY_ERROR when verification ends is marked failed,
            // including edits that verifyData never reached.
            if (isChanged) {//change-color only after verification.
                log.Debug(this.Name + " " + this.BackColor);
                this.BackColor = Constants.COLOR.VERIFY_ERROR;
            }
        }

        /// <summary>
        /// This function changes the color of the textbox on changing the content.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_textChanged(object sender, EventArgs e)
        {
            myTextbox tb = (myTextbox)sender;
            _faultyPattern = false;
            // An empty box and a box without a pattern never count as faulty. A pattern failure
            // takes precedence over the changed/unchanged colour.
            if ((_pattern != null) && (Text != string.Empty) && (!Regex.IsMatch(this.Text, _pattern)))
            {
                this.BackColor = Constants.COLOR.VERIFY_ERROR;
                _faultyPattern = true;
            }
            else
            {
                if (this.Text == _oldValue)
                {
                    this.BackColor = Constants.COLOR.NORMAL;
                }
                else
                {
                    this.BackColor = Constants.COLOR.CHANGED_DATA;
                }
            }
        }

        public void tb_WriteEvent(object sender, EventArgs e)
        {
            // Taking the current text as the baseline leaves the colour as it is; only the next
            // edit or verification recolours.
            this._oldValue = this.Text;
        }

        /// <summary>
        /// This function clears the existing data of the textboxes on pressing the read button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventBroker_OnButtonReadClicked(object sender, EventArgs e)
        {
            // _oldValue is cleared before Text, so the TextChanged raised by emptying the box sees
            // equal values.
            _oldValue = string.Empty;
            this.Text = string.Empty;
            this.BackColor = Constants.COLOR.NORMAL;
        }

        /// <summary>
        /// This function clears the existing data of textboxes on pressing the clear button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventBroker_OnButtonClearClicked(object sender, EventArgs e)
        {
            _oldValue = string.Empty;
            this.Text = string.Empty;
            this.BackColor = Constants.COLOR.NORMAL;
        }

    }
}
