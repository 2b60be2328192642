using System;

namespace Flex_Programmer
{
  /// <summary>
  /// Event for WriteAllButton that we use to track ProgressBar in radPanel - WriteAll template
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  public delegate void WriteAllButtonEvent(object sender, EventArgs e);
}
