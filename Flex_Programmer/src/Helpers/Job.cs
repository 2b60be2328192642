using Flex_Programmer.Calls;
using Flex_Programmer.ModemOrSerial;


namespace Flex_Programmer.Helpers
{
    /// <summary>
    /// Plain holder for one job's settings; nothing here checks or requires any field before the
    /// job is used.
    /// </summary>
    public class Job
    {
        public DataProtocol.SUBTYPES subType;
        public string filePath;
        public string phoneNumber { get; set; }

        public FLEXID flexID { get; set; }
        public string pinCode { get; set; }
        public JOBTYPE jobType { get; set; }




        /// <summary>
        /// Programming sequence that we can send to the pager after PGMS is successful
        /// </summary>
        public string programmingSequence { get; set; }

        /// <summary>
        /// Modem init string (Optional, modem type selected will determine the init string)
        /// </summary>
        public string modemInit { get; set; }

        // TAPEX SPECIFIC SECTION
        public TapiexSingleton.CLineDevice cLineDevice { get; set; }

        /// <summary>
        /// COM port to be used for serial communication
        /// </summary>
        public string comPort { get; set; }


        // For file reading/writing
        public byte[] data { get; set; }

        /// <summary>
        /// Construct a job object
        /// </summary>
        /// <param name="pJobType">JOBTYPE pJobType</param>
        public Job(JOBTYPE pJobType)
        {
            // Only the job type is set here, so every other field stays null or default until the
            // caller assigns it.
            this.jobType = pJobType;
        }

    }
}
