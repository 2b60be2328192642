/*
 * Log entry type codes: 0 to 13 run in sequence, and two marker codes follow.
 */
namespace Flex_Programmer
{
    internal enum log_types
    {
        LOG_VERSION = 0,
        FIRST_START = 1,
        RESTART = 2,
        NEW_SOFTWARE = 3,
        ENTER_PROGMODE = 4,
        CHANGED_SETTING = 5,
        FACTORY_RESET = 6,
        LEAVE_PROGMODE = 7,
        ALARM_GENERATED = 8,
        OUTBOUND_CALL = 9,
        INCOMING_CALL = 10,
        CALL_END = 11,
        LOG_RETRIEVAL = 12,
        LOG_DEBUG = 13,
        /// <summary>
        /// Both marker codes sit at the top of the byte range, well above 13.
        /// </summary>
        TIME_STAMP = 0xFE,
        EMPTY_SEQ = 0xFF
    };
}
