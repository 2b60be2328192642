using System;

namespace Flex_Programmer.Helpers
{
    internal class InfoHandler
    {
        #region Public Methods

        /// <summary>
        /// Displays a dilaog box to the user.
        /// </summary>
        /// <param name="msg">String message to be displayed.</param>
        /// <param name="type">Type of the message. <see cref="TYPES"/></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult showMessage(string msg, TYPES type)
        {
            // Uses a single OK button; the overload below does the logging and display.
            return showMessage(msg, type, System.Windows.Forms.MessageBoxButtons.OK);
        }

        /// <summary>
        /// Logger named after InfoHandler; each shown message is also written here at a level that
        /// matches its type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Displays a dialog box to the user.
        /// </summary>
        /// <param name="msg">String message to be displayed.</param>
        /// <param name="type">Type of the message. <see cref="TYPES"/></param>
        /// <param name="buttons">Button configuration in the dialog box. <see cref="System.Windows.Forms.MessageBoxButtons"/></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult showMessage(string msg, TYPES type, System.Windows.Forms.MessageBoxButtons buttons)
        {
            System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.None;
            string title = string.Empty;
            // Logging happens before the box opens, so the message is recorded even while the
            // modal box waits for the user. A TYPES value with no case shows no icon and no title,
            // and is not logged.
            switch (type)
            {
                case TYPES.Warning:
                    icon = System.Windows.Forms.MessageBoxIcon.Warning;
                    title = Properties.Resources.Warning;
                    log.Warn(msg);
                    break;
                case TYPES.Error:
                    icon = System.Windows.Forms.MessageBoxIcon.Error;
                    title = Properties.Resources.Error;
                    log.Error(msg);
                    break;
                case TYPES.Info:
                    icon = System.Windows.Forms.MessageBoxIcon.Information;
                    title = Properties.Resources.Information;
                    log.Info(msg);
                    break;
                // Question boxes keep an empty title and are logged at Info level.
                case TYPES.Question:
                    icon = System.Windows.Forms.MessageBoxIcon.Question;
                    log.Info(msg);
                    break;
            }


            // Blocks the calling thread until the user closes the box, then returns the button
            // that was chosen.
            return System.Windows.Forms.MessageBox.Show(msg, title, buttons, icon);
        }

        /// <summary>
        /// To give type to message to be shown in the dialog box
        /// </summary>
        public enum TYPES
        {
            /// <summary>
            /// Declaration order gives the values 0 to 3, so reordering changes any stored or cast
            /// value.
            /// </summary>
            Info,
            Warning,
            Error,
            Question
        }

        #endregion
    }

    /// <summary>
    /// Used to store the results in the log file.
    /// </summary>
    public class Results
    {
        /// <summary>
        /// Outcome of programining operation.
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// A string to store the message to be sent to server in TAP protocol program state.
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Result of the programming operation. This is reported to the server.
        /// </summary>
        public JobStatusDefinition statusDef { get; set; }

        /// <summary>
        /// The programming sequences that were successfully sent to the pager.
        /// </summary>
        public string receivedProgSequences { get; set; }

        /// <summary>
        /// The software version in the device.
        /// </summary>
        public string flexSwVersion { get; set; }
    }
}
