/*
 * Keeps programmer settings in memory as a static list of SettingItem entries, each found by its
 * FormTag, and moves them to and from an XML file. SaveSetting, getSetting and setVerifyStateOK
 * each scan the list and act on the first entry whose FormTag equals the given tag. SaveToDisk
 * writes every entry as a child element named "tag" plus its FormTag under a FlexSettings root.
 * LoadFromDisk reverses this by stripping the prefix and feeding each value back through
 * SaveSetting, so a file can only update tags that already exist in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Flex_Programmer.Properties;
using System.Xml;
using System.IO;
using System.Text;

namespace Flex_Programmer
{
    public class FlexSettings
    {
        /// <summary>
        /// The list is created once, before any static member is used, so the lookup methods never
        /// see a null list.
        /// </summary>
        static FlexSettings()
        {
            SettingItems = new List<SettingItem>();
        }
        /// <summary>
        /// Shared by every static method here; the order of entries sets the order of elements
        /// written by SaveToDisk.
        /// </summary>
        private static List<SettingItem> SettingItems;
        private static SettingItem PINCode, AlarmReceiver1Phone, AlarmReceiver1AlarmCode,
            AlarmReceiver2Phone, AlarmReceiver2AlarmCode, AlarmReceiver3Phone,
            AlarmReceiver4Phone, AlarmReceiver5Phone, AlarmReceiver6Phone, AlarmInput1Type,
            AlarmInput1Delay, AlarmInput2Type, AlarmInput2Function, AlarmInput1AlarmType,
            AlarmInput2AlarmType, AlarmInput3Type, AlarmInput3Function, AlarmInput3AlarmType,
            TestAlarmDays, TestAlarmPhone, TestAlarmCode, TestAlarmPhone2, TestAlarmCode2, IncomingCallIDNumber,
            IncomingCallRingSignalsBeforeAnswer, AlarmAck, AlarmProtocol, TechnicalAlarmReceiverPhone,
            TechnicalAlarmReceiverCode, InfoAlarmReceiverPhone, InfoAlarmReceiverCode,
            BusyToneMode, BusyToneLen, BusyTonePause, MagnetSwitchMode, MagnetSwitchAlarmType,
            DialToneDetecting, ActiveAlarmMode, AllowBatteryDialOut, AllowGSMBatteryAlarmDetection,
            ActivateEN8170FlashSeq, DTMFControl, PinCodeOld, PinCodeNew, DeleteTestAlarmReciever,
            DeleteTechnicalAlarmReciever, DeleteInfoAlarmReciever, ResetToFactorySettings, TestAlarmRec1,
            TestAlarmRec2, TestAlarmRec3, TestAlarmRec4, TestAlarmRec5, TestAlarmRec6, TestTestRec,
            TestTechnicalRec, TestInfoRec, DeleteSpeechFile1, DeleteSpeechFile2, SendAlarmEnd, AlarmProtocolRec1,
            AlarmProtocolRec2, AlarmProtocolRecTest1, AlarmProtocolRecTest2, AlarmProtocolRec3,
            AlarmProtocolRec4, AlarmProtocolRec5, AlarmProtocolRec6, AlarmProtocolRecTech, AlarmProtocolRecInfo,
            AlarmProtocolRecINP2, AlarmProtocolRecINP3, INP2Phone, INP3Phone, ShortTestAlarm, TestofINP2,
            TestofINP3, SimpleCallIn, EoARec, TestEoFRec, DeleteEndofAlarmReceiver, EndofAlarmIDCode,
            AlarmProtocolRecEndofAlarm, DontAnswerIncomingCall, TestTestRec2, DeleteTestAlarmReciever2, ChooseDtmf,
            NoAckSpecINP2, NoAckSpecINP3, NoAckSpecRec1, NoAckSpecRec2, NoAckSpecRec3, NoAckSpecRec4, NoAckSpecRec5,
            NoAckSpecRec6, NoAckSpecTest1, NoAckSpecTest2, NoAckSpecTech, NoAckSpecInfo, NoAckSpecEoA,
            VoltageAlarm, BrokenCord, ImmediateMsg1, InboundCallState;

        /// <summary>
        /// Save to memory but not to disk
        /// </summary>
        public static bool SaveSetting(string Tag, string Data)
        {
            // A linear scan; if two entries share a FormTag, only the first is ever updated or
            // read.
            foreach (SettingItem si in SettingItems)
            {
                if (si.FormTag == Tag)
                {
                    si.ItemData = Data;
                    return true;
                }
            }
            // An unknown tag changes nothing, shows a warning and returns false; callers such as
            // LoadFromDisk carry on after it.
            InfoHandler.showMessage(Flex_Programmer.Properties.Resources.MissingSetting+" " + Tag, InfoHandler.TYPES.Warning);
            return false;
        }

        /// <summary>
        /// Returns the stored text for the first matching tag, or an empty string when no entry has
        /// that tag.
        /// </summary>
        public static string getSetting(string Tag)
        {
            foreach (SettingItem si in SettingItems)
            {
                if (si.FormTag == Tag)
                {
                    return si.ItemData;
                }
            }
            return "";
        }

        /// <summary>
        /// Does nothing, without any message, when the tag is not found.
        /// </summary>
        public static void setVerifyStateOK(string Tag, bool ok)
        {
            foreach (SettingItem si in SettingItems)
            {
                if (si.FormTag == Tag)
                {
                    si.verifyStateOK = ok;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true on success; any exception is shown as an error message and returns false
        /// instead of propagating.
        /// </summary>
        public static bool SaveToDisk(string Filename)
        {
            try
            {
                string TextEncoder = "iso-8859-1";
                XmlDocument xmldoc = new XmlDocument();
                XmlDeclaration xmlpi = xmldoc.CreateXmlDeclaration("1.0", TextEncoder, "yes");
                xmldoc.AppendChild(xmlpi);
                XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, "FlexSettings", "");
                xmldoc.AppendChild(node);
                XmlAttribute attr = xmldoc.CreateAttribute("version");
                attr.Value = "1.0";

                node.Attributes.Append(attr);
                

                // Prefixing "tag" gives a valid XML element name even when FormTag starts with a
                // digit, e.g. FormTag "12" with data "abc" becomes <tag12>abc</tag12>.
                foreach (SettingItem si in SettingItems)
                {
                    XmlNode item = xmldoc.CreateNode(XmlNodeType.Element, "tag" + si.FormTag, "");
                    XmlText txt = xmldoc.CreateTextNode(si.ItemData);
                    item.AppendChild(txt);
                    node.AppendChild(item);
                }

                // The document is first serialized into memory with the declared encoding, then
                // turned back into a string before being written to the file.
                MemoryStream ms = new MemoryStream(1);
                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.GetEncoding(TextEncoder));
                xtw.Formatting = System.Xml.Formatting.Indented;

                xmldoc.Save(xtw);

                //remove unused memory from output
                ms.Capacity = (int)ms.Length;

                //convert our memory output into a byte array
                byte[] stringBytes = ms.GetBuffer();

                // GetBuffer returns the whole backing array, so the Capacity trim above is what
                // keeps unused zero bytes out of this string.
                string test = Encoding.GetEncoding(TextEncoder).GetString(stringBytes);

                // File.CreateText creates or overwrites the file, and WriteLine adds a line break
                // after the XML.
                using (StreamWriter sw = File.CreateText(Filename))
                {
                    sw.WriteLine(test);
                }

                return true;
            }
            catch (Exception ex)
            {
                InfoHandler.showMessage(Flex_Programmer.Properties.Resources.FailedsavingFile+" " + ex.Message, InfoHandler.TYPES.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true once the file parses and has a FlexSettings element, even if some tags in
        /// it were unknown and only triggered warnings.
        /// </summary>
        public static bool LoadFromDisk(string Filename)
        {
            try
            {
                XmlDocument Doc = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities referenced
                // by the file.
                Doc.XmlResolver = null;
                Doc.Load(Filename);

                XmlNodeList xnl = Doc.GetElementsByTagName("FlexSettings");
                if (xnl.Count == 0)
                {
                    InfoHandler.showMessage(Flex_Programmer.Properties.Resources.InvalidSettingsFile+" "+Filename, InfoHandler.TYPES.Error);
                    return false;
                }

                // Only the first FlexSettings element is read; any later ones are ignored.
                XmlNode xn = xnl[0];
                foreach (XmlNode child in xn)
                {
                    String childName = child.Name;
                    // The length check makes sure at least one character remains after the
                    // three-character prefix. Text and comment nodes have names like "#text", so
                    // they are skipped.
                    if (childName.StartsWith("tag") && childName.Length >= 4)
                    {
                        // Turns "tag12" back into "12", the FormTag used by SaveToDisk.
                        childName = childName.Substring(3);
                        SaveSetting(childName, child.InnerText);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                InfoHandler.showMessage(Flex_Programmer.Properties.Resources.FailedloadingFile+" " + ex.Message, InfoHandler.TYPES.Error);
                return false;
            }
        }

    }

    /// <summary>
    /// One stored setting: FormTag is the lookup key, ItemData the current value as text.
    /// </summary>
    class SettingItem
    {
        public String FormTag = String.Empty;
        public String ItemData = String.Empty;
        public String defaultValue = String.Empty;
        /// <summary>
        /// Starts true; only setVerifyStateOK changes it.
        /// </summary>
        public bool verifyStateOK = true;

        private List<String> FormTags = new List<string>();

        public SettingItem()
        {

        }
    }
}
