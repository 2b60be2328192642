/*
 * Shows a message box of a given kind and writes the message to the file log. showMessage maps the
 * kind to an icon, a localized caption and a log level. It logs the text, then blocks until the
 * user closes the box and returns the button pressed.
 */
using System.Windows.Forms;

namespace Flex_Programmer {
    class InfoHandler {
        public enum TYPES {
            Info = 0,
            Warning,
            Error,
            Question
        }

        /// <summary>
        /// Above 0, every message is logged; at 0, only errors and warnings are logged.
        /// </summary>
        public static int debugLevel;

        public static DialogResult showMessage(string msg, TYPES type) {
            return showMessage(msg, type, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Question boxes get no caption and log as INFO. A value outside the enum gets no icon, an
        /// empty caption and the ERROR log level.
        /// </summary>
        public static DialogResult showMessage(string msg, TYPES type, MessageBoxButtons buttons) {
            FileLogger.LOGTYPE lt = FileLogger.LOGTYPE.ERROR;
            MessageBoxIcon icon = MessageBoxIcon.None;
            string sHeader = string.Empty;

            switch (type) {
                case TYPES.Warning:
                    icon = MessageBoxIcon.Exclamation;
                    sHeader = Properties.Resources.Warning;
                    lt = FileLogger.LOGTYPE.WARNING;
                    break;

                case TYPES.Error:
                    icon = MessageBoxIcon.Hand;
                    sHeader = Properties.Resources.Error;
                    lt = FileLogger.LOGTYPE.ERROR;
                    break;

                case TYPES.Info:
                    icon = MessageBoxIcon.Asterisk;
                    sHeader = Properties.Resources.Information;
                    lt = FileLogger.LOGTYPE.INFO;
                    break;

                case TYPES.Question:
                    icon = MessageBoxIcon.Question;
                    lt = FileLogger.LOGTYPE.INFO;
                    break;
            }
                if (debugLevel > 0) {
                    FileLogger.logToFile(msg, lt);
                } else if (type == TYPES.Error || type == TYPES.Warning) {
                    FileLogger.logToFile(msg, lt);
                }
                return MessageBox.Show(msg, sHeader, buttons, icon);
        }
    }
}
