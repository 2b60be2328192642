/*
 * Opens a real FormMain, calls its private handlers and methods through reflection, and pumps the
 * message loop so the queued UI work runs. A WinForms timer closes every modal dialog it finds and
 * records it in dialogsSeen. Handlers that show a message box therefore return, and the tests can
 * count those dialogs. Several tests change Settings.Default and then Reload or Reset it. The
 * TapiexSingleton is shared, and the form starts its worker, so the class sits in the same
 * collection as the DTMF tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Flex_Programmer.Calls;
using Flex_Programmer.GUI;
using Flex_Programmer.Helpers;
using Flex_Programmer.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The window's local jobs, driven through its own handlers as its buttons call them. The
    /// window starts the TapiexSingleton worker, so these share that collection.
    /// </summary>
    [Collection("TapiexSingleton")]
    public class WindowTests : IDisposable
    {
        private readonly FormMain form;
        /// <summary>
        /// Every modal form the timer closed, in order. Tests clear it before they count the
        /// dialogs of one step.
        /// </summary>
        private readonly List<Form> dialogsSeen = new List<Form>();
        /// <summary>
        /// A Forms timer ticks on the UI thread through the message loop, including the nested loop
        /// a modal dialog runs. It can therefore close a dialog while a handler call is still
        /// blocked on it.
        /// </summary>
        private readonly System.Windows.Forms.Timer dialogCloser = new System.Windows.Forms.Timer();

        public WindowTests()
        {
            // The singleton outlives each FormMain, so this flag is reset before a new form starts
            // the worker.
            TapiexSingleton.TModemInstance._isCancelled = false;
            // Modal dialogs (message boxes, file dialogs, AboutBox1) are noted and closed.
            dialogCloser.Interval = 300;
            dialogCloser.Tick += (s, e) =>
            {
                // The modal forms are copied with ToList first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogsSeen.Add(open);
                    open.Close();
                }
            };
            dialogCloser.Start();
            form = new FormMain();
            form.Show();
            // Gives the new form time to finish loading before any test touches it.
            Pump(500);
        }

        public void Dispose()
        {
            // A test may already have closed the form, so Close is only called on one that is
            // still alive.
            if (!form.IsDisposed)
            {
                form.Close();
            }
            dialogCloser.Stop();
        }

        /// <summary>
        /// Runs DoEvents in a loop, with 20 ms sleeps, until ms have passed. Handlers, timer ticks
        /// and queued events run on this thread meanwhile, and a zero or negative ms returns at
        /// once.
        /// </summary>
        private static void Pump(int ms)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
            while (DateTime.UtcNow < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private T Get<T>(string name)
        {
            // A wrong field name makes GetField return null and GetValue throw; a wrong T makes
            // the cast throw.
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string name, params object[] args)
        {
            // Exceptions thrown inside the invoked method arrive wrapped in a
            // TargetInvocationException.
            return typeof(FormMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private void Click(string handler)
        {
            // The sender passed to the handler is the form itself, not its button.
            Call(handler, form, EventArgs.Empty);
            Pump(400);
        }

        /// <summary>
        /// Yields every descendant depth-first, each parent before its children, but not parent
        /// itself.
        /// </summary>
        private IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        [Fact]
        public void WindowOpensLaidOutAndClosingSavesSettingsAndEndsTheWorker()
        {
            TabControl tabs = Get<TabControl>("tabControlMain");
            foreach (TabPage page in tabs.TabPages)
            {
                tabs.SelectedTab = page;
                Pump(50);
                Assert.NotEmpty(page.Controls);
                // The page is put first because All leaves out the control it starts from.
                foreach (Control parent in new Control[] { page }.Concat(All(page)))
                {
                    List<Control> shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                    foreach (Control a in shown)
                    {
                        // Every visible child must lie inside its parent's client area and overlap
                        // none of its visible siblings.
                        Assert.True(parent.ClientRectangle.Contains(a.Bounds), a.Name + " lies outside " + parent.Name);
                        Assert.DoesNotContain(shown, b => b != a && b.Bounds.IntersectsWith(a.Bounds));
                    }
                }
            }

            // Switching to each connection mode must not raise a dialog; the check comes after all
            // four switches.
            foreach (string mode in new[] { "radioButtonProgCable", "radioButtonModem", "radioButtonFlexmodem", "radioButtonDtmf" })
            {
                Get<RadioButton>(mode).Checked = true;
                Pump(300);
            }
            Assert.Empty(dialogsSeen);

            Thread worker = Get<Thread>("myTapiexSingletonThread");
            Assert.True(worker.IsAlive);
            Get<TextBox>("textBoxSetupModemInit").Text = "ATZ";
            Click("buttonSaveSettings_Click");
            // This value is set after the explicit save and never saved here. The Reload reading
            // "ATE0" therefore shows that closing the form saves the settings, and the Join within
            // 3 s shows that closing ends the worker.
            Settings.Default.Modem_Init = "ATE0";
            form.Close();
            Assert.True(worker.Join(3000));
            Settings.Default.Reload();
            Assert.Equal("ATE0", Settings.Default.Modem_Init);
            // Brings the settings back to their defaults so later tests do not inherit these
            // values.
            Settings.Default.Reset();
        }

        [Fact]
        public void SavedFormLoadsBackAfterClear()
        {
            Get<TextBox>("myTextBoxAlarmReceiver1TfnNumber").Text = "0123456";
            Get<ComboBox>("mycomboBoxRingSignalsBeforeAnswer").SelectedItem = Resources.cb4;
            Get<ComboBox>("mycomboBoxAlarmAcknowledge").SelectedItem = Resources.cbAckmodeSpecRec;
            Pump(100);
            // Boxes 0 and 3 are checked, and after the round trip only those of the first four
            // must be checked again.
            List<CheckBox> noAck = Get<IEnumerable<CheckBox>>("listOfNoAckRec").ToList();
            noAck[0].Checked = true;
            noAck[3].Checked = true;

            Assert.True((bool)Call("checkFormData"));
            // Builds the command text as a save would, passing it through change321and6xtoMask,
            // and keeps it to load back after the clear.
            string saved = (string)Call("change321and6xtoMask", (string)Call("FlexbuildCommandList", false));
            Assert.Contains("*001*0123456#", saved);
            Assert.Contains("*321*9#", saved);
            Assert.DoesNotContain("*321*0#", saved);
            Assert.EndsWith("*000#\r\n", saved);

            Click("buttonClearForm_Click");
            Assert.Equal("", Get<TextBox>("myTextBoxAlarmReceiver1TfnNumber").Text);
            // This load passes true, false. The verify test passes false, true and gets colour
            // marking instead of a plain load.
            Call("FlexProgSeqToControls", true, false, saved);
            Pump(100);

            Assert.Equal("0123456", Get<TextBox>("myTextBoxAlarmReceiver1TfnNumber").Text);
            Assert.Equal(Resources.cb4, Get<ComboBox>("mycomboBoxRingSignalsBeforeAnswer").Text);
            Assert.Equal(Resources.cbAckmodeSpecRec, Get<ComboBox>("mycomboBoxAlarmAcknowledge").Text);
            Assert.Equal(new[] { true, false, false, true }, noAck.Take(4).Select(c => c.Checked));

            // The bare active form of inputs 2 and 3 is NO with speech alarm.
            Call("FlexProgSeqToControls", true, false, "*021#\r\n*022#\r\n*000#\r\n");
            Assert.Equal(Resources.cbAlarmTypeNO + Resources.cbSpeechAlarm,
                Get<ComboBox>("mycomboBoxAlarmType2").Text + Get<ComboBox>("mycomboBoxAlarmFunction2").Text);
            Assert.Equal(Resources.cbAlarmTypeNO + Resources.cbSpeechAlarm,
                Get<ComboBox>("mycomboBoxAlarmType3").Text + Get<ComboBox>("mycomboBoxAlarmFunction3").Text);
        }

        /// <summary>
        /// The verify after a write: a changed value the unit gives back turns normal, one it
        /// gives back otherwise turns red.
        /// </summary>
        [Fact]
        public void VerifyMarksOnlyDifferingValuesRed()
        {
            TextBox phone = Get<TextBox>("myTextBoxAlarmReceiver1TfnNumber");
            ComboBox rings = Get<ComboBox>("mycomboBoxRingSignalsBeforeAnswer");
            phone.Text = "0701";
            rings.SelectedItem = Resources.cb4;
            Pump(100);
            Assert.Equal(Flex_Programmer.Constants.COLOR.CHANGED_DATA, phone.BackColor);

            // The phone value read back equals the typed one, so it returns to NORMAL. The ring
            // signals value differs from the chosen item, so it turns VERIFY_ERROR.
            Call("FlexProgSeqToControls", false, true, "*001*0701#\r\n*050*5#\r\n*000#\r\n");
            Assert.Equal(Flex_Programmer.Constants.COLOR.NORMAL, phone.BackColor);
            Assert.Equal(Flex_Programmer.Constants.COLOR.VERIFY_ERROR, rings.BackColor);
        }

        [Fact]
        public void ClearFormEmptiesEverySettingControl()
        {
            // A load first fills several controls, so the clear has something to empty.
            Call("FlexProgSeqToControls", true, false, "*001*555#\r\n*050*4#\r\n*070#\r\n*091*77#\r\n*000#\r\n");
            Pump(100);
            Assert.Equal("555", Get<TextBox>("myTextBoxAlarmReceiver1TfnNumber").Text);

            Click("buttonClearForm_Click");
            foreach (Control c in All(form))
            {
                // Controls are matched by their type name as a string, so only these three custom
                // control classes are checked.
                string kind = c.GetType().Name;
                if (kind == "myTextbox" || kind == "myComboBox")
                {
                    Assert.True(c.Text == "", c.Name + " still holds " + c.Text);
                }
                else if (kind == "myCheckBox")
                {
                    Assert.False(((CheckBox)c).Checked, c.Name + " still checked");
                }
            }
        }

        [Fact]
        public void TranslateLogTurnsTheLogIntoTextAndReportsAMissingFile()
        {
            string input = Path.GetTempFileName();
            string output = input + ".txt";
            // 48 bytes form three 16-byte records: a header at offset 0 and log records at 16 and
            // 32, with bytes set at the offsets the comments name.
            byte[] log = new byte[48];
            log[6] = 254;                              // read-time header
            log[16 + 1] = 7; log[16 + 5] = 60;         // SEQ 7, uptime 60 s
            log[16 + 6] = 12;                          // LOG_RETRIEVAL
            log[32 + 1] = 8; log[32 + 5] = 90;
            log[32 + 6] = 5;                           // ENTER_PROGMODE
            File.WriteAllBytes(input, log);

            // The output is first filled with 5000 '~', longer than the translation. No '~'
            // afterwards shows the file was replaced and no old text was left at its end.
            File.WriteAllText(output, new string('~', 5000));
            Get<TextBox>("textBoxInputFile").Text = input;
            Get<TextBox>("textBoxOutputFile").Text = output;
            Click("buttonTranslate_Click");
            string text = File.ReadAllText(output);
            Assert.Contains("SEQ    UPTIME", text);
            Assert.DoesNotContain("~", text);
            Assert.Contains("7  ", text);

            // Clearing the dialogs and deleting the output means a missing input must give exactly
            // one dialog and write no output file.
            dialogsSeen.Clear();
            File.Delete(output);
            Get<TextBox>("textBoxInputFile").Text = input + ".missing";
            Click("buttonTranslate_Click");
            Assert.Single(dialogsSeen);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void SettingsAreSavedAndResetToDefault()
        {
            string folder = Path.GetTempPath();
            Get<TextBox>("textBoxSetupModemInit").Text = "ATZ";
            Get<TextBox>("textBoxSetupDebugFileName").Text = "flex-test.log";
            Get<TextBox>("textBoxSetupDebugFilePath").Text = folder;
            Get<ComboBox>("comboBoxDebugLevel").SelectedItem = "WARN";
            // Saving is checked by Reload, which rereads the stored settings rather than the
            // values held in memory.
            Click("buttonSaveSettings_Click");
            Settings.Default.Reload();
            Assert.Equal("ATZ", Settings.Default.Modem_Init);
            Assert.Equal("flex-test.log", Settings.Default.LogFileName);
            Assert.Equal(folder, Settings.Default.LogFilePath);
            Assert.Equal("WARN", Settings.Default.LogLevel);

            // Setting defaults changes only the controls; the Reload after tabPageSettings_Leave
            // shows that leaving the tab stores them, including the DEBUG level the combo box was
            // not asserted for.
            Click("buttonSetupToDefault_Click");
            Assert.Equal("", Get<TextBox>("textBoxSetupModemInit").Text);
            Assert.Equal("FlexProgrammer.log", Get<TextBox>("textBoxSetupDebugFileName").Text);
            Assert.Equal(".", Get<TextBox>("textBoxSetupDebugFilePath").Text);
            Click("tabPageSettings_Leave");
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.Modem_Init);
            Assert.Equal(".", Settings.Default.LogFilePath);
            Assert.Equal("DEBUG", Settings.Default.LogLevel);
        }

        /// <summary>
        /// On a first start (no saved settings) choosing a port saves the settings; the next start
        /// still finds the others at their defaults.
        /// </summary>
        [Fact]
        public void ChoosingAPortOnTheFirstStartKeepsTheOtherSettings()
        {
            // Save makes sure a user.config exists. The newest one under local application data,
            // the one just written, is then deleted so the form sees a first start.
            Settings.Default.Save();
            File.Delete(Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "user.config", SearchOption.AllDirectories).OrderBy(File.GetLastWriteTimeUtc).Last());
            Settings.Default.Reload();
            ComboBox ports = Get<ComboBox>("comboBoxSerialPort");
            Assert.NotEmpty(ports.Items);
            // Choosing the last port must store it, while the other settings read back at their
            // defaults.
            ports.SelectedIndex = ports.Items.Count - 1;
            Pump(100);
            Settings.Default.Reload();
            Assert.Equal(ports.SelectedItem, Settings.Default.Serialport);
            Assert.Equal(".", Settings.Default.LogFilePath);
            Assert.Equal("FlexProgrammer.log", Settings.Default.LogFileName);
            Assert.Equal("DEBUG", Settings.Default.LogLevel);
        }

        [Fact]
        public void HelpOpensTheInfoTextLargeAndTheMagneticSwitchHelp()
        {
            RichTextBox info = Get<RichTextBox>("richTextBoxInfoBasicPrg");
            // The double-click opens a LargeHelpText kept in _largeHelpText. It is not modal, so
            // the timer leaves it open and the test closes it.
            Call("richTextBoxInfo_DoubleClick", info, EventArgs.Empty);
            Pump(200);
            LargeHelpText large = Get<LargeHelpText>("_largeHelpText");
            Assert.NotNull(large);
            Assert.True(large.Visible);
            Assert.Contains("Basic Programming", large.Controls[0].Text);
            large.Close();

            Click("buttonHelpMagneticSwitch_Click");
            // The magnetic switch help is shown as a modal AboutBox1, the only dialog this test
            // raises.
            Assert.IsType<Flex_Programmer.AboutBox1>(Assert.Single(dialogsSeen));
        }

        [Fact]
        public void LogTabPutsTheLogFileInTheLogFolder()
        {
            // Set without saving, so the Reload below restores the stored path.
            Settings.Default.LogFilePath = Path.GetTempPath();
            Click("tabPageLog_Enter");
            string path = Get<TextBox>("textBoxFileReadLog").Text;
            // GetTempPath ends with a separator and GetDirectoryName returns none, so the
            // separator is trimmed before comparing.
            Assert.Equal(Path.GetTempPath().TrimEnd('/'), Path.GetDirectoryName(path));
            Settings.Default.Reload();

            // A log read into an existing, longer file replaces it: header and log only.
            File.WriteAllBytes(path, new byte[500]);
            // A LOG_FINISHED event is put straight on the GUI queue. The expected 48 bytes are a
            // 16-byte header plus the 32 data bytes, shorter than the 500 written, so the file
            // must have been cut.
            TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(
                new ToGuiEvent(GUIEVENTTYPE.LOG_FINISHED) { filePath = path, data = new byte[32] });
            // Pumping lets the form take the event off the queue and write the file before its
            // length is read.
            Pump(1000);
            Assert.Equal(48, new FileInfo(path).Length);
            File.Delete(path);
        }
    }
}
