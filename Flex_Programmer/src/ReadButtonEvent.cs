using System;

namespace Flex_Programmer
    {
    /// <summary>
    /// Event for ReadButton that we use to track ProgressBar in radPanel - ReadAll template
    /// </summary>
    public delegate void ReadButtonEvent(object sender, EventArgs e);
    }
