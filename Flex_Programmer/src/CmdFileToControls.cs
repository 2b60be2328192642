/*
 * Turns a programming sequence, one command per line such as "*001*12345#" or "#020#", into values
 * on Windows Forms controls; in compare mode it checks the controls against those values instead.
 * The constructor fills a table that maps command codes to a control tag and a handler method.
 * populateControls checks each line's shape and takes its three-character code. For every table
 * key that starts with that code, it calls the key's handler once for each bidirectional control
 * whose trimmed Tag equals the key's tag. Handlers either write the decoded value into the control
 * or, when comparing, report a matching control through FlexSettings.setVerifyStateOK. Parsing
 * stops at the line "*000#".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Flex_Programmer.Properties;

namespace Flex_Programmer
{
    /// <summary>
    /// Its only state is the command table built in the constructor, so an instance can be reused
    /// for any number of populateControls or getTagFromCode calls.
    /// </summary>
    public class CmdFileToControls
    {
        /// <summary>
        /// Pairs the Tag text of a target control with the method that decodes a command line into
        /// that control.
        /// </summary>
        public class CmdFileToControl
        {
            /// <summary>
            /// Compared with the trimmed Tag string of each bidirectional control in
            /// populateControls; an empty tag matches only controls whose Tag trims to an empty
            /// string.
            /// </summary>
            public string tag = string.Empty;
            /// <summary>
            /// Invoked by populateControls without a null check, so a null delegate would throw
            /// NullReferenceException there, and that exception ends the whole parse through
            /// populateControls's catch.
            /// </summary>
            public ParseCommandDelegate parseCommand;

            /// <summary>
            /// Stores both arguments as given, with no check of the tag's format or of the
            /// delegate.
            /// </summary>
            public CmdFileToControl(string tag, ParseCommandDelegate parseCommandDelegate)
            {
                this.tag = tag;
                parseCommand = parseCommandDelegate;
            }

            /// <summary>
            /// A handler returns true when it recognizes the line, whether or not the control
            /// already matched. The third argument is named Reset here but receives
            /// populateControls's compare flag, and every handler treats it that way.
            /// </summary>
            public delegate bool ParseCommandDelegate(Control c, string data, bool Reset);                        
        }

        /// <summary>
        /// Keys are a three-character command code, sometimes followed by a letter.
        /// populateControls compares only the first three characters, so the letter suffix lets
        /// several handlers share one code. Dictionary.Add throws on a duplicate key, so each key
        /// appears once.
        /// </summary>
        Dictionary<string, CmdFileToControl> ControlHandlers = new Dictionary<string, CmdFileToControl>();

        /// <summary>
        /// Every handler below is bound here; a handler that is not added to the table is never
        /// reached from populateControls.
        /// </summary>
        public CmdFileToControls()
        {            
            // The tags just need to match what we have set in the control
            ControlHandlers.Add("000", new CmdFileToControl("", endProgramMode));
            // The second argument is matched as text, so tag "2" reaches only a control whose
            // Tag.ToString() trims to exactly "2"; "02" would not match.
            ControlHandlers.Add("001", new CmdFileToControl("2", AlarmRec1Phone));
            ControlHandlers.Add("002", new CmdFileToControl("3", AlarmRec2Phone));
            ControlHandlers.Add("091", new CmdFileToControl("4", AlarmRec1Code));
            ControlHandlers.Add("092", new CmdFileToControl("5", AlarmRec2Code));
            ControlHandlers.Add("003", new CmdFileToControl("6", SeqRec3Phone));
            ControlHandlers.Add("004", new CmdFileToControl("7", SeqRec4Phone));
            ControlHandlers.Add("005", new CmdFileToControl("8", SeqRec5Phone));
            ControlHandlers.Add("006", new CmdFileToControl("9", SeqRec6Phone));
            ControlHandlers.Add("020", new CmdFileToControl("10", AlarmInput1Type));
            // "021A" and "021B" both match code "021", so one line such as "*021*1*2#" goes to the
            // type control (tag 11) and the function control (tag 12), each reading its own digit
            // group.
            ControlHandlers.Add("021A", new CmdFileToControl("11", AlarmInput2Type));
            ControlHandlers.Add("021B", new CmdFileToControl("12", AlarmInput2Function));
            ControlHandlers.Add("053", new CmdFileToControl("13", AlarmInput1Delay));
            ControlHandlers.Add("600", new CmdFileToControl("14", AlarmInput1AlarmType));
            ControlHandlers.Add("601", new CmdFileToControl("15", AlarmInput2AlarmType));
            ControlHandlers.Add("022A", new CmdFileToControl("16", AlarmInput3Type));
            ControlHandlers.Add("022B", new CmdFileToControl("17", AlarmInput3Function));
            ControlHandlers.Add("602", new CmdFileToControl("18", AlarmInput3AlarmType));
            ControlHandlers.Add("080", new CmdFileToControl("19", TestAlarmRecDays));
            ControlHandlers.Add("300", new CmdFileToControl("20", TestAlarmRecPhone));
            ControlHandlers.Add("301", new CmdFileToControl("21", TestAlarmRecCode));
            ControlHandlers.Add("140", new CmdFileToControl("22", IncomingCallIDCode));
            ControlHandlers.Add("050", new CmdFileToControl("23", IncomingCallRingsignals));
            ControlHandlers.Add("320", new CmdFileToControl("24", Acknowledge));
            // Codes 320 and 321 share tag "24" and the Acknowledge handler, so either command sets
            // the same combo box.
            ControlHandlers.Add("321", new CmdFileToControl("24", Acknowledge));
            ControlHandlers.Add("060", new CmdFileToControl("25", AlarmProtocol));
            // Codes 060 and 061 both drive the combo box tagged "25" through AlarmProtocol.
            ControlHandlers.Add("061", new CmdFileToControl("25", AlarmProtocol));
            ControlHandlers.Add("310", new CmdFileToControl("26", TechRecPhone));
            ControlHandlers.Add("311", new CmdFileToControl("27", TechRecCode));
            ControlHandlers.Add("800", new CmdFileToControl("28", InfoRecPhone));
            ControlHandlers.Add("801", new CmdFileToControl("29", InfoRecCode));
            // One "710" line reaches three controls: the mode box (tag 30), the tone length box
            // (tag 31) and the pause length box (tag 32).
            ControlHandlers.Add("710A", new CmdFileToControl("30", BusyToneMode));
            ControlHandlers.Add("710B", new CmdFileToControl("31", BusyToneLenCheck));
            ControlHandlers.Add("710C", new CmdFileToControl("32", BusyPauseLenCheck));
            // MagnetSwitchModeCheck is bound twice, under "620A" and "621", both with tag "33", so
            // that the "*621#" form reaches the same mode box as the "620" forms.
            ControlHandlers.Add("620A", new CmdFileToControl("33", MagnetSwitchModeCheck));
            ControlHandlers.Add("620B", new CmdFileToControl("34", MagnetSwitchAlarmTypeCheck));
            // Key "621" starts with "621", so "*621#" reaches only this entry; "620A" and "620B"
            // are never called for it.
            ControlHandlers.Add("621", new CmdFileToControl("33", MagnetSwitchModeCheck));
            ControlHandlers.Add("040", new CmdFileToControl("35", DialToneDetecting));
            ControlHandlers.Add("141", new CmdFileToControl("36", ActiveAlarmMode));
            ControlHandlers.Add("330", new CmdFileToControl("38", AllowBatteryDialout));
            ControlHandlers.Add("340", new CmdFileToControl("39", AllowGSMBatteryDetection));
            ControlHandlers.Add("510", new CmdFileToControl("40", ActivateFlashSeq));
            ControlHandlers.Add("630", new CmdFileToControl("41", RelayControlViaDTMF));
            // Both PIN entries match code "900"; each reads a different digit group of the same
            // line into its own text box.
            ControlHandlers.Add("900A", new CmdFileToControl("42", OldPINCode));
            ControlHandlers.Add("900B", new CmdFileToControl("43", NewPINCode));
            // This key shares code "300" with the test receiver phone entry and "300B", so every
            // "300" line also calls DeleteTestAlarmReciever and TestTestRec when controls tagged
            // "45" and "51" exist.
            ControlHandlers.Add("300A", new CmdFileToControl("45", DeleteTestAlarmReciever));
            ControlHandlers.Add("310A", new CmdFileToControl("46", DeleteTechnicalAlarmReciever));
            ControlHandlers.Add("800A", new CmdFileToControl("47", DeleteInfoAlarmReciever));
            ControlHandlers.Add("990A", new CmdFileToControl("48", ResetToFactorySettings));
            // Codes 001 to 006 each also have an "A" entry, so a receiver phone line also reaches
            // the matching TestAlarmRec handler, which accepts it without changing anything.
            ControlHandlers.Add("001A", new CmdFileToControl("49", TestAlarmRec1));
            ControlHandlers.Add("002A", new CmdFileToControl("50", TestAlarmRec2));
            ControlHandlers.Add("300B", new CmdFileToControl("51", TestTestRec));
            ControlHandlers.Add("003A", new CmdFileToControl("52", TestAlarmRec3));
            ControlHandlers.Add("004A", new CmdFileToControl("53", TestAlarmRec4));
            ControlHandlers.Add("005A", new CmdFileToControl("54", TestAlarmRec5));
            ControlHandlers.Add("006A", new CmdFileToControl("55", TestAlarmRec6));
            ControlHandlers.Add("310B", new CmdFileToControl("56", TestTechnicalRec));
            ControlHandlers.Add("800B", new CmdFileToControl("57", TestInfoRec));
            // Codes 410, 420 and 610 have one entry each, and their handlers accept any line.
            ControlHandlers.Add("410", new CmdFileToControl("58", DeleteSpeechFile1));
            ControlHandlers.Add("420", new CmdFileToControl("59", DeleteSpeechFile2));
            ControlHandlers.Add("610", new CmdFileToControl("60", SendAlarmEnd));
        }

        /// <summary>
        /// populateControls compares each trimmed line with this string exactly, so "#000#" or
        /// "*000*1#" are not treated as the end of the commands.
        /// </summary>
        public string getEndOfCmds()
        {
            return "*000#";
        }

        /// <summary>
        /// Scans the table and returns the tag of the first key, in the dictionary's enumeration
        /// order, that starts with kod; with no such key the result is null.
        /// </summary>
        public string getTagFromCode(string kod)
        {
            foreach (var item in ControlHandlers)
            {
                // Ordinal prefix test: kod "710" matches "710A", "710B" and "710C", so the tag
                // returned is whichever of those the enumeration reaches first. An empty kod
                // matches every key.
                if (item.Key.StartsWith(kod, StringComparison.Ordinal))
                    return item.Value.tag;
            }
            return null;
        }
        
        /// <summary>
        /// Returns false only when the input is null or when the user answers Yes to one of the
        /// prompts below. It returns true at "*000#", after the last line, and after an exception
        /// has been reported. Values that earlier lines wrote into the controls are never rolled
        /// back.
        /// </summary>
        public bool populateControls(string prgSeqWhole, List<Kontroller> kontroller, bool compare)
        {
            try
            {
                // With null input no line is processed and no control is touched.
                if (prgSeqWhole == null)
                {
                    InfoHandler.showMessage(Resources.NoDataToParse, InfoHandler.TYPES.Error);
                    return false;
                }

                // Lets split the prgsequence into the actual commands (readonline command by command)
                string[] prgSeq = prgSeqWhole.Split(new char[] { '\r', '\n' });                

                // Splitting on each of '\r' and '\n' separately turns "\r\n" into an empty entry
                // between the two characters; the length check below skips such entries.
                foreach (var item in prgSeq)
                {
                    // Trimming removes surrounding spaces and tabs, so position checks below count
                    // from the first visible character.
                    string cmd = item.Trim();

                    if (cmd.Length == 0)
                        continue;

                    // Any non-empty line under five characters cannot hold a prefix, a
                    // three-character code and a separator, for example "*01#".
                    if (cmd.Length < 5)
                    {
                        // When showMessage returns DialogResult.Yes, parsing stops with false. Any
                        // other answer skips this line and moves on. The two checks below follow
                        // the same rule.
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine + cmd, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            continue;
                        
                        return false;
                    }

                    // The first character must be '*' or '#'; the handlers give the two prefixes
                    // different meanings, such as checked versus unchecked.
                    if (!cmd.StartsWith("*") && !cmd.StartsWith("#"))
                    {
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine2 + cmd, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            continue;

                        return false;
                    }

                    // Index 4 exists because shorter lines were handled above. Requiring a
                    // separator there fixes the code at exactly three characters: "*001*123#" and
                    // "#020#" pass, but "*01*5#" fails because index 4 holds '5'.
                    if (cmd.Substring(4, 1) != "*" && cmd.Substring(4, 1) != "#")
                    {
                        if (InfoHandler.showMessage(Resources.InvalidConfigDataLine3 + cmd, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            continue;

                        return false;
                    }

                    // The end marker returns before any dispatch, so no handler is called for it
                    // and any later lines are ignored.
                    if (cmd == getEndOfCmds())
                        return true;
                    
                    // Characters 1 to 3 form the code; for "*710*5*3#" this gives "710".
                    string substring = cmd.Substring(1, 3);
                    bool foundCommand = false;

                    // There is no break after a match, so every key that shares the code runs. A
                    // "300" line therefore runs three entries, in the dictionary's enumeration
                    // order.
                    foreach (var handler in ControlHandlers)
                    {
                        // Every key has at least three characters, so Substring(0, 3) cannot go
                        // out of range; "021A" becomes "021".
                        string key = handler.Key.Trim().Substring(0, 3);
                        if (key == substring.Trim())
                        {
                            CmdFileToControl aKontroller = handler.Value;
                            foreach (var kontr in kontroller)
                            {
                                // Controls of any other type are skipped, even when their tag
                                // matches.
                                if (kontr.kontrollType == Kontroller.KontrollType.Bidirectional)
                                {
                                    // Tag.ToString() on a control with a null Tag throws
                                    // NullReferenceException. The catch below then ends the parse,
                                    // so the remaining lines are not read.
                                    string kontrollTag = kontr.c.Tag.ToString().Trim();
                                    // Several bidirectional controls may carry the same tag; each
                                    // of them gets its own handler call with the same line.
                                    if (kontrollTag == aKontroller.tag)
                                    {
                                        // The flag is set before the handler runs, so a handler
                                        // that returns false produces the error message below and
                                        // not the unknown-command question.
                                        foundCommand = true;
                                        // The handler gets the whole trimmed line, prefix and
                                        // terminator included, because most handlers compare
                                        // against complete strings such as "#020#".
                                        if (!aKontroller.parseCommand(kontr.c, cmd, compare))
                                        {
                                            // The error is reported per control, and parsing then
                                            // continues with the next control and the next line.
                                            string errMsg = Resources.FailedToParse + " " + cmd + " " + Resources.ControlName + " " + kontr.c.Name;
                                            InfoHandler.showMessage(errMsg, InfoHandler.TYPES.Error);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Reached when no key shares the code, or when keys exist but no bidirectional
                    // control carries any of their tags.
                    if (!foundCommand)
                    {
                        string answer = String.Format(Resources.UnknownCommand, cmd);
                        // Unlike the shape checks above, this message text is built with
                        // String.Format, so the resource string supplies the placeholder for the
                        // line. Yes again stops parsing with false.
                        if (InfoHandler.showMessage(answer, InfoHandler.TYPES.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            return false;
                    }
                }                
            }
            catch (Exception err)
            {
                // Any exception ends the loop at once, for example a control of the wrong type for
                // a cast, a digit string too large for Convert.ToInt32, or an index beyond a combo
                // box's items. Lines after the failing one are never processed.
                string errMsg = "populateControls: " + err.Message;
                InfoHandler.showMessage(errMsg, InfoHandler.TYPES.Error);
            }
            // True is also returned after an exception, so callers cannot tell a caught failure
            // from a complete parse by this value alone.
            return true;           
        }
        
        #region ctrl handlers

        /// <summary>
        /// Always reports failure. "*000#" returns before dispatch, so this runs only for other
        /// lines with code 000, on controls whose Tag trims to an empty string, and each such call
        /// produces the failed-to-parse message.
        /// </summary>
        private bool endProgramMode(Control c, string data, bool compare)
        {            
            return false;
        }
        
        /// <summary>
        /// Only the exact strings "*020#" and "#020#" are recognized; a form with digits, such as
        /// "*020*1#", returns false and gets an error message.
        /// </summary>
        private bool AlarmInput1Type(Control c, string data, bool compare)
        {            
            // The cast throws InvalidCastException if the tagged control is not a ComboBox;
            // populateControls's catch reports it and stops.
            ComboBox cmb = (ComboBox)c;
            if (data == "*020#")
            {                
                // In compare mode a mismatch leaves the verify state untouched and still returns
                // true, so the return value means only that the line was recognized. The (String)
                // cast requires the control's Tag to hold a string.
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;
                     
                // "*020#" maps to index 1 and "#020#" to index 2, so index 0 stays unused by this
                // command.
                return true;
            }

            if (data == "#020#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 2;
                return true;

            }

            return false;                        
        }

        /// <summary>
        /// The captured digits become the selected index with no offset: "*053*4#" selects index 4.
        /// </summary>
        private bool AlarmInput1Delay(Control c, string data, bool compare)
        {
            ComboBox cmb = (ComboBox)c;
            // The pattern is not anchored, so it can match anywhere in the line. Only the
            // "*053*N#" form exists; "#053#" returns false.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]053[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    // Convert.ToInt32 throws OverflowException for digit strings beyond int range;
                    // the exception reaches populateControls's catch.
                    if (cmb.SelectedIndex == Convert.ToInt32(m.Groups[1].Value))
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = Convert.ToInt32(m.Groups[1].Value);
               
                return true;
            }
            return false;
        }

        /// <summary>
        /// "#600#" selects index 1. The "*600*N#" form is matched by text, not index, so "*600*7#"
        /// sets Text to "7".
        /// </summary>
        private bool AlarmInput1AlarmType(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#600#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;

                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]600[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    // The comparison is an exact string match, so a box showing "07" does not
                    // verify against "*600*7#".
                    if (cmb.Text == m.Groups[1].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.Text = m.Groups[1].Value;
  
                return true;
            }
            return false;
        }
               
        /// <summary>
        /// Same scheme as the input 1 alarm type for code 601: "#601#" selects index 1, and
        /// "*601*N#" writes or checks N as text.
        /// </summary>
        private bool AlarmInput2AlarmType(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#601#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;

                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]601[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    if (cmb.Text == m.Groups[1].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.Text = m.Groups[1].Value;                
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// "#021#" selects index 1. For "*021*A*B#", A of "0" selects index 2 and A of "1" selects
        /// index 3. The B digit is left to AlarmInput2Function, which receives the same line.
        /// </summary>
        private bool AlarmInput2Type(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#021#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;

                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]021[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {
                // Groups are compared as strings, so "00" is neither "0" nor "1", and the method
                // falls through to return false.
                if (m.Groups[1].Value == "0")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 2)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else                    
                        cmb.SelectedIndex = 2;
                    
                    return true;
                }
                if (m.Groups[1].Value == "1")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 3)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else                    
                        cmb.SelectedIndex = 3;
                    
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// "#021#" is accepted without touching this box, so that line changes only the type box.
        /// For "*021*A*B#", B of "0", "1" and "2" selects index 1, 2 and 3; for example,
        /// "*021*1*2#" gives index 3.
        /// </summary>
        private bool AlarmInput2Function(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#021#")
                return true;

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]021[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {
                if (m.Groups[2].Value == "0")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 1)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else
                        cmb.SelectedIndex = 1;
                    
                    return true;
                }
                if (m.Groups[2].Value == "1")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 2)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else
                        cmb.SelectedIndex = 2;
                    
                    return true;
                }
                if (m.Groups[2].Value == "2")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 3)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else
                        cmb.SelectedIndex = 3;
                    
                    return true;
                }
            }
            // Any other B value, such as "3", returns false and populateControls reports the
            // failed parse for this control.
            return false;
        }

        /// <summary>
        /// Mirrors AlarmInput2Type for code 022: "#022#" selects index 1, and the first digit group
        /// "0" or "1" selects index 2 or 3.
        /// </summary>
        private bool AlarmInput3Type(Control c, string data, bool compare)
        {           
            ComboBox cmb = (ComboBox)c;
            if (data == "#022#")
            {             
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }               
                else
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]022[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {
                if (m.Groups[1].Value == "0")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 2)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }                    
                    else                    
                        cmb.SelectedIndex = 2;
                    
                    return true;
                }
                if (m.Groups[1].Value == "1")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 3)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else                    
                        cmb.SelectedIndex = 3;
                    
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors AlarmInput2Function for code 022: "#022#" is accepted unchanged, and the second
        /// group "0", "1" or "2" selects index 1, 2 or 3.
        /// </summary>
        private bool AlarmInput3Function(Control c, string data, bool compare)
        {
            ComboBox cmb = (ComboBox)c;
            if (data == "#022#")
                return true;

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]022[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {
                if (m.Groups[2].Value == "0")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 1)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else                    
                        cmb.SelectedIndex = 1;

                    return true;
                }
                if (m.Groups[2].Value == "1")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 2)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else
                        cmb.SelectedIndex = 2;

                    return true;
                }
                if (m.Groups[2].Value == "2")
                {
                    if (compare)
                    {
                        if (cmb.SelectedIndex == 3)
                            FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                    }
                    else
                        cmb.SelectedIndex = 3;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same text-based scheme as the other alarm type handlers, for code 602: "#602#" selects
        /// index 1, and "*602*N#" writes or checks N as text.
        /// </summary>
        private bool AlarmInput3AlarmType(Control c, string data, bool compare)
        {
            ComboBox cmb = (ComboBox)c;
            if (data == "#602#")
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]602[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {

                if (compare)
                {
                    if (cmb.Text == m.Groups[1].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// The number must be all digits between "*001*" and "#". A "+" or a space makes the match
        /// fail and the handler return false.
        /// </summary>
        private bool AlarmRec1Phone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]001[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                // The cast happens only after a successful match, so a line that fails the pattern
                // returns false even when the control is not a TextBox.
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    // Verification needs exact equality with the digits, so leading or trailing
                    // spaces in the box prevent the OK state.
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else
                    txt.Text = m.Groups[1].Value;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same digit-only text transfer as receiver 1's phone, for code 002.
        /// </summary>
        private bool AlarmRec2Phone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]002[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the digit group of "*091*N#" into the text box, or in compare mode verifies the
        /// box against it.
        /// </summary>
        private bool AlarmRec1Code(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]091[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;
                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as the receiver 1 code handler, for code 092.
        /// </summary>
        private bool AlarmRec2Code(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]092[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// "#080#" selects index 1. The "*080*N#" form is shifted by two, so "*080*3#" selects
        /// index 5 and "*080*0#" selects index 2.
        /// </summary>
        private bool TestAlarmRecDays(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#080#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;

                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]080[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    // The shift is applied in both modes, so a box at index 5 verifies against
                    // "*080*3#".
                    if (cmb.SelectedIndex == Convert.ToInt32(m.Groups[1].Value) + 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = Convert.ToInt32(m.Groups[1].Value) + 2;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Digit-only transfer for code 300. The same line also reaches DeleteTestAlarmReciever and
        /// TestTestRec through the "300A" and "300B" keys.
        /// </summary>
        private bool TestAlarmRecPhone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]300[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the digits of "*301*N#" into the text box, or verifies the box against them.
        /// </summary>
        private bool TestAlarmRecCode(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]301[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// "#140#" selects index 1, and "*140*N#" is shifted by one, so "*140*2#" selects index 3.
        /// </summary>
        private bool IncomingCallIDCode(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#140#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]140[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == Convert.ToInt32(m.Groups[1].Value) + 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = Convert.ToInt32(m.Groups[1].Value) + 1;

                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The ring count maps straight to the index: "*050*5#" selects index 5, and a value past
        /// the last item throws inside the SelectedIndex setter.
        /// </summary>
        private bool IncomingCallRingsignals(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]050[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == Convert.ToInt32(m.Groups[1].Value))
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = Convert.ToInt32(m.Groups[1].Value);
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reached for codes 320 and 321. Either "#" form selects index 1, "*321#" selects index 2
        /// and "*320#" selects index 3.
        /// </summary>
        private bool Acknowledge(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#320#" || data == "#321#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            if (data == "*320#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 3)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 3;
                
                return true;
            }

            if (data == "*321#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 2;
                
                return true;
            }
            
            return false;

        }

        /// <summary>
        /// Reached for codes 060 and 061: "*061#" selects index 1 and "*060#" index 2. The "#"
        /// forms are not recognized and return false.
        /// </summary>
        private bool AlarmProtocol(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "*061#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }                
                else                 
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            if (data == "*060#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 2;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Digit-only transfer for sequence receiver 3, code 003; the "003A" key also routes the
        /// line to TestAlarmRec3, which accepts it unchanged.
        /// </summary>
        private bool SeqRec3Phone(Control c, string data, bool compare)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]003[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as receiver 3, for code 004.
        /// </summary>
        private bool SeqRec4Phone(Control c, string data, bool compare)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]004[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as receiver 3, for code 005.
        /// </summary>
        private bool SeqRec5Phone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]005[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as receiver 3, for code 006.
        /// </summary>
        private bool SeqRec6Phone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]006[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Digit-only transfer for code 310; the "310A" and "310B" keys send the same line to two
        /// handlers that accept it without change.
        /// </summary>
        private bool TechRecPhone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]310[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;               
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the digits of "*311*N#" into the text box, or verifies the box against them.
        /// </summary>
        private bool TechRecCode(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]311[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {                        
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Digit-only transfer for code 800, which is shared with the "800A" and "800B" keys.
        /// </summary>
        private bool InfoRecPhone(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]800[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
                                
            return false;
        }

        /// <summary>
        /// Copies the digits of "*801*N#" into the text box, or verifies the box against them.
        /// </summary>
        private bool InfoRecCode(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]801[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }                                
            return false;
        }

        /// <summary>
        /// "#710#" selects index 1 and "*710#" index 2. Any "*710*a*b#" line selects index 3,
        /// whatever its digits; for example, "*710*5*3#" gives index 3.
        /// </summary>
        private bool BusyToneMode(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#710#")
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;
                                                    
                return true;
            }

            if (data == "*710#")
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 2;
                
                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]710[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            // The digit values are not read here; BusyToneLenCheck and BusyPauseLenCheck take them
            // from the same line.
            if (m.Success && m.Groups.Count >= 3)
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == 3)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 3;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// The two plain forms are accepted without change. For "*710*a*b#", the first digit group
        /// a becomes the box text, so "*710*5*3#" gives "5".
        /// </summary>
        private bool BusyToneLenCheck(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#710#" || data == "*710#")
            {                
                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]710[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {
                if (compare)
                {
                    if (cmb.Text == m.Groups[1].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                {
                    // An unseen value is added to Items before Text is set, so the box can show
                    // and keep it. Repeated loads add no duplicates.
                    if (!cmb.Items.Contains(m.Groups[1].Value))
                        cmb.Items.Add(m.Groups[1].Value);
                    cmb.Text = m.Groups[1].Value;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the second digit group of "*710*a*b#" as text, so "*710*5*3#" gives "3". It
        /// follows the same add-if-missing rule as the tone length box.
        /// </summary>
        private bool BusyPauseLenCheck(Control c, string data, bool compare)
        {            
            ComboBox cmb = (ComboBox)c;
            if (data == "#710#" || data == "*710#")
                return true;

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]710[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 3)
            {

                if (compare)
                {
                    if (cmb.Text == m.Groups[2].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                {
                    if (!cmb.Items.Contains(m.Groups[2].Value))
                        cmb.Items.Add(m.Groups[2].Value);
                    cmb.Text = m.Groups[2].Value;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reached through "620A" and "621". "#620#" selects index 1, "*620#" index 2, any
        /// "*620*N#" index 3 and "*621#" index 4.
        /// </summary>
        private bool MagnetSwitchModeCheck(Control c, string data, bool compare)
        {
            ComboBox cmb = (ComboBox)c;
            if (data == "#620#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 1)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 1;
                
                return true;
            }

            if (data == "*620#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 2)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 2;
                
                return true;
            }

            if (data == "*621#")
            {                
                if (compare)
                {
                    if (cmb.SelectedIndex == 4)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                    cmb.SelectedIndex = 4;

                return true;
            }

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]620[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    if (cmb.SelectedIndex == 3)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else                
                    cmb.SelectedIndex = 3;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// The three plain forms are accepted without change. Only "*620*N#" sets the box, writing
        /// N as text and adding it to Items if it is missing; "*620*2#" gives "2".
        /// </summary>
        private bool MagnetSwitchAlarmTypeCheck(Control c, string data, bool compare)
        {
            ComboBox cmb = (ComboBox)c;
            if (data == "*620#")            
                return true;
            
            if (data == "#620#")
                return true;
            
            if (data == "*621#")
                return true;

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]620[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 2)
            {
                if (compare)
                {
                    if (cmb.Text == m.Groups[1].Value)
                        FlexSettings.setVerifyStateOK((String)cmb.Tag, true);
                }
                else
                {
                    if (!cmb.Items.Contains(m.Groups[1].Value))
                        cmb.Items.Add(m.Groups[1].Value);
                    cmb.Text = m.Groups[1].Value;
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// "*040#" checks the box and "#040#" unchecks it. In compare mode only the matching
        /// CheckState verifies, and any other line returns false.
        /// </summary>
        private bool DialToneDetecting(Control c, string data, bool compare)
        {
            CheckBox ck = (CheckBox)c;
            if (data == "*040#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Checked;
                
                return true;
            }

            if (data == "#040#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else
                    ck.CheckState = CheckState.Unchecked;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same checkbox scheme for code 141: "*" checks and "#" unchecks.
        /// </summary>
        private bool ActiveAlarmMode(Control c, string data, bool compare)
        {            
            CheckBox ck = (CheckBox)c;
            if (data == "*141#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else
                    ck.CheckState = CheckState.Checked;
                
                return true;
            }

            if (data == "#141#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Unchecked;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same checkbox scheme for code 330.
        /// </summary>
        private bool AllowBatteryDialout(Control c, string data, bool compare)
        {
            CheckBox ck = (CheckBox)c;
            if (data == "*330#")
            {
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Checked;

                return true;
            }

            if (data == "#330#")
            {
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Unchecked;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same checkbox scheme for code 340.
        /// </summary>
        private bool AllowGSMBatteryDetection(Control c, string data, bool compare)
        {            
            CheckBox ck = (CheckBox)c;
            if (data == "*340#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Checked;
                
                return true;
            }

            if (data == "#340#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Unchecked;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same checkbox scheme for code 510.
        /// </summary>
        private bool ActivateFlashSeq(Control c, string data, bool compare)
        {            
            CheckBox ck = (CheckBox)c;
            if (data == "*510#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Checked;
                
                return true;
            }

            if (data == "#510#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else
                    ck.CheckState = CheckState.Unchecked;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same checkbox scheme for code 630.
        /// </summary>
        private bool RelayControlViaDTMF(Control c, string data, bool compare)
        {            
            CheckBox ck = (CheckBox)c;
            if (data == "*630#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Checked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Checked;
                
                return true;
            }

            if (data == "#630#")
            {                
                if (compare)
                {
                    if (ck.CheckState == CheckState.Unchecked)
                        FlexSettings.setVerifyStateOK((String)ck.Tag, true);
                }
                else                
                    ck.CheckState = CheckState.Unchecked;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Needs three digit groups in "*900*a*b*c#" and takes the first, so "*900*11*22*33#" gives
        /// "11". A line with only two groups returns false.
        /// </summary>
        private bool OldPINCode(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]900[*](\d+)[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 4)
            {
                TextBox txt = (TextBox)c;

                if (compare)
                {
                    if (txt.Text == m.Groups[1].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[1].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same three-group pattern as OldPINCode but takes the second group, so
        /// "*900*11*22*33#" gives "22".
        /// </summary>
        private bool NewPINCode(Control c, string data, bool compare)
        {            
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[*]900[*](\d+)[*](\d+)[*](\d+)#");
            System.Text.RegularExpressions.Match m = r.Match(data);
            if (m.Success && m.Groups.Count >= 4)
            {
                TextBox txt = (TextBox)c;
                if (compare)
                {
                    if (txt.Text == m.Groups[2].Value)
                    {
                        FlexSettings.setVerifyStateOK((String)txt.Tag, true);
                        txt.Invalidate(); // so that the background color gets repainted
                    }
                }
                else                
                    txt.Text = m.Groups[2].Value;
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts any line without reading it or touching the control, so a "300" line counts as
        /// handled here whenever a bidirectional control tagged "45" exists, and reports no verify
        /// state.
        /// </summary>
        private bool DeleteTestAlarmReciever(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 310 unchanged, provided a bidirectional control tagged "46"
        /// exists.
        /// </summary>
        private bool DeleteTechnicalAlarmReciever(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 800 unchanged, provided a bidirectional control tagged "47"
        /// exists.
        /// </summary>
        private bool DeleteInfoAlarmReciever(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 990 without changing the control or reporting a verify state.
        /// </summary>
        private bool ResetToFactorySettings(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 001, including the phone line that AlarmRec1Phone decodes,
        /// and changes nothing.
        /// </summary>
        private bool TestAlarmRec1(Control c, string data, bool compare)
        {        
            return true;
        }

        /// <summary>
        /// Accepts every line with code 002 unchanged.
        /// </summary>
        private bool TestAlarmRec2(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 003 unchanged.
        /// </summary>
        private bool TestAlarmRec3(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 004 unchanged.
        /// </summary>
        private bool TestAlarmRec4(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 005 unchanged.
        /// </summary>
        private bool TestAlarmRec5(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 006 unchanged.
        /// </summary>
        private bool TestAlarmRec6(Control c, string data, bool compare)
        {            
            return true;
        }
       
        /// <summary>
        /// Accepts every line with code 300 unchanged, alongside TestAlarmRecPhone and
        /// DeleteTestAlarmReciever.
        /// </summary>
        private bool TestTestRec(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 310 unchanged.
        /// </summary>
        private bool TestTechnicalRec(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts every line with code 800 unchanged.
        /// </summary>
        private bool TestInfoRec(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 410; the control tagged "58" is neither set nor verified.
        /// </summary>
        private bool DeleteSpeechFile1(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 420; the control tagged "59" is neither set nor verified.
        /// </summary>
        private bool DeleteSpeechFile2(Control c, string data, bool compare)
        {            
            return true;
        }

        /// <summary>
        /// Accepts any line with code 610; the control tagged "60" is neither set nor verified.
        /// </summary>
        private bool SendAlarmEnd(Control c, string data, bool compare)
        {            
            return true;
        }
        #endregion
    }
}
