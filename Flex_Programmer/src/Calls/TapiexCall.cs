/*
 * Drives one outgoing call to a Flex device and then carries out the jobs the GUI sends while the
 * call stays up. Tasks go to the shared TapiexSingleton worker through toTapiexTaskQueue. Events
 * come back on fromTapiexEventQueue[myIndex], and progress is reported on toGUIEventQueue.
 * programFlex opens the line, dials and waits for the connection, then runs a loop that polls
 * events and GUI jobs. That loop runs until myCallState becomes DROPCALL or REMOTE_HUNGUP, or
 * until an exception ends the call. Each event is routed by CheckTapiQueue to a handler, which
 * advances the myCallState machine through identification, PIN, software version, UID and READY.
 * From READY the call moves into the write, read or verify exchanges. The retry budgets
 * myStateAttempts and tapiQueueRetries are shared by all handlers.
 */
using Flex_Programmer.Helpers;
using static Flex_Programmer.Helpers.Exceptions;
using static Flex_Programmer.DataProtocol;
using log4net;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Flex_Programmer.Calls
{
	public class TapiexCall
		: BaseCall
	{
		private static readonly ILog log =
			LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Budget for one step of the device dialogue, held in myStateAttempts; handlers reset it
		/// to this value on each state change or successful exchange and give up on the step when
		/// it reaches zero.
		/// </summary>
		private const int MAX_ATTEMPTS = 5;
		private int myStateAttempts;

		/// <summary>
		/// All tones sent to the device and all digit gathering go through this object; handlers
		/// queue a DTMF string and then start a listen.
		/// </summary>
		private DtmfSendRec myDTMFSendRec;

		/// <summary>
		/// Index of the partial-sequence group currently being filled; it starts at -1 so the first
		/// increment selects slot 0.
		/// </summary>
		private int myCurrentPartialSequence;

		/// <summary>
		/// Holds raw, failed-check fragments received during read or verify, one group per
		/// configuration sequence that failed; sent to the GUI alongside the good data.
		/// </summary>
		private PartialprogSeqGroup[] myPartialSequences;

		private TapiexSingleton.CLineDevice myCLD;
		/// <summary>
		/// Stays 0 in this class; it selects the event-queue slot and the line and call status
		/// queried on the singleton.
		/// </summary>
		private int myIndex;
		private _callState myCallState;
		private Queue<string> myProgSequences;
		private StringBuilder myReceivedProgSequences;
		private _flexversion myFlexversion;
		/// <summary>
		/// Number of consecutive empty 500 ms polls CheckTapiQueue tolerates before it synthesizes
		/// an InternalTimeOut. The same number is passed to ListenForDTMF for CPC exchanges.
		/// </summary>
		private const int MAX_TRIES = 30;
		/// <summary>
		/// True when the last read/verify package passed its CPC check, so the next failure opens a
		/// new partial group instead of appending to the current one.
		/// </summary>
		private bool myLastSeqOk = true;
		private int myJustTimeOut = 5;
		/// <summary>
		/// Counts down on each empty poll and is reset to MAX_TRIES whenever an event is handled;
		/// programFlex also reloads it before each wait loop to set that loop's length.
		/// </summary>
		private int tapiQueueRetries = MAX_TRIES;

		public TapiexCall(Job job)
		{
			isCancelled = false;
			myFlexversion = _flexversion.UNKNOWN;
			myIndex = 0;
			myCLD = null;
			myJob = job;
			myResult = new Results();
			myResult.message = string.Empty;

			myCallState = _callState.NOT_CONNECTED;

			myDTMFSendRec = new DtmfSendRec();

			myCurrentPartialSequence = -1;

			myPartialSequences = new PartialprogSeqGroup[20];

			// Events left on this slot from an earlier call are drained so they are not dispatched
			// into this call's state machine.
			log.Debug("Remaining stuff in queue: " + TapiexSingleton.TModemInstance.fromTapiexEventQueue[myIndex].Count);

			while (TapiexSingleton.TModemInstance.fromTapiexEventQueue[myIndex].Count > 0)
			{
				TapiexSingleton.TmodemEvent ev;
				TapiexSingleton.TModemInstance.fromTapiexEventQueue[myIndex].TryTake(out ev);
			}
		}

		/// <summary>
		/// Validates the job and normalizes its phone number in place; every failure sets myResult
		/// and throws CalloutFailedException, so the method only ever returns true.
		/// </summary>
		private bool calloutParametersOK()
		{
			if (myJob == null)
			{
				myResult.success = false;
				myResult.message = "scheduleJob null";
				throw new CalloutFailedException(myResult.message);
			}

			// A device with m_ID -1 counts as no device; on success the device is kept in myCLD
			// and copied into every task built by AddTask.
			if (myJob.cLineDevice == null ||
				(myJob.cLineDevice != null &&
				 myJob.cLineDevice.m_ID == -1)
				)
			{
				myResult.success = false;
				myResult.message = "modemID not given";
				throw new CalloutFailedException(myResult.message);
			}

			myCLD = myJob.cLineDevice;

			if (myJob.flexID == FLEXID.ID2)
			{
				myResult.success = false;
				myResult.message = "PhoneID.Unknown";
				throw new CalloutFailedException(myResult.message);
			}

			// Only the length of the PIN is checked, so any four non-blank characters pass and are
			// later sent verbatim as DTMF.
			if (string.IsNullOrWhiteSpace(myJob.pinCode) ||
				myJob.pinCode.Length != 4)
			{
				myResult.success = false;
				myResult.message = "Invalid FlexPinCode: " + myJob.pinCode;
				throw new CalloutFailedException(myResult.message);
			}

			if (string.IsNullOrWhiteSpace(myJob.phoneNumber))
			{
				myResult.success = false;
				myResult.message = "FlexTelNo null, white or empty: " + myJob.phoneNumber;
				throw new CalloutFailedException(myResult.message);
			}

			// Sanity checks on phonenumber
			//  - Apparently non-numbers with spaces can cause some serious exceptions in TAPI
			//  - everything should be part of a BCD string
			log.Debug("Phonenumber " + myJob.phoneNumber + " before sanitycheck (but after existenscheck)");

			// Matches any character that is not a digit, '*', '#', '+' or ','. Failing characters
			// are dropped one by one. For example, "+46 (8) 123-45" becomes "+46812345", and the
			// '+' rule below then makes it "0046812345".
			string pattern = @"[^0-9\*#\+,]";
			if (Regex.IsMatch(myJob.phoneNumber, pattern))
			{
				log.Error("Non-phonenry characters! " + myJob.phoneNumber);
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < myJob.phoneNumber.Length; i++)
				{
					if (!Regex.IsMatch(myJob.phoneNumber[i].ToString(), pattern))
					{
						sb.Append(myJob.phoneNumber[i]);
					}
				}
				myJob.phoneNumber = sb.ToString();
				log.Debug("Phonenr after fix " + myJob.phoneNumber);
			}
			// Only a leading '+' is rewritten to "00"; a '+' elsewhere in the number survives the
			// filter above unchanged.
			if (myJob.phoneNumber.StartsWith("+"))
			{
				string instr = myJob.phoneNumber;
				myJob.phoneNumber = "00" + instr.Substring(1, instr.Length - 1);
				log.Debug("Phonenr after 00 - fix " + myJob.phoneNumber);
			}

			// A missing programming sequence only logs a warning, because the sequence to write
			// arrives later with a WRITE job from the GUI queue.
			if (string.IsNullOrWhiteSpace(myJob.programmingSequence))
			{
				log.Warn("InputParametersOK Programming sequence null or white");
			}

			return true;
		}
		
		/// <summary>
		/// Builds a task addressed to this call's slot and device, carrying the job's init string
		/// and phone number for every task type, and throws AddTaskToTapiexFailedException when the
		/// queue refuses it.
		/// </summary>
		private bool AddTask(TapiexSingleton.TmodemTask._TaskType ttype)
		{
			TapiexSingleton.TmodemTask task = new TapiexSingleton.TmodemTask();
			task.callIndex = myIndex;
			task.clineDevice = myCLD;
			task.initString = myJob.modemInit;
			task.firstDigitTimeout = 8000;
			task.interDigitTimeout = 3000;
			task.phoneNumber = myJob.phoneNumber;
			task.taskType = ttype;
			if (!TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(task))
			{
				throw new AddTaskToTapiexFailedException("Could not queue tasktype " + ttype);
			}
			return true;
		}

		/// <summary>
		/// Starts a read or verify. The received buffer is cleared first so a second read on the
		/// same call does not mix in the previous read's lines.
		/// </summary>
		private void sendConfigRequest()
		{
			if (myReceivedProgSequences == null)
			{
				myReceivedProgSequences = new StringBuilder();
			}
			myReceivedProgSequences.Length = 0;
			myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C09*993#"));
			myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
		}

		/// <summary>
		/// Skips blank lines and lines that CPC cannot package, and sends the first usable one as a
		/// C08 package. Returns false once the queue is empty: Dequeue then throws
		/// InvalidOperationException, and this is how a write learns that everything has been sent.
		/// numSeqToSend counts every non-blank line, so a line that CPC cannot package shows as one
		/// sequence without an ack.
		/// </summary>
		private bool formatAndSendNextProgSequence()
		{
			string progstring = null;

			try
			{
				while (true)
				{
					progstring = myProgSequences.Dequeue();
					if (!string.IsNullOrWhiteSpace(progstring))
					{
						numSeqToSend++;
						try
						{
							progstring = CPC.makeCPCPackage("C08" + progstring);
							break;
						}
						catch
						{

						}
					}
				}

				log.Debug("formatAndSendNextProgSequence() New sequence " + progstring);

				myDTMFSendRec.enQueueDTMFTask(progstring);
				myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");

				return true;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
		}

		/// <summary>
		/// Sent after a good read package to ask for the next one; the same C011 package is used
		/// elsewhere to move the device on from version, UID and READY steps.
		/// </summary>
		private void requestNextConfigSequence()
		{
			myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
			myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
		}

		/// <summary>
		/// Asks the device to repeat the package that just failed its check or did not arrive.
		/// </summary>
		private void requestResend()
		{
			myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C010", false));
			myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
		}

		/// <summary>
		/// Polls the event slot for up to 500 ms. An empty poll only decrements the budget, so with
		/// MAX_TRIES 30 the first 30 empty polls pass silently. The 31st empty poll falls into the
		/// else branch with po null and turns into an InternalTimeOut, roughly 15 seconds of
		/// silence in all. Any real event resets the budget and is dispatched.
		/// </summary>
		private void CheckTapiQueue()
		{
			TapiexSingleton.TmodemEvent po = new TapiexSingleton.TmodemEvent();

			if (!TapiexSingleton.TModemInstance.fromTapiexEventQueue[myIndex].TryTake(out po, 500) &&
				tapiQueueRetries > 0)
			{
				if (tapiQueueRetries > 0)
				{
					tapiQueueRetries--;
				}
			}
			else
			{
				if (tapiQueueRetries <= 0)
				{
					// TryTake leaves po null on a failed take, so a null or Unset event here means
					// the budget ran out and is rewritten as an internal timeout.
					if (po == null || (po != null && po.eventType == TapiexSingleton.TmodemEvent._EventType.Unset))
					{
						if(po == null)
						{
							po = new TapiexSingleton.TmodemEvent();
						}
						po.eventType = TapiexSingleton.TmodemEvent._EventType.InternalTimeOut;
					}
				}

				tapiQueueRetries = MAX_TRIES;

				// Handlers for idle, busy and disconnect throw CalloutFailedException, which
				// unwinds through the caller's loop into programFlex's catch blocks.
				switch (po.eventType)
				{
					case TapiexSingleton.TmodemEvent._EventType.OnGatherDigitsTerminated:
						HandleOnGatherDigitsTerminated(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.OnGenerateComplete:
						HandleOnGenerateComplete(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.InternalTimeOut:
						log.Debug("internal timeout");
						HandleTimeOut(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.OnDisconnected:
						HandleOnDisconnected(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.OnBusy:
						HandleOnBusy(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.OnIdle:
						HandleOnIdle(po);
						break;
					case TapiexSingleton.TmodemEvent._EventType.Unset:
						break;
					case TapiexSingleton.TmodemEvent._EventType.OnToneDetected:
						break;
				}
			}
		}

		/// <summary>
		/// Takes at most one job from the GUI queue and starts its exchange; it returns true when a
		/// read, write or verify job was taken, so the READY state knows not to send another C011.
		/// </summary>
		private bool checkGUIQueue()
		{
			// This local shadows the field myJob, so a job taken here does not replace the call's
			// job; the field's jobType is changed only by the handlers, for example back to
			// CONNECT when a read finishes.
			Job myJob;

			if (TapiexSingleton.TModemInstance.fromGUIJobQueue.TryTake(out myJob))
			{
				// Every job taken, even a rejected CONNECT, gives the new step a full attempt
				// budget.
				myStateAttempts = MAX_ATTEMPTS;

				switch (myJob.jobType)
				{
					case JOBTYPE.CONNECT:
						{
							log.Error("CONNECT-job in fromGUIJobQueue?");
							return false;
						}
					case JOBTYPE.READ_CONFIG:
						{
							log.Info("READ-job in fromGUIJobQueue");
							myCallState = _callState.READ_CONFIG;
							myLastSeqOk = true;
							sendConfigRequest();
							return true;
						}
					case JOBTYPE.WRITE:
						{
							if (myJob.programmingSequence != null)
							{
								numReceivedAcks = 0;
								numSeqToSend = 0;
								myCallState = _callState.WRITE_TO_FLEX;
								// One queue entry per CRLF-separated line; blank entries from
								// consecutive separators are skipped by
								// formatAndSendNextProgSequence. The counters are reset first so
								// WRITE_FINISHED reports only this write.
								myProgSequences = new Queue<string>(myJob.programmingSequence.Split(CRLF));
								formatAndSendNextProgSequence();
							}
							return true;
						}
					case JOBTYPE.VERIFY:
						{
							log.Info("VERIFY-job in fromGUIJobQueue");
							myCallState = _callState.VERIFY_CONFIG;
							myLastSeqOk = true;
							sendConfigRequest();
							return true;
						}
				}
			}
			return false;
		}

		/// <summary>
		/// Cancellation does not throw. It marks the result failed and sets DROPCALL, which ends
		/// programFlex's main loop on its next check; the earlier wait loops keep polling until
		/// their own conditions end them.
		/// </summary>
		public void checkIsCancelled()
		{
			if (isCancelled)
			{
				if (myResult == null)
				{
					myResult = new Results();
				}
				myResult.statusDef = JobStatusDefinition.FAILED;
				myResult.message = "Call was cancelled";
				myCallState = _callState.DROPCALL;
			}
		}

		#region state handling
		public override void makeCall()
		{
			programFlex();
		}

		/// <summary>
		/// Setup runs in a fixed order: validate, get the line, open it, dial and wait for a call
		/// status. It then waits for a status containing "CONNECTED" and enters the event loop.
		/// Each wait fails the job by throwing when its budget runs out, and the finally block
		/// always queues a hangup.
		/// </summary>
		public void programFlex()
		{
			myCallState = _callState.NOT_CONNECTED;
			try
			{
				ToGuiEvent guiEvent;

				calloutParametersOK();

				#region Add activation tasks to queue

				// The line lookup is queued before the status is read, so an already open line
				// skips the wait while any other status waits for OK.
				AddTask(TapiexSingleton.TmodemTask._TaskType.GETLINEFROMDEVICEID);

				if (TapiexSingleton.TModemInstance.GetLineStatus(myIndex) != TapiexSingleton._linestatus.OPEN)
				{
					// The loop ends when the line reports OK or when the retry budget reaches zero
					// after about 30 empty polls; an event reaching CheckTapiQueue refills the
					// budget and lengthens the wait.
					while (TapiexSingleton.TModemInstance.GetLineStatus(myIndex) != TapiexSingleton._linestatus.OK &&
						Convert.ToBoolean(tapiQueueRetries))
					{
						checkIsCancelled();
						CheckTapiQueue();
					}

					if (TapiexSingleton.TModemInstance.GetLineStatus(myIndex) != TapiexSingleton._linestatus.OK)
					{
						myResult.statusDef = JobStatusDefinition.FAILED;
						throw new CalloutFailedException("Line still null/erroneous after full wait");
					}
				}
				else
				{
					log.Debug("Line already open");
				}

				AddTask(TapiexSingleton.TmodemTask._TaskType.INITSTRING);
				AddTask(TapiexSingleton.TmodemTask._TaskType.OPENLINE);

				// The budget is refilled because the previous wait may have ended with it at zero,
				// which would skip this loop entirely.
				tapiQueueRetries = MAX_TRIES;
				while (TapiexSingleton.TModemInstance.GetLineStatus(myIndex) != TapiexSingleton._linestatus.OPEN &&
				tapiQueueRetries > 0)
				{
					checkIsCancelled();
					CheckTapiQueue();
				}

				if (TapiexSingleton.TModemInstance.GetLineStatus(myIndex) != TapiexSingleton._linestatus.OPEN)
				{
					myResult.statusDef = JobStatusDefinition.FAILED;
					throw new CalloutFailedException("Line still not open after full wait");
				}

				AddTask(TapiexSingleton.TmodemTask._TaskType.MAKECALL);

				guiEvent = new ToGuiEvent();
				guiEvent.guiEventType = GUIEVENTTYPE.MAKE_CALL;
				// The GUI is told dialling has started before waiting, so it can show progress
				// during the long dial wait.
				TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);

				// Dialling gets 120 empty polls, about 60 seconds of silence, and one more dial
				// attempt of the same length follows before the call fails.
				tapiQueueRetries = 120;

				while (TapiexSingleton.TModemInstance.GetCallStatus(myIndex) == null &&
					tapiQueueRetries > 0)
				{
					checkIsCancelled();
					CheckTapiQueue();
				}

				// Trying again if not connected
				if (TapiexSingleton.TModemInstance.GetCallStatus(myIndex) == null)
				{
					AddTask(TapiexSingleton.TmodemTask._TaskType.MAKECALL);

					tapiQueueRetries = 120;

					while (TapiexSingleton.TModemInstance.GetCallStatus(myIndex) == null &&
						tapiQueueRetries > 0)
					{
						checkIsCancelled();
						CheckTapiQueue();
					}
				}

				if (TapiexSingleton.TModemInstance.GetCallStatus(myIndex) == null)
				{
					myResult.statusDef = JobStatusDefinition.FAILED;
					throw new CalloutFailedException("Could not call out, phone number: " + myJob.phoneNumber);
				}

				// The first listen is started right after setup with a count of 3 and an empty
				// second argument. The NOT_CONNECTED timeout branch repeats this same listen.
				AddTask(TapiexSingleton.TmodemTask._TaskType.SETUPCALL);

				myDTMFSendRec.ListenForDTMF(3, ""); // Get first attempt at getting Flex handshake

				tapiQueueRetries = MAX_TRIES;
				// The counter is decremented both by this loop condition and by each empty poll
				// inside CheckTapiQueue, and it is refilled when an event arrives. The 50 ms sleep
				// spaces the status checks.
				while (tapiQueueRetries-- > 0)
				{
					string cstatus = TapiexSingleton.TModemInstance.GetCallStatus(myIndex);
					if (cstatus != null && cstatus.ToUpper().Contains("CONNECTED"))
					{
						myCallState = _callState.CONNECTED;
						break;
					}
					checkIsCancelled();
					CheckTapiQueue();
					Thread.Sleep(50);
				}

				if (myCallState != _callState.CONNECTED)
				{
					myResult.statusDef = JobStatusDefinition.FAILED;
					throw new CalloutFailedException("Could not connect call: phone number: " + myJob.phoneNumber);
				}
				// From here on, progress is driven only by events. Each gather result or timeout
				// moves myCallState on, and GUI jobs are only taken between events or from the
				// READY state.
				myStateAttempts = MAX_ATTEMPTS;
				myCallState = _callState.WAITING_FIRST_ID;
				tapiQueueRetries = MAX_TRIES;
				TapiexSingleton.TmodemEvent newEvent = new TapiexSingleton.TmodemEvent();

				while (myCallState != _callState.DROPCALL &&
					myCallState != _callState.REMOTE_HUNGUP)
				{
					checkIsCancelled();
					CheckTapiQueue();
					checkGUIQueue();
				}

				#endregion
			}
			catch (ProgrammingFailedException)
			{
				log.Warn("ProgramFlex() catching ProgrammingFailedException =>");
			}
			catch (IsCancelledException)
			{
				log.Warn("ProgramFlex() catching IsCancelledException => Job was Cancelled");
				TapiexSingleton.TmodemTask newTask = new TapiexSingleton.TmodemTask();
				newTask.taskType = TapiexSingleton.TmodemTask._TaskType.HANGUP;
				TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(newTask);
			}
			catch (Exception ex)
			{
				myResult.statusDef = JobStatusDefinition.FAILED;
				log.Error("ProgramFlex() catching Exception => " + ex.ToString());
				ToGuiEvent guiEvent = new ToGuiEvent();
				guiEvent.guiEventType = GUIEVENTTYPE.CALL_DISCONNECTED;
				guiEvent.message = ex.Message;
				TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
				TapiexSingleton.TmodemTask newTask = new TapiexSingleton.TmodemTask();
				newTask.taskType = TapiexSingleton.TmodemTask._TaskType.HANGUP;
				TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(newTask);
				// No further attemps at making call
			}
			finally
			{
				if (myResult == null)
				{
					myResult = new Results();
				}
				if (myResult.message == null)
				{
					myResult.message = "Got to finally with null message";
				}
				if (myResult.statusDef == JobStatusDefinition.NOT_SENT_TO_THREAD)
				{
					myResult.statusDef = JobStatusDefinition.FAILED;
				}
				// Force hangup unless the remote side already hung up
				if (myCallState != _callState.REMOTE_HUNGUP)
				{
					EndCallAndHangUp();
				}
				else
				{
					AddTask(TapiexSingleton.TmodemTask._TaskType.HANGUP);
				}
			}
		}

		/// <summary>
		/// Sends the C0601 package and blocks for 3 seconds so the tones can go out before the
		/// hangup task is queued; that sleep delays the return of programFlex.
		/// </summary>
		private void EndCallAndHangUp()
		{
			myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C0601", false));
			Thread.Sleep(3000);
			AddTask(TapiexSingleton.TmodemTask._TaskType.HANGUP);
		}

		/// <summary>
		/// Appends only when a message already exists. For example, "Call was cancelled" with
		/// reason "Remote side hung up" becomes "Call was cancelled; Remote side hung up", while an
		/// empty message stays empty.
		/// </summary>
		private void appendDiscReasonAndSetStatus(string discReason)
		{
			if (!string.IsNullOrWhiteSpace(myResult.message))
			{
				myResult.message += "; " + discReason;
			}
		}

		private void HandleOnIdle(TapiexSingleton.TmodemEvent tapiexevent)
		{
			log.Info("HandleOnIdle callstate: " + myCallState);
			myCallState = _callState.DROPCALL;
			string discReason = "Remote side hung up";

			switch (myCallState)
			{
				case _callState.WAITING_FIRST_ID:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.WAITING_SECOND_ID:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.LISTENING_AFTER_PIN:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.GETTING_SW_VERSION:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.READY:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.WRITE_TO_FLEX:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.READ_CONFIG:
				case _callState.VERIFY_CONFIG:
					ToGuiEvent guiEV = new ToGuiEvent(GUIEVENTTYPE.READ_FINISHED);
					guiEV.programmingSequences = myProgrammingSequences;
					guiEV.partialProgSequences = myPartialSequences;
					TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEV);
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.NOT_CONNECTED:
					appendDiscReasonAndSetStatus(discReason);
					break;
				case _callState.CONNECTED:
					appendDiscReasonAndSetStatus(discReason);
					break;
			}


			// REMOTE_HUNGUP is set before throwing so programFlex's finally skips the C0601 end
			// package and queues only the hangup.
			myCallState = _callState.REMOTE_HUNGUP;
			throw new CalloutFailedException("Call is idle");
		}

		/// <summary>
		/// Busy leaves myCallState as it was, so after the throw the finally block still runs
		/// EndCallAndHangUp with its 3 second wait.
		/// </summary>
		private void HandleOnBusy(TapiexSingleton.TmodemEvent tapiexevent)
		{
			log.Info("HandleOnBusy() callstate: " + myCallState);

			switch (myCallState)
			{
				case _callState.WAITING_FIRST_ID:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.WAITING_SECOND_ID:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.LISTENING_AFTER_PIN:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.GETTING_SW_VERSION:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.READY:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.WRITE_TO_FLEX:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				// In read or verify, the GUI also gets a READ_FINISHED event carrying the partial
				// fragments before the call is failed.
				case _callState.READ_CONFIG:
				case _callState.VERIFY_CONFIG:
					ToGuiEvent guiEV = new ToGuiEvent(GUIEVENTTYPE.READ_FINISHED);
					guiEV.programmingSequences = myProgrammingSequences;
					guiEV.partialProgSequences = myPartialSequences;
					TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEV);
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.NOT_CONNECTED:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
				case _callState.CONNECTED:
					appendDiscReasonAndSetStatus(tapiexevent.busyReason);
					break;
			}
			throw new CalloutFailedException("Line is busy");
		}

		private void HandleOnDisconnected(TapiexSingleton.TmodemEvent tapiexevent)
		{
			log.Info("HandleOnGatherDigitsTerminated() callstate: " + myCallState);

			switch (myCallState)
			{
				case _callState.WAITING_FIRST_ID:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.WAITING_SECOND_ID:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.LISTENING_AFTER_PIN:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.GETTING_SW_VERSION:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.READY:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.WRITE_TO_FLEX:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.READ_CONFIG:
				case _callState.VERIFY_CONFIG:
					ToGuiEvent guiEV = new ToGuiEvent(GUIEVENTTYPE.READ_FINISHED);
					guiEV.programmingSequences = myProgrammingSequences;
					guiEV.partialProgSequences = myPartialSequences;
					TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEV);
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.NOT_CONNECTED:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
				case _callState.CONNECTED:
					appendDiscReasonAndSetStatus(tapiexevent.disconnectReason);
					break;
			}

			// Like the idle case, REMOTE_HUNGUP makes the finally block queue only the hangup
			// task.
			myCallState = _callState.REMOTE_HUNGUP;
			throw new CalloutFailedException("Call disconnected");
		}

		/// <summary>
		/// Central handler for digits gathered from the device. An empty result is treated as a
		/// retry or a timeout. Otherwise one attempt is spent and the reply is interpreted for the
		/// current state, which then sends the next request and moves the state on.
		/// </summary>
		private void HandleOnGatherDigitsTerminated(TapiexSingleton.TmodemEvent tapiexevent)
		{
			ToGuiEvent guiEvent = new ToGuiEvent();
			TapiexSingleton.TmodemEvent newEvent = new TapiexSingleton.TmodemEvent();

			if(String.IsNullOrWhiteSpace(tapiexevent.gatheredDigits))
			{
				log.Warn("HandleOnGatherDigitsTerminated() Empty gatheredDigits despite OnGatherDigitsTerminated. reason: " + tapiexevent.terminateReason + " currentDTMFSendState " + TapiexSingleton.TModemInstance.currentDTMFSendState);

				// Empty digits while our own tones are still going out mean the listen ended too
				// early, so it is restarted without spending an attempt.
				if (TapiexSingleton.TModemInstance.currentDTMFSendState == TapiexSingleton.DTMFSENDSTATE.SENDING)
				{
					log.Debug("Still sending DTMF");
					myDTMFSendRec.RetryListenForDTMF();
				}
				else
				{

					if (myCallState == _callState.READ_CONFIG ||
						myCallState == _callState.VERIFY_CONFIG)
					{
						// For read and verify, an empty result costs a single attempt here. The
						// early return below skips the general decrement, so with 5 attempts the
						// sixth empty result gives up.
						if (myStateAttempts > 0)
						{
							--myStateAttempts;
							requestResend();
						}
						else
						{
							guiEvent = new ToGuiEvent();
							if (myCallState == _callState.READ_CONFIG)
							{
								guiEvent.guiEventType = GUIEVENTTYPE.READ_FAILED;
							}
							if (myCallState == _callState.VERIFY_CONFIG)
							{
								guiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FAILED;
							}
							guiEvent.programmingSequences = removeCPCArtifactsFrProgSeq(myReceivedProgSequences.ToString());
							guiEvent.partialProgSequences = myPartialSequences;
							guiEvent.message = Properties.Resources.NoEndMessageLikelyIncompleteData;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							// Setting the call's job back to CONNECT makes the READY state poll
							// the GUI queue again for the next job.
							myJob.jobType = JOBTYPE.CONNECT;
							myCallState = _callState.READY;
						}
					}
					else
					{
						HandleTimeOut(tapiexevent);
					}
				}

				return;
			}

			log.Info("HandleOnGatherDigitsTerminated() callstate: " + myCallState + " digits " + tapiexevent.gatheredDigits);

			// Every non-empty reply costs one attempt before the state is examined; states that
			// succeed reset the budget to MAX_ATTEMPTS.
			if (myStateAttempts > 0)
			{
				--myStateAttempts;
			}
			switch (myCallState)
			{
				case _callState.WAITING_FIRST_ID:
					{
						myFlexversion = GetFlexVersion(tapiexevent.gatheredDigits);
						log.Debug("HandleOnGatherDigitsTerminated() Flex version: " + myFlexversion);

						// With no expected id the PIN goes out at once as "#PIN#". Otherwise the
						// job's id is sent as "#" followed by its numeric enum value, and the
						// device's second reply decides compatibility.
						if (myJob.flexID == FLEXID.NONE)
						{
							myDTMFSendRec.enQueueDTMFTask("#" + myJob.pinCode + "#");
							myDTMFSendRec.ListenForDTMF(4, "*");
							myCallState = _callState.LISTENING_AFTER_PIN;
							log.Debug("HandleOnGatherDigitsTerminated() No id, Giving PIN");
						}
						else
						{
							myDTMFSendRec.enQueueDTMFTask("#" + (int)myJob.flexID);
							myDTMFSendRec.ListenForDTMF(3, "");
							myCallState = _callState.WAITING_SECOND_ID;
						}
						myStateAttempts = MAX_ATTEMPTS;
						break;
					}
				case _callState.WAITING_SECOND_ID:
					{
						myFlexversion = GetFlexVersion(tapiexevent.gatheredDigits);
						// Only NEW_FLEX continues to the PIN; UNKNOWN, OLD_FLEX and any other
						// version set a failed result and DROPCALL, which ends the main loop.
						if (myFlexversion == _flexversion.UNKNOWN)
						{
							myResult.statusDef = JobStatusDefinition.FAILED;
							myResult.message = "Incompatible device (UNKNOWN)";
							myCallState = _callState.DROPCALL;
						}
						else if (myFlexversion == _flexversion.NEW_FLEX)
						{
							myDTMFSendRec.enQueueDTMFTask("#" + myJob.pinCode + "#");
							myDTMFSendRec.ListenForDTMF(4, "*");
							log.Debug("HandleOnGatherDigitsTerminated() Normal id, Giving PIN");
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.LISTENING_AFTER_PIN;

							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.SENDING_PIN;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
						}
						else if (myFlexversion == _flexversion.OLD_FLEX)
						{
							myResult.statusDef = JobStatusDefinition.FAILED;
							myResult.message = "Incompatible device (Old Flex)";
							myCallState = _callState.DROPCALL;
							log.Warn("HandleOnGatherDigitsTerminated() Incompatible device (Old Flex)");
						}
						else
						{
							log.Warn("HandleOnGatherDigitsTerminated() Incompatible device (probably old ECII)");
							myResult.statusDef = JobStatusDefinition.FAILED;
							myResult.message = "Incompatible device (probably old ECII)";
							myCallState = _callState.DROPCALL;
						}
						break;
					}
				case _callState.LISTENING_AFTER_PIN:
					{
						// A reply is accepted if it contains a 4, a 7 or a '*' anywhere, so a
						// reply such as "12*" counts as PIN accepted.
						if (tapiexevent.gatheredDigits.Contains("4") ||
							tapiexevent.gatheredDigits.Contains("7") ||
							tapiexevent.gatheredDigits.Contains("*")) // 4th tone OK 
																	  // Wierd, 7th tone is the one!
																	  // *-tone work for bench modem
						{
							log.Debug("HandleOnGatherDigitsTerminated() Ask the Flex for its software version");
							guiEvent = new ToGuiEvent(GUIEVENTTYPE.PIN_SUCCEEDED);
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C09*991#"));
							myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.GETTING_SW_VERSION;
						}
						else
						{
							log.Debug("Pin, not ok, remaining attempts: " + myStateAttempts);
							// Wrong pin, try again
							if (myStateAttempts > 0)
							{
								// A rejected PIN is resent with an extra leading '#'; each retry
								// spends one attempt through the decrement above.
								myDTMFSendRec.enQueueDTMFTask("##" + myJob.pinCode + "#");
								myDTMFSendRec.ListenForDTMF(4, "*");
							}
							else
							{
								// Give up if bad pin too many times
								log.Warn("HandleOnGatherDigitsTerminated() Three fails to give pin. Give up");
								myResult.statusDef = JobStatusDefinition.FAILED;
								myResult.message = "Three fails to give pin. Give up.";
								myCallState = _callState.DROPCALL;

							}
						}
						break;
					}
				case _callState.GETTING_SW_VERSION:
					{
						Regex regxSwVersionGroups = new Regex(@"08\*991(\d)\*(\d+)\*(\d+)\*(\d+)");
						string copyOfReceivedStuff = tapiexevent.gatheredDigits;
						bool cpcOK = CPC.checkCPCPackage(ref copyOfReceivedStuff);
						Match regexResult = regxSwVersionGroups.Match(copyOfReceivedStuff);
						mySWVersion = tapiexevent.gatheredDigits;  // Store something so if this fails the message to gui is not null
						if (cpcOK && regexResult.Success)
						{
							// Capture groups are as follows
							// 1: 4 = new Flex, anything else - old
							// 2: major release
							// 3: minor release
							// 4: "minor-minor" release
							mySWVersion = Regex.Replace(copyOfReceivedStuff, @"08\*991(\d)\*(\d+)\*(\d+)\*(\d+)", "$1.$2.$3.$4");
							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION;
							guiEvent.swVersion = mySWVersion;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);

							// A first group of "4" means the device also supports the C090 UID
							// request. Other devices go straight to READY, and the goto lets READY
							// take a waiting GUI job at once.
							if (regexResult.Groups[1].Value == "4")
							{
								myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C090", false));
								myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
								myStateAttempts = MAX_ATTEMPTS;
								myCallState = _callState.GET_UID;
							}
							else
							{
								myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
								myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
								myStateAttempts = MAX_ATTEMPTS;
								myCallState = _callState.READY;

								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								goto case _callState.READY;
							}
						}
						else
						{
							if (myStateAttempts > 0)
							{
								// A reply that fails the CPC check or the pattern repeats the last
								// request while attempts remain. When attempts run out, the call
								// still moves to READY, only without a version.
								myDTMFSendRec.requeueLatestDTMF();
							}
							else
							{
								log.Error("Out of tries getting an acceptable sw-version (but we did get something) " + tapiexevent.gatheredDigits);
								guiEvent = new ToGuiEvent(GUIEVENTTYPE.GOT_SWVERSION_FAILED);
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								myCallState = _callState.READY;
								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								goto case _callState.READY;
							}

						}
						break;
					}
				case _callState.GET_UID:
					{
						string copyOfReceivedStuff = tapiexevent.gatheredDigits;
						bool cpcOK = CPC.checkCPCPackage(ref copyOfReceivedStuff);
						// The six capture groups of uidRegex are copied in order into the product,
						// revision, manufacturing and serial fields of a second GOT_SWVERSION
						// event.
						Match regexResult = uidRegex.Match(copyOfReceivedStuff);
						if (cpcOK && regexResult.Success)
						{
							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.GOT_SWVERSION;
							guiEvent.swVersion = mySWVersion; ;
							guiEvent.prodId = regexResult.Groups[1].Value.ToString();
							guiEvent.majorRev = regexResult.Groups[2].Value.ToString();
							guiEvent.minorRev = regexResult.Groups[3].Value.ToString();
							guiEvent.mfYear = regexResult.Groups[4].Value.ToString();
							guiEvent.mfWeek = regexResult.Groups[5].Value.ToString();
							guiEvent.serialNo = regexResult.Groups[6].Value.ToString();
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.READY;

							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							goto case _callState.READY;
						}
						else
						{
							if (myStateAttempts > 0)
							{
								myDTMFSendRec.requeueLatestDTMF();
							}
							else
							{
								log.Error("Out of tries getting an acceptable sw-version (but we did get something) " + tapiexevent.gatheredDigits);
								guiEvent = new ToGuiEvent(GUIEVENTTYPE.GOT_SWVERSION_FAILED);
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								myCallState = _callState.READY;
								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								goto case _callState.READY;
							}
						}
						break;
					}
				case _callState.READY:
					{
						log.Debug("Callstate.READY, jobtype " + myJob.jobType);
						if (myJob.jobType == JOBTYPE.CONNECT)
						{
							if (!checkGUIQueue())
							{
								myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
							}
						}
						break;
					}
				case _callState.WRITE_TO_FLEX:
					{
						// prog seq acknowledge => 01 5D

						if (tapiexevent.gatheredDigits == "C01B5D")
						{
							// Yey acknowledge
							numReceivedAcks++;
							myStateAttempts = MAX_ATTEMPTS;
							// An acknowledge refills the budget, and the next non-blank line is
							// sent; when the queue is exhausted the write is reported with acks
							// received against sequences attempted, for example 12 of 13 when one
							// line could not be packaged.
							if (!formatAndSendNextProgSequence())
							{
								myStateAttempts = MAX_ATTEMPTS;
								myJob.jobType = JOBTYPE.CONNECT;
								myCallState = _callState.READY;
								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.WRITE_FINISHED;
								guiEvent.numberOfAcks = numReceivedAcks;
								guiEvent.numberOfSequences = numSeqToSend;
								guiEvent.subType = SUBTYPES.Configuration;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							}
							else
							{
								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.SENT_PROGSEQ;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							}
						}
						else
						{
							// Without an acknowledge the same package is resent; after the budget
							// is used up the write is reported failed and the call returns to
							// READY.
							if (myStateAttempts > 0)
							{
								myDTMFSendRec.requeueLatestDTMF();
							}
							else
							{
								guiEvent = new ToGuiEvent(GUIEVENTTYPE.WRITE_FAILED);
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								myStateAttempts = MAX_ATTEMPTS;
								myCallState = _callState.READY;
							}
						}

						break;
					}
				case _callState.READ_CONFIG:
				case _callState.VERIFY_CONFIG:
					{
						string copyOfReceivedStuff = tapiexevent.gatheredDigits;
						myJustTimeOut = 5;
						bool cpcOK = CPC.checkCPCPackage(ref copyOfReceivedStuff);
						// A package passing the CPC check is stored, framing removed, as one
						// CRLF-terminated line. A package starting with "09*000" ends the read or
						// verify and sends everything gathered to the GUI; any other good package
						// asks for the next one.
						if (cpcOK)
						{
							log.Info("HandleOnGatherDigitsTerminated() Received config pkge after check: " + copyOfReceivedStuff);
							myStateAttempts = MAX_ATTEMPTS;
							myLastSeqOk = true;
							myReceivedProgSequences.Append(copyOfReceivedStuff + new string(CRLF));
							log.Debug("HandleOnGatherDigitsTerminated() RC, got " + copyOfReceivedStuff);
							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.RECEIVED_PROGSEQ;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							if (copyOfReceivedStuff.StartsWith("09*000"))
							{
								guiEvent = new ToGuiEvent();
								if (myCallState == _callState.READ_CONFIG)
								{
									guiEvent.guiEventType = GUIEVENTTYPE.READ_FINISHED;
								}
								if (myCallState == _callState.VERIFY_CONFIG)
								{
									guiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FINISHED;
								}
								guiEvent.programmingSequences = removeCPCArtifactsFrProgSeq(myReceivedProgSequences.ToString());
								guiEvent.partialProgSequences = myPartialSequences;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								myJob.jobType = JOBTYPE.CONNECT;
								myCallState = _callState.READY;
							}
							else
							{
								requestNextConfigSequence();
							}
						}
						else
						{
							try
							{
								// The first failure of a sequence opens a new five-entry group,
								// and further failures of the same sequence append to it. The
								// empty catch drops fragments that do not fit, for example once
								// all 20 groups are in use.
								if (myLastSeqOk)
								{
									myCurrentPartialSequence++;
									myPartialSequences[myCurrentPartialSequence] = new PartialprogSeqGroup(5);
								}
								myPartialSequences[myCurrentPartialSequence].addString(tapiexevent.gatheredDigits);
							}
							catch
							{

							}
							myLastSeqOk = false;
							if (myStateAttempts > 0)
							{
								requestResend();
							}
							else
							{
								// When retries for one sequence run out it is abandoned. Resetting
								// myLastSeqOk gives the next sequence's failures a group of their
								// own.
								myLastSeqOk = true; // force re-init of buffer
								myStateAttempts = MAX_ATTEMPTS;
								requestNextConfigSequence();
							}
						}
						break;
					}
				case _callState.DROPCALL:
					break;
			}
		}

		/// <summary>
		/// Runs on an internal timeout, or when the device sends nothing outside read or verify.
		/// One attempt is spent first, then the request for the current state is repeated until its
		/// budget runs out. At that point the call either falls back to a weaker path or gives up.
		/// </summary>
		private void HandleTimeOut(TapiexSingleton.TmodemEvent tapiexevent)
		{
			log.Warn("HandleTimeOut() HandleTimeOut, state: " + myCallState);
			if (myStateAttempts > 0)
			{
				--myStateAttempts;
			}

			ToGuiEvent guiEvent;

			switch (myCallState)
			{
				case _callState.NOT_CONNECTED:
					{
						myDTMFSendRec.ListenForDTMF(3, ""); // Get first attempt at getting Flex handshake
						break;
					}
				case _callState.WAITING_FIRST_ID:
					{
						if (myJob.flexID == FLEXID.NONE)
						{
							// Flex did not give id, assume new flex
							if (myFlexversion == _flexversion.UNKNOWN)
							{
								// With no id requested and no reply, the device is taken to be a
								// NEW_FLEX and the PIN is sent straight away.
								myFlexversion = _flexversion.NEW_FLEX;
							}
							myDTMFSendRec.enQueueDTMFTask("#" + myJob.pinCode + "#");
							myDTMFSendRec.ListenForDTMF(4, "*");
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.LISTENING_AFTER_PIN;
						}
						else
						{
							if (myStateAttempts > 0)
							{
								myDTMFSendRec.enQueueDTMFTask("#" + (int)myJob.flexID);
								myDTMFSendRec.ListenForDTMF(3, "");
							}
							else
							{
								// With its budget spent, the id is sent once more and the state
								// moves on to WAITING_SECOND_ID, whose own timeout decides whether
								// to fail.
								myDTMFSendRec.enQueueDTMFTask("#" + (int)myJob.flexID);
								myDTMFSendRec.ListenForDTMF(3, "");
								myStateAttempts = MAX_ATTEMPTS;
								myCallState = _callState.WAITING_SECOND_ID;
							}
						}
						break;
					}
				case _callState.WAITING_SECOND_ID:
					{


						if (myFlexversion == _flexversion.NEW_FLEX)
						{
							//it seems that sometimes a plethora of # are needed, so let's just dump a bunch
							//which of course confuses the hell out of everything because when we send the pincode
							//part of the spurious # keypresses are queued after the pin giving is done
							guiEvent = new ToGuiEvent();
							guiEvent.guiEventType = GUIEVENTTYPE.SENDING_PIN;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);

							// The five '#' tones with 200 ms pauses block this thread for about
							// one second before the PIN goes out with a doubled '#' prefix.
							myDTMFSendRec.enQueueDTMFTask("#");
							Thread.Sleep(200);
							myDTMFSendRec.enQueueDTMFTask("#");
							Thread.Sleep(200);
							myDTMFSendRec.enQueueDTMFTask("#");
							Thread.Sleep(200);
							myDTMFSendRec.enQueueDTMFTask("#");
							Thread.Sleep(200);
							log.Debug("queue #");
							myDTMFSendRec.enQueueDTMFTask("#");
							Thread.Sleep(200);
							log.Debug("queue #1111#");
							myDTMFSendRec.enQueueDTMFTask("##" + myJob.pinCode + "#");
							myDTMFSendRec.ListenForDTMF(4, "*");
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.LISTENING_AFTER_PIN;
						}
						else
						{
							myResult.statusDef = JobStatusDefinition.FAILED;
							myResult.message = "No answer/unknown device";
							myCallState = _callState.DROPCALL;
						}
						break;
					}
				case _callState.LISTENING_AFTER_PIN:
					{
						log.Debug("Pin, not ok, remaining attempts: " + myStateAttempts);
						// Wrong pin, try again
						if (myStateAttempts > 0)
						{
							// A retry first sends "##" and then "#PIN#" as two separate DTMF
							// tasks.
							myDTMFSendRec.enQueueDTMFTask("##");
							myDTMFSendRec.enQueueDTMFTask("#" + myJob.pinCode + "#");
							myDTMFSendRec.ListenForDTMF(4, "*");
						}
						else
						{
							myResult.statusDef = JobStatusDefinition.FAILED;
							myResult.message = "No answer/unknown device/wrong pin";
							// Give up if bad pin too many times
							myCallState = _callState.DROPCALL;
						}
						break;
					}
				case _callState.GETTING_SW_VERSION:
					{
						if (myStateAttempts > 0)
						{
							myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C09*991#"));
							myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
						}
						else
						{
							// An empty mySWVersion means the gather handler never stored any reply
							// for it, so the call fails. If any reply was stored, the call
							// continues to READY without a confirmed version.
							if (mySWVersion == string.Empty)
							{
								myResult.statusDef = JobStatusDefinition.FAILED;
								myResult.message = "Failed to get Flex sw-version";
								myCallState = _callState.DROPCALL;
							}
							else
							{
								log.Error("Out of tries getting an acceptable sw-version (but we did get something) " + mySWVersion);
								guiEvent = new ToGuiEvent(GUIEVENTTYPE.GOT_SWVERSION_FAILED);
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								myCallState = _callState.READY;
								guiEvent = new ToGuiEvent();
								guiEvent.guiEventType = GUIEVENTTYPE.STATE_READY;
								TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
								goto case _callState.READY;
							}
						}
						break;
					}
				case _callState.GET_UID:
					{
						if (myStateAttempts > 0)
						{
							myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C090", false));
							myDTMFSendRec.ListenForDTMF(MAX_TRIES, "D");
						}
						else
						{
							// When the UID cannot be read, the call moves on to READY with only
							// the software version reported.
							myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.READY;
						}

						break;
					}
				case _callState.WRITE_TO_FLEX:
					{
						// This state spends a second attempt on each timeout. For example, 5
						// attempts drop to 4 above and 3 here, then to 2 and 1, and the third
						// timeout in a row fails the write.
						if (myStateAttempts > 0)
						{
							--myStateAttempts;
							myDTMFSendRec.requeueLatestDTMF();
						}
						else
						{
							guiEvent = new ToGuiEvent(GUIEVENTTYPE.WRITE_FAILED);
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							myStateAttempts = MAX_ATTEMPTS;
							myCallState = _callState.READY;
						}
						break;
					}
				case _callState.READ_CONFIG:
				case _callState.VERIFY_CONFIG:
					{
						// Same double decrement as for the write. When the budget is gone,
						// whatever was received so far goes to the GUI as a failed read or verify,
						// and the job returns to CONNECT.
						if (myStateAttempts > 0)
						{
							--myStateAttempts;
							requestResend();
						}
						else
						{
							guiEvent = new ToGuiEvent();
							if (myCallState == _callState.READ_CONFIG)
							{
								guiEvent.guiEventType = GUIEVENTTYPE.READ_FAILED;
							}
							if (myCallState == _callState.VERIFY_CONFIG)
							{
								guiEvent.guiEventType = GUIEVENTTYPE.VERIFY_FAILED;
							}
							guiEvent.programmingSequences = removeCPCArtifactsFrProgSeq(myReceivedProgSequences.ToString());
							guiEvent.partialProgSequences = myPartialSequences;
							TapiexSingleton.TModemInstance.toGUIEventQueue.TryAdd(guiEvent);
							myJob.jobType = JOBTYPE.CONNECT;
							myCallState = _callState.READY;
						}
						break;
					}
				case _callState.READY:
					{
						// In READY each timeout polls the GUI queue once. When no job is waiting,
						// C011 is sent again so another gather or timeout brings control back
						// here.
						if (myJob.jobType == JOBTYPE.CONNECT)
						{
							if (!checkGUIQueue())
							{
								myDTMFSendRec.enQueueDTMFTask(CPC.makeCPCPackage("C011", false));
							}
						}
						break;
					}
				// States not listed here, such as DROPCALL and REMOTE_HUNGUP, only log the
				// timeout.
				default:
					{
						log.Warn("HandleTimeOut() Unimplemented callstate: " + myCallState);
						break;
					}
			}
		}

		/// <summary>
		/// Only logs. The event still refills tapiQueueRetries in CheckTapiQueue, so finishing a
		/// tone burst postpones the next internal timeout.
		/// </summary>
		private void HandleOnGenerateComplete(TapiexSingleton.TmodemEvent tapiexevent)
		{
			log.Debug("HandleOnGenerateComplete");
		}
		#endregion


	}
}
