using Flex_Programmer.Calls;
using Flex_Programmer.Helpers;
using Flex_Programmer.ModemOrSerial;
using log4net;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using static Flex_Programmer.Calls.TapiexSingleton;
using static Flex_Programmer.DataProtocol;

namespace Flex_Programmer.GUI
{
  public partial class FormMain : Form
  {

    bool protSemaphore    = true;
    bool ackSemaphore     = true;

    /// <summary>
    /// A Windows Forms timer raises Tick on the UI thread, so the handler may change controls
    /// directly. The worker thread shares only the queues with the form.
    /// </summary>
    System.Windows.Forms.Timer checkEventTimer = new System.Windows.Forms.Timer();

    public FormMain()
    {
      // CreateSpecificCulture("") returns the invariant culture. Both cultures are set before
      // InitializeComponent, so localized resources and number formats are fixed before any
      // control is built.
      CULTURE = "";
      System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(CULTURE);
      System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(CULTURE);
      InitializeComponent();

      try
      {
        // These global properties are set before Configure, so any appender setting in the XML
        // configuration that reads them gets the configured path and name.
        log4net.GlobalContext.Properties["LogFilePath"] = Flex_Programmer.Properties.Settings.Default.LogFilePath;
        log4net.GlobalContext.Properties["LogFileName"] = Flex_Programmer.Properties.Settings.Default.LogFileName;

        log4net.Config.XmlConfigurator.Configure();
        // The level is forced to DEBUG here. The LogLevel setting is only written to the log
        // below. The form's logger is fetched after this call, so it inherits the root level set
        // inside SetLoggingLevel.
        SetLoggingLevel("DEBUG");
        log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        log.Debug(Properties.Settings.Default.LogFilePath + " " + Properties.Settings.Default.LogFileName + 
          " " + Properties.Settings.Default.LogLevel);

        // The worker runs on its own thread. From here on, the form talks to it only through
        // TModemInstance's queues.
        myTapiexSingletonThread = new Thread(TapiexSingleton.TModemInstance.RunTapiexTask);
        myTapiexSingletonThread.Start();

        log.Debug("*******************************************************");
        log.Debug("TapiexThread id " + myTapiexSingletonThread.ManagedThreadId);

        // Its result comes back as a MODEMS_ENUMERATED event, and the tick answers it by calling
        // updatePortList.
        TmodemTask enumModems = new TmodemTask();
        enumModems.callIndex = 0;
        enumModems.taskType = TmodemTask._TaskType.ENUMERATEMODEMS;
        TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(enumModems);

        foreach (TabPage temp in tabControlMain.TabPages)
        {
          temp.BackColor = SystemColors.Control;
        }

        setTextsInComboboxes();

        createLists();
        handleConnectDisconnectButtonEnabled();
        panelConnectionDot.BackgroundImage = Properties.Resources.red2;

        // The timer starts after the lists and controls are prepared. Its ticks come from the
        // message loop, so no event is handled before the form is running.
        checkEventTimer.Interval = 100; //10hz
        checkEventTimer.Tick += new EventHandler(checkEventTimer_Tick);
        checkEventTimer.Start();
        guiInDisconnectedMode();
      }
      catch (Exception e)
      {
        // Any failure during setup is shown in a message box, and construction still completes.
        // The steps after the failing one are skipped.
        System.Windows.Forms.MessageBox.Show(e.Message);
      }

    }

    private void SetLoggingLevel(string strLogLevel)
    {
      // A level passes when it is a substring of this list, so "INFO" is accepted. An unmatched,
      // null or empty value falls back to ERROR, and the combo box is set to show it.
      String validTypes = "WARN_INFO_DEBUG_ERROR_FATAL";

      if (String.IsNullOrEmpty(strLogLevel) || (validTypes.Contains(strLogLevel) == false))
      {
        strLogLevel = "ERROR";
        comboBoxDebugLevel.SelectedItem = "ERROR";
      }

      foreach (var rep in LogManager.GetAllRepositories())
      {
        // LevelMap turns the level name into a log4net Level. The repository threshold then drops
        // anything below it before any logger checks its own level.
        rep.Threshold = rep.LevelMap[strLogLevel];
        var h = (log4net.Repository.Hierarchy.Hierarchy)rep;
        // Only loggers that already exist are changed here. Loggers created later get their level
        // from the root set below.
        foreach (var log in h.GetCurrentLoggers())
        {
          ((log4net.Repository.Hierarchy.Logger)log).Level = h.LevelMap[strLogLevel];
        }
      }

      log4net.Repository.Hierarchy.Hierarchy hier = (log4net.Repository.Hierarchy.Hierarchy)LogManager.GetRepository();
      hier.Root.Level = hier.LevelMap[strLogLevel];


    }

    /// <summary>
    /// At most one event is handled per tick. At 100 ms that is up to ten events a second, and any
    /// backlog waits for later ticks; the remaining count is logged to show it.
    /// </summary>
    private void checkEventTimer_Tick(object sender, EventArgs e)
    {
      checkEventTimer.Enabled = true;
      ToGuiEvent guiEvent;
      // TryTake does not block. When the queue is empty it returns false and the tick does
      // nothing.
      if (TapiexSingleton.TModemInstance.toGUIEventQueue.TryTake(out guiEvent))
      {
        log.Info("checkEventTimer_Tick, got " + guiEvent.guiEventType+
          " num items remaining "+TapiexSingleton.TModemInstance.toGUIEventQueue.Count);
        switch (guiEvent.guiEventType)
        {
          case GUIEVENTTYPE.MODEMS_ENUMERATED:
            log.Debug("checkEventTimer_Tick, MODEMS_ENUMERATED");
            updatePortList();
            break;
          case GUIEVENTTYPE.STATE_READY:
            log.Debug("checkEventTimer_Tick, STATE_READY");
            guiInConnectedMode();
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.SuccessfullyConnected);
            break;
          case GUIEVENTTYPE.CALLOUT_FAILED:
            log.Debug("checkEventTimer_Tick, CALLOUT_FAILED");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.CallOutFailed);
            if (!(string.IsNullOrWhiteSpace(guiEvent.message)))
            {
              textBoxStatusLabelBottom.AppendText(": " + guiEvent.message);
            }
            guiInDisconnectedMode();
            break;
          case GUIEVENTTYPE.SENDING_PIN:
            log.Debug("checkEventTimer_Tick, SENDING_PIN");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.SendingPIN);
            break;
          case GUIEVENTTYPE.PIN_SUCCEEDED:
            log.Debug("checkEventTimer_Tick, PIN_SUCCEDED");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.pinSucceded);
            break;
          case GUIEVENTTYPE.GOT_SWVERSION:
            log.Debug("checkEventTimer_Tick, GOT_SWVERSION");
            textBoxSWVersion.Text = guiEvent.swVersion;
            textBoxSerialNumber.Text = guiEvent.serialNo;
            textBoxProductID.Text = guiEvent.prodId;
            textBoxHWRevMajor.Text = guiEvent.majorRev;
            textBoxHWRevMinor.Text = guiEvent.minorRev;
            textBoxManufactureYear.Text = guiEvent.mfYear;
            textBoxManufactureWeek.Text = guiEvent.mfWeek;
            textBoxStatusLabelBottom.AppendText("\r\n" + string.Format(Properties.Resources.GotSWVersion, guiEvent.swVersion));
            break;
          case GUIEVENTTYPE.GOT_SWVERSION_FAILED:
            log.Debug("checkEventTimer_Tick, GOT_SWVERSION_FAILED");
            guiInConnectedMode();
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.CouldNotGetSWVersionOrUID);
            break;
          // Each received sequence advances the bar by one Step. Once the value reaches the
          // maximum of 70 it goes back to 0, so a long read cycles the bar instead of stopping
          // full.
          case GUIEVENTTYPE.RECEIVED_PROGSEQ:
            log.Debug("checkEventTimer_Tick, RECEIVED_PROGSEQ");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Receiving);

            toolStripProgressBar.Maximum = 70; // 7.3.2в with unit in programming mode
            toolStripProgressBar.Enabled = true;
            if (toolStripProgressBar.Value >= toolStripProgressBar.Maximum)
              toolStripProgressBar.Value = 0;
            toolStripProgressBar.PerformStep();
            break;
          case GUIEVENTTYPE.READ_FINISHED:
            log.Debug("checkEventTimer_Tick, READ_FINISHED");
            // With no sequences, the handler leaves the bar, the buttons and bCheckDisabled as
            // they were; only the error is logged.
            if (string.IsNullOrEmpty(guiEvent.programmingSequences))
            {
              log.Error("READ_FINISHED, but no programming sequences");
              break;
            }
            FlexProgSeqToControls(false, false, guiEvent.programmingSequences);

            // Partial sequences are only logged. Each non-empty line is written, and a "---"
            // follows every group, null groups included.
            if (guiEvent.partialProgSequences != null)
            {
              for (int i = 0; i < guiEvent.partialProgSequences.Length; i++)
              {
                if (guiEvent.partialProgSequences[i] != null)
                {
                  string[] sequences = guiEvent.partialProgSequences[i].sequences;
                  for (int j = 0; j < sequences.Length; j++)
                  {
                    if (!string.IsNullOrEmpty(sequences[j]))
                    {
                      log.Debug(sequences[j]);
                    }
                  }
                }
                log.Debug("---");
              }
            }

            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.ReceiveOK);
            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;
            buttonsWriteReadEnabled(true);
            // Clearing bCheckDisabled here and in READ_FAILED/VERIFY_FAILED lets the check logic
            // run again once a read or verify has ended.
            bCheckDisabled = false;
            break;
          case GUIEVENTTYPE.READ_FAILED:
            log.Debug("checkEventTimer_Tick, READ_FAILED");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.ReadFailed);

            if (!string.IsNullOrWhiteSpace(guiEvent.message))
            {
              textBoxStatusLabelBottom.AppendText("\r\n" + guiEvent.message);

            }
            // Unlike READ_FINISHED, a failed read still loads any sequences that did arrive, and
            // it resets the UI even when none came.
            if (!string.IsNullOrWhiteSpace(guiEvent.programmingSequences))
            {
              FlexProgSeqToControls(false, false, guiEvent.programmingSequences);

            }

            if (guiEvent.partialProgSequences != null)
            {
              for (int i = 0; i < guiEvent.partialProgSequences.Length; i++)
              {
                if (guiEvent.partialProgSequences[i] != null)
                {
                  string[] sequences = guiEvent.partialProgSequences[i].sequences;
                  for (int j = 0; j < sequences.Length; j++)
                  {
                    if (!string.IsNullOrEmpty(sequences[j]))
                    {
                      log.Debug(sequences[j]);
                    }
                  }
                }
                log.Debug("---");
              }
            }

            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;
            buttonsWriteReadEnabled(true);
            bCheckDisabled = false;
            break;
          case GUIEVENTTYPE.VERIFY_FAILED:
            log.Debug("checkEventTimer_Tick, VERIFY_FAILED");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.VerifyError);

            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;
            buttonsWriteReadEnabled(true);
            bCheckDisabled = false;
            break;
          case GUIEVENTTYPE.LOG_FINISHED:
            log.Debug("checkEventTimer_Tick, LOG_FINSIHED");

            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.logReceived);

            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;

            // The buttons are re-enabled before the path check, so a missing path still leaves the
            // UI usable.
            buttonsWriteReadEnabled(true);

            if(string.IsNullOrWhiteSpace(guiEvent.filePath))
            {
              log.Error("no filepath for log!!! :O");
              break;
            }
            try
            {
              // Create replaces any existing file, so no older bytes remain after the new data. The
              // 16-byte header always comes before the log data.
              using (FileStream fs = new FileStream(guiEvent.filePath, FileMode.Create))
              {
                // Seconds since 1970 are taken from local time (DateTime.Now), truncated to int
                // and stored big-endian in bytes 2 to 5. For example, 0x12345678 gives bytes 12 34
                // 56 78. Bytes 0, 1 and 7 to 15 stay zero.
                int epoch = (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds;
                byte[] epochBytes = new byte[16];
                epochBytes[2] = (byte)((epoch >> 24) & 0xFF);
                epochBytes[3] = (byte)((epoch >> 16) & 0xFF);
                epochBytes[4] = (byte)((epoch >> 8) & 0xFF);
                epochBytes[5] = (byte)((epoch >> 0) & 0xFF);
                epochBytes[6] = (byte)254;  // 0xfe as only string
                log.Debug("Epoch " + epoch + " as byte array ");
                for (int i = 0; i < 16; i++)
                {
                  log.Debug(epochBytes[i] + " ");
                }
                log.Debug("\r\n");
                //write the 16 byte header holding the epoch
                fs.Write(epochBytes, 0, epochBytes.Length);
                //now write the log data
                fs.Write(guiEvent.data,0, guiEvent.data.Length);
              }

            }
            catch (Exception ex)
            {

              // A failed create or write is reported in the status box with the exception text.
              // The event is still treated as handled.
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.logToFileProbs);
              textBoxStatusLabelBottom.AppendText("\r\n" + ex.Message);
            }

            break;
          // Sending steps the bar like receiving. Maximum is not set here, so it keeps the last
          // value set, which is 70 after any read.
          case GUIEVENTTYPE.SENT_PROGSEQ:
            textBoxStatusLabelBottom.AppendText("\r\n" +Properties.Resources.Sending);
            toolStripProgressBar.Enabled = true;
            if (toolStripProgressBar.Value >= toolStripProgressBar.Maximum)
              toolStripProgressBar.Value = 0;
            toolStripProgressBar.PerformStep();
            break;
          case GUIEVENTTYPE.WRITE_FINISHED:
            log.Debug("checkEventTimer_Tick, WRITE_FINISHED");
            textBoxStatusLabelBottom.AppendText("\r\n" + string.Format(Properties.Resources.WriteFinNumAckAndSeq,
              guiEvent.numberOfAcks.ToString(), guiEvent.numberOfSequences.ToString()));
            // Only a configuration write is followed by a verify. The VERIFY job's result returns
            // as VERIFY_FINISHED or VERIFY_FAILED on a later tick.
            if (guiEvent.subType == SUBTYPES.Configuration)
            {
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Verifying);
              toolStripProgressBar.Value = 0;
              toolStripProgressBar.Enabled = false;
              buttonsWriteReadEnabled(true);
              Job verifyJob = new Job(JOBTYPE.VERIFY);
              TapiexSingleton.TModemInstance.fromGUIJobQueue.TryAdd(verifyJob);
            }
            else
            {
              toolStripProgressBar.Value = 0;
              toolStripProgressBar.Enabled = false;
              buttonsWriteReadEnabled(true);
            }
            break;
          case GUIEVENTTYPE.WRITE_FAILED:
            log.Debug("checkEventTimer_Tick, WRITE_FAILED");
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.WriteFailed);
            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;
            buttonsWriteReadEnabled(true);
            break;
          case GUIEVENTTYPE.VERIFY_FINISHED:
            log.Debug("checkEventTimer_Tick, VERIFY_FINISHED");
            if (string.IsNullOrEmpty(guiEvent.programmingSequences))
            {
              log.Error("VERIFY_FINISHED, but no programming sequences");
              break;
            }
            // The second flag is true here and false on both read paths. That is the only
            // difference in how verified sequences reach the controls.
            FlexProgSeqToControls(false, true, guiEvent.programmingSequences);
            textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.WriteVerifyFinished);
            toolStripProgressBar.Value = 0;
            toolStripProgressBar.Enabled = false;



            buttonsWriteReadEnabled(true);
            break;
          // Every call-state event ends in disconnected mode. That method adds its own
          // "Disconnected" line if the button still read Disconnect, so a status line may show
          // twice.
          case GUIEVENTTYPE.CALL_BUSY:
            log.Debug("checkEventTimer_Tick, CALL_BUSY ");
            if (!string.IsNullOrWhiteSpace(guiEvent.message))
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.CallFailedLineBusy + guiEvent.message);
            else
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.CallFailedLineBusy);
            guiInDisconnectedMode();
            break;
          case GUIEVENTTYPE.CALL_DISCONNECTED:
            log.Debug("checkEventTimer_Tick, CALL_DISCONNECTED ");
            if (!string.IsNullOrWhiteSpace(guiEvent.message))
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected + ": " + guiEvent.message);
            else
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected);
            guiInDisconnectedMode();
            break;
          case GUIEVENTTYPE.CALL_IDLE:
            log.Debug("checkEventTimer_Tick, CALL_IDLE ");
            if (!string.IsNullOrWhiteSpace(guiEvent.message))
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected + guiEvent.message);
            else
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected);
            guiInDisconnectedMode();

            break;
          case GUIEVENTTYPE.CALL_HUNGUP:
            log.Debug("checkEventTimer_Tick, CALL_HUNGUP ");
            if (!string.IsNullOrWhiteSpace(guiEvent.message))
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected + guiEvent.message);
            else
              textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected);
            guiInDisconnectedMode();
            break;

          // Unknown event types are logged and dropped. The event has already been taken from the
          // queue, so it is not retried.
          default:
            log.Debug("TapiexEventTimer_Tick: eventtype " + guiEvent.guiEventType + " not implemented");
            break;
        }
      }
    }

    /////////////////////////
    // Gui in connected/disconnected modes (connected to gateway or not)
    /////////////////////////
    private void guiInConnectedMode()
    {
      // The connect button stays enabled, and its label flips to Disconnect, so the same button
      // ends the session.
      buttonConnect.Enabled = true;
      buttonConnect.Text = Properties.Resources.Disconnect;

      if (panelConnectionDot.BackgroundImage != Properties.Resources.green2)
        panelConnectionDot.BackgroundImage = Properties.Resources.green2;

      toolStripProgressBar.Enabled = false;
      toolStripProgressBar.Value = 0;
      buttonsWriteReadEnabled(true);
      radiobuttonsConnectModeEnabled(false);

      // Software update, speech file and log buttons are enabled only in modem or
      // programming-cable mode. In any other mode they stay disabled while connected.
      if (radioButtonModem.Checked || radioButtonProgCable.Checked)
      {
        buttonUpdateSW.Enabled = true;
        buttonSpeechFileUpdate.Enabled = true;
        buttonSpeechFileUpdate2.Enabled = true;
        this.buttonReadLog.Enabled = true;
      }
      else
      {
        buttonUpdateSW.Enabled = false;
        buttonSpeechFileUpdate.Enabled = false;
        buttonSpeechFileUpdate2.Enabled = false;
        this.buttonReadLog.Enabled = false;
      }
    }

    /// <summary>
    /// A Disconnected line is added only when the button did not already read Connect, so repeated
    /// calls while disconnected add no new line. Any exception is swallowed, and the steps after it
    /// are skipped.
    /// </summary>
    private void guiInDisconnectedMode()
    {
      try
      {
        handleConnectDisconnectButtonEnabled();

        if (buttonConnect.Text != Properties.Resources.Connect)
        {
          textBoxStatusLabelBottom.AppendText("\r\n" + Properties.Resources.Disconnected);
        }

        buttonConnect.Text = Properties.Resources.Connect;
        panelConnectionDot.BackgroundImage = Properties.Resources.red2;

        toolStripProgressBar.Value = 0;
        toolStripProgressBar.Enabled = false;
        buttonsWriteReadEnabled(false);
        radiobuttonsConnectModeEnabled(true);
        buttonUpdateSW.Enabled = false;
        buttonSpeechFileUpdate.Enabled = false;
        buttonSpeechFileUpdate2.Enabled = false;
        this.buttonReadLog.Enabled = false;

      }
      catch (Exception)
      {

      }
    }


    ////////////////////////
    // Helpers region
    ////////////////////////
    #region helpers

    // Returns current modem that should be used, serial port or GSM modem
    private CLineDevice getCurrentSelectedCLD()
    {
      // The modem list is searched first, then COM devices by friendly name. An empty modem list
      // falls through to the COM list.
      if (comboBoxSerialPort.SelectedIndex < 0)
        return null;

      // The combo text is compared with String.Equals, which is exact and case-sensitive. A name
      // present in both lists resolves to the modem entry.
      string selected = comboBoxSerialPort.Text;

      if (String.IsNullOrWhiteSpace(selected))
        return null;

      log.Debug("Selected modem " + selected);

      if (myModemList == null || myModemList.Count == 0)
      {
        log.Debug("myModemList is empty");
      }
      else
      {
        foreach (var temp in myModemList)
        {
          if (String.Equals(temp.m_Name, selected))
          {
            return temp;
          }
        }
      }

      if (FriendlyComportList.Count == 0)
      {
        log.Debug("FriendlyComportList is empty");
        return null;
      }
      foreach (var temp in FriendlyComportList)
      {
        if (String.Equals(temp.m_Name, selected))
        {
          return temp;
        }
      }

      // Null covers three cases: no selection, blank text, or a name found in neither list.
      // Callers must handle it.
      return null;
    }

    /// <summary>
    /// Get friendly names in devicemanager for com-ports
    /// Add the name with com-nr to FriendlyComportList and the com-port
    /// </summary>
    private void getFriendlyNamesForCOM(RegistryKey current_key)
    {
      // The list is created on first use but never cleared here. Each call adds more entries, so
      // callers clear it before a fresh walk.
      if (FriendlyComportList == null)
      {
        FriendlyComportList = new List<CLineDevice>();
      }

      if (current_key == null)
      {
        log.Error("Got null key");
        return;
      }

      foreach (string subKeyName in current_key.GetSubKeyNames())
      {
        RegistryKey subKey = null;
        try
        {
          // A subkey that cannot be opened, for example for lack of access, is skipped together
          // with everything below it.
          subKey = current_key.OpenSubKey(subKeyName);
        }
        catch
        {
        }

        if (subKey != null)
        {
          try
          {
            string friendlyName = (string)subKey.GetValue("FriendlyName");
            // Only m_Name is set at this point. connected and m_Com are filled later by
            // updatePortList for ports that are actually present.
            if (friendlyName != null && friendlyName.Contains("(COM"))
            {
              CLineDevice curDevice = new CLineDevice();
              curDevice.m_Name = friendlyName;
              FriendlyComportList.Add(curDevice);
            }
          }
          catch
          {
          }
          // The walk is depth-first over every subkey, so one call on the Enum root covers the
          // whole device tree.
          getFriendlyNamesForCOM(subKey);
        }
      }
    }

    private void updatePortList()
    {
      log.Debug("updatePortList");
      // DTMF mode lists only modems that report connected. Other modes list friendly COM names
      // that hold a port that is currently present in parentheses, as in "(COM10)".
      if (this.radioButtonDtmf.Checked)
      {
        comboBoxSerialPort.Items.Clear();
        // The modem list comes from the worker after enumeration. Until MODEMS_ENUMERATED has
        // arrived it may be null, and then the combo is left empty.
        myModemList = TapiexSingleton.TModemInstance.ModemList;
        if (myModemList == null)
        {
          log.Warn("updatePortList No available modems (modemList null)");
          return;
        }
        if (myModemList.Count > 0)
        {
          foreach (var cld in myModemList)
          {

            log.Debug("Modemlist: " + cld.m_Name + " connected " + cld.connected);

            if (cld.connected)
            {
              comboBoxSerialPort.Items.Add(cld.m_Name);
            }
          }
        }
      }
      else
      {
        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum");
        if (this.FriendlyComportList != null)
        {
          this.FriendlyComportList.Clear();
        }
        getFriendlyNamesForCOM(key);
        comboBoxSerialPort.Items.Clear();
        string[] portNames = SerialPort.GetPortNames();
        foreach (String portName in portNames)
        {
          foreach (var comDevice in FriendlyComportList)
          {
            // The port name is wrapped in parentheses, so "(COM1)" does not match "(COM10)".
            // Entries are added in the order GetPortNames returns the ports.
            if (comDevice.m_Name.Contains("(" + portName + ")"))
            {
              comDevice.connected = true;
              comDevice.m_Com = portName;
              comboBoxSerialPort.Items.Add(comDevice.m_Name);
            }
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// Strips one leading '*' and parses the rest as an Int32, so "*0123" becomes "123". Text that
    /// cannot be parsed is logged, and the method returns "-1".
    /// </summary>
    private string getCorrectCBNum(string numberAsAString)
    {

      int retval = -1;

      if (numberAsAString.StartsWith("*"))
      {
        numberAsAString = numberAsAString.Substring(1);
      }
      try
      {
        retval = Convert.ToInt32(numberAsAString);
      }
      catch
      {
        log.Error("Could not convert " + numberAsAString + "to number ");
      }

      return retval.ToString();
    }


    public void setProtReceivers(bool verify, string protocol, ushort rec, bool isLoaded)
    {
      // Bit i of rec selects listOfProtocolRec[i], so rec = 5 (binary 101) updates receivers 0 and
      // 2. Receivers whose bit is clear are left untouched. As rec is a ushort, receivers at index
      // 16 and above are never selected.
      for (int i = 0; i < listOfProtocolRec.Count; i++)
      {
        if ((rec & (1L << i)) != 0)
        {
          listOfProtocolRec[i].VerifyOrSetData(verify, protocol, isLoaded);
        }
      }
    }
    public void setNoAckReceivers(bool verify, ushort rec, bool isLoaded)
    {
      // Unlike setProtReceivers, every receiver is updated. A set bit gives Checked with isLoaded
      // passed on, and a clear bit gives Unchecked with isLoaded false.
      for(int i=0; i < listOfNoAckRec.Count; i++)
      {
        log.Debug(listOfProtocolRec[i].Name + " " + (rec & (1L << i)).ToString());
        if((rec & (1L << i)) != 0)
        {
          listOfNoAckRec[i].VerifyOrSetData(verify, CheckState.Checked, isLoaded);
        }
        else
        {
          listOfNoAckRec[i].VerifyOrSetData(verify, CheckState.Unchecked, false);
        }
      }
    }

    /// <summary>
    /// key assumption: all "xxx" in the command string are unique (need special handling otherwise)
    /// </summary>
    private string change321and6xtoMask(string commands)
    {
      // Each *321*, *060*, *061* or *062* line adds one bit to its mask. The bit index is the
      // single character at position 5, the digit after a pattern that starts the line. For
      // example, "*321*0#" and "*321*2#" give mask 5, which is written out as "*321*5#". Other
      // lines are copied unchanged. Existing *000# lines are dropped, and a single "*000#" is
      // always appended last, after any non-zero masks.
      StringBuilder ret = new StringBuilder();
      ushort mask321 = 0;
      ushort mask060 = 0, mask061 = 0, mask062 = 0;
      // The split is on '\r' and '\n' separately, so each CRLF pair also yields an empty piece.
      string[] cmds = commands.Split(new char[] { '\r', '\n' });
      log.Debug("change321toMask: " + commands);
      foreach (string cmd in cmds)
      {
        cmd.Trim();
        if (cmd.Contains("*321*"))
        {
          ushort index = Convert.ToUInt16(cmd.Substring(5, 1));
          mask321 |= (ushort)(0x1 << index);
        }
        else if (cmd.Contains("*060*"))
        {
          ushort index = Convert.ToUInt16(cmd.Substring(5, 1));
          mask060 |= (ushort)(0x1 << index);
        }
        else if (cmd.Contains("*061*"))
        {
          ushort index = Convert.ToUInt16(cmd.Substring(5, 1));
          mask061 |= (ushort)(0x1 << index);
        }
        else if (cmd.Contains("*062*"))
        {
          ushort index = Convert.ToUInt16(cmd.Substring(5, 1));
          mask062 |= (ushort)(0x1 << index);

        }
        else if (!cmd.Contains("*000#"))
        {
          ret.Append(cmd + "\r\n");
        }
      }
      if (mask321 != 0)
        ret.Append("*321*" + mask321.ToString() + "#\r\n");
      if (mask060 != 0)
        ret.Append("*060*" + mask060.ToString() + "#\r\n");
      if (mask061 != 0)
        ret.Append("*061*" + mask061.ToString() + "#\r\n");
      if (mask062 != 0)
        ret.Append("*062*" + mask062.ToString() + "#\r\n");

      ret.Append("*000#\r\n");
      return ret.ToString();
    }



    /// <summary>
    /// Runs one bubble pass that moves longer strings ahead of shorter ones, and recurses until a
    /// pass makes no swap; the flag turns false when a swap happens. The array is sorted in place
    /// and returned. A pair that includes a null is never swapped, so nulls split the array into
    /// runs that are sorted separately. For example, ["12","12345",null,"1"] becomes
    /// ["12345","12",null,"1"]. Equal lengths keep their order.
    /// </summary>
    private string[] recursiveSorter(string[] sequences)
    {
      string temp;
      bool somethingHappened = true;
      for (int i = 0; i < sequences.Length - 1; i++)
      {
        if (sequences[i] != null && sequences[i + 1] != null && sequences[i].Length < sequences[i + 1].Length)
        {
          temp = sequences[i];
          sequences[i] = sequences[i + 1];
          sequences[i + 1] = temp;
          somethingHappened = false;
        }
      }
      if (!somethingHappened)
      {
        return recursiveSorter(sequences);
      }
      else
      {
        return sequences;
      }
    }

    /// <summary>
    /// Checks seq format based on manual
    /// 
    /// Updated 2018-07-02 to match also 
    ///   C0* 9*ccc*cccccc* D   // starting "C0*9*"
    ///   C09ccc*cccccc* D
    /// and                       missing * after 9
    /// </summary>
    public string bestGuessProgSeq(string[] progSequences)
    {
      // Each sequence is tried against the f1 patterns first, then f2, then f3, and the first
      // pattern that matches supplies the card number and, for f1, the login digits. The patterns
      // are not anchored, and C*0*9* allows each letter zero or more times. For example,
      // "C09*123*4567D" matches f1[0] with card "123" and login "4567". The separator and layout
      // of the result then follow the format that matched most often.
      string[] cardNums = new string[progSequences.Length];
      string[] loginNums = new string[progSequences.Length];
      int[] hits = new int[3];

      // Handles all formats described in above comment 
      Regex[] f1 = { new Regex(@"C*0*9*\*([0-9B]{1,3})\*([0-9B]{1,25})D*"),       // C0* 9*ccc*cccccc* D
                     new Regex(@"C*0*9*([0-9B]{1,3})\*([0-9B]{1,25})D*"),         // C0*9*ccc*cccccc*D
                     new Regex(@"C*0*9*\*([0-9B]{1,3})([0-9B]{1,25})D*"),         // C0*9*ccc*cccccc*D
                     new Regex(@"C09([0-9B]{1,3})([0-9B]{1,25})D*"),              // C09ccc*cccccc*D - lite försiktigt om detta, är alla 25, m.a.o. eventuella program sekvenser behöver 25  
                   };
      Regex[] f2 = { new Regex(@"C*0*9*\#([0-9B]{1,4})D*"),      //C09#cccc*D
                     new Regex(@"C*0*9*([0-9B]{1,4})D*"),        //C09cccc*D
                   };   
      Regex[] f3 = { new Regex(@"C*0*9*\*([0-9B]{1,4})D*"),      //C09*cccc*D
                   };

      for (int j = 0; j < progSequences.Length; j++)
      {
        if (progSequences[j] != null)
        {
          bool found = false;
          for (int i = 0; i < f1.Length; i++)
          {
            if (f1[i].IsMatch(progSequences[j]))
            {
              Match match = f1[i].Match(progSequences[j]);
              cardNums[j] = match.Groups[1].Value;
              loginNums[j] = match.Groups[2].Value;
              hits[1]++;
              found = true;
              break;
            }
          }

          if (!found)
          {
            for (int i = 0; i < f2.Length; i++)
            {
              if (f2[i].IsMatch(progSequences[j]))
              {
                Match match = f2[i].Match(progSequences[j]);
                cardNums[j] = match.Groups[1].Value;
                hits[2]++;
                found = true;
                break;
              }
            }
          }

          if (!found)
          {
            for (int i = 0; i < f3.Length; i++)
            {
              if (f3[i].IsMatch(progSequences[j]))
              {
                Match match = f3[i].Match(progSequences[j]);
                cardNums[j] = match.Groups[1].Value;
                hits[3]++;
                found = true;
                break;
              }
            }
          }
          log.Debug("Found");
        }
      }

      int superiority = 0;
      int maxValue = 0;
      // The format with the most hits wins, and a tie keeps the lower index. With no hits
      // superiority stays 0, and seq[3] keeps '\0'.
      for (int i = 0; i < 3; i++)
      {
        if (hits[i] != 0 && hits[i] > maxValue)
        {
          superiority = i;
          maxValue = hits[i];
        }
      }

      // The result is built in a buffer of at least 30 chars, starting with "C09". The format
      // separator goes at index 3, the card number at 4 to 6, the separator at 7 and the merged
      // login digits from 8.
      int seqLength = 30;
      // Each login can add at most its own length in inserted characters, so 8 + 2 × length + 3
      // leaves room for the merge below. Any buffer is at least 30 characters.
      foreach (string login in loginNums)
      {
        if (login != null)
          seqLength = Math.Max(seqLength, 8 + 2 * login.Length + 3);
      }
      char[] seq = new char[seqLength];
      for (int i = 3; i < seq.Length; i++)
      {
        seq[i] = '\0';
      }
      seq[0] = 'C';
      seq[1] = '0';
      seq[2] = '9';


      if (superiority == 1)
      {
        seq[3] = '*';

      }
      else if (superiority == 2)
      {
        seq[3] = '#';
      }
      else if (superiority == 3)
      {
        seq[3] = '*';
      }

      // Only three-character card numbers are copied. When several qualify, the last one in the
      // array wins, and shorter ones leave cells 4 to 6 as '\0'.
      for (int j = 0; j < cardNums.Length; j++)
      {
        if (cardNums[j] != null)
        {
          if (cardNums[j].Length == 3)
          {
            seq[4] = cardNums[j].ToCharArray()[0];
            seq[5] = cardNums[j].ToCharArray()[1];
            seq[6] = cardNums[j].ToCharArray()[2];
          }
        }
      }
      //cardnum formatted, onward to login number sorting
      if (superiority == 1)
      {
        seq[7] = '*';
        //sort by length, longest first
        recursiveSorter(loginNums);

        char[] logchars = null;
        int noLogins = 1;
        // The base login is the first non-null entry after sorting. noLogins points just past it,
        // so the merge loop starts with the next entry.
        for (int j = 0; j < loginNums.Length; j++)
        {
          if (loginNums[j] != null)
          {
            logchars = loginNums[j].ToCharArray();
            noLogins = j + 1;
            break;
          }
        }
        if (logchars == null)
        {
          log.Error("no non-null group 2 despite format 1");
          return String.Empty;
        }
        for (int i = 0; i < logchars.Length; i++)
        {
          seq[i + 8] = logchars[i];
        }
        int max = 8 + logchars.Length;

        int offset;
        // Each further login is merged into the base. A matching character moves on. If a
        // character differs but equals the next cell, that cell is skipped by raising offset.
        // Otherwise the buffer is shifted right and the character is inserted. For example, base
        // "124" with login "134" inserts '3' to give "1324"; the final '4' then matches one cell
        // ahead. max records the highest index written.
        for (int j = noLogins; j < loginNums.Length; j++)
        {
          if (loginNums[j] != null)
          {
            offset = 8;
            logchars = loginNums[j].ToCharArray();
            for (int i = 0; i < logchars.Length; i++)
            {
              if (logchars[i] != seq[offset + i])
              {
                if (logchars[i] == seq[offset + 1 + i])
                {
                  //if i match next letter, why not treat as next
                  offset = offset + 1;
                }
                else
                {
                  for (int h = seq.Length - 1; h > i + offset; h--)
                  {
                    seq[h] = seq[h - 1];
                  }
                  seq[offset + i] = logchars[i];
                }
              }
              if ((offset + i) > max)
              {
                max = offset + i;
              }
            }
          }
        }
        seq[max + 1] = 'D';
        seq[max + 2] = '\0';
      }
      else
      {
        // no login numbers
        seq[8] = 'D';
        seq[9] = '\0';
      }
      // The string is built from at least the first 30 cells of the buffer, so the unused cells
      // after 'D' are included as '\0' characters.
      return new string(seq, 0, Math.Max(30, Array.IndexOf(seq, 'D') + 2));
    }

    /// <summary>
    /// The click is passed to EventBroker with this form as sender. This handler clears no controls
    /// itself.
    /// </summary>
    private void buttonClearForm_Click(object sender, EventArgs e)
    {
      EventBroker.ButtonClearClicked(this, new EventArgs());
    }
  }
}
