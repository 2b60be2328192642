using System;
using System.Windows.Forms;

namespace Flex_Programmer.GUI
{
    /// <summary>
    /// Main start program that start up the real GUI
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Startup function for the application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created; Windows Forms throws if it is called
            // afterwards.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main window closes.
            Application.Run(new FormMain());
        }
    }
}
