/*
 * Maps a combo box's Tag string to a fixed list of localised option texts, so that a text can be
 * turned into its index in that list. populateDictionary must run before getIndexOfString, because
 * tagToList stays null until then and the lookup would throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Flex_Programmer
{
    /// <summary>
    /// The GroupBoxItems class is used to populate the combo boxes in the
    /// FormMain, depending on the version of the cpc config in the flex.
    /// </summary>
    class GroupBoxItems
    {

        private static List<string> comboBoxAlarmAcknowledgeList = new List<string>
        {
            Properties.Resources.cbAckmodeNormal,
            Properties.Resources.cbAckmodeSimple,
            Properties.Resources.cbAckmodeDisabled,
            Properties.Resources.cbAckmodeDtmf,
            Properties.Resources.comboBoxAlarmAcknowledgeBusy
        };

        private static List<string> comboBoxCallStateList = new List<string>
        {
            Properties.Resources.comboBoxInboundStateEnabled,
            Properties.Resources.comboBoxInboundStateNoSpeech,
            Properties.Resources.comboBoxInboundStateActiveAlarm,
            Properties.Resources.comboBoxInboundStateSimple,
            Properties.Resources.comboBoxInboundStateBlock
        };

        /// <summary>
        /// Keyed by the string held in a control's Tag; null until populateDictionary is called.
        /// </summary>
        private static Dictionary<string, List<string>> tagToList = null;

        public static void populateDictionary()
        {
           tagToList = new Dictionary<string, List<string>>()
            {
                {"24", comboBoxAlarmAcknowledgeList},
                {"108", comboBoxCallStateList}
            };
        }
        public static void populateDropBox(String version,ComboBox cb)
        {
            // An empty version string is treated as 3F.
            if (version == "")
            {
                version = "3F";
            }

            if (version == "3F")
            {
                List<string> mList = null;
                tagToList.TryGetValue((string)cb.Tag, out mList);
            }
        }

        /// <summary>
        /// Returns the position of itemString in the list registered for cb.Tag, or -1 when the tag
        /// has no list or the text is absent; for Tag 24 and the text of cbAckmodeSimple the result
        /// is 1. Tag must hold a string, since it is cast directly.
        /// </summary>
        public static int getIndexOfString(string itemString, Control cb)
        {
            List<string> mList = null;
            if (!tagToList.TryGetValue((string)cb.Tag, out mList))
            {
                return -1;
            }
            else
            {
                for (int i = 0; i < mList.Count; i++)
                {
                    if (itemString == mList[i].ToString())
                    {
                        return i;
                    }
                }
            }
            return -1;

        }


    }
}
