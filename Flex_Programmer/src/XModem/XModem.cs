/*
 * Implements XModem with 128-byte blocks over a serial port, both to receive a transfer and to
 * send a whole buffer. Receiving asks for CRC mode by sending 'C'. It accepts blocks of SOH, block
 * number, its complement, 128 data bytes and a big-endian CRC16-CCITT, ACKs or NAKs each block,
 * and returns the collected data on EOT. Sending waits for the receiver's 'C' (CRC mode) or NAK
 * (additive checksum). It then sends zero-padded blocks, retrying each until ACKed, and ends with
 * EOT. Progress reaches the caller through commStatusReport and the PaketReceived and PaketSent
 * events. Working fields such as c, len, retry and packetno live on the instance, so one XModem
 * object runs one transfer at a time.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Threading;
using Flex_Programmer;
using CommHandler = Flex_Programmer.CommHandler;

namespace XModem
{
    /// <summary>
    /// Holds a 128-byte data buffer, plus fields for the two block-number bytes and the two CRC
    /// bytes.
    /// </summary>
    public class Packet
    {
        public UInt32 pnum1;
        public UInt32 pnum2;
        public byte[] data;
        public UInt32 crcMsb;
        public UInt32 crcLsb;

        public Packet() {
            data = new byte[128];
        }
    }

    public class XModem
    {
        public event System.EventHandler PaketReceived;
        public event System.EventHandler PaketSent;

        private Byte SOH = 0x01;    // Start Of Header
        private Byte EOT = 0x04;    // End of transmission
        private Byte ACK = 0x06;    // Ack
        private Byte NAK = 0x15;    // Negative ACK
        private Byte CAN = 0x18;    // Cancel (Will make Flex-receiver to abandon)
        private Byte XM_CRC = (Byte)'C';    //0x43; communication uses CRC

        /// <summary>
        /// Limit both for sync reads and for send attempts per block.
        /// </summary>
        private UInt16 MAXRETRANS = 25;   // Max send attempts 

        private SerialPort port;
        private byte[] xbuff = new byte[1030];    /* 1024 for XModem 1k + 3 head chars + 2 crc + nul */

        private int bufsz;
        /// <summary>
        /// 1 for CRC mode and 0 for checksum mode, set when the receiver's sync byte arrives. It
        /// also sizes each sent frame as bufsz + 4 + crc, which is 133 or 132 bytes.
        /// </summary>
        private int crc = -1;

        private int i;
        private int c;
        private int len;
        /// <summary>
        /// Next block number to send; as a byte it wraps from 255 to 0.
        /// </summary>
        private byte packetno = 1;

        private int retry;

        private Packet packet;

        public XModem(SerialPort port)
        {
            this.port = port;
            packet = new Packet();
        }

        /// <summary>
        /// Receives one transfer; null when it failed or was cancelled.
        /// </summary>
        public byte[] XModemReceive() {
            // Supplies a status callback that does nothing, so the main overload can call it
            // unconditionally.
            return XModemReceive(new CommHandler.TransferThreadParams { commStatusReport = delegate { } });
        }

        public byte[] XModemReceive(Flex_Programmer.CommHandler.TransferThreadParams transferThreadParams) {

            // Collects payload bytes, including the padding of the last block.
            ArrayList __ar = new ArrayList();
            int packno = 1;
            int lost = 0;
            double total = 0;

            byte nextSend = XM_CRC;
            bool started = false;
            // lost counts reads since the last SOH, and 60 reads without one end the transfer with
            // three CANs and null. Any other byte, or a read timeout, counts as one read.
            while (lost < 60) {
                ++lost;

                // 'C' is resent on every pass until the first good block arrives, and stale input
                // is discarded first.
                if (!started) {
                    this.flushinput();    // Only send if havn't received packet yet
                    this.writeByte(nextSend);
                }

                int c = 0;
                try {
                    c = this.port.ReadByte();
                } catch {
                    // Timeout ex
                    c = 0;
                }

                if (c == SOH) {
                    lost = 0;   // Detected activity from Flex so we don't want to lost track yet
                    bufsz = 128;
                    xbuff[0] = (byte)c;
                    // After SOH come the block number, its complement, 128 data bytes and, in CRC
                    // mode, two CRC bytes: 132 bytes in all, ending at xbuff[132]. A timeout while
                    // reading them is not caught here and leaves the method as an exception.
                    int addInfo = 3;
                    if (nextSend == XM_CRC) ++addInfo;

                    for (i = 0; i < bufsz + addInfo; ++i) {
                        xbuff[i + 1] = (byte)port.ReadByte();
                    }

                    // A block is valid when byte 2 is the complement of byte 1 (for example 0x03
                    // and 0xFC) and the CRC matches.
                    if ((xbuff[1] == (byte)~xbuff[2]) && check(xbuff, 3, bufsz)) {
                        started = true;
                        // A repeat of the previous block is ACKed again but not stored. When
                        // packno has wrapped to 0, packno - 1 is -1, which as a byte compares
                        // against 255.
                        if (xbuff[1] == (byte)(packno - 1)) {
                            this.writeByte(ACK);  // We got this packet already. Flex didn't get our ACK
                        } else {
                            int j;
                            // Copies the data bytes xbuff[3] to xbuff[130], skipping the header
                            // and CRC bytes.
                            for (j = 0; j < bufsz + 3; ++j) {
                                if (j >= 3) {
                                    __ar.Add(xbuff[j]);
                                }
                            }
                            double d = 128;
                            d /= 1024;
                            total += (double)d; 
                            if (PaketReceived != null) {
                                PaketReceived(this, null);
                            }
                            ++packno;
                            
                            // Keeps packno in 0..255 to match the one-byte block number.
                            if (packno >= 256)
                                packno = 0;

                            // Reports the number of bytes received so far, for example "384" after
                            // three blocks.
                            transferThreadParams.commStatusReport(CommHandler.Status.RxdInfo, transferThreadParams, __ar.Count.ToString());

                            this.writeByte(ACK);
                        }
                    }
                    else {
                        this.writeByte(NAK);  // Bad packet, NAK
                    }
                } else {
                    // EOT ends the transfer: it is ACKed, and the collected bytes are returned as
                    // an array.
                    if (c == EOT) {
                        this.flushinput();
                        writeByte(ACK);

                        byte[] xm = new byte[__ar.Count];
                        int i = 0;
                        foreach (byte bbtt in __ar) {
                            xm[i]= bbtt ;
                            ++i;
                        }
                        return xm;
                    } else if (c == CAN) {
                        c = this.port.ReadByte();
                        if (c == CAN) {
                            this.flushinput();
                            writeByte(ACK);

                            // cancel
                            return null;
                        }
                    }
                } // else

            } // while (lost < 60)

            writeByte(CAN);
            writeByte(CAN);
            writeByte(CAN);
            flushinput();

            return null;
        } // XModemReceive

        /// <summary>
        /// Reads the CRC at sz+3 and sz+4, high byte first, which matches the frame only when the
        /// data starts at index 3.
        /// </summary>
        private bool check(byte[] buf, int index, int sz) {
            UInt16 crc = CRC16.CRC16_ccitt(buf, index, sz);

            if (buf[sz + 3] != ((crc >> 8) & 0xFF) || buf[sz + 4] != (crc & 0xFF)) {
                return false;
            }

            return true;
        }
        
        
        /// <summary>
        /// Sends data as one transfer; the byte count sent, or below 0 on an error.
        /// </summary>
        public int XmodemTransmit(byte[] data) {
            // Only this overload resets len and packetno. Calling the other overload directly
            // continues from whatever a previous transfer left.
            len = 0;
            packetno = 1;
            return XmodemTransmit(new CommHandler.TransferThreadParams { dta = data, len = data.Length, commStatusReport = delegate { } });
        }

        /// <summary>
        /// Returns the number of bytes sent on success, -1 if the receiver cancelled, and -2 if no
        /// sync byte came within 25 reads; startTrans adds -4 and -5.
        /// </summary>
        public int XmodemTransmit(CommHandler.TransferThreadParams transferThreadParams) {
            port.DiscardInBuffer();

            retry = 0;
            // Read timeouts are caught, and each counts as one attempt.
            while (retry < MAXRETRANS) {
                try {
                    c = port.ReadByte();
                    FileLogger.logToFile("XmodemTransmit, read: " + c + " (" + (char)c + ")", FileLogger.LOGTYPE.INFO);

                    if (c >= 0) {
                        if (c == XM_CRC) {
                            crc = 1;
                            FileLogger.logToFile("XmodemTransmit: got C", FileLogger.LOGTYPE.INFO);
                            return startTrans(transferThreadParams);
                        } else if (c == NAK) {
                            crc = 0; 
                            FileLogger.logToFile("XmodemTransmit: got NAK", FileLogger.LOGTYPE.INFO);
                            return startTrans(transferThreadParams);
                        } else if (c == CAN) {
                            FileLogger.logToFile("XmodemTransmit: got CAN", FileLogger.LOGTYPE.INFO);
                            if ((c = port.ReadByte()) == CAN) {
                                writeByte(ACK);
                                flushinput();
                                return -1; /* canceled by remote */
                            }
                        }
                    }
                }
                catch { }
                retry++;
            }

            writeByte(CAN);
            writeByte(CAN);
            writeByte(CAN);

            return -2; /* no sync */
        }

        /// <summary>
        /// Sends the blocks from offset len onward, then EOT. len advances by a full 128 for each
        /// ACKed block, so the result is rounded up: 300 bytes go as blocks of 128, 128 and 44 plus
        /// padding, and 384 is returned. The loop stops once no bytes remain (c is 0 or negative).
        /// Reads here are not guarded, so a timeout propagates as an exception.
        /// </summary>
        private int startTrans(CommHandler.TransferThreadParams transferThreadParams) {
            do {
                bufsz = 128;

                xbuff[0] = SOH;
                xbuff[1] = packetno;
                xbuff[2] = (byte)~packetno;

                c = transferThreadParams.len - len;
                FileLogger.logToFile("startTrans, so far sent " + len + ". To send: " + c, FileLogger.LOGTYPE.INFO);
                if (c > bufsz)
                    c = bufsz;

                // With no data left, no block is sent, so an empty input goes straight to EOT.
                if (c > 0) {
                    // Zero-fills the block so that the last, short block is padded to 128 bytes.
                    memset(xbuff, 3, 0, bufsz);
                    memcpy(xbuff, 3, transferThreadParams.dta, len, c);
                    if (crc == 1) { // CRC_MODE
                        FileLogger.logToFile("XModem, _ccit( " + (char)xbuff[16] + ", 3, " + bufsz+ ", xbuff.Length " + xbuff.Length, FileLogger.LOGTYPE.INFO);
                        UInt16 ccrc = CRC16.CRC16_ccitt(xbuff, 3, bufsz);
                        FileLogger.logToFile("XModem crc: " + ccrc , FileLogger.LOGTYPE.INFO);
                        // Writes the CRC high byte first, the order check expects on the receiving
                        // side.
                        xbuff[bufsz + 3] = (byte)((ccrc >> 8) & 0xFF);
                        xbuff[bufsz + 4] = (byte)(ccrc & 0xFF);
                    }
                    else {
                        // Checksum mode uses the 8-bit sum of the 128 data bytes, wrapping on
                        // overflow, as a single trailing byte.
                        byte ccks = 0;
                        for (i = 3; i < bufsz + 3; ++i) {
                            ccks += xbuff[i];
                        }
                        xbuff[bufsz + 3] = ccks;
                    }
                    // Each block is sent up to 25 times. Any reply other than ACK, or a CAN not
                    // followed by a second CAN, leads to a resend.
                    for (retry = 0; retry < MAXRETRANS; ++retry) {
                        // Discards stale replies so the next byte read answers this send.
                        flushinput();
                        writeBuffer(xbuff, bufsz + 4 + crc);

                        c = port.ReadByte();
                        FileLogger.logToFile("startTrans, got " + c + "(" + (char)c + ")", FileLogger.LOGTYPE.INFO);
                        if (c >= 0) {
                            if (c == ACK) {
                                if (PaketSent != null) {
                                    PaketSent(this, null);
                                }
                                packetno++;
                                len += bufsz;
                                transferThreadParams.commStatusReport(CommHandler.Status.TxdInfo, transferThreadParams, len.ToString());
                                break;
                            } else if (c == CAN) {
                                if ((c = port.ReadByte()) == CAN) {
                                    writeByte(ACK);
                                    return -1; /* canceled by remote */
                                }
                            }
                        }
                    }
                    // All attempts are used up: cancel with three CANs and return -4.
                    if (retry >= MAXRETRANS) {
                        writeByte(CAN);
                        writeByte(CAN);
                        writeByte(CAN);
                        flushinput();
                        return -4; /* xmit error */
                    }
                }
            } while (c > 0);

            /* send EOT and get final ACK */
            for (retry = 0; retry < 10; ++retry) {
                // EOT is sent up to 10 times, 500 ms apart, until it is ACKed; without an ACK the
                // result is -5.
                writeByte(EOT);

                System.Threading.Thread.Sleep(500);
                c = port.ReadByte();
                if (c == ACK)
                    break;
            }

            return (c == ACK) ? len : -5;
        }
            
        private void writeBuffer(byte[] xbuff, int size) { 
            port.Write(xbuff, 0, size);
        }

        
        private void writeByte(byte b) {
            byte[] bb = new byte[1];
            bb[0] = b;
            port.Write(bb, 0, 1);
        }

        private void flushinput() {
            port.DiscardInBuffer();
        }
        
        /// <summary>
        /// Sets num bytes starting at index to c and returns the same array.
        /// </summary>
        private byte[] memset(byte[] xbuff, int index, byte c, int num) {
            for (int i = 0; i < num; ++i) {
                xbuff[i+index] = c;
            }
            return xbuff;
        }

        /// <summary>
        /// Copies num bytes from src[d_s] to dest[d_i] and returns dest.
        /// </summary>
        private byte[] memcpy(byte[] dest, int d_i, byte[] src, int d_s, int num) {
            for (int i = 0; i < num; ++i) {
                dest[i+d_i] = src[i+d_s]; 
            }

            return dest;
        }
    } // class Xmodem
} // namespace
