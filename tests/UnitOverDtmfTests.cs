using System.Linq;
using Flex_Programmer.Calls;
using Flex_Programmer.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The two DTMF transports against the unit stand-in: the TAPI line (TapiexCall through the
    /// TapiexSingleton worker and the TapiEx stand-in) and the voice modem (FlexModemCall). Both
    /// reach the unit through /dev/ttyUSB9, the voice modem the modem class registry key lists.
    /// </summary>
    [Collection("TapiexSingleton")]
    public class UnitOverDtmfTests
    {
        /// <summary>
        /// Starts the call without waiting for any result, so WrongPinIsRefused can watch a refused
        /// PIN end the call.
        /// </summary>
        private static UnitLine Call(bool tapi, string pin)
        {
            UnitLine line = new UnitLine(withTapiWorker: tapi);
            Job job = UnitLine.ConnectJob(UnitLine.VoiceModem, "+46 70-123", pin);
            if (!tapi)
            {
                line.Start(new FlexModemCall(job));
                return line;
            }
            // TapiexCall needs a line device from the worker's ModemList, so enumeration is queued
            // and its MODEMS_ENUMERATED event awaited before the list is read.
            TapiexSingleton.TModemInstance.toTapiexTaskQueue.TryAdd(
                new TapiexSingleton.TmodemTask { taskType = TapiexSingleton.TmodemTask._TaskType.ENUMERATEMODEMS });
            line.WaitFor(GUIEVENTTYPE.MODEMS_ENUMERATED);
            // Single throws unless exactly one listed modem is connected, and the next assert
            // requires it to sit on the voice modem port.
            job.cLineDevice = TapiexSingleton.TModemInstance.ModemList.Single(m => m.connected);
            Assert.Equal(UnitLine.VoiceModem, job.cLineDevice.m_Com);
            line.Start(new TapiexCall(job));
            return line;
        }

        private static UnitLine Connect(bool tapi)
        {
            // "1234" is the PIN the connect tests use; with "9999" WrongPinIsRefused shows
            // STATE_READY never comes.
            UnitLine line = Call(tapi, "1234");
            line.WaitFor(GUIEVENTTYPE.STATE_READY);
            return line;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ConnectShowsVersionAndIdentityAndDisconnectEndsTheCall(bool tapi)
        {
            using (UnitLine line = Connect(tapi))
            {
                line.UnitSaid("voice: call to 004670123");
                line.UnitSaid("Flex ID 1 selected");
                ToGuiEvent v = line.Events.Last(e => e.guiEventType == GUIEVENTTYPE.GOT_SWVERSION);
                // All seven version fields are joined with spaces, so both their values and their
                // order must match.
                Assert.Equal("4.1.2.5 3001 1 1 09 19 123456",
                    string.Join(" ", v.swVersion, v.prodId, v.majorRev, v.minorRev, v.mfYear, v.mfWeek, v.serialNo));
                line.Disconnect();
                line.UnitSaid("end of programming (C0601)");
                line.UnitSaid("voice: hung up");
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void WrongPinIsRefused(bool tapi)
        {
            using (UnitLine line = Call(tapi, "9999"))
            {
                // A refused PIN ends the call by itself; the events are checked only after it has
                // ended.
                line.WaitForEnd();
                Assert.DoesNotContain(line.Events, e => e.guiEventType == GUIEVENTTYPE.PIN_SUCCEEDED || e.guiEventType == GUIEVENTTYPE.STATE_READY);
                line.UnitSaid("voice: wrong PIN");
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ReadGivesTheConfigurationLines(bool tapi)
        {
            using (UnitLine line = Connect(tapi))
            {
                line.Post(new Job(JOBTYPE.READ_CONFIG));
                string read = line.WaitFor(GUIEVENTTYPE.READ_FINISHED).programmingSequences;
                Assert.EndsWith("*000#\r\n", read);
                // Each non-empty line must be * or #, three digits, optionally * with up to 30
                // digits or stars, then #. For example "*050*2#" and "*000#" both match.
                Assert.All(read.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries),
                    l => Assert.Matches(@"^[*#](\d\d\d)(\*[\d*]{0,30})?#$", l));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void WriteIsWhatTheVerifyReadsBack(bool tapi)
        {
            using (UnitLine line = Connect(tapi))
            {
                // Reuses the serial tests' write-and-verify helper, so every transport writes and
                // reads back the same way. The result is the text the verify read.
                string verified = UnitOverSerialTests.WriteAndVerify(line, "*050*2#\r\n*002*0705 551234#\r\n*001*0705551234#\r\n*000#\r\n");
                Assert.Contains("*001*0705551234#\r\n", verified);
                Assert.Contains("*050*2#\r\n", verified);
                // A line that cannot travel as DTMF counts as a sequence that got no ack.
                ToGuiEvent written = line.Events.Last(e => e.guiEventType == GUIEVENTTYPE.WRITE_FINISHED);
                // For example, 3 acks must come with 4 sequences.
                Assert.Equal(written.numberOfAcks + 1, written.numberOfSequences);
            }
        }
    }
}
