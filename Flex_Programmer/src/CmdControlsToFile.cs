/*
 * Turns values read for numbered setting tags into the device's keypad-style command strings,
 * where a star form such as *053*5# sets something and a hash form such as #020# clears it. The
 * constructor fills a table from tag text to builder methods, and getDelegate hands one out as a
 * Kontroller.buildCommandDelegate. Five groups of related tags share string fields: earlier values
 * are cached and yield an empty string, and whichever tag completes the group returns the combined
 * command, so a group must pass through one instance. Values outside a builder's accepted set
 * yield an empty string, and many builders also report them through InfoHandler.
 */
using Flex_Programmer.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Flex_Programmer
{
  public class CmdControlsToFile
  {
    /// <summary>
    /// Input 2 type and function, already mapped to device digits. A half is cached only while its
    /// partner's field is empty, and nothing clears these fields, so once one half is cached every
    /// later value of the other half is emitted with it.
    /// </summary>
    private string Alarm2Type = string.Empty;
    private string Alarm2Function = string.Empty;

    /// <summary>
    /// Same pairing for alarm input 3, used by AlarmInput3Type and AlarmInput3Function.
    /// </summary>
    private string Alarm3Type = string.Empty;
    private string Alarm3Function = string.Empty;

    /// <summary>
    /// Old and new PIN halves for the combined *900*old*new# command built by OldPINCode or
    /// NewPINCode.
    /// </summary>
    private string OldPinCode = string.Empty;
    private string NewPinCode = string.Empty;

    /// <summary>
    /// Busy tone group: BusyToneActive is set only to "3" by BusyToneMode, and the *710*tone*pause#
    /// command is returned by whichever of the three tags arrives last.
    /// </summary>
    private string BusyToneActive = string.Empty;
    private string BusyToneLen = string.Empty;
    private string BusyPauseLen = string.Empty;

    /// <summary>
    /// Magnet switch pair; MagnetSwitchMode is only ever cached as "3", the mode that takes an
    /// alarm type.
    /// </summary>
    private string MagnetSwitchAlarmType = string.Empty;
    private string MagnetSwitchMode = string.Empty;

    /// <summary>
    /// Maps tag text to its builder. Add throws on a repeated key, so each tag can be registered
    /// once; tags 37 and 44 have no entry.
    /// </summary>
    private Dictionary<string, Kontroller.buildCommandDelegate> ControlHandlers = new Dictionary<string, Kontroller.buildCommandDelegate>();

    public CmdControlsToFile()
    {
      ControlHandlers.Add("1", PinCode);
      ControlHandlers.Add("2", AlarmRec1Phone);
      ControlHandlers.Add("3", AlarmRec2Phone);
      ControlHandlers.Add("4", AlarmRec1Code);
      ControlHandlers.Add("5", AlarmRec2Code);
      ControlHandlers.Add("6", SeqRec3Phone);
      ControlHandlers.Add("7", SeqRec4Phone);
      ControlHandlers.Add("8", SeqRec5Phone);
      ControlHandlers.Add("9", SeqRec6Phone);
      ControlHandlers.Add("10", AlarmInput1Type);
      ControlHandlers.Add("11", AlarmInput2Type);
      ControlHandlers.Add("12", AlarmInput2Function);
      ControlHandlers.Add("13", AlarmInput1Delay);
      ControlHandlers.Add("14", AlarmInput1AlarmType);
      ControlHandlers.Add("15", AlarmInput2AlarmType);
      ControlHandlers.Add("16", AlarmInput3Type);
      ControlHandlers.Add("17", AlarmInput3Function);
      ControlHandlers.Add("18", AlarmInput3AlarmType);
      ControlHandlers.Add("19", TestAlarmRecDays);
      ControlHandlers.Add("20", TestAlarmRecPhone);
      ControlHandlers.Add("21", TestAlarmRecCode);
      ControlHandlers.Add("22", IncomingCallIDCode);
      ControlHandlers.Add("23", IncomingCallRingsignals);
      ControlHandlers.Add("24", Acknowledge);
      ControlHandlers.Add("25", AlarmProtocol);
      ControlHandlers.Add("26", TechRecPhone);
      ControlHandlers.Add("27", TechRecCode);
      ControlHandlers.Add("28", InfoRecPhone);
      ControlHandlers.Add("29", InfoRecCode);
      ControlHandlers.Add("30", BusyToneMode);
      ControlHandlers.Add("31", BusyToneLenCheck);
      ControlHandlers.Add("32", BusyPauseLenCheck);
      ControlHandlers.Add("33", MagnetSwitchModeCheck);
      ControlHandlers.Add("34", MagnetSwitchAlarmTypeCheck);
      ControlHandlers.Add("35", DialToneDetecting);
      ControlHandlers.Add("36", ActiveAlarmMode);
      ControlHandlers.Add("38", AllowBatteryDialout);
      ControlHandlers.Add("39", AllowGSMBatteryDetection);
      ControlHandlers.Add("40", ActivateFlashSeq);
      ControlHandlers.Add("41", RelayControlViaDTMF);
      ControlHandlers.Add("42", OldPINCode);
      ControlHandlers.Add("43", NewPINCode);
      ControlHandlers.Add("45", DeleteTestAlarmReciever);
      ControlHandlers.Add("46", DeleteTechnicalAlarmReciever);
      ControlHandlers.Add("47", DeleteInfoAlarmReciever);
      ControlHandlers.Add("48", ResetToFactorySettings);
      ControlHandlers.Add("49", TestAlarmRec1);
      ControlHandlers.Add("50", TestAlarmRec2);
      ControlHandlers.Add("51", TestTestRec);
      ControlHandlers.Add("52", TestAlarmRec3);
      ControlHandlers.Add("53", TestAlarmRec4);
      ControlHandlers.Add("54", TestAlarmRec5);
      ControlHandlers.Add("55", TestAlarmRec6);
      ControlHandlers.Add("56", TestTechnicalRec);
      ControlHandlers.Add("57", TestInfoRec);
      ControlHandlers.Add("58", DeleteSpeechFile1);
      ControlHandlers.Add("59", DeleteSpeechFile2);
      ControlHandlers.Add("60", SendAlarmEnd);

    }


    /// <summary>
    /// Looks up the builder for a tag; an unknown tag such as "37" is reported with the tag
    /// appended to the message and gives null, so callers must check before invoking the result.
    /// </summary>
    public Kontroller.buildCommandDelegate getDelegate(string tagg)
    {
      if (!ControlHandlers.ContainsKey(tagg))
      {
        InfoHandler.showMessage(Resources.MissingCmdTag + tagg, InfoHandler.TYPES.Error);
        return null;
      }
      return ControlHandlers[tagg];
    }

    /// <summary>
    /// Same string that ResetToFactorySettings returns for "1".
    /// </summary>
    public string getClearAllCmd()
    {
      return "*990#";
    }
    public string getEndOfCmds()
    {
      return "*000#";
    }

    #region Deligates

    /// <summary>
    /// Tag 1 yields an empty string whatever the value, so it never adds a command.
    /// </summary>
    private string PinCode(string data, bool Reset)
    {
      return "";
    }

    /// <summary>
    /// Only "1" and "2" give a command; any other value, including empty, gives an empty string
    /// without a message.
    /// </summary>
    private string AlarmInput1Type(string data, bool Reset)
    {
      if (data == "1") return ("*020#");
      if (data == "2") return ("#020#");
      return "";
    }
    /// <summary>
    /// Numeric values of 1 or more pass through as typed, e.g. "5" gives *053*5#; zero or negative
    /// values give an empty string silently, and non-numeric text is caught and reported.
    /// </summary>
    private string AlarmInput1Delay(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      try
      {

        if (Convert.ToInt32(data) >= 1)
        {
          return ("*053*" + data + "#");
        }
      }
      catch
      {
        InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmInput1Delay:" + data, InfoHandler.TYPES.Error);
      }
      return "";
    }
    /// <summary>
    /// Reset only matters for a non-empty value: then the clear form #600# is returned instead of
    /// *600*value#.
    /// </summary>
    private string AlarmInput1AlarmType(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      if (Reset)
        return ("#600#");
      else
        return ("*600*" + data + "#");

    }
    /// <summary>
    /// Same Reset rule as AlarmInput1AlarmType, with code 601.
    /// </summary>
    private string AlarmInput2AlarmType(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      if (Reset)
        return ("#601#");
      else
        return ("*601*" + data + "#");
    }
    /// <summary>
    /// Choice "1" returns the clear form #021# at once and caches nothing; "2" and "3" become
    /// device digits "0" and "1" and enter the pairing with AlarmInput2Function. Anything else,
    /// empty included, is reported.
    /// </summary>
    private string AlarmInput2Type(string data, bool Reset)
    {
      string retVal = "";

      if (data == "1") return ("#021#");
      if (data == "2") data = "0";
      else if (data == "3") data = "1";
      else
      {
        InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmInput2Type:" + data, InfoHandler.TYPES.Error);
        return "";
      }

      // Example: function "2" arrives first and is cached as "1"; type "3" then becomes "1" and,
      // with the function present, returns *021*1*1#.
      if (Alarm2Function.Length == 0)
        Alarm2Type = data;
      else
        retVal = "*021*" + data + "*" + Alarm2Function + "#";
      return retVal;
    }

    /// <summary>
    /// Choices 1 to 3 map to 0 to 2; an empty value returns before the check, so it is ignored
    /// rather than reported.
    /// </summary>
    private string AlarmInput2Function(string data, bool Reset)
    {
      string retVal = "";
      if (data.Length == 0) return "";

      if (data == "1")
        data = "0";
      else if (data == "2")
        data = "1";
      else if (data == "3")
        data = "2";
      else
      {
        InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmInput2Function:" + data, InfoHandler.TYPES.Error);
        return "";
      }

      // If type "1" was chosen, Alarm2Type stays empty, so this only caches the function and no
      // *021 command is produced.
      if (Alarm2Type.Length == 0)
        Alarm2Function = data;
      else
        retVal = "*021*" + Alarm2Type + "*" + data + "#";
      return retVal;
    }
    /// <summary>
    /// Mirror of AlarmInput2Type for input 3, with clear form #022# and pairing through
    /// Alarm3Function.
    /// </summary>
    private string AlarmInput3Type(string data, bool Reset)
    {
      string retVal = "";

      if (data == "1") return ("#022#");
      if (data == "2") data = "0";
      else if (data == "3") data = "1";
      else
      {
        InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmInput3Type:" + data, InfoHandler.TYPES.Error);
        return "";
      }

      if (Alarm3Function.Length == 0)
        Alarm3Type = data;
      else
        retVal = "*022*" + data + "*" + Alarm3Function + "#";
      return retVal;
    }

    /// <summary>
    /// Mirror of AlarmInput2Function for input 3, completing *022*type*function#.
    /// </summary>
    private string AlarmInput3Function(string data, bool Reset)
    {
      string retVal = "";
      if (data.Length == 0) return "";

      if (data == "1")
        data = "0";
      else if (data == "2")
        data = "1";
      else if (data == "3")
        data = "2";
      else
      {
        InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmInput3Function:" + data, InfoHandler.TYPES.Error);
        return "";
      }

      if (Alarm3Type.Length == 0)
        Alarm3Function = data;
      else
        retVal = "*022*" + Alarm3Type + "*" + data + "#";
      return retVal;
    }
    /// <summary>
    /// Same Reset rule as AlarmInput1AlarmType, with code 602.
    /// </summary>
    private string AlarmInput3AlarmType(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      if (Reset)
        return ("#602#");
      else
        return ("*602*" + data + "#");
    }


    /// <summary>
    /// Receiver phone and code builders pass the text through unchanged between the code and the
    /// closing #; only emptiness is checked.
    /// </summary>
    private string AlarmRec1Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*001*" + data + "#");
    }
    private string AlarmRec2Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*002*" + data + "#");
    }

    private string AlarmRec1Code(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*091*" + data + "#");
    }
    private string AlarmRec2Code(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*092*" + data + "#");
    }

    /// <summary>
    /// Choice "1" clears with #080#; other choices are shifted down by two, e.g. "5" gives *080*3#,
    /// so "2" gives *080*0#.
    /// </summary>
    private string TestAlarmRecDays(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      if (data == "1")
        return ("#080#");
      int tmp = Convert.ToInt32(data);
      tmp -= 2;
      return ("*080*" + tmp + "#");
    }
    private string TestAlarmRecPhone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*300*" + data + "#");
    }
    private string TestAlarmRecCode(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*301*" + data + "#");
    }


    /// <summary>
    /// Choice "1" clears with #140#; other choices are shifted down by one, e.g. "3" gives *140*2#.
    /// </summary>
    private string IncomingCallIDCode(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      if (data == "1")
        return "#140#";
      int tmp = Convert.ToInt32(data);
      tmp = tmp - 1;
      return "*140*" + tmp + "#";
    }
    private string IncomingCallRingsignals(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      return "*050*" + data + "#";
    }
    /// <summary>
    /// Choice "1" returns two clear commands joined by CR LF, so one result can span two lines; "2"
    /// and "3" each set only one of the two codes.
    /// </summary>
    private string Acknowledge(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      if (data == "1")
        return "#320#\r\n#321#";
      else if (data == "2")
        return "*321#";
      else if (data == "3")
        return "*320#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " Acknowledge:" + data, InfoHandler.TYPES.Error);
      return "";
    }

    private string AlarmProtocol(string data, bool Reset)
    {
      if (data.Length == 0) return "";

      if (data == "1")
        return "*061#";
      else if (data == "2")
        return "*060#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " AlarmProtocol:" + data, InfoHandler.TYPES.Error);
      return "";
    }
    /// <summary>
    /// Sequence receivers 3 to 6 follow the same pass-through pattern with codes 003 to 006.
    /// </summary>
    private string SeqRec3Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*003*" + data + "#");
    }
    private string SeqRec4Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*004*" + data + "#");
    }
    private string SeqRec5Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*005*" + data + "#");
    }
    private string SeqRec6Phone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*006*" + data + "#");
    }
    private string TechRecPhone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*310*" + data + "#");
    }
    private string TechRecCode(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*311*" + data + "#");
    }
    private string InfoRecPhone(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*800*" + data + "#");
    }
    private string InfoRecCode(string data, bool Reset)
    {
      if (data.Length == 0) return "";
      return ("*801*" + data + "#");
    }

    /// <summary>
    /// Choices "1" and "2" return fixed commands; "3" needs the tone and pause lengths, so it is
    /// cached in BusyToneActive until both are known, or completes the command if they already are.
    /// </summary>
    private string BusyToneMode(string data, bool Reset)
    {
      string retVal;
      if (data.Length == 0) return "";
      if (data == "1")
        return "#710#";
      if (data == "2")
        return "*710#";
      if (data == "3")
      {
        // Trace for the order mode, tone, pause: mode caches "3", tone is cached because pause is
        // missing, and pause, finding both, returns *710*tone*pause#. With mode "3", each of the
        // six orders yields exactly one such command.
        if ((BusyToneLen.Length == 0) || (BusyPauseLen.Length == 0))
        {
          BusyToneActive = data;
          return "";
        }
        else
        {
          retVal = "*710*" + BusyToneLen + "*" + BusyPauseLen + "#";
          return retVal;
        }
      }

      InfoHandler.showMessage(Resources.InvalidPrgData + " BusyToneMode:" + data, InfoHandler.TYPES.Error);
      return "";

    }
    /// <summary>
    /// Caches the tone length unless the mode and pause length are both already cached, in which
    /// case it completes *710*tone*pause#; lengths seen alongside mode "1" or "2" stay cached and
    /// are never sent.
    /// </summary>
    private string BusyToneLenCheck(string data, bool Reset)
    {
      string retVal;
      if (data.Length == 0) return "";

      if ((BusyToneActive.Length == 0) || (BusyPauseLen.Length == 0))
        BusyToneLen = data;
      else
      {
        retVal = "*710*" + data + "*" + BusyPauseLen + "#";
        return retVal;
      }
      return "";
    }
    /// <summary>
    /// Counterpart of BusyToneLenCheck for the pause length, keeping the tone length first in the
    /// command.
    /// </summary>
    private string BusyPauseLenCheck(string data, bool Reset)
    {
      string retVal;
      if (data.Length == 0) return "";

      if ((BusyToneActive.Length == 0) || (BusyToneLen.Length == 0))
        BusyPauseLen = data;
      else
      {
        retVal = "*710*" + BusyToneLen + "*" + data + "#";
        return retVal;

      }
      return "";
    }
    /// <summary>
    /// Choices "1", "2" and "4" return fixed commands; "3" pairs with the alarm type to form
    /// *620*type#, and any other value returns an empty string without a message.
    /// </summary>
    private string MagnetSwitchModeCheck(string data, bool Reset)
    {
      string retVal;
      if (data.Length == 0) return "";

      if (data == "1")
        return "#620#";
      else if (data == "2")
        return "*620#";
      else if (data == "3")
      {
        if (MagnetSwitchAlarmType.Length == 0)
          MagnetSwitchMode = data;
        else
        {
          retVal = "*620*" + MagnetSwitchAlarmType + "#";
          return retVal;

        }
      }
      else if (data == "4")
      {
        return "*621#";
      }
      return "";
    }

    /// <summary>
    /// Because MagnetSwitchMode is only cached for mode "3", an alarm type that arrives after mode
    /// 1, 2 or 4 is cached and never sent; after mode 3 it returns *620*type# at once.
    /// </summary>
    private string MagnetSwitchAlarmTypeCheck(string data, bool Reset)
    {
      string retVal;
      if (data.Length == 0) return "";

      if (MagnetSwitchMode.Length == 0)
        MagnetSwitchAlarmType = data;
      else
      {
        retVal = "*620*" + data + "#";
        return retVal;

      }
      return "";
    }
    /// <summary>
    /// Toggle builders like this one accept only "0" (hash form) and "1" (star form); any other
    /// value, empty included, is reported.
    /// </summary>
    private string DialToneDetecting(string data, bool Reset)
    {
      if (data == "0")
        return "#040#";

      if (data == "1")
        return "*040#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " DialToneDetecting:" + data, InfoHandler.TYPES.Error);
      return "";
    }
    private string ActiveAlarmMode(string data, bool Reset)
    {
      if (data == "0")
        return "#141#";
      if (data == "1")
        return "*141#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " ActiveAlarmMode:" + data, InfoHandler.TYPES.Error);
      return "";

    }
    private string AllowBatteryDialout(string data, bool Reset)
    {
      if (data == "0")
        return "#330#";
      if (data == "1")
        return "*330#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " AllowBatteryDialout:" + data, InfoHandler.TYPES.Error);
      return "";
    }
    private string AllowGSMBatteryDetection(string data, bool Reset)
    {
      if (data == "0")
        return "#340#";
      if (data == "1")
        return "*340#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " AllowGSMBatteryDetection:" + data, InfoHandler.TYPES.Error);
      return "";
    }
    private string ActivateFlashSeq(string data, bool Reset)
    {
      if (data == "0")
        return "#510#";
      if (data == "1")
        return "*510#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " ActivateFlashSeq:" + data, InfoHandler.TYPES.Error);
      return "";
    }
    private string RelayControlViaDTMF(string data, bool Reset)
    {
      if (data == "0")
        return "#630#";
      if (data == "1")
        return "*630#";

      InfoHandler.showMessage(Resources.InvalidPrgData + " RelayControlViaDTMF:" + data, InfoHandler.TYPES.Error);
      return "";
    }

    /// <summary>
    /// Cached until NewPINCode supplies the other half; whichever arrives second returns
    /// *900*old*new#, with the old PIN first in both cases.
    /// </summary>
    private string OldPINCode(string data, bool Reset)
    {
      string retVal;

      if (data.Length == 0) return "";

      if (NewPinCode.Length == 0)
        OldPinCode = data;
      else
      {
        retVal = "*900*" + data + "*" + NewPinCode + "#";
        return retVal;
      }
      return "";
    }

    /// <summary>
    /// Counterpart of OldPINCode; the command keeps the old value before the new one whichever tag
    /// completes it.
    /// </summary>
    private string NewPINCode(string data, bool Reset)
    {
      string retVal;

      if (data.Length == 0) return "";

      if (OldPinCode.Length == 0)
        NewPinCode = data;
      else
      {
        retVal = "*900*" + OldPinCode + "*" + data + "#";
        return retVal;
      }
      return "";
    }
    /// <summary>
    /// Action builders from here on return their command only for "1"; any other value gives an
    /// empty string without a message.
    /// </summary>
    private string DeleteTestAlarmReciever(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("#300#");
      }
      return "";
    }

    private string DeleteTechnicalAlarmReciever(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("#310#");
      }
      return "";
    }

    private string DeleteInfoAlarmReciever(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("#800#");
      }
      return "";
    }
    /// <summary>
    /// Returns the same string as getClearAllCmd.
    /// </summary>
    private string ResetToFactorySettings(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*990#");
      }
      return "";
    }

    /// <summary>
    /// Test commands reuse the receiver codes without a value, e.g. *001# here against *001*phone#
    /// from AlarmRec1Phone.
    /// </summary>
    private string TestAlarmRec1(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*001#");
      }
      return "";
    }
    private string TestAlarmRec2(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*002#");
      }
      return "";
    }
    private string TestTestRec(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*300#");
      }
      return "";
    }
    private string TestAlarmRec3(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*003#");
      }
      return "";
    }
    private string TestAlarmRec4(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*004#");
      }
      return "";
    }
    private string TestAlarmRec5(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*005#");
      }
      return "";
    }
    private string TestAlarmRec6(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*006#");
      }
      return "";
    }
    private string TestTechnicalRec(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*310#");
      }
      return "";
    }
    private string TestInfoRec(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*800#");
      }
      return "";
    }

    private string DeleteSpeechFile1(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("#410#");
      }
      return "";
    }
    private string DeleteSpeechFile2(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("#420#");
      }
      return "";
    }
    private string SendAlarmEnd(string data, bool Reset)
    {
      if (data == "1")
      {
        return ("*610#");
      }
      return "";
    }
    #endregion


  }
}
