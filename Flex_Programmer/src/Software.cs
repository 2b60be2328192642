/*
 * Loads a firmware image from a .bin file, checks that the byte at offset 12 matches the target
 * Flex version, and hands the bytes to CommHandler.transferDataToFlex. Update reports failure
 * through its ref msg and a false result. On success it marks the shared operation as SendProgram
 * before the transfer starts. The two data-received handlers collect output lines into the static
 * outPut buffer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Flex_Programmer
{
    class Software
    {
        private static string outPut = string.Empty;

        /// <summary>
        /// Every false return sets msg, and a true return leaves msg unchanged. Any version other
        /// than 2F or 3F skips the byte check.
        /// </summary>
        public static bool Update(string FilePath,ref string msg, ref FormMain.Operation operation, string version, int debug)
        {

            string currentDir = Directory.GetCurrentDirectory();

            FileLogger.logToFile("Update: got file " + FilePath+"FilePath.EndsWith(\".hex\") "+FilePath.EndsWith(".hex"), FileLogger.LOGTYPE.INFO);

            try
            {
                byte[] fileData = null;
                if (!FilePath.EndsWith(".bin"))
                {
                    throw new Exception(Properties.Resources.InvalidInputFile);
                }
                FileStream streamReader = File.Open(FilePath, FileMode.Open, FileAccess.Read);
                BinaryReader binaryReader = new BinaryReader(streamReader);
                try
                {
                    // Reads the whole file in one call. A file shorter than 14 bytes makes the
                    // index on the log line throw, and the general catch below turns that into
                    // msg.
                    fileData = binaryReader.ReadBytes((int)streamReader.Length);
                
                    FileLogger.logToFile("fileData: " + fileData[12]+" "+fileData[13]+" "+version, FileLogger.LOGTYPE.INFO);

                    if ((version == "2F" && fileData[12] != 1) ||
                        (version == "3F" && fileData[12] != 3))
                    {
                        throw new Exception(Properties.Resources.WrongFlexVersion);
                    }

                }
                catch (EndOfStreamException)
                {
                    msg = Properties.Resources.FailedloadingFile + currentDir + FilePath;
                    return false;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    return false;
                }
                finally
                {
                    // Closed in finally so the file handle is released on the success path and on
                    // both early returns.
                    binaryReader.Close();
                    streamReader.Close();
                }

                if (fileData == null)
                {
                    msg = Properties.Resources.FailedloadingFile + currentDir + FilePath;
                    return false;
                }
                operation.currentOperation = FormMain.OPERATIONS.SendProgram;
                operation.currentOperationStatus = CommHandler.Status.None;

                CommHandler.transferDataToFlex(fileData, debug);
                return true;
            }
            catch (Win32Exception e)
            {
                msg = e.Message;
            }
            catch (Exception e)
            {
                msg = e.Message;
            }
            finally
            {
                // Restores the working directory captured on entry, whichever path leaves the
                // method.
                Directory.SetCurrentDirectory(currentDir);
            }
            return false;
        }

        static void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // DataReceivedEventArgs.Data is null at end of stream; null and empty lines are both
            // skipped.
            if (!String.IsNullOrEmpty(e.Data))
            {

                outPut += e.Data + Environment.NewLine;
            }
        }

        static void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {

                outPut += e.Data + Environment.NewLine;
            }
        }
    }
}
