using System;

namespace Flex_Programmer
{
    /// <summary>
    /// Deals with the start of a write
    /// </summary>
    public delegate void WriteButtonEvent(object sender, EventArgs e);

    /// <summary>
    /// Deals with the end of a write
    /// </summary>
    public delegate void WriteSuccessfulEvent(object sender, EventArgs e);
}
