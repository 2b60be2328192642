using System;

namespace Flex_Programmer
{
  /// <summary>
  /// Event for Flex that we use to track ProgressBar in radPanel - Verify template
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  public delegate void VerifyFinishedEvent(object sender, EventArgs e);
}
