/*
 * Defines three result codes, OK, FAIL and FAIL_WITH_MSG, numbered 0 to 2.
 */
namespace Flex_Programmer
{
    public enum ModemStatus
    {
        OK = 0,
        FAIL = 1,
        FAIL_WITH_MSG = 2
    }
}
