/*
 * Runs all telephony work for the program through one shared TapiEx control, so line and call
 * objects are touched only from the worker loop and the control's callbacks. Other code posts
 * TmodemTask items to toTapiexTaskQueue, and RunTapiexTask takes them one by one and calls the
 * matching line or call method. Control callbacks turn call progress into a TmodemEvent on the
 * per-call queue chosen by the call's User_Data1, plus a ToGuiEvent for the interface. The DTMF
 * send state is shared by the loop and the callbacks and holds back a second SENDDTMF until the
 * first is done or eight seconds pass. A working sequence is ENUMERATEMODEMS, GETLINEFROMDEVICEID,
 * INITSTRING, OPENLINE and MAKECALL, then SETUPCALL, SENDDTMF or LISTENDTMF, then HANGUP.
 */
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Flex_Programmer.Calls;
using Flex_Programmer.Helpers;
using System.IO.Ports;
using System.Diagnostics;
using Microsoft.Win32;
using TAPIEXLib;
using LINEGATHERTERM = TAPIEXLib.LINEGATHERTERM;

namespace Flex_Programmer.Calls
{
  public sealed partial class TapiexSingleton
  {
    #region log4net

    /// <summary>
    /// The logger is named after the declaring type, so every entry from this partial class shares
    /// one category.
    /// </summary>
    private static readonly ILog log =
      LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    #endregion log4net

    /// <summary>
    /// Setting this to true ends RunTapiexTask once its current pass finishes, after at most one
    /// 100 ms sleep.
    /// </summary>
    public bool _isCancelled;


    /// <summary>
    /// Created with the default BlockingCollection constructor, so it is a FIFO queue, and
    /// RunTapiexTask can peek at the oldest task with First().
    /// </summary>
    public BlockingCollection<TmodemTask> toTapiexTaskQueue;
    /// <summary>
    /// Holds one event queue per call index. Handlers choose the queue with the call's User_Data1,
    /// which MAKECALL sets to callIndex. The constructor makes a single queue, so only index 0
    /// exists.
    /// </summary>
    public BlockingCollection<TmodemEvent>[] fromTapiexEventQueue;
    public BlockingCollection<ToGuiEvent> toGUIEventQueue;
    public BlockingCollection<Job> fromGUIJobQueue;

    /// <summary>
    /// Indexed by TmodemTask.callIndex, and the constructor gives each array one slot.
    /// GETLINEFROMDEVICEID fills a line slot and MAKECALL fills the call slot at the same index.
    /// </summary>
    private ITAPILine[] tapiLines = null;
    private ITAPICall[] tapiCalls = null;

    /// <summary>
    /// This is the deadline after which the getter reports FINISHED whatever state was stored. Only
    /// SENDDTMF moves it, and until then it keeps its default of DateTime.MinValue.
    /// </summary>
    private DateTime m_currentDTMFSendStateTimeout;
    private DTMFSENDSTATE m_currentDTMFSendState;

    private TAPIExCtl m_Tapiex;

    /// <summary>
    /// Reading this property can change it. Once UtcNow passes the deadline, the state becomes
    /// FINISHED, so IDLE set later by MAKECALL or a handler reads back as FINISHED. For example, a
    /// SENDDTMF at time T reads SENDING until T+8 s, even if OnGenerateComplete never fires.
    /// </summary>
    public DTMFSENDSTATE currentDTMFSendState
    {
      get
      {
        if (DateTime.UtcNow > m_currentDTMFSendStateTimeout)
        {
          m_currentDTMFSendState = DTMFSENDSTATE.FINISHED;
        }

        return m_currentDTMFSendState;
      }
      set => m_currentDTMFSendState = value;
    }

    public void RunTapiexTask()
    {
      while (!_isCancelled)
      {
        // While a tone string is still playing, the next task is held only if it is another
        // SENDDTMF. Other task types pass through. The retry spins without sleeping until the
        // state changes or the deadline passes.
        if (currentDTMFSendState == DTMFSENDSTATE.SENDING)
        {
          try
          {
            // First() throws on an empty queue. The empty catch absorbs that throw, and the loop
            // goes on to TryTake, which also finds nothing.
            if (toTapiexTaskQueue.First().taskType == TmodemTask._TaskType.SENDDTMF)
            {
              // Busy with sending dtmf, wait a little more.
              continue;
            }
          }
          catch
          {
          }
        }

        // TryTake with no timeout returns at once. An empty queue leads to the 100 ms sleep at the
        // bottom of the loop.
        if (toTapiexTaskQueue.TryTake(out TmodemTask task))
        {
          switch (task.taskType)
          {
            case TmodemTask._TaskType.GETLINEFROMDEVICEID:
              log.Debug("RunTapiexTask() GETLINEFROMDEVICEID");
              try
              {
                // The getter returns this same object, because the singleton is the only instance.
                // The device ID comes from EnumerateModems, which leaves -1 where no TAPI line
                // matched the modem.
                tapiLines[task.callIndex] = TModemInstance.m_Tapiex.GetLineFromDeviceID(task.clineDevice.m_ID);
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() GETLINEFROMDEVICEID Catching Exception => " + err);
              }

              break;


            case TmodemTask._TaskType.ENUMERATEMODEMS:
              log.Debug("ENUMERATEMODEMS");
              EnumerateModems();
              break;

            case TmodemTask._TaskType.INITSTRING:
              log.Debug("RunTapiexTask() INITSTRING");
              try
              {
                // This needs the line from GETLINEFROMDEVICEID at the same index. Without it the
                // null slot throws, and the error is logged and swallowed like every other task
                // failure.
                tapiLines[task.callIndex].InitString = task.initString;
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() INITSTRING Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.MAKECALL:
              log.Debug("RunTapiexTask() MAKECALL");
              try
              {
                log.Info("phonenr: " + task.phoneNumber + " initstring " +
                         tapiLines[task.callIndex].InitString);
                // The new call object replaces any earlier call stored at this index.
                tapiCalls[task.callIndex] = tapiLines[task.callIndex].MakeCall(task.phoneNumber);
                // Event handlers read User_Data1 back to choose the event queue. A callback for a
                // call without it set would index the queue array with an unset value.
                tapiCalls[task.callIndex].User_Data1 = task.callIndex;
                // This resets the DTMF gate for the new call. The getter still reports FINISHED
                // here unless an earlier SENDDTMF deadline has not yet passed.
                currentDTMFSendState = DTMFSENDSTATE.IDLE;
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() MAKECALL Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.OPENLINE:
              log.Debug("RunTapiexTask() OPENLINE");

              try
              {
                tapiLines[task.callIndex].Open();
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() OPENLINE Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.SENDDTMF:
              log.Debug("RunTapiexTask() SENDDTMF (" + task.dtmfToSend + ") m_currentDTMFSendState "+ currentDTMFSendState);
              try
              {
                tapiCalls[task.callIndex].GenerateDTMF(task.dtmfToSend, TAPI_DIGITMODE.LINEDIGITMODE_DTMF);
                // The deadline is set before the state. A getter read in between therefore cannot
                // see SENDING paired with an old deadline and switch it back to FINISHED.
                m_currentDTMFSendStateTimeout = DateTime.UtcNow.AddSeconds(8);
                currentDTMFSendState = DTMFSENDSTATE.SENDING;
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() SENDDTMF Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.SETUPCALL:
              log.Debug("RunTapiexTask() SETUPCALL");
              try
              {
                // Both timeouts are copied unchanged from the task onto the current call. They are
                // only meaningful after MAKECALL has filled this slot.
                tapiCalls[task.callIndex].FirstDigitTimeout = task.firstDigitTimeout;
                tapiCalls[task.callIndex].InterDigitTimeout = task.interDigitTimeout;
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() SETUPCALL Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.LISTENDTMF:
              log.Debug("RunTapiexTask() LISTENDTMF");
              try
              {
                // Digit collection ends asynchronously in Tapiex_OnGatherDigitsTerminated, which
                // posts the digits and the reason to the call's event queue.
                tapiCalls[task.callIndex].GatherDigitsEx(task.numDtmf, task.terminatingDtmf);
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() LISTENDTMF Catching Exception => " + err);
              }

              break;

            case TmodemTask._TaskType.HANGUP:
              log.Debug("HANGUP");
              try
              {
                // If Drop throws, the line is still closed by the separate block below.
                tapiCalls[task.callIndex].Drop();
                tapiLines[task.callIndex].Close();
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() HANGUP, Drop call - Catching Exception => " + err);
              }
              try
              {
                tapiLines[task.callIndex].Close();
              }
              catch (Exception err)
              {
                log.Error("RunTapiexTask() HANGUP, Close Line, Catching Exception => " + err);
              }
              break;

            default:
              log.Error("RunTapiexTask() Unimplemented task, TapiexSingleton, " + task.taskType);
              break;
          }
        }
        else
        {
          // This pause keeps the idle loop from spinning on an empty queue.
          Thread.Sleep(100);
        }
      }
    }

    /// <summary>
    /// Created lazily on first access to TModemInstance, under padlock.
    /// </summary>
    private static TapiexSingleton tModemInstance = null;
    private static readonly object padlock = new object();

    /// <summary>
    /// InitiateTapiex runs before the arrays and queues exist. Any control callback arriving that
    /// early would find them null.
    /// </summary>
    private TapiexSingleton()
    {
      InitiateTapiex();
      tapiCalls = new ITAPICall[1];
      tapiLines = new ITAPILine[1];
      toTapiexTaskQueue = new BlockingCollection<TmodemTask>();

      fromTapiexEventQueue = new BlockingCollection<TmodemEvent>[1];
      toGUIEventQueue = new BlockingCollection<ToGuiEvent>();
      fromGUIJobQueue = new BlockingCollection<Job>();

      // Each per-call event queue is created here, so handlers can TryAdd without null checks.
      for (int i = 0; i < fromTapiexEventQueue.Length; i++)
      {
        fromTapiexEventQueue[i] = new BlockingCollection<TmodemEvent>();
      }


    }

    /// <summary>
    /// Creates the TapiEx control and attaches the handlers that turn its events into queue
    /// events.
    /// </summary>
    private void InitiateTapiex()
    {
      m_Tapiex = new TAPIExCtl();
      m_Tapiex.OnIdle += M_Tapiex_OnIdle;
      m_Tapiex.OnBusy += M_Tapiex_OnBusy;
      m_Tapiex.OnDisconnected += M_Tapiex_OnDisConnected;
      m_Tapiex.OnDebug += M_Tapiex_OnDebug;
      m_Tapiex.OnGenerateComplete += Tapiex_OnGenerateComplete;
      m_Tapiex.OnGatherDigitsTerminated += Tapiex_OnGatherDigitsTerminated;
    }

    /// <summary>
    /// GetLineStatus returns NULL for an empty slot or any failure, OPEN when the line reports
    /// Opened, and OK otherwise.
    /// </summary>
    public enum _linestatus
    {
      NULL,
      OK,
      OPEN
    };

    /// <summary>
    /// The lock makes concurrent first callers share one instance and one TapiEx control.
    /// </summary>
    public static TapiexSingleton TModemInstance
    {
      get
      {
        lock (padlock)
        {
          if (tModemInstance == null)
          {
            tModemInstance = new TapiexSingleton();
          }

          return tModemInstance;
        }
      }
    }

    /// <summary>
    /// Describes one modem found by EnumerateModems: a display name, an attached COM port and a
    /// TAPI device ID. ToString returns the name, so list controls show it.
    /// </summary>
    public class CLineDevice
    {
      public string m_Name;
      public int m_ID;
      public string m_Com;
      public bool connected;
      public bool isBusy;

      public CLineDevice()
      {
        connected = false;
        // -1 means no TAPI line matched this modem by name. EnumerateModems then skips it in the
        // COM port check, so connected stays false.
        m_ID = -1;
      }

      public override string ToString()
      {
        return m_Name;
      }

      public string getCom()
      {
        return this.m_Com;
      }
    }

    /// <summary>
    /// Returns the live list reference. It is null before the first enumeration, during one, and
    /// after a failed one.
    /// </summary>
    public List<CLineDevice> ModemList => modemList;

    /// <summary>
    /// Marks DTMF sending as IDLE and reports the idle call both to its per-call queue and to the
    /// GUI.
    /// </summary>
    private void M_Tapiex_OnIdle(ITAPICall m_Call)
    {
      log.Info("M_Tapiex_OnIdle");
      currentDTMFSendState = DTMFSENDSTATE.IDLE;
      TmodemEvent evt = new TmodemEvent
      {
        eventType = TmodemEvent._EventType.OnIdle
      };
      // User_Data1 is the callIndex stored by MAKECALL, so the event reaches that call's queue.
      fromTapiexEventQueue[(int)m_Call.User_Data1].TryAdd(evt);

      ToGuiEvent guiEvent = new ToGuiEvent
      {
        guiEventType = GUIEVENTTYPE.CALL_IDLE
      };
      toGUIEventQueue.TryAdd(guiEvent);
    }

    /// <summary>
    /// Translates the busy mode into a TmodemEvent and a GUI message with the same text. Any mode
    /// other than station or trunk falls to the generic busy reason.
    /// </summary>
    private void M_Tapiex_OnBusy(ITAPICall m_Call, LINEBUSYMODE BusyMode)
    {
      log.Info("M_Tapiex_OnBusy");
      TmodemEvent evt = new TmodemEvent();
      evt.eventType = TmodemEvent._EventType.OnBusy;

      ToGuiEvent guiEvent = new ToGuiEvent();
      guiEvent.guiEventType = GUIEVENTTYPE.CALL_BUSY;
      currentDTMFSendState = DTMFSENDSTATE.IDLE;


      switch (BusyMode)
      {
        case LINEBUSYMODE.LINEBUSYMODE_STATION:
          evt.busyMode = TmodemEvent._BusyMode.BUSYMODE_STATION;
          evt.busyReason = "The called party's station is busy.";
          guiEvent.message = "The called party's station is busy.";
          break;

        case LINEBUSYMODE.LINEBUSYMODE_TRUNK:
          evt.busyMode = TmodemEvent._BusyMode.BUSYMODE_TRUNK;
          evt.busyReason = "The called party's trunk or circuit is busy.";
          guiEvent.message = "The called party's trunk or circuit is busy.";
          break;

        default:
          evt.busyMode = TmodemEvent._BusyMode.BUSYMODE_DEFAULT;
          evt.busyReason = "The called party is busy.";
          guiEvent.message = "The called party is busy.";
          break;
      }

      fromTapiexEventQueue[(int)m_Call.User_Data1].TryAdd(evt);
      toGUIEventQueue.TryAdd(guiEvent);
    }

    /// <summary>
    /// Maps each TAPI disconnect mode to the matching TmodemEvent mode and a readable reason. The
    /// same reason then becomes the GUI message.
    /// </summary>
    private void M_Tapiex_OnDisConnected(ITAPICall m_Call, LINEDISCONNECTMODE DisconnectedMode)
    {
      log.Info("M_Tapiex_OnDisconnected");
      TmodemEvent evt = new TmodemEvent();
      evt.eventType = TmodemEvent._EventType.OnDisconnected;
      ToGuiEvent guiEvent = new ToGuiEvent();
      guiEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;

      currentDTMFSendState = DTMFSENDSTATE.IDLE;

      switch (DisconnectedMode)
      {
        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_BADADDRESS:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_BADADRESS;
          evt.disconnectReason = "The destination address is invalid.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_BLOCKED:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_BLOCKED;
          evt.disconnectReason =
            "The call could not be connected because calls from the origination address are not being accepted at the destination address.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_BUSY:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_BUSY;
          evt.disconnectReason = "The remote user's station is busy.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_CANCELLED:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_CANCELLED;
          evt.disconnectReason = "The call was cancelled.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_CONGESTION:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_CONGESTION;
          evt.disconnectReason = "The network is congested.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_DONOTDISTURB:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_DONOTDISTURB;
          evt.disconnectReason =
            "The call could not be connected because the destination has invoked the Do Not Disturb feature.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_FORWARDED:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_FORWARDED;
          evt.disconnectReason = "The call was forwarded by the switch. ";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_INCOMPATIBLE:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_INCOMPATIBLE;
          evt.disconnectReason =
            "The remote user's station equipment is incompatible with the type of call requested.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_NOANSWER:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_NOANSWER;
          evt.disconnectReason = "The remote user's station does not answer.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_NODIALTONE:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_NODIALTONE;
          evt.disconnectReason =
            "A dial tone was not detected within a service-provider defined timeout, at a point during dialing when one was expected.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_NORMAL:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_NORMAL;
          evt.disconnectReason =
            "This is a normal disconnect request by the remote party. The call was terminated normally.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_NUMBERCHANGED:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_NUMBERCHANGED;
          evt.disconnectReason =
            "The call could not be connected because the destination number has been changed, but automatic redirection to the new number is not provided.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_OUTOFORDER:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_OUTOFORDER;
          evt.disconnectReason =
            "The call could not be connected or was disconnected because the destination device is out of order (hardware failure).";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_PICKUP:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_PICKUP;
          evt.disconnectReason = "The call was picked up from elsewhere.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_QOSUNAVAIL:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_QOSUNAVAIL;
          evt.disconnectReason =
            "The call could not be connected or was disconnected because the minimum quality of service could not be obtained or sustained.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_REJECT:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_REJECT;
          evt.disconnectReason = "The remote user has rejected the call.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_TEMPFAILURE:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_TEMPFAILURE;
          evt.disconnectReason =
            "The call could not be connected or was disconnected because of a temporary failure in the network.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_UNAVAIL:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_UNAVAIL;
          evt.disconnectReason = "The reason for the disconnect is unavailable.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_UNKNOWN:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_UNKNOWN;
          evt.disconnectReason = "The reason for the disconnect request is unknown.";
          break;

        case LINEDISCONNECTMODE.LINEDISCONNECTMODE_UNREACHABLE:
          evt.disconnectMode = TmodemEvent._DisconnectMode.DISCONNECTMODE_UNREACHABLE;
          evt.disconnectReason = "The remote user could not be reached.";
          break;

        // Modes missing from the cases above still produce an event, marked UNIMPLEMENTED, so the
        // listener always hears of the disconnect.
        default:
          evt.disconnectMode = TmodemEvent._DisconnectMode.UNIMPLEMENTED;
          evt.disconnectReason = "Unimplemented disconnect reason.";
          break;
      }

      fromTapiexEventQueue[(int)m_Call.User_Data1].TryAdd(evt);
      // The GUI gets the same text as the call's event, including the unimplemented fallback.
      guiEvent.message = evt.disconnectReason;
      toGUIEventQueue.TryAdd(guiEvent);
    }

    private void M_Tapiex_OnDebug(string msg)
    {
      log.Info("TAPIEX: " + msg);
    }

    public enum DTMFSENDSTATE
    {
      IDLE,
      SENDING,
      FINISHED
    }

    /// <summary>
    /// Clears the SENDING gate so RunTapiexTask may take the next SENDDTMF. It also posts Done to
    /// the call's queue. Exceptions are logged instead of escaping into the control's callback.
    /// </summary>
    private void Tapiex_OnGenerateComplete(ITAPICall m_Call, bool Done)
    {
      try
      {
        log.Debug("Tapiex_OnGenerateComplete");
        currentDTMFSendState = DTMFSENDSTATE.FINISHED;


        // Only Done is filled in. eventType keeps its default value, Unset.
        TmodemEvent evt = new TmodemEvent();
        evt.Done = Done;
        fromTapiexEventQueue[(int)m_Call.User_Data1].TryAdd(evt);
      }
      catch (Exception err)
      {
        log.Error("Tapiex_OnGenerateComplete() Catching Exception => " + err);
      }
    }

    /// <summary>
    /// Posts the gathered digits and the reason collection stopped to the call's queue. Exceptions
    /// are logged instead of escaping into the control's callback.
    /// </summary>
    private void Tapiex_OnGatherDigitsTerminated(ITAPICall m_Call, string GatheredDigits,
      LINEGATHERTERM TerminateReason)
    {
      try
      {
        TmodemEvent evt = new TmodemEvent();
        // A reason not listed here leaves terminateReason at its default, Unset. The event is
        // still posted with the digits.
        switch (TerminateReason)
        {
          case LINEGATHERTERM.LINEGATHERTERM_BUFFERFULL:
            log.Debug("Tapiex_OnGatherDigitsTerminated() GATHERTERM_BUFFERFULL");
            evt.terminateReason = TmodemEvent._TerminateReason.BufferFull;
            break;

          case LINEGATHERTERM.LINEGATHERTERM_CANCEL:
            log.Debug("Tapiex_OnGatherDigitsTerminated() GATHERTERM_CANCEL");
            evt.terminateReason = TmodemEvent._TerminateReason.Cancel;
            break;

          case LINEGATHERTERM.LINEGATHERTERM_FIRSTTIMEOUT:
            log.Debug("Tapiex_OnGatherDigitsTerminated() GATHERTERM_FIRSTTIMEOUT");
            evt.terminateReason = TmodemEvent._TerminateReason.FirstTimeout;
            break;

          case LINEGATHERTERM.LINEGATHERTERM_INTERTIMEOUT:
            log.Debug("Tapiex_OnGatherDigitsTerminated() GATHERTERM_INTERTIMEOUT");
            evt.terminateReason = TmodemEvent._TerminateReason.InterDigitTimeout;
            break;

          case LINEGATHERTERM.LINEGATHERTERM_TERMDIGIT:
            log.Debug("Tapiex_OnGatherDigitsTerminated() GATHERTERM_TERMDIGIT");
            evt.terminateReason = TmodemEvent._TerminateReason.TerminatingDigit;
            break;
        }

        evt.eventType = TmodemEvent._EventType.OnGatherDigitsTerminated;
        evt.gatheredDigits = GatheredDigits;
        fromTapiexEventQueue[(int)m_Call.User_Data1].TryAdd(evt);
        log.Debug("Adding GatherDigitsTerminated. Queue count: " + fromTapiexEventQueue[(int)m_Call.User_Data1].Count);
      }
      catch (Exception err)
      {
        log.Error("Tapiex_OnGatherDigitsTerminate() Catching Exception => " + err);
      }
    }

    /// <summary>
    /// A catch covers an index outside the one-slot array as well as failures reading Opened. Both
    /// report NULL.
    /// </summary>
    public _linestatus GetLineStatus(int indexNumber)
    {
      try
      {
        if (tapiLines[indexNumber] == null)
          return _linestatus.NULL;
        if (tapiLines[indexNumber].Opened)
          return _linestatus.OPEN;
        return _linestatus.OK;
      }
      catch
      {
        return _linestatus.NULL;
      }
    }

    /// <summary>
    /// Returns null when the slot is empty or out of range. The catch turns that exception into a
    /// null result.
    /// </summary>
    public string GetCallStatus(int indexNumber)
    {
      try
      {
        return tapiCalls[indexNumber].CallStateString;
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Builds the modem list in three passes. It reads modems from the registry, takes TAPI device
    /// IDs from voice-capable lines with the same name, and then flags modems whose COM port exists
    /// now. Any exception is logged and leaves ModemList null.
    /// </summary>
    private void EnumerateModems()
    {
      try
      {
        log.Debug("EnumerateModems, thread id " + Thread.CurrentThread.ManagedThreadId);
        // Clean old list
        this.modemList = null;

        // The list is built locally and published only at the end. ModemList reads null meanwhile,
        // and stays null on the early return or an exception.
        List<CLineDevice> tmp_modemList = new List<CLineDevice>();
        tmp_modemList.Clear();

        // Read available modems from the registry
        RegistryKey regKey =
          Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
            "SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E96D-E325-11CE-BFC1-08002BE10318}");
        // Without the class key there is nothing to match. The method returns without posting
        // MODEMS_ENUMERATED, so the GUI gets no enumeration event.
        if (regKey == null)
        {
          log.Error("Could not open SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E96D-E325-11CE-BFC1-08002BE10318}");
          return;
        }

        RegistryKey subKey = null;
        // Only subkeys whose names start with "00" are read; for example, "0001" is read but
        // "Properties" is not. FriendlyName and AttachedTo may be missing, which leaves m_Name or
        // m_Com null.
        foreach (string key in regKey.GetSubKeyNames())
        {
          if (key.StartsWith("00"))
          {
            subKey = regKey.OpenSubKey(key);
            if (subKey != null)
            {
              CLineDevice modem = new CLineDevice();
              modem.m_Name = (string) subKey.GetValue("FriendlyName");
              modem.m_Com = (string) subKey.GetValue("AttachedTo");
              tmp_modemList.Add(modem);
              log.Info("EnumerateModems() tmp_modemlist, adding: " + modem.m_Name);
            }
          }
        }

        log.Debug("EnumerateModems() tmp_modemlist, num found: " + tmp_modemList.Count);

        // Match up AvailableModems with those TAPI
        ITAPILines myLines = m_Tapiex.Lines;
        log.Debug("EnumerateModems() Num tapiexmodems: " + myLines.Count);

        // Every TAPI line is checked against every registry modem. The work grows with lines times
        // modems.
        for (int idx = 0; idx < myLines.Count; idx++)
        {
          ITAPILine myLine = myLines.Item(idx);
          // The non-short-circuit | combines two flag tests. A line qualifies if its media modes
          // include automated voice, interactive voice, or both.
          if (Convert.ToBoolean(myLine.Caps.Media_Modes & LINEMEDIAMODE.LINEMEDIAMODE_AUTOMATEDVOICE) |
              Convert.ToBoolean(myLine.Caps.Media_Modes & LINEMEDIAMODE.LINEMEDIAMODE_INTERACTIVEVOICE))
          {
            for (int whichModem = 0; whichModem < tmp_modemList.Count; whichModem++)
            {
              CLineDevice modem = tmp_modemList[whichModem];
              // Matching is by exact name. If two lines share a modem's name, the later line's
              // DeviceID wins. Two modems with the same name both receive the ID.
              if (myLine.DeviceName == modem.m_Name)
              {
                // Match the deviceID with which the line was found
                modem.m_ID = myLine.DeviceID;
                log.Debug("EnumerateModems() Line.DeviceName " + myLine.DeviceName + " : " + myLine.DeviceID + " : " + modem.m_Com);
              }
            }
          }
        }

        // numFound counts matches between modem ports and current port names, for the log only.
        int numFound = 0;
        string[] strArr = SerialPort.GetPortNames();
        log.Debug("EnumModems, check if CLD connected to com (" + strArr.Count() + ")");
        for (int whichModem = 0; whichModem < tmp_modemList.Count; whichModem++)
        {
          CLineDevice modem = tmp_modemList[whichModem];
          // Modems without a matched TAPI line are never marked connected, even when their COM
          // port is present.
          if (modem.m_ID != -1)
          {
            for (int w = 0; w < strArr.Length; w++)
            {
              if (strArr[w] == modem.m_Com)
              {
                modem.connected = true;
                numFound++;
              }
            }
          }
        }

        // Publishing the new list ends the window in which ModemList reads null.
        modemList = tmp_modemList;
        log.Debug("EnumerateModems() found " + numFound + " devices");

        ToGuiEvent guiEvent = new ToGuiEvent();
        guiEvent.guiEventType = GUIEVENTTYPE.MODEMS_ENUMERATED;
        toGUIEventQueue.TryAdd(guiEvent);
      }
      catch (Exception err)
      {
        log.Error("EnumerateModems() Catching spectacular Exception => " + err);
      }
    }

    /// <summary>
    /// One queued unit of work for RunTapiexTask. Only the fields that its taskType's case reads
    /// matter. callIndex is read by all cases except ENUMERATEMODEMS. An UNSET task reaches the
    /// default case and is logged as unimplemented.
    /// </summary>
    public class TmodemTask
    {
      public enum _TaskType
      {
        UNSET,
        GETLINEFROMDEVICEID,
        ENUMERATEMODEMS,
        INITSTRING,
        OPENLINE,
        MAKECALL,
        SETUPCALL,
        SENDDTMF,
        LISTENDTMF,
        HANGUP
      }

      public _TaskType taskType;
      public int callIndex;
      public CLineDevice clineDevice;
      public string initString;
      public string phoneNumber;
      public string dtmfToSend;
      public int interDigitTimeout;
      public int firstDigitTimeout;
      public int numDtmf;
      public string terminatingDtmf;

      public TmodemTask()
      {
        this.taskType = _TaskType.UNSET;
      }
    }


    /// <summary>
    /// A record posted to a call's event queue. Which fields are meaningful depends on the handler
    /// that filled it, for example disconnect fields from OnDisconnected and gatheredDigits from
    /// gather termination.
    /// </summary>
    public class TmodemEvent
    {
      public enum _DisconnectMode
      {
        DISCONNECTMODE_BADADRESS,
        DISCONNECTMODE_BLOCKED,
        DISCONNECTMODE_BUSY,
        DISCONNECTMODE_CANCELLED,
        DISCONNECTMODE_CONGESTION,
        DISCONNECTMODE_DONOTDISTURB,
        DISCONNECTMODE_FORWARDED,
        DISCONNECTMODE_INCOMPATIBLE,
        DISCONNECTMODE_NOANSWER,
        DISCONNECTMODE_NODIALTONE,
        DISCONNECTMODE_NORMAL,
        DISCONNECTMODE_NUMBERCHANGED,
        DISCONNECTMODE_OUTOFORDER,
        DISCONNECTMODE_PICKUP,
        DISCONNECTMODE_QOSUNAVAIL,
        DISCONNECTMODE_REJECT,
        DISCONNECTMODE_TEMPFAILURE,
        DISCONNECTMODE_UNAVAIL,
        DISCONNECTMODE_UNKNOWN,
        DISCONNECTMODE_UNREACHABLE,
        UNIMPLEMENTED
      }

      public _DisconnectMode disconnectMode;
      public string disconnectReason;

      public enum _BusyMode
      {
        BUSYMODE_STATION,
        BUSYMODE_TRUNK,
        BUSYMODE_DEFAULT
      }

      public _BusyMode busyMode;
      public string busyReason;


      public enum _EventType
      {
        Unset,
        OnGatherDigitsTerminated,
        OnToneDetected,
        OnGenerateComplete,
        InternalTimeOut,
        OnBusy,
        OnDisconnected,
        OnIdle,
        OnModemsEnumerated,
        GotVersion,
        GotConfig,
        FinishedProgramming,
        StateReady
      }

      public _EventType eventType;
      public string swVersion;
      public bool Done;
      public string gatheredDigits;

      public enum _TerminateReason
      {
        Unset,
        BufferFull,
        Cancel,
        FirstTimeout,
        InterDigitTimeout,
        TerminatingDigit
      }

      public _TerminateReason terminateReason;
      public int toneType;

      public string programmingSequence;
    }


    /// <summary>
    /// Pairs a call index, fixed at construction and read-only afterwards, with the device, thread,
    /// call object and result string kept for that index.
    /// </summary>
    public class FlexThreadContainer
    {
      public CLineDevice CLineDevice;
      public Thread flexThread;
      private int _callIndex;
      public string result;

      public TapiexCall tapiexcall;

      public int callIndex => _callIndex;

      public FlexThreadContainer(int m_callIndex)
      {
        _callIndex = m_callIndex;
      }
    }


    /// <summary>
    /// Backing field for ModemList, replaced as a whole by EnumerateModems and not edited in place.
    /// </summary>
    private List<CLineDevice> modemList;
    /**********************************************************************
     *  Dispose
     * 
     *********************************************************************/
    private bool isDisposed = false;

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// isDisposed makes repeat calls do nothing. Only the disposing branch releases the queues. A
    /// worker still blocked on or enumerating a disposed queue would throw.
    /// </summary>
    public void Dispose(bool disposing)
    {
      if (isDisposed)
        return;

      if (disposing)
      {
        if (this.toGUIEventQueue != null)
        {
          this.toGUIEventQueue.Dispose();
        }
        if (this.fromGUIJobQueue != null)
        {
          this.fromGUIJobQueue.Dispose();
        }
        if (this.toTapiexTaskQueue != null)
        {
          this.toTapiexTaskQueue.Dispose();
        }
        // Only the first per-call queue is disposed; the constructor creates just that one.
        if (this.fromTapiexEventQueue[0] != null)
        {
          this.fromTapiexEventQueue[0].Dispose();
        }
        GC.SuppressFinalize(this);
      }
      isDisposed = true;
    }

    /// <summary>
    /// The finalizer calls the parameterless Dispose, so it takes the disposing branch as well.
    /// </summary>
    ~TapiexSingleton()
    {
      Dispose();
    }
  }
}
