using Flex_Programmer.ModemOrSerial;

namespace Flex_Programmer.Helpers
{
    public class ToGuiEvent
    {

        #region Members

        public GUIEVENTTYPE guiEventType { get; set; }
        public string swVersion { get; set; }
        public string programmingSequences { get; set; }
        public PartialprogSeqGroup[] partialProgSequences { get; set; }
        public string message { get; set; }
        public byte[] data { get; set; }
        public DataProtocol.SUBTYPES subType { get; set; }
        public string filePath { get; set; }

        /// <summary>
        /// Used to send back the swVersion, and ProdID for the batch programming Feature
        /// Not used anywhere else
        /// </summary>
        public string prodId;
        public string majorRev;
        public string minorRev;
        public string mfYear;
        public string mfWeek;
        public string serialNo;
    

        #endregion

        #region payload
        /// <summary>
        /// Used to send the number of ACKS in the job.progSeqToAckCount process CALCULATE_NUMBER_OF_ACKS
        /// And COMPUTE_ACKS. Not used anywhere else
        /// </summary>
        public int numberOfAcks { get; set; }

        #endregion


        /// <summary>
        /// Split programming sequence and the message id_current_version,CMD22
        /// Not used anywhere else 
        /// </summary>
        /// 
        public int numberOfSequences { get; set; }

        /// <summary>
        /// Construct the Gui event object
        /// </summary>
        public ToGuiEvent()
        {
            // Version and product strings start empty rather than null, so they can be read
            // without null checks; message, filePath, programmingSequences and the arrays still
            // start null.
            swVersion = prodId = majorRev = minorRev = mfYear = mfWeek = serialNo = string.Empty;
            numberOfAcks = 0;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the empty-string defaults also apply here.
        /// </summary>
        public ToGuiEvent(GUIEVENTTYPE eventType)
            : this()
        {
            this.guiEventType = eventType;
        }
    }

    /// <summary>
    /// Helper class for justifying ToGuiEvents remains small in size. Helps to used in situation when message has more programming sequence than the default size. Helps in sending multiple group without wastage space
    /// </summary>
    public class PartialprogSeqGroup
    {
        private int currentIndex;
        /// <summary>
        /// Sized once at construction and never grown; slots not yet filled stay null.
        /// </summary>
        public string[] sequences { get; }

        public PartialprogSeqGroup(int p_numStrings)
        {
            sequences = new string[p_numStrings];
            currentIndex = 0;
        }

        public bool addString(string seqToAdd)
        {
            // A full group refuses further strings by returning false. Example: a group of 3
            // accepts three strings, and the fourth call returns false without storing it.
            if (currentIndex < sequences.Length)
            {
                sequences[currentIndex] = seqToAdd;
                currentIndex++;
                return true;
            }
            return false;
        }
    }

}
