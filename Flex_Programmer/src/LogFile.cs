/*
 * Declares a static parseLog that returns false for any byte array.
 */
using Flex_Programmer.Properties;

namespace Flex_Programmer
{
  public class LogFile
  {
    public static bool parseLog(byte[] dta)
    {

      return false;
    }
  }
}
