/*
 * Modbus RTU master frames for the two functions the program uses: FC03 read holding registers and
 * FC10 write multiple registers. Set03FuncParams/Set10FuncParams choose the request, Pack builds it
 * with its CRC-16/Modbus (low byte first), Unpack checks the reply and keeps the FC03 register bytes
 * (big-endian words) in ResponseBlock.Data.
 */
using System;

namespace Obledex.Communication.Protocol
{
    public class ModbusRTU
    {
        public class Block
        {
            public byte[] Data;
        }

        public readonly Block ResponseBlock = new Block();

        byte function;
        int station, address, count;

        public void Set03FuncParams(int station, int address, int count)
        {
            SetParams(0x03, station, address, count);
        }

        public void Set10FuncParams(int station, int address, int count)
        {
            SetParams(0x10, station, address, count);
        }

        void SetParams(byte fc, int st, int addr, int cnt)
        {
            function = fc;
            station = st;
            address = addr;
            count = cnt;
        }

        /// <summary>data: the big-endian register words for FC10; null and 0 for FC03.</summary>
        public byte[] Pack(byte[] data, int length)
        {
            int n = function == 0x10 ? 7 + length : 6;
            byte[] f = new byte[n + 2];
            f[0] = (byte)station;
            f[1] = function;
            f[2] = (byte)(address >> 8);
            f[3] = (byte)address;
            f[4] = (byte)(count >> 8);
            f[5] = (byte)count;
            if (function == 0x10)
            {
                f[6] = (byte)length;
                Array.Copy(data, 0, f, 7, length);
            }
            int crc = Crc16(f, 0, n);
            f[n] = (byte)crc;
            f[n + 1] = (byte)(crc >> 8);
            return f;
        }

        /// <summary>False for another station or function (an exception reply too), a bad CRC or a reply that doesn't match the request.</summary>
        public bool Unpack(byte[] reply)
        {
            ResponseBlock.Data = null;
            if (reply == null || reply.Length < 5 || reply[0] != station || reply[1] != function)
                return false;
            int n = function == 0x03 ? 3 + reply[2] : 6;
            if (reply.Length < n + 2 || Crc16(reply, 0, n) != (reply[n] | reply[n + 1] << 8))
                return false;
            if (function == 0x03)
            {
                if (reply[2] != count * 2)
                    return false;
                byte[] d = new byte[reply[2]];
                Array.Copy(reply, 3, d, 0, d.Length);
                ResponseBlock.Data = d;
                return true;
            }
            return (reply[2] << 8 | reply[3]) == address && (reply[4] << 8 | reply[5]) == count;
        }

        public static int Crc16(byte[] b, int offset, int len)
        {
            int crc = 0xFFFF;
            for (int i = offset; i < offset + len; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
