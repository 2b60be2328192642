/*
 * Defines thirteen named integer codes, numbered implicitly in declaration order.
 */
namespace Flex_Programmer
{
    enum types : int
    {
        /// <summary>
        /// FACTORY_RESET is 0 and LOG_RETRIEVAL is 12, so inserting or reordering members shifts
        /// later values.
        /// </summary>
        FACTORY_RESET,
        VERSION_RESTART,
        RESTART,
        PROG_KEYBOARD,
        PROG_PHONE,
        PROG_PC,
        PROG_CLEAR,
        PROG_END,
        CALL_END,
        INCOMING_CALL,
        ALARM,
        CALL_OUT,
        LOG_RETRIEVAL
    }
}
