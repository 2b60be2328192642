/*
 * Checks Flex Programmer's protocol helpers: the XModem CRC-16, building a DataProtocol frame and
 * parsing it back, choosing the header type from the software version, and packing and checking
 * CPC packages, including repeats, check failures and refused content.
 */
using System.Text;
using Flex_Programmer;
using Xunit;

namespace Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void Crc16IsTheXModemCrc()
        {
            // Only bytes 1-9, "123456789", are covered, and 0x31C3 is the standard CRC-16/XMODEM
            // check value for that text; an empty range gives the starting value 0.
            byte[] data = Encoding.ASCII.GetBytes("x123456789x");
            Assert.Equal(0x31C3, XModem.CRC16.CRC16_ccitt(data, 1, 9));
            Assert.Equal(0, XModem.CRC16.CRC16_ccitt(data, 0, 0));
        }

        [Fact]
        public void DataProtocolFrameIsBuiltAndParsedBack()
        {
            byte[] payload = Encoding.ASCII.GetBytes("*321*5#\r\n*000#\r\n");
            DataProtocol sender = new DataProtocol();
            Assert.True(sender.buildCompleteMessage(DataProtocol.TYPES.New_Flex, DataProtocol.SUBTYPES.Configuration, payload, out _));
            byte[] frame = sender.getWholeMessage;
            // The payload is 16 bytes ("*321*5#" 7, CRLF 2, "*000#" 5, CRLF 2), so the frame is 32
            // bytes: a 16-byte header plus the payload, with the total length little-endian in
            // bytes 0-1 and the subtype in byte 13.
            Assert.Equal(16 + payload.Length, frame.Length);
            Assert.Equal(16 + payload.Length, frame[0] | frame[1] << 8);
            Assert.Equal((byte)DataProtocol.SUBTYPES.Configuration, frame[13]);

            DataProtocol receiver = new DataProtocol();
            Assert.True(receiver.parseCompleteMessage(frame, out string message), message);
            Assert.Equal(payload, receiver.getMessageExklHeader);

            // Byte 20 lies inside the payload, so flipping one bit must fail the check; an 8-byte
            // buffer is shorter than a header and must fail too.
            frame[20] ^= 1;
            Assert.False(receiver.parseCompleteMessage(frame, out _));
            Assert.False(receiver.parseCompleteMessage(new byte[8], out _));
        }

        [Theory]
        [InlineData("0.1.2.3", DataProtocol.TYPES.Old_Flex)]
        [InlineData("2.4.10.1", DataProtocol.TYPES.Old_Flex)]
        [InlineData("3.1.2.5", DataProtocol.TYPES.New_Flex)]
        public void HeaderTypeFollowsTheMajorVersion(string version, DataProtocol.TYPES type)
        {
            Assert.Equal(type, new DataProtocol().getHeaderTypeFromSWVersion(version));
        }

        [Fact]
        public void CpcAcknowledgeTravelsAsC01B5DAndChecksBack()
        {
            // With false as the second argument the text packs to "C01B5D"; checking it gives back
            // CPC.ACK rather than the digits.
            Assert.Equal("C01B5D", CPC.makeCPCPackage("C011", false));
            string received = "C01B5D";
            Assert.True(CPC.checkCPCPackage(ref received, false));
            Assert.Equal(CPC.ACK, received);
        }

        [Fact]
        public void CpcProgrammingSequenceRoundTripsWithRepeatsAsB()
        {
            // A repeated digit is sent as B, so "22" becomes "2B" and "11" becomes "1B"; checking
            // restores the repeats and drops the leading C.
            string package = CPC.makeCPCPackage("C08*322*11#");
            Assert.DoesNotContain("11", package);
            Assert.DoesNotContain("22", package);
            Assert.StartsWith("C08*32B*1B#", package);
            Assert.True(CPC.checkCPCPackage(ref package));
            Assert.Equal("08*322*11#", package);
            string switchedOff = CPC.makeCPCPackage("C08#350#");
            Assert.True(CPC.checkCPCPackage(ref switchedOff));
            Assert.Equal("08#350#", switchedOff);
        }

        [Theory]
        [InlineData("C01B4D")]   // wrong check digit
        [InlineData("C01B5")]    // no D
        [InlineData("01B5D")]    // no C
        [InlineData("CB1B5D")]   // B with nothing before it
        public void CpcRefusesBrokenPackages(string received)
        {
            // The package is passed by ref, so this also shows that a refused package is left
            // unchanged.
            string copy = received;
            Assert.False(CPC.checkCPCPackage(ref copy, false));
            Assert.Equal(received, copy);
        }

        [Fact]
        public void CpcValidatesProgrammingSequenceContent()
        {
            // A letter inside the sequence and a missing leading C both throw; a package packed
            // with false fails a check that expects a programming sequence, while "*9914*…" passes
            // one.
            Assert.Throws<System.ArgumentException>(() => CPC.makeCPCPackage("C08*32a*1#"));
            Assert.Throws<System.ArgumentException>(() => CPC.makeCPCPackage("08*321*1#"));
            string notProgSeq = CPC.makeCPCPackage("C0#1", false);
            Assert.False(CPC.checkCPCPackage(ref notProgSeq, true));
            string version = CPC.makeCPCPackage("C08*9914*1*2*3");
            Assert.True(CPC.checkCPCPackage(ref version, true));
        }
    }
}
