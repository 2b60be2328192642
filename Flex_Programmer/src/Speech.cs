/*
 * Turns an audio file into a speech payload for the Flex device. Update runs sox to convert the
 * file into 8 kHz mono unsigned 8-bit raw data in the temp folder, puts a 4-byte length in front
 * of it, runs FlashCrc16 on the result, and passes the bytes FlashCrc16 wrote to
 * CommHandler.transferDataToFlex. FormatSpeechMsg only converts and adds the length prefix, and
 * returns the bytes in memory. Both start their tools through runTool, which refills the shared
 * static outPut with each tool's printed text. Update changes the process working directory and
 * restores it in its finally block.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Flex_Programmer
{
    class Speech
    {
        /// <summary>
        /// Holds what the last tool printed on stdout and stderr. runTool clears it and the
        /// handlers append to it, so a failure message must read it right after the run.
        /// </summary>
        private static String outPut = String.Empty;

        /// <summary>
        /// Returns true once the payload is handed to CommHandler. It returns false with msg set
        /// when a tool fails or a file is missing, and false with msg unchanged when an exception
        /// is shown in a message box instead.
        /// </summary>
        public static bool Update(String FilePath, ref String msg, int MsgNo, ref FormMain.Operation operation, String version, int debug)
        {
            FileLogger.logToFile("Speech.Update: version " + version, FileLogger.LOGTYPE.INFO);

            // This check is outside the try block, so a bad MsgNo throws to the caller instead of
            // appearing in a message box.
            if ((MsgNo != 1) && (MsgNo != 2))
                throw new Exception(global::Flex_Programmer.Properties.Resources.InvalidArgument);

            MsgNo++;     // Dorrovex using 2/3 internally
            // Saved so that the finally block can restore the working directory changed below.
            String appPath = System.IO.Directory.GetCurrentDirectory();
            String tempPath = Path.GetTempPath();
            // The tools get these bare names and resolve them against tempPath, which is their
            // working directory.
            String RawFileName = Path.GetRandomFileName();
            String RawCrcFileName = Path.GetRandomFileName();

            try
            {
                // The tool paths below begin with .\ and refer to this folder. If externals is
                // missing, the general catch handles the exception.
                System.IO.Directory.SetCurrentDirectory("externals");

                // The input path is quoted so that spaces in it survive as one argument.
                int iRes = runTool(@".\sox.exe", tempPath, @"""" + FilePath + @""" -r 8k -c 1 -u -1 -t raw " + RawFileName);
                if (iRes > 0)
                {
                    msg = "Sox(" + iRes + ") :" + outPut;
                    return false;
                }
                
                // GetTempPath ends with a separator, so plain concatenation forms the full path.
                if (!System.IO.File.Exists(tempPath + RawFileName))
                {
                    msg = "Sox" + ", '" + tempPath + RawFileName + "', " + global::Flex_Programmer.Properties.Resources.MissingFile;
                    return false;
                }

                FileStream fs = System.IO.File.Open(tempPath + RawFileName, FileMode.Open);

                int byteLength;
                // At 8000 one-byte samples per second, 131052 bytes is about 16.4 seconds of
                // audio. Longer output is cut, not rejected.
                if (fs.Length > 131052)
                    byteLength = 131052;     // truncate to max length
                else
                    byteLength = (int)fs.Length;

                BinaryReader br = new BinaryReader(fs);

                BinaryWriter bw = null;
                FileStream fw = null;
                try
                {
                    // The reader and stream are closed and nulled before the same temp file is
                    // reopened for writing. Nulling them keeps the finally block from closing them
                    // twice.
                    Byte[] fileBytes = br.ReadBytes(byteLength);
                    br.Close();
                    br = null;
                    fs.Close();
                    fs = null;

                    /****************************************
                     *  Speech.raw file format
                     * 
                     * 4 bytes - unsigned length of data following
                     * remaining bytes - data
                     * 
                     * ***********************************/

                    // prepend 4bytes file length (little endian)
                    Byte[] destBytes = new Byte[fileBytes.Length + 4];

                    // For example, 131052 bytes of audio gives the prefix EC FF 01 00.
                    // BitConverter writes in the machine's byte order.
                    UInt32 temp = (UInt32)fileBytes.Length;
                    byte[] bytes = BitConverter.GetBytes(temp);
                    System.Buffer.BlockCopy(bytes, 0, destBytes, 0, bytes.Length);
                    System.Buffer.BlockCopy(fileBytes, 0, destBytes, bytes.Length, fileBytes.Length);

                    // FileMode.Create truncates the file, so the raw file is overwritten in place
                    // by prefix plus data.
                    fw = File.Open(tempPath + RawFileName, FileMode.Create);
                    bw = new BinaryWriter(fw);

                    bw.Write(destBytes);

                }
                finally
                {
                    // br is still set here only if ReadBytes threw before the close above.
                    if (br != null)
                        br.Close();

                    if (bw != null)
                        bw.Close();

                    if (fw != null)
                        fw.Close();
                }

                if (fs != null)
                    fs.Close();

                // MsgNo is now 2 or 3, so "0x0" + MsgNo is always one hex byte. For example,
                // version 3F with MsgNo 1 gives "0x03 0x02 <raw> <crc> /littleendian".
                String arguments;
                // Need to pass MsgNo to FlashCrc16 as - for Dorrovex reasons - FlashCrc16 expects 2 for regular MP3, 3 for speech - even for XL models
                if (version == "2F")
                    arguments = "0x01 0x0" + MsgNo + " " + RawFileName + " " + RawCrcFileName + " /littleendian";
                else if (version == "3F")
                    arguments = "0x03 0x0" + MsgNo + " " + RawFileName + " " + RawCrcFileName + " /littleendian";
                else
                    throw new Exception(global::Flex_Programmer.Properties.Resources.WrongFlexVersion);

                // FlashCrc16 reads the prefixed raw file and writes its result under
                // RawCrcFileName. That output, not the raw file, is what gets sent.
                iRes = runTool(@".\FlashCrc16.exe", tempPath, arguments);
                if (iRes > 0)
                {
                    msg = "FlashCrc16(" + iRes + ") :" + outPut;
                    return false;
                }

                if (!System.IO.File.Exists(tempPath + RawCrcFileName))
                {
                    msg = "FlashCrc16" + ", '" + tempPath + RawCrcFileName + "', " + global::Flex_Programmer.Properties.Resources.MissingFile;
                    return false;
                }
                
                Byte[] responseData = null;
                fs = File.Open(tempPath + RawCrcFileName, FileMode.Open);
                BinaryReader br2 = new BinaryReader(fs);
                try
                {
                    // The whole .crc file becomes the payload.
                    responseData = br2.ReadBytes((int)fs.Length);
                }
                catch (EndOfStreamException)
                {
                    msg = global::Flex_Programmer.Properties.Resources.FailedloadingFile + tempPath + RawCrcFileName;
                    return false;
                }
                finally
                {
                    br2.Close();
                    fs.Close();
                }

                if (responseData == null)
                {
                    msg = global::Flex_Programmer.Properties.Resources.FailedloadingFile + tempPath + RawCrcFileName;
                    return false;
                }

                // The caller's operation record is set to SendSpeech with status None before the
                // transfer starts.
                operation.currentOperation = FormMain.OPERATIONS.SendSpeech;
                operation.currentOperationStatus = CommHandler.Status.None;

                CommHandler.transferDataToFlex(responseData, debug);

                return true;
            }
            catch (System.ComponentModel.Win32Exception W32Ex)
            {
                InfoHandler.showMessage(W32Ex.Message, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                InfoHandler.showMessage(ex.Message, InfoHandler.TYPES.Error, MessageBoxButtons.OK);
            }
            finally
            {
                // keep the sound files for user side debugging
                if (debug > 0)
                {
                    if (File.Exists(tempPath + RawFileName))
                        File.Copy(tempPath + RawFileName, FormMain.AppSettings.DebugFilePath + "speech.raw", true);
                    if (File.Exists(tempPath + RawCrcFileName))
                        File.Copy(tempPath + RawCrcFileName, FormMain.AppSettings.DebugFilePath + "speech.raw.crc", true);
                }
                // tidy up regardless
                File.Delete(tempPath + RawFileName);
                // File.Delete ignores a missing file, so the cleanup also works when a tool never
                // produced its output.
                File.Delete(tempPath + RawCrcFileName);

                // restore cwd
                System.IO.Directory.SetCurrentDirectory(appPath);
            }

            // This line is reached only after one of the catches above.
            return false;       
        }

        /// <summary>
        /// The speech payload of a Message_1 or Message_2 write: the file converted by sox to
        /// headerless 8 kHz mono unsigned 8-bit raw, capped at 131052 bytes, behind its length as
        /// 4 bytes little endian. BaseCall adds the DataProtocol frame. Returns null on failure, with
        /// the reason in text.
        /// </summary>
        public static byte[] FormatSpeechMsg(String FilePath, out String text)
        {
            // This method uses a full temp path and finds sox from the application's base
            // directory, so it needs no change of working directory.
            String RawFileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                int iRes = runTool(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "externals", "sox.exe"), Path.GetTempPath(),
                    @"""" + FilePath + @""" -r 8k -c 1 -u -1 -t raw """ + RawFileName + @"""");
                // A missing output file gives the same Sox message, whose tool text may then be
                // empty.
                if (iRes > 0 || !File.Exists(RawFileName))
                {
                    text = "Sox(" + iRes + ") :" + outPut;
                    return null;
                }

                Byte[] fileBytes = File.ReadAllBytes(RawFileName);
                // For example, a 200000-byte conversion is capped to 131052 bytes, giving 131056
                // bytes with the prefix. The prefix holds the capped count.
                int byteLength = Math.Min(fileBytes.Length, 131052);
                Byte[] destBytes = new Byte[byteLength + 4];
                System.Buffer.BlockCopy(BitConverter.GetBytes((UInt32)byteLength), 0, destBytes, 0, 4);
                System.Buffer.BlockCopy(fileBytes, 0, destBytes, 4, byteLength);
                // On success, text carries whatever sox printed, possibly nothing.
                text = outPut;
                return destBytes;
            }
            catch (Exception ex)
            {
                text = ex.Message;
                return null;
            }
            finally
            {
                // Runs on every path, including the early return and the catch.
                File.Delete(RawFileName);
            }
        }

        /// <summary>
        /// Runs a tool hidden and returns its exit code, with what it printed in outPut.
        /// </summary>
        private static int runTool(String fileName, String workingDirectory, String arguments)
        {
            // Cleared so that a previous tool's output does not leak into this run's message.
            outPut = String.Empty;
            Process p = new Process();
            p.StartInfo.WorkingDirectory = workingDirectory;
            p.StartInfo.FileName = fileName;
            p.StartInfo.Arguments = arguments;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            // Both streams feed one string, so stdout and stderr lines interleave in the order
            // they arrive.
            p.OutputDataReceived += new DataReceivedEventHandler(p_OutputDataReceived);
            p.ErrorDataReceived += new DataReceivedEventHandler(p_ErrorDataReceived);
            p.Start();
            // Reading both pipes asynchronously keeps a chatty tool from stalling on a full pipe
            // while WaitForExit waits.
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            // Waits with no time limit. The parameterless overload also waits for the asynchronous
            // readers to finish, so outPut is complete afterwards.
            p.WaitForExit();
            int iRes = p.ExitCode;
            p.Close();
            p.Dispose();
            return iRes;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Empty lines, including the null sent at end of stream, are
        /// dropped.
        /// </summary>
        private static void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Collect the process errors and write this to the outPut string
            if (!String.IsNullOrEmpty(e.Data))
                outPut += e.Data + Environment.NewLine;
        }

        /// <summary>
        /// Same as the error handler, but for stdout. Both append to outPut without locking.
        /// </summary>
        private static void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Collect the process output and write this to the outPut string
            if (!String.IsNullOrEmpty(e.Data))
                outPut += e.Data + Environment.NewLine;
        }
    }
}
