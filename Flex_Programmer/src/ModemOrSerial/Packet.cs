/*
 * Holds one packet: two numbers, a fixed 128-byte payload and a two-part CRC.
 */
namespace Flex_Programmer.ModemOrSerial
{
    public class Packet
    {
        public uint pnum1;
        public uint pnum2;
        public byte[] data;
        public uint crcMsb;
        public uint crcLsb;

        public Packet()
        {
            data = new byte[128];
        }
    }
}
