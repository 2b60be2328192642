/*
 * Gives FormMain a static handle on the application settings, a bit-flag enum of relay functions
 * and an empty status-label handler.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;

using log4net;

namespace Flex_Programmer.GUI
{
    public partial class FormMain : Form
    {
        private void ToolStripStatusLabelBottom_TextChanged(object sender, EventArgs e)
        {
        }

        internal static Properties.Settings AppSettings = Properties.Settings.Default;

        /// <summary>
        /// Each nonzero member is one bit, so members combine with OR, as RELAY_FUNC_1_SIREN |
        /// RELAY_FUNC_2_SIREN gives 48, while RELAY_FUNC_BOTH_PICT is zero with no bits set.
        /// </summary>
        private enum FLEX_RELAY_FUNC_OLD
        {
            RELAY_FUNC_BOTH_PICT = 0b0000000, // 0
            RELAY_FUNC_1_DTMFRELAY = 0b0000001, // 1
            RELAY_FUNC_2_DTMFRELAY = 0b0000010, // 2
            RELAY_FUNC_1_BUTTONTEST = 0b0000100, // 4
            RELAY_FUNC_2_BUTTONTEST = 0b0001000, // 8
            RELAY_FUNC_1_SIREN = 0b0010000, // 16
            RELAY_FUNC_2_SIREN = 0b0100000, // 32
        };
    }
}
