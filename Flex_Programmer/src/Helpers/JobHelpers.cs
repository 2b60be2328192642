/*
 * Enumerations shared by job handling: the kind of job, the steps reported to the GUI, a device
 * version class, and a job's status.
 */
namespace Flex_Programmer.Helpers
{
    /// <summary>
    /// UNSET comes first, so it is 0 and is what an unassigned field holds.
    /// </summary>
    public enum JOBTYPE { UNSET, CONNECT, WRITE, READ_CONFIG, READ_LOG, VERIFY };

    public enum GUIEVENTTYPE { UNSET, MODEMS_ENUMERATED, MAKE_CALL, CALLOUT_FAILED, SENDING_PIN, PIN_SUCCEEDED, GOT_SWVERSION, GOT_SWVERSION_FAILED,  SENT_PROGSEQ, RECEIVED_PROGSEQ, PROGSEQ_FAILED, WRITE_FINISHED, WRITE_FAILED, VERIFY_FINISHED,
                                VERIFY_FAILED, READ_FINISHED, READ_FAILED, LOG_FINISHED, LOG_FAILED, STATE_CONNECTED, STATE_READY, CALL_BUSY, CALL_IDLE, CALL_DISCONNECTED, CALL_HUNGUP
    };

    public enum _flexversion { OLD_ECII, OLD_FLEX, NEW_FLEX, UNKNOWN };

    public enum JobStatusDefinition { NOT_SENT_TO_THREAD = 0, NEW = 1, RUNNING = 2, COMPLETED_OK = 3, FAILED = 4, RETRY = 5 };
}
