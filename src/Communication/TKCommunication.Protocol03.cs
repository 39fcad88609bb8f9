/*
 * Reads device memory with function-03 requests and writes RS485 communication settings, passing
 * each frame through a local TCP connection. A read builds a request in TK, and ComLib wraps it in
 * a socket frame for Tcp. The reply is received with retries, unwrapped by ComLib, checked for an
 * exception flag and then decoded by TK into TK.ResponseBlock, which the caller reads. Failures
 * either set LastErrorMsg or show a message box and return false.
 */
using System;
using System.Net.Sockets;
using System.Linq;
using System.Windows.Forms;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using Obledex.Communication.Protocol;
using System.IO;
using DevExpress.XtraEditors;
using System.Globalization;
using EvriLor;
using System.Threading;
using Infralution.Localization;
using DevExpress.XtraEditors.Repository;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region 03 Protocol Function

        /// <summary>
        /// Reads fileSize addresses from beginAddr in chunks of at most MAX_READ_BYTE_COUNT and
        /// returns the bytes in getTotalData; for example, with fileSize of MAX_READ_BYTE_COUNT +
        /// 10, two requests are sent, for MAX_READ_BYTE_COUNT and then 10 addresses.
        /// </summary>
        private bool Parse03Header(int beginAddr, ulong fileSize, ref byte[] getTotalData, System.Threading.CancellationToken token)
        {

            ulong restByteCnt = fileSize;
            uint transmitSize = 0;
            int offSet = 0;

            // Each address yields 2 bytes, so 100 addresses need a 200-byte buffer.
            getTotalData = new byte[fileSize * 2];

            // Cancellation is checked here before the first request.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            while (restByteCnt > 0)
            {
                //Get Sector Size
                if (restByteCnt > MAX_READ_BYTE_COUNT)
                    transmitSize = MAX_READ_BYTE_COUNT;
                else
                    transmitSize = (uint)restByteCnt;

                // The station, start address and count must be set before Pack, which builds the
                // request from them.
                TK.Set03FuncParams(CommSetInfo.GetStationNo(), beginAddr, (int)transmitSize);
                byte[] data = TK.Pack(null, 0);
                if (!SendThenReceive(data))
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // ResponseBlock is filled by TK.Unpack during ReceiveData.
                if (TK.ResponseBlock.Data == null)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                //get content
                MemoryStream ms = new MemoryStream(TK.ResponseBlock.Data);
                BinaryReader br = new BinaryReader(ms);
                //*2為因每個位置存放2byte
                byte[] getByte = br.ReadBytes((int)transmitSize * 2);
                Array.Copy(getByte, 0, getTotalData, offSet, (int)(transmitSize * 2));

                // The byte offset advances by twice the address count, while the address advances
                // by the count itself.
                offSet += (int)(transmitSize * 2);
                beginAddr += (int)transmitSize;
                restByteCnt -= transmitSize;
            }

            return true;
        }

        /// <summary>
        /// Stops at the first failing step; both steps report their own errors to the user.
        /// </summary>
        private bool SendThenReceive(byte[] data)
        {
            bool isSuccessful = SendData(data);
            if (!isSuccessful)
            {
                return false;
            }

            isSuccessful = ReceiveData();
            if (!isSuccessful)
            {
                return false;
            }

            return true;
        }

        private bool SendData(byte[] data)
        {
            // Any exception from connecting, packing or sending is shown to the user and turned
            // into false.
            try
            {
                //SocketHeader(17) + Protocol03Pack(n) + SocketTail(2);	
                if (!Tcp.IsConnected())
                    Tcp.Open("127.0.0.1", CommSetInfo.GetCOMMGRPort());

                // ComLib adds the socket header and tail around the protocol frame.
                byte[] pack = ComLib.Pack(data, data.Length);
                Tcp.Send(pack, pack.Length);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
                return false;
            }

            return true;
        }

        private bool ReceiveData()
        {
            // Sets the thread's UI culture and the DevExpress localizer so the message boxes below
            // use the project language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(ProjectInfo.LangCode);
            DevExpress.XtraEditors.Controls.Localizer.Active = new LocalizerDX(); //DevExpress元件相關語系文字修改
            byte[] unpackDataArray;
            // Makes four reads in all, the first plus three retries, sleeping 1 ms after each
            // empty one.
            byte[] getData = RetryTcpRecv(3, 1);
            if (null == getData)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[181] + "!!", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //將過瀘後傳送
            if (!ComLib.Unpack(getData))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[182] + ": " + ComLib.GetLastError(), "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // ComLib.Data holds the frame with the socket header and tail removed.
            unpackDataArray = ComLib.Data;

            if (unpackDataArray == null)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[158], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Bit 7 in func. code = 1 represents exception response.
            if ((unpackDataArray[1] & 0x80) == 0x80)
            {
                //桿溶Exception代碼轉為字串
                string exceptionCode = unpackDataArray[2].ToString("X2") + unpackDataArray[3].ToString("X2");
                // The code is built from bytes 2 and 3 as four hex digits, for example 0x00 and
                // 0x02 give "0002".
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[184] + ": " + exceptionCode, "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //过uTK格式 
            if (!TK.Unpack(unpackDataArray))
            {
                // TK.Unpack stores the decoded reply in TK.ResponseBlock.
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[185], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Api無法pack時會回傳null，因此加入重試機制
        /// </summary>
        private byte[] RetryTcpRecv(uint retryCnt = 3, int delayMs = 1)
        {
            byte[] readPacket;
            do
            {
                // An empty array counts as no data yet and triggers another attempt.
                readPacket = Tcp.Recv();
                if (readPacket.Length != 0)
                {
                    return readPacket;
                }
                else
                {
                    Thread.Sleep(delayMs);
                }
            } while (retryCnt-- > 0);

            return null;
        }

        /// <summary>
        /// Sends the RS485 settings and then a handshake word, stopping at the first failure, and
        /// adopts the new station number only if both succeed.
        /// </summary>
        internal bool DownloadRS485COMSet(TUstruct getcurTKstruct, ref int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText_COM)
        {
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            MemoryStream MS = new MemoryStream();
            BinaryWriter BW = new BinaryWriter(MS);
            COMMGRLib cc = new COMMGRLib();

            // Four 16-bit values, each passed through ReverseBytes, give an 8-byte payload.
            BW.Write(cc.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.COMSet));
            BW.Write(cc.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.Reserve100));
            BW.Write(cc.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.TransMode));
            BW.Write(cc.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.Station));
            byte[] PackArry = MS.ToArray();

            bool issendOK = true;

            // The count of 4 matches the four 16-bit words written above.
            issendOK = SendTK10(0x0F09, PackArry, 0x04);
            if (!issendOK)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            BW.Close();

            //handshake
            MemoryStream MSH = new MemoryStream();
            BinaryWriter BWH = new BinaryWriter(MSH);

            BWH.Write(cc.ReverseBytes((UInt16)0x0504));
            byte[] handshakeDataArry = MSH.ToArray();
            // The handshake writes a single word, so the count is 1.
            issendOK = SendTK10(0x024D, handshakeDataArry, 0x01);
            if (!issendOK)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Storing the station number only after both writes succeed means that later
            // Set03FuncParams calls address the device by its new station.
            BWH.Close();

            //Update TK station Number
            CommSetInfo.SetStationNo(getcurTKstruct.TU_RS485Info.Station);

            return true;
        }

        #endregion
    }
}
