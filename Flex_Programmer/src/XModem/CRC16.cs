namespace XModem
{
    /// <summary>
    /// The CRC-16 of an XModem block (CCITT polynomial 0x1021, initial value 0, no reflection).
    /// DataProtocol uses the same CRC over a frame's payload.
    /// </summary>
    public class CRC16
    {
        /// <summary>
        /// CRC of len bytes of buf from offset. Example: the ASCII bytes "123456789" give 0x31C3.
        /// </summary>
        public static ushort CRC16_ccitt(byte[] buf, int offset, int len)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + len; i++)
            {
                crc ^= (ushort)(buf[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
