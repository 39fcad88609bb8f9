/*
 * Word byte order (ReverseBytes) and the socket frame between this program and the communication
 * manager COMMGR on 127.0.0.1. One frame = 17-byte header + Modbus RTU ADU (with its CRC) + 2-byte
 * tail; multi-byte fields are big-endian:
 *   0-3 "TKCM" | 4 version 1 | 5 kind 0x01 request, 0x81 reply | 6-7 sequence (echoed) | 8 station
 *   9 protocol 1 = RTU ADU | 10 status 0 ok, 1 no answer from the station, 2 bad frame
 *   11-14 reserved 0 | 15-16 N = ADU length | N bytes ADU | tail: 16-bit sum of header and ADU
 * The COMMGR stand-in (stubs/COMMGR) compiles this file too, so it uses no other type of the program.
 */
using System;

namespace GarsaTia.TK
{
    public class COMMGRLib
    {
        public const int HeaderSize = 17, TailSize = 2;
        public const byte KindRequest = 0x01, KindReply = 0x81;
        public const byte StatusOk = 0, StatusNoAnswer = 1, StatusBadFrame = 2;

        ushort seq;
        string lastError = "";

        /// <summary>The reply ADU, [station][function]... with its CRC.</summary>
        public byte[] Data { get; private set; }

        /// <summary>Swaps the two bytes of a word (the device is big-endian); the result is signed.</summary>
        public short ReverseBytes(ushort value)
        {
            return unchecked((short)((value >> 8) | (value << 8)));
        }

        public byte[] Pack(byte[] adu, int len)
        {
            seq++;
            return BuildFrame(KindRequest, seq, adu[0], StatusOk, adu, len);
        }

        /// <summary>buffer: the receive buffer, zero past the received bytes.</summary>
        public bool Unpack(byte[] buffer)
        {
            Data = null;
            int replySeq;
            byte station, status;
            byte[] adu;
            if (!ParseFrame(buffer, buffer.Length, KindReply, out replySeq, out station, out status, out adu, out lastError))
                return false;
            if (replySeq != seq)
                lastError = "sequence " + replySeq + ", expected " + seq;
            else if (status == StatusNoAnswer)
                lastError = "no answer from station " + station;
            else if (status != StatusOk)
                lastError = "COMMGR rejected the frame";
            else
            {
                Data = adu;
                return true;
            }
            return false;
        }

        public string GetLastError()
        {
            return lastError;
        }

        public static byte[] BuildFrame(byte kind, int seq, byte station, byte status, byte[] adu, int len)
        {
            byte[] f = new byte[HeaderSize + len + TailSize];
            f[0] = (byte)'T'; f[1] = (byte)'K'; f[2] = (byte)'C'; f[3] = (byte)'M';
            f[4] = 1; f[5] = kind; f[6] = (byte)(seq >> 8); f[7] = (byte)seq;
            f[8] = station; f[9] = 1; f[10] = status;
            f[15] = (byte)(len >> 8); f[16] = (byte)len;
            if (len > 0)
                Array.Copy(adu, 0, f, HeaderSize, len);
            int sum = Sum16(f, HeaderSize + len);
            f[HeaderSize + len] = (byte)(sum >> 8);
            f[HeaderSize + len + 1] = (byte)sum;
            return f;
        }

        /// <summary>Whole frame length from its header, or -1 when the header is not a frame header.</summary>
        public static int FrameLength(byte[] header)
        {
            if (header.Length < HeaderSize || header[0] != 'T' || header[1] != 'K' || header[2] != 'C' || header[3] != 'M' || header[4] != 1)
                return -1;
            return HeaderSize + (header[15] << 8 | header[16]) + TailSize;
        }

        public static bool ParseFrame(byte[] buf, int count, byte kind, out int seq, out byte station, out byte status, out byte[] adu, out string error)
        {
            seq = 0; station = 0; status = 0; adu = null; error = "";
            int total = FrameLength(buf);
            if (total < 0 || buf[5] != kind)
            {
                error = buf[0] == 0 ? "no reply" : "not a COMMGR frame";
                return false;
            }
            if (total > count)
            {
                error = "frame incomplete";
                return false;
            }
            int n = total - HeaderSize - TailSize;
            seq = buf[6] << 8 | buf[7];
            station = buf[8];
            status = buf[10];
            if (Sum16(buf, HeaderSize + n) != (buf[HeaderSize + n] << 8 | buf[HeaderSize + n + 1]))
            {
                error = "bad check sum";
                return false;
            }
            adu = new byte[n];
            Array.Copy(buf, HeaderSize, adu, 0, n);
            return true;
        }

        static int Sum16(byte[] b, int len)
        {
            int sum = 0;
            for (int i = 0; i < len; i++)
                sum += b[i];
            return sum & 0xFFFF;
        }
    }
}
