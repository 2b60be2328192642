/*
 * Holds the shared colors used to mark field state: red for a verify error, yellow for changed
 * data, and the window color or transparent for normal.
 */
using System.Drawing;

namespace Flex_Programmer
{
  public static class Constants
  {
    public static class COLOR
    {
      public static Color VERIFY_ERROR = Color.Red;
      public static Color CHANGED_DATA = Color.Yellow;
      public static Color NORMAL = SystemColors.Window;
      public static Color NORMAL_CHECKB = Color.Transparent;
    }
  }
}
