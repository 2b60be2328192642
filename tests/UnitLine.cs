using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Flex_Programmer.Calls;
using Flex_Programmer.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs a call the way the window does (makeCall on its own thread, jobs into fromGUIJobQueue,
    /// events out of toGUIEventQueue) against the unit stand-in that test.sh starts: FlexSim on
    /// the far ends of /dev/ttyUSB7 (cable), /dev/ttyUSB8 (data modem) and /dev/ttyUSB9 (voice
    /// modem), its console in $FLEXSIM_LOG.
    /// </summary>
    public sealed class UnitLine : IDisposable
    {
        public const string Cable = "/dev/ttyUSB7";
        public const string DataModem = "/dev/ttyUSB8";
        public const string VoiceModem = "/dev/ttyUSB9";

        private static TapiexSingleton Tapi => TapiexSingleton.TModemInstance;

        public readonly List<ToGuiEvent> Events = new List<ToGuiEvent>();
        public BaseCall Call;
        private Thread callThread;
        private Thread worker;
        private readonly long unitSaidFrom;

        public UnitLine(bool withTapiWorker = false)
        {
            Drain(Tapi.toGUIEventQueue);
            Drain(Tapi.fromGUIJobQueue);
            Drain(Tapi.toTapiexTaskQueue);
            unitSaidFrom = new FileInfo(UnitLog).Length;
            if (withTapiWorker)
            {
                Tapi._isCancelled = false;
                worker = new Thread(Tapi.RunTapiexTask) { IsBackground = true };
                worker.Start();
            }
        }

        private static string UnitLog => Environment.GetEnvironmentVariable("FLEXSIM_LOG")
            ?? throw new InvalidOperationException("FLEXSIM_LOG is not set: run the tests with test.sh");

        private static void Drain<T>(System.Collections.Concurrent.BlockingCollection<T> queue)
        {
            while (queue.TryTake(out _))
            {
            }
        }

        public static Job ConnectJob(string port, string phoneNumber = null, string pin = null, FLEXID id = FLEXID.ID1)
        {
            return new Job(JOBTYPE.CONNECT)
            {
                comPort = port, phoneNumber = phoneNumber, pinCode = pin, flexID = id, modemInit = "ATZ"
            };
        }

        public void Start(BaseCall call)
        {
            Call = call;
            callThread = new Thread(call.makeCall) { IsBackground = true };
            callThread.Start();
        }

        public void Post(Job job)
        {
            Tapi.fromGUIJobQueue.TryAdd(job);
        }

        /// <summary>
        /// Waits for the first event of the type (earlier events are kept in Events); fails on a
        /// disconnect, a failed callout or a timeout.
        /// </summary>
        public ToGuiEvent WaitFor(GUIEVENTTYPE type, int seconds = 60)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (Tapi.toGUIEventQueue.TryTake(out ToGuiEvent e, Math.Max(0, (int)(end - DateTime.UtcNow).TotalMilliseconds)))
            {
                Events.Add(e);
                if (e.guiEventType == type)
                {
                    return e;
                }
                Assert.False(e.guiEventType == GUIEVENTTYPE.CALL_DISCONNECTED || e.guiEventType == GUIEVENTTYPE.CALLOUT_FAILED,
                    "got " + e.guiEventType + " " + e.message + " waiting for " + type);
            }
            throw new TimeoutException("no " + type + " after " + string.Join(", ", Events.Select(e => e.guiEventType)));
        }

        /// <summary>
        /// Waits until the call thread has ended, collecting the events it left.
        /// </summary>
        public void WaitForEnd(int seconds = 60)
        {
            Assert.True(callThread.Join(TimeSpan.FromSeconds(seconds)), "the call did not end");
            while (Tapi.toGUIEventQueue.TryTake(out ToGuiEvent e))
            {
                Events.Add(e);
            }
        }

        /// <summary>
        /// The window's Disconnect: isCancelled, and the call ends by itself.
        /// </summary>
        public void Disconnect()
        {
            Call.isCancelled = true;
            WaitForEnd();
        }

        /// <summary>
        /// Waits until the unit's console, since this line was made, holds the text.
        /// </summary>
        public string UnitSaid(string text, int seconds = 20)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            string said = "";
            while (DateTime.UtcNow < end)
            {
                using (FileStream log = new FileStream(UnitLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    log.Position = unitSaidFrom;
                    said = new StreamReader(log).ReadToEnd();
                }
                if (said.Contains(text))
                {
                    return said;
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("the unit did not say \"" + text + "\" but:\n" + said);
        }

        public void Dispose()
        {
            if (Call != null && callThread.IsAlive)
            {
                Call.isCancelled = true;
                callThread.Join(TimeSpan.FromSeconds(30));
            }
            if (worker != null)
            {
                // The worker finishes the queued tasks (the hang-up) before it stops.
                DateTime end = DateTime.UtcNow.AddSeconds(20);
                while (Tapi.toTapiexTaskQueue.Count > 0 && DateTime.UtcNow < end)
                {
                    Thread.Sleep(100);
                }
                Tapi._isCancelled = true;
                worker.Join(TimeSpan.FromSeconds(20));
            }
        }
    }
}
