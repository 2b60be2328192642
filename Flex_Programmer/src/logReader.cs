/*
 * Turns a binary device log made of 16-byte records into a fixed-column text report, one line per
 * record with sequence, time, type name and decoded data. TranslateLog first reads the leading
 * record to learn when the log was read out. It then scans the whole stream once so that the last
 * RESTART and LOG_RETRIEVAL records are known, rewinds, and decodes every record through
 * LogSequence. The per-instance fields logReadAt, lastSeqRESTART, lastSeqRETRIEVE and
 * startOfLastRuntime carry that scan's results into timeStamp2Datetime, which turns relative
 * uptimes into wall-clock times. Translate is a separate decoder for an older record layout that
 * shares none of this state.
 */
using System;
using System.IO;
using System.Text;

namespace Flex_Programmer
{

    /// <summary>
    /// Decoder for device logs; besides the two lookup tables, its fields hold time anchors that
    /// one translation run leaves behind and that stay set for later calls on the same instance.
    /// </summary>
    public class logReader
    {
        /// <summary>
        /// Fills the prefix tables that CHANGED_SETTING records index into: DATA[0] 0..12 selects
        /// an AlarmReceivers entry, and DATA[0] 43..49 selects AlarmCodes[DATA[0] - 43].
        /// </summary>
        public logReader()
        {
            AlarmReceivers[0] = "*012*";
            AlarmReceivers[1] = "*013*";
            AlarmReceivers[2] = "*001*";
            AlarmReceivers[3] = "*002*";
            AlarmReceivers[4] = "*003*";
            AlarmReceivers[5] = "*004*";
            AlarmReceivers[6] = "*005*";
            AlarmReceivers[7] = "*006*";
            AlarmReceivers[8] = "*300*";
            AlarmReceivers[9] = "*302*";
            AlarmReceivers[10] = "*310*";
            AlarmReceivers[11] = "*800*";
            AlarmReceivers[12] = "*620*";

            AlarmCodes[0] = "*091*";
            AlarmCodes[1] = "*092*";
            AlarmCodes[2] = "*301*";
            AlarmCodes[3] = "*303*";
            AlarmCodes[4] = "*311*";
            AlarmCodes[5] = "*801*";
            AlarmCodes[6] = "*621*";
        }

        /// <summary>
        /// Walks every record from the stream start and keeps the highest SEQ seen for RESTART and
        /// for LOG_RETRIEVAL; only the highest retrieval record sets the runtime anchor. It must
        /// run after logReadAt is set, because the anchor is logReadAt minus the retrieval's
        /// uptime, and it leaves the stream position near the end.
        /// </summary>
        private void checkForLastRESTARTandRETRIEVE(BinaryReader r)
        {
            r.BaseStream.Position = 0;
            // A record is read only while more than 16 bytes remain, so in a file of whole records
            // the record ending exactly at the stream end is not examined here.
            while (r.BaseStream.Position + 16 < r.BaseStream.Length)
            {
                LogSequence seq = new LogSequence(r.ReadBytes(16));

                // A later RESTART marks a new runtime; records numbered below it belong to an
                // earlier run and cannot be dated from the current uptime.
                if ((seq.TYPE == (uint)log_types.RESTART) && (seq.SEQ > lastSeqRESTART))
                {
                    lastSeqRESTART = seq.SEQ;
                }

                // The retrieval's uptime tells how long the device had been running when the log
                // was read out, which fixes when that runtime started.
                if ((seq.TYPE == (uint)log_types.LOG_RETRIEVAL) && (seq.SEQ > lastSeqRETRIEVE))
                {
                    lastSeqRETRIEVE = seq.SEQ;
                    uptimeAtRetrieve = seq.UPTIME;

                    // values above 1646916938 are seconds since 1970 instead of uptime
                    if (uptimeAtRetrieve > 1646916938)
                        startOfLastRuntime = new System.DateTime(1970, 1, 1).AddSeconds(uptimeAtRetrieve);
                    else if( logReadAt.HasValue)
                        startOfLastRuntime = logReadAt.Value.Subtract(new TimeSpan(0, 0, Convert.ToInt32(uptimeAtRetrieve)));
                    else
                        startOfLastRuntime = null;
                }
            }
        }

        /// <summary>
        /// Returns an absolute time for a record, or null when none can be derived. An uptime in
        /// epoch form is used as is. Records numbered before the last RESTART get null. Any other
        /// record is dated as startOfLastRuntime plus its uptime in seconds. The caller then prints
        /// the raw uptime instead of a date.
        /// </summary>
        private DateTime? timeStamp2Datetime(LogSequence logSeq)
        {
            // values above 1646916938 are seconds since 1970 instead of uptime
            if (logSeq.TYPE != 255 && logSeq.UPTIME > 1646916938)
                return new System.DateTime(1970, 1, 1).AddSeconds(logSeq.UPTIME);

            // A SEQ equal to lastSeqRESTART is still dated, so the restart record itself counts as
            // part of the current runtime.
            if (logSeq.SEQ < lastSeqRESTART)
                return null;

            // Example: startOfLastRuntime 11:00:00 and UPTIME 90 give 11:01:30.
            if (startOfLastRuntime.HasValue) {
                System.DateTime dt = new System.DateTime( startOfLastRuntime.Value.Ticks);

                return dt.AddSeconds(logSeq.UPTIME);
            }

             return null;
        }

        /// <summary>
        /// Turns packed BCD-like bytes into text, high nibble first. Digits 0..9 become '0'..'9',
        /// 10 becomes '*', 11 becomes 'S' and 14 becomes '#'. The first 15 ends the string. Nibbles
        /// 12 and 13 pass through as the raw byte values 12 and 13. Example: {0x12, 0x3A, 0xFF}
        /// yields nibbles 1,2,3,10,15,15, so the result is "123*".
        /// </summary>
        private string nibble2String(byte[] nibbles)
        {
            byte[] charBytes = new byte[nibbles.Length * 2];
            var endIndex = charBytes.Length;

            for (int i = 0; i < charBytes.Length; i++) charBytes[i] = (byte)0xFF;

            // Each input byte fills two output slots, so every slot of charBytes is written here.
            for (int i = 0; i < nibbles.Length; i++)
            {
                charBytes[i * 2] = (byte)((nibbles[i] & 0xF0) >> 4);
                charBytes[i * 2 + 1] = (byte)(nibbles[i] & 0x0F);
            }

            for (int i = 0; i < charBytes.Length; i++)
            {
                if ((charBytes[i] <= 9) && (charBytes[i] >= 0))
                {
                    charBytes[i] += 0x30;
                }
                else if (charBytes[i] == 10)
                {
                    charBytes[i] = 0x2A;
                }
                else if (charBytes[i] == 11)
                {
                    charBytes[i] = 0x53;
                }
                else if (charBytes[i] == 14)
                {
                    charBytes[i] = 0x23;
                }
                else if (charBytes[i] == 15)
                {
                    // endIndex stays at the full length when no 15 nibble occurs, so all nibbles
                    // are then decoded.
                    endIndex = i;
                    break;
                }
            }

            return System.Text.Encoding.ASCII.GetString(charBytes, 0, endIndex);

        }

        /// <summary>
        /// Writes the report for inputstream into outputstream. Each output line is built from
        /// three independently guarded columns, so a failure in one column writes a placeholder and
        /// the line still completes. Both streams are closed on return through the BinaryReader and
        /// StreamWriter, whatever happens.
        /// </summary>
        public void TranslateLog(FileStream inputstream, FileStream outputstream)
        {

            BinaryReader reader = new BinaryReader(inputstream);
            StreamWriter convertedStream = new StreamWriter(outputstream);
            // Scratch buffer for the seven bytes after the setting index in CHANGED_SETTING
            // records; nibble2String decodes all seven.
            var logseq = new byte[7];
            try
            {

                // Only a TIME_STAMP record at the very start sets logReadAt, and its UPTIME is
                // read as seconds since 1970. Without it, non-epoch records can only be dated when
                // a retrieval record carries an epoch time.
                LogSequence seq = new LogSequence(reader.ReadBytes(16));

                if (seq.TYPE == 254)
                {
                    logReadAt = new System.DateTime(1970, 1, 1).AddSeconds(seq.UPTIME);
                }

                // The scan must come after logReadAt is known and before decoding, since
                // timeStamp2Datetime relies on its results. The rewind that follows is needed
                // because the scan leaves the position near the end.
                checkForLastRESTARTandRETRIEVE(reader);

                reader.BaseStream.Position = 0;

                convertedStream.WriteLine("This file was generated by Flex LogTranslator");

                if (logReadAt.HasValue)
                {
                    convertedStream.WriteLine("The data was retrieved at " + logReadAt.Value.ToLongDateString());
                }
                convertedStream.WriteLine();
                convertedStream.WriteLine("SEQ    UPTIME               TYPE         DATA");

                // Decoding restarts at position 0, so the leading TIME_STAMP record is also
                // listed, with '-' in the SEQ column.
                do
                {
                    seq = (new LogSequence(reader.ReadBytes(16)));

                    if (seq.TYPE == 255) // skip last log entry
                        continue;

                    // A record that LogSequence rejected for length has SEQ and UPTIME left at 0,
                    // so a short read at the stream end is skipped here.
                    if ((seq.UPTIME == 0) && (seq.SEQ == 0))
                        continue;

                    try
                    {
                        string seqStr;
                        // SEQ is left-justified in five characters plus two spaces, so the
                        // following columns line up with the header.
                        if (seq.TYPE == (uint)log_types.TIME_STAMP)
                        {
                            seqStr = string.Format("{0, -5}  ", '-');
                        }
                        else
                        {
                            seqStr = string.Format("{0, -5}  ", seq.SEQ);
                        }
                        convertedStream.Write(seqStr);
                    }
                    catch (Exception exc)
                    {
                        log.Error("seq exception " + exc.Message);
                        convertedStream.Write("?      ");
                    }

                    try
                    {
                        var upt = string.Empty;

                        // Restart lines get a placeholder instead of a date; other records are
                        // dated by timeStamp2Datetime, and when no date can be derived the raw
                        // uptime in seconds is written.
                        if (seq.TYPE == (uint)log_types.RESTART)
                        {
                            upt = string.Format("{0, -19}  ", "****-**-** **:**:**");
                        }
                        else
                        {
                            var t = timeStamp2Datetime(seq);
                            if( t != null)
                                upt = string.Format("{0, -19}  ", t.Value);
                            else
                                upt = string.Format("{0, -19}  ", "Uptime (sec): " + seq.UPTIME);
                        }
                        convertedStream.Write(upt);
                    }
                    catch (Exception exc)
                    {
                        log.Error("uptime exception " + exc.Message);
                        convertedStream.Write("????-??-?? ??:??:?? ");
                    }
                    string typestr = string.Empty;
                    string datastr =  string.Empty;

                    try
                    {
                        // Any TYPE byte is accepted by the cast; values that are not enum members
                        // fall to the default case. typestr and datastr are filled before anything
                        // is written, so the catch below can still output whatever was decoded.
                        switch ((log_types)seq.TYPE)
                        {
                            case log_types.ALARM_GENERATED:
                                {
                                    typestr = "ALARM_GEN";

                                    // In DATA[0] and in DATA[1] only the lowest set bit is named
                                    // because of the else-if chains. Example: DATA[0] = 0x05 gives
                                    // only "Alarm 1, ".
                                    if (seq.DATA[0] != 0)
                                    {
                                        if ((seq.DATA[0] & 0x01) != 0)
                                            datastr += "Alarm 1, ";
                                        else if ((seq.DATA[0] & 0x02) != 0)
                                            datastr += "Alarm 2, ";
                                        else if ((seq.DATA[0] & 0x04) != 0)
                                            datastr += "Alarm 3, ";
                                        else if ((seq.DATA[0] & 0x08) != 0)
                                            datastr += "Reed, ";
                                        else if ((seq.DATA[0] & 0x10) != 0)
                                            datastr += "Test, ";
                                        else if ((seq.DATA[0] & 0x20) != 0)
                                            datastr += "Empty?!, ";
                                        else if ((seq.DATA[0] & 0x40) != 0)
                                            datastr += "GSM batt, ";
                                        else if ((seq.DATA[0] & 0x80) != 0)
                                            datastr += "Reset, ";
                                    }

                                    if (seq.DATA[1] != 0)
                                    {
                                        if ((seq.DATA[1] & 0x01) != 0)
                                            datastr += "Info, ";
                                        else if ((seq.DATA[1] & 0x02) != 0)
                                            datastr += "Cord, ";
                                        else if ((seq.DATA[1] & 0x04) != 0)
                                            datastr += "Ctrl, ";
                                        else if ((seq.DATA[1] & 0x08) != 0)
                                            datastr += "Mic-SpkT, ";
                                        else if ((seq.DATA[1] & 0x10) != 0)
                                            datastr += "ButtonT, ";
                                    }

                                    // DATA[2] bits are tested independently, so every set flag is
                                    // listed. Example: 0x09 gives "No valid rec, Line busy, ".
                                    if (seq.DATA[2] != 0)
                                    {
                                        if ((seq.DATA[2] & 0x01) != 0)
                                            datastr += "No valid rec, ";
                                        if ((seq.DATA[2] & 0x02) != 0)
                                            datastr += "No valid code, ";
                                        if ((seq.DATA[2] & 0x04) != 0)
                                            datastr += "Unknown input, ";
                                        if ((seq.DATA[2] & 0x08) != 0)
                                            datastr += "Line busy, ";
                                        if ((seq.DATA[2] & 0x10) != 0)
                                            datastr += "Max attempts, ";
                                    }
                                    break;
                                }

                            case log_types.CALL_END:
                                {
                                    typestr = "CALL_END";

                                    // The four low bits of DATA[0] are shown as enable/detect
                                    // pairs for dial tone and busy tone, each as '0' or '1'.
                                    datastr += string.Format("Dialtone en: {0}, det: {1}, ",
                                        ((seq.DATA[0] & 0x01) == 0) ? '0' : '1',
                                        ((seq.DATA[0] & 0x02) == 0) ? '0' : '1');

                                    datastr += string.Format("Busy tone en: {0}, det: {1}, ",
                                        ((seq.DATA[0] & 0x04) == 0) ? '0' : '1',
                                        ((seq.DATA[0] & 0x08) == 0) ? '0' : '1');

                                    // Duration is little-endian across DATA[1] (low) and DATA[2]
                                    // (high). Example: DATA[1] = 0x2C and DATA[2] = 0x01 give 300.
                                    UInt16 duration = seq.DATA[2];
                                    duration = (UInt16)(duration << 8);
                                    duration |= seq.DATA[1];

                                    datastr += string.Format("Call duration (s) {0}, ", duration);

                                    // DATA[4] is printed before DATA[3], each in hex without zero
                                    // padding. Example: DATA[4] = 0x01 and DATA[3] = 0x02 print as
                                    // 0x12.
                                    datastr += string.Format("alarm_flags 0x{1:X}{0:X}, ", seq.DATA[3], seq.DATA[4]);

                                    // The protocol names and the retransmission count are added
                                    // only when one of the three low bits of DATA[5] is set. ACK
                                    // and FORW below are always written.
                                    if ((seq.DATA[5] & 0x07) != 0)
                                    {
                                        datastr += "Prot: ";
                                        if ((seq.DATA[5] & 0x01) != 0)
                                            datastr += "CPC, ";
                                        if ((seq.DATA[5] & 0x02) != 0)
                                            datastr += "P100old, ";
                                        if ((seq.DATA[5] & 0x04) != 0)
                                            datastr += "P100ext, ";

                                        datastr += string.Format("Retransm. count {0}, ", seq.DATA[6]);
                                    }

                                    datastr += string.Format("ACK {0}, ", ((seq.DATA[5] & 0x08) != 0) ? '1' : '0');
                                    datastr += string.Format("FORW {0}, ", ((seq.DATA[5] & 0x10) != 0) ? '1' : '0');

                                    break;
                                }

                            case log_types.CHANGED_SETTING:
                                {
                                    typestr = "CH_SETTING";

                                    // DATA[0] selects how the setting is shown. Values 0..14 index
                                    // AlarmReceivers, and 43..49 index AlarmCodes. In both cases
                                    // the prefix is followed by the nibble-decoded DATA[1..7]. Any
                                    // other value prints all eight DATA bytes as ASCII.
                                    if ((seq.DATA[0] >= 0) && (seq.DATA[0] <= 14))
                                    {
                                        datastr = AlarmReceivers[(byte)seq.DATA[0]];
                                        Buffer.BlockCopy(seq.DATA, 1, logseq, 0, 7);
                                        datastr += nibble2String(logseq);
                                    }
                                    else if ((seq.DATA[0] >= 43) && (seq.DATA[0] <= 49))
                                    {
                                        datastr = AlarmCodes[seq.DATA[0] - 43];
                                        Buffer.BlockCopy(seq.DATA, 1, logseq, 0, 7);
                                        datastr += nibble2String(logseq);
                                    }
                                    else
                                        datastr = System.Text.Encoding.ASCII.GetString(seq.DATA);
                                    break;
                                }

                            case log_types.ENTER_PROGMODE:
                                {
                                    typestr = "ENTER_PROGM";

                                    // Only the lowest set bit among the four names the entry
                                    // source; higher bits are ignored once one matches.
                                    if (seq.DATA[0] != 0)
                                    {
                                        if ((seq.DATA[0] & 0x01) != 0)
                                            datastr = "keyboard";
                                        else if ((seq.DATA[0] & 0x02) != 0)
                                            datastr = "serial";
                                        else if ((seq.DATA[0] & 0x04) != 0)
                                            datastr = "phone - CPC";
                                        else if ((seq.DATA[0] & 0x08) != 0)
                                            datastr = "phone - manual";
                                    }
                                    break;
                                }

                            case log_types.FACTORY_RESET:
                                {
                                    typestr = "FACTORY_RESET";

                                    datastr = string.Format("Distr special {0}", seq.DATA[0]);
                                    break;
                                }

                            case log_types.FIRST_START:
                                {
                                    typestr = "FIRST START";

                                    datastr = string.Format("SW V {0}, {1}, {2}, {3}",seq.DATA[0], seq.DATA[1],seq.DATA[2], seq.DATA[3]);
                                    break;
                                }

                            case log_types.INCOMING_CALL:
                                {
                                    typestr = "INC CALL";

                                    datastr = string.Format("own id {0}, req id {1} ", seq.DATA[0], seq.DATA[1]);
                                    break;
                                }

                            case log_types.LEAVE_PROGMODE:
                                {
                                    typestr = "LEAVE_PROGM";
                                    break;
                                }

                            case log_types.LOG_RETRIEVAL:
                                {
                                    typestr = "LOG_RETRIEVE";

                                    datastr = string.Format("SW V {0}, {1}, {2}, {3}", seq.DATA[0], seq.DATA[1], seq.DATA[2], seq.DATA[3]);
                                    break;
                                }

                            case log_types.LOG_VERSION:
                                {
                                    typestr = "LOG_VERSION";

                                    datastr = string.Format("LOG V {0}, {1}, {2}, {3}", seq.DATA[0], seq.DATA[1], seq.DATA[2], seq.DATA[3]);
                                    break;
                                }

                            case log_types.NEW_SOFTWARE:
                                {
                                    typestr = "NEW_SW";

                                    datastr = string.Format("SW V {0}, {1}, {2}, {3}", seq.DATA[0], seq.DATA[1],
                                        seq.DATA[2], seq.DATA[3]);
                                    break;
                                }

                            case log_types.OUTBOUND_CALL:
                                {
                                    typestr = "OUTB_CALL";

                                    // These three flags are independent and may all appear,
                                    // followed in every case by four DATA bytes in decimal.
                                    if (seq.DATA[0] != 0)
                                    {
                                        if ((seq.DATA[0] & 0x01) != 0)
                                            datastr += "Manual test ";
                                        if ((seq.DATA[0] & 0x02) != 0)
                                            datastr += "Ext pwr ";
                                        if ((seq.DATA[0] & 0x04) != 0)
                                            datastr += "Silent call ";

                                    }

                                    datastr += string.Format("atype {0}, AR index {1}, AC index {2}, call count {3}",
                                        seq.DATA[1], seq.DATA[2], seq.DATA[3], seq.DATA[4]);

                                    break;
                                }

                            case log_types.RESTART:
                                {
                                    typestr = "RESTART";

                                    // Byte pairs are printed high byte first (DATA[1] then
                                    // DATA[0], DATA[4] then DATA[3]) in hex without zero padding.
                                    datastr = string.Format("prog rec 0x{1:X}{0:X} ", seq.DATA[0], seq.DATA[1]);

                                    datastr += string.Format("prog codes 0x{0:X} ", seq.DATA[2]);

                                    datastr += string.Format("alarm_flags 0x{1:X}{0:X} ", seq.DATA[3], seq.DATA[4]);

                                    if (seq.DATA[5] != 0)
                                    {
                                        if ((seq.DATA[5] & 0x01) != 0)
                                            datastr += "Ext pwr ";
                                        if ((seq.DATA[5] & 0x02) != 0)
                                            datastr += "EoA needed ";
                                        if ((seq.DATA[5] & 0x04) != 0)
                                            datastr += "Missing test ";

                                    }

                                    break;
                                }

                            case log_types.LOG_DEBUG:
                                {
                                    typestr = "DEBUG";

                                    // Every DATA byte is shown in decimal and then as an ASCII
                                    // character. Bytes above 0x7F show as '?' because
                                    // Encoding.ASCII replaces them.
                                    for (int i = 0; i < seq.DATA.Length; i++)
                                    {
                                        datastr += string.Format("{0} (", seq.DATA[i]);
                                        char[] cs = System.Text.Encoding.ASCII.GetChars(seq.DATA, i, 1);
                                        datastr += cs[0].ToString() + "), ";
                                    }
                                    break;
                                }

                            case log_types.TIME_STAMP:
                                {
                                    typestr = "TIME_STAMP";
                                    break;
                                }

                            default:
                                {
                                    // The numeric TYPE is kept in the text so unhandled record
                                    // types stay identifiable in the report.
                                    typestr = "Unknown " + seq.TYPE;
                                    break;
                                }
                        }

                        // The type name is left-justified in 12 characters; longer names such as
                        // FACTORY_RESET push the data column right.
                        var dataout = string.Format("{0, -12} {1}", typestr, datastr);
                        convertedStream.Write(dataout);
                    }
                    catch (Exception exc)
                    {
                        // Writes the partial type and data text gathered before the failure, each
                        // guarded separately so the line can still be ended.
                        log.Error("type or data exception " + exc.Message);
                        try
                        {
                            convertedStream.Write(typestr + " ");
                        }
                        catch { }
                        try
                        {
                            convertedStream.Write(datastr);
                        }
                        catch { }
                    }

                    convertedStream.WriteLine();
                    // Flushing after every line keeps the output up to date even if a later record
                    // throws and ends the loop.
                    convertedStream.Flush();
                } while (reader.BaseStream.Position < reader.BaseStream.Length);
            }
            catch (EndOfStreamException)
            {
                // End of input ends the report normally; any other exception is logged and also
                // ends it, and the lines already flushed remain.
                log.Debug("End of file");
            }
            catch (Exception exc)
            {
                log.Error("TranslateLog exception " + exc.Message);
            }
            finally
            {
                // Closing the writer and reader also closes the underlying FileStreams, so the
                // caller cannot reuse them afterwards.
                convertedStream.Close();
                reader.Close();
            }
        }

        /// <summary>
        /// Per-class log4net logger used to report decoding problems without stopping the
        /// translation.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Constants
        /// <summary>
        /// Sized to the constructor's assignments: 13 receiver prefixes and 7 code prefixes.
        /// </summary>
        private string[] AlarmReceivers = new string[13];
        private string[] AlarmCodes = new string[7];
        #endregion

        /// <summary>
        /// Set only from a leading TIME_STAMP record; it anchors non-epoch retrieval uptimes.
        /// </summary>
        private DateTime? logReadAt = null;
        /// <summary>
        /// Highest SEQ numbers seen in the scan; both start at 0 and only grow, including across
        /// repeated calls on one instance.
        /// </summary>
        private UInt16 lastSeqRESTART = 0;
        private UInt16 lastSeqRETRIEVE = 0;
        private UInt32 uptimeAtRetrieve = 0;
        /// <summary>
        /// Wall-clock time of the last runtime's start; null means non-epoch uptimes cannot be
        /// converted to dates.
        /// </summary>
        private DateTime? startOfLastRuntime = null;

        #region Translate V1
        /// <summary>
        /// Decoder for the older layout. In it, bytes 0-1 hold SEQ big-endian and bytes 2-4 hold a
        /// little-endian 24-bit uptime in minutes. Byte 5 holds TYPE, where 0xFF marks the end, and
        /// bytes 6-11 hold data. Times are anchored on the current clock, assuming the log was read
        /// just now. It returns "" on completion or a message when the end of the stream is hit.
        /// </summary>
        public string Translate(FileStream inputstream, FileStream outputstream)
        {
            BinaryReader reader = new BinaryReader(inputstream);
            StreamWriter convertedStream = new StreamWriter(outputstream);
            var logseq = new byte[16];
            var peekseq = new byte[16];
            UInt16 seq = 0;
            UInt32 uptimereg = 0;
            byte testmsg = 0;
            int Length;
            int timestr = 0;
            UInt16 start = 0;
            UInt16 logstart = 0;
            System.ComponentModel.UInt32Converter u32c = new System.ComponentModel.UInt32Converter();
            DateTime ts = new DateTime();
            DateTime starttime = new DateTime();
            UInt16 UInt16Value = 0;

            try
            {
                start = 0;
                do
                {
                    if (logseq == null)
                        break;
                    // Reads records until the 0xFF end marker or the end of the stream.
                    peekseq = reader.ReadBytes(16);
                    start = logseq[0];
                    start = (ushort)(start << 8);
                    start |= logseq[1];
                } while ((peekseq != null) && (peekseq.Length == 16) && (peekseq[5] != 0xff));

                // Rewinds and keeps the last full record before the 0xFF marker or the stream end;
                // that record's uptime and SEQ anchor the listing.
                reader.BaseStream.Position = 0;
                do
                {
                    if (logseq == null)
                        break;
                    peekseq = reader.ReadBytes(16);
                    if ((peekseq.Length == 16) && (peekseq[5] != 0xff))
                        logseq = peekseq;

                } while ((peekseq != null) && (peekseq.Length == 16) && (peekseq[5] != 0xff));
                reader.BaseStream.Position = 0;

                // The last record's uptime in minutes is subtracted from now to get the start
                // time. Example: an uptime of 90 puts the start 90 minutes ago, so a record with
                // uptime 30 is shown as 60 minutes ago.
                if (logseq == null)
                    starttime = DateTime.Now;					//just to have something
                else
                {
                    uptimereg = logseq[4];
                    uptimereg = uptimereg << 8;
                    uptimereg |= logseq[3];
                    uptimereg = uptimereg << 8;
                    uptimereg |= logseq[2];
                    timestr = (int)u32c.ConvertTo(uptimereg, typeof(int));
                    starttime = DateTime.Now.Subtract(new TimeSpan(0, timestr, 0));
                    logstart = logseq[0];
                    logstart = (ushort)(logstart << 8);
                    logstart |= logseq[1];
                }
                // This read consumes the first record, and the loop's first Read overwrites the
                // buffer, so that record is not listed.
                logseq = reader.ReadBytes(16);
                convertedStream.WriteLine("This file was generated by Flex LogTranslator");
                convertedStream.WriteLine();
                convertedStream.WriteLine("SEQ     UPTIME               TYPE     DATA");
                // Read returns 0 only when no bytes remain, which ends the listing.
                while (reader.Read(logseq, 0, 16) != 0)
                {
                    testmsg = logseq[5];
                    seq = logseq[0];
                    seq = (ushort)(seq << 8);
                    seq = (ushort)(seq | logseq[1]);
                    // Only records below logstart are listed. logstart is the sequence number of
                    // the last record before the 0xFF end marker.
                    if ((testmsg != 0xff) && (logstart > seq))
                    {
                        convertedStream.Write(seq);
                        // Pads the SEQ column to eight characters. Example: SEQ 42 is followed by
                        // six spaces.
                        for (Length = 0; (8 - seq.ToString().Length) > Length; Length++)
                            convertedStream.Write(" ");
                        if (start > seq)
                        {
                            convertedStream.Write("****-**-** **:**:**");
                            convertedStream.Write("  ");
                        }
                        else
                        {
                            // Same 24-bit little-endian uptime as above, with byte 4 as the high
                            // byte; it is added to starttime as minutes.
                            uptimereg = logseq[4];
                            uptimereg = uptimereg << 8;
                            uptimereg |= logseq[3];
                            uptimereg = uptimereg << 8;
                            uptimereg |= logseq[2];
                            timestr = (int)u32c.ConvertTo(uptimereg, typeof(int));
                            ts = starttime.Add(new TimeSpan(0, timestr, 0));
                            convertedStream.Write(ts);
                            convertedStream.Write("  ");
                        }
                        // TYPE sits at byte 5 in this layout, one byte earlier than in
                        // LogSequence.
                        switch ((log_types)logseq[5])
                        {
                            case log_types.RESTART:
                                {
                                    convertedStream.Write("RESTART  ");
                                    // Bytes 6-7 form a little-endian 16-bit value, printed bit 0
                                    // first. Example: 0x0005 prints as 1010000000000000. Byte 8
                                    // and bytes 9-10 follow in the same bit order.
                                    UInt16Value = logseq[7];
                                    UInt16Value = (ushort)(UInt16Value << 8);
                                    UInt16Value = (ushort)(UInt16Value | logseq[6]);
                                    for (int i = 0; i < 16; i++)
                                        if ((UInt16Value & (1 << i)) != 0)
                                            convertedStream.Write("1");
                                        else
                                            convertedStream.Write("0");
                                    convertedStream.Write("  ");
                                    for (int i = 0; i < 8; i++)
                                        if ((logseq[8] & (1 << i)) != 0)
                                            convertedStream.Write("1");
                                        else
                                            convertedStream.Write("0");
                                    convertedStream.Write("  ");
                                    UInt16Value = logseq[10];
                                    UInt16Value = (ushort)(UInt16Value << 8);
                                    UInt16Value = (ushort)(UInt16Value | logseq[9]);
                                    for (int i = 0; i < 16; i++)
                                        if ((UInt16Value & (1 << i)) != 0)
                                            convertedStream.Write("1");
                                        else
                                            convertedStream.Write("0");
                                    convertedStream.Write("  ");
                                    // Byte 11 is printed as a decimal number.
                                    convertedStream.Write((int)logseq[11]);
                                    convertedStream.Write("  ");
                                    break;
                                }
                            case log_types.LOG_RETRIEVAL:
                                {
                                    convertedStream.Write("LOG RETRIEVAL");
                                    break;
                                }
                            default:
                                {
                                    convertedStream.Write("Unknown/unimplemented type");
                                    break;
                                }
                        }
                        convertedStream.WriteLine();
                        convertedStream.Flush();
                    }
                }
                return "";
            }
            catch (EndOfStreamException)
            {
                // An EndOfStreamException is reported through the return value; other exceptions
                // propagate after the finally block has closed both streams.
                return "Reached end of file";
            }
            finally
            {
                convertedStream.Close();
                reader.Close();
            }
        }
        #endregion


    }

    /// <summary>
    /// Record type codes as stored in the TYPE byte; 255, which marks the end of the log, is not a
    /// member, and values are listed out of numeric order.
    /// </summary>
    public enum log_types
    {
        ALARM_GENERATED = 1,
        CALL_END = 3,
        CHANGED_SETTING = 4,
        ENTER_PROGMODE = 5,
        FACTORY_RESET = 6,
        FIRST_START = 7,
        INCOMING_CALL = 8,
        LEAVE_PROGMODE = 9,
        LOG_RETRIEVAL = 12,
        LOG_VERSION = 18,
        NEW_SOFTWARE = 10,
        OUTBOUND_CALL = 14,
        RESTART = 2,
        LOG_DEBUG = 16,
        TIME_STAMP = 254
    }

    /// <summary>
    /// One decoded 16-byte log record. Bytes 0-1 hold SEQ and bytes 2-5 hold UPTIME, both
    /// big-endian. Byte 6 is TYPE, bytes 7-14 are the eight DATA bytes, and byte 15 is the
    /// checksum.
    /// </summary>
    public class LogSequence
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// On any input length other than 16, it logs an error and returns with SEQ, UPTIME, TYPE
        /// and CHECKSUM at 0 and DATA as eight zero bytes. Callers detect that through the zero SEQ
        /// and UPTIME.
        /// </summary>
        public LogSequence(byte[] _seq)
        {
            UInt16 cs = 0;

            DATA = new byte[8];

            if (_seq.Length != 16)
            {
                log.Error("Wrong length sequence");
                return;
            }

            // Example: bytes 0x01 0x02 give SEQ 258; bytes 00 00 01 00 in positions 2-5 give an
            // UPTIME of 256.
            SEQ = _seq[0];
            SEQ = (ushort)(SEQ << 8);
            SEQ |= _seq[1];

            UPTIME = _seq[2];
            UPTIME = (uint)(UPTIME << 8);
            UPTIME |= _seq[3];
            UPTIME = (uint)(UPTIME << 8);
            UPTIME |= _seq[4];
            UPTIME = (uint)(UPTIME << 8);
            UPTIME |= _seq[5];

            TYPE = _seq[6];

            for (int i = 0; i < 8; i++)
            {
                DATA[i] = _seq[7 + i];
            }

            CHECKSUM = _seq[15];

            // The sum runs over all 16 bytes including byte 15, so checkSumOK is true exactly when
            // bytes 0-14 add up to a multiple of 256.
            for (int i = 0; i < 16; i++)
            {
                cs = (UInt16)(cs + _seq[i]);
            }

            if (((byte)(cs & 0xFF)) == CHECKSUM)
                checkSumOK = true;
            else
                checkSumOK = false;

        }

        /// <summary>
        /// Public fields filled only by the constructor; DATA is never null because it is allocated
        /// before the length check.
        /// </summary>
        public UInt16 SEQ;
        public UInt32 UPTIME;
        public byte TYPE;
        public byte[] DATA;
        public byte CHECKSUM;
        public bool checkSumOK;


    }
}
