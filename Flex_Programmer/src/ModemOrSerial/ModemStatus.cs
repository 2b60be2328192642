/*
 * Three outcomes; OK is 0, so it is the default value.
 */
using TAPIEXLib;

namespace Flex_Programmer.ModemOrSerial
{
    public enum ModemStatus { OK, FAIL, FAIL_WITH_MSG };



}
