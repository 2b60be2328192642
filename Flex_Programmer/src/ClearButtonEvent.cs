using System;

namespace Flex_Programmer
{
  /// <summary>
  /// Event for ClearButton that we use to track ProgressBar in radPanel - ClearAll template
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  public delegate void ClearButtonEvent(object sender, EventArgs e);
}
