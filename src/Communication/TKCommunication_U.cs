/*
 * Sends single-word parameter writes to channel or module addresses on a connected device, and
 * decodes word blocks read back from it into TUstruct entries. Each write method packs one value
 * through COMMGRLib.ReverseBytes into a byte array, picks a numeric address from the channel or
 * page selector and the module index, and hands it to SendTK10. Each public Online_ wrapper checks
 * the cancellation token, stores the form in TKMain_Form and turns any exception into false. Reads
 * obtain a byte array from Parse03Header through its ref argument, then walk it with a
 * BinaryReader word by word in fixed field order, passing each word through ReverseBytes.
 * UplaodTUModule reads a slot count first and calls the module reader only when that count is
 * non-zero, while ReadTU_Page11 to ReadTU_Page16 each fill one of the Page1_CH2 to Page6_CH2
 * members of the TUstruct selected by RackPos.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Obledex.Communication.Protocol;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        /// <summary>
        /// Write_TUCH1_AutoTuneE_CommandPackage
        /// </summary>
        private bool Write_TUCH1_AutoTuneE_CommandPackage(out byte[] getData, System.Threading.CancellationToken token, int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            // Builds the payload for one value and writes it to an address chosen by channel and
            // module. The address is 4096 * (CurTUModuleID + 1) + 8 for channel 1 and one higher
            // for channel 2, so module 3 on channel 2 gives 4 * 4096 + 9 = 16393. If CH_Channel is
            // not 1 or 2, or CurTUModuleID is outside 0..7, nothing is sent, bResult keeps its
            // initial true, and the method returns true. getData is always returned as null.
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();

            getData = null;
            // Starts as true, so only a SendTK10 call that returns false can make this method
            // return false.
            bool bResult = true;

            // The stream grows as needed and ends up holding only the single value written below.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter PackageData = new System.IO.BinaryWriter(ms);

            // The int is cast to UInt16 before ReverseBytes, so only its low 16 bits are kept in
            // the default unchecked context; for example, 70000 becomes 70000 - 65536 = 4464.
            PackageData.Write(dataChangeSwap.ReverseBytes((UInt16)TK_SetValue_Value));

            // ToArray copies the written bytes out, so BytesFromAddr stays valid after
            // PackageData.Close below.
            byte[] BytesFromAddr = ms.ToArray();

            // CH_Channel chooses the low offset (8 or 9), and CurTUModuleID chooses the 4096-wide
            // block that the offset is added to.
            if (CH_Channel == 1)
            {
                //Ch1+TU0多筆(1寫入BytesFromAddr)           
                if (CurTUModuleID == 0)
                {
                    // The branches differ only in the address. Channel 1 uses offset 8 above 4096
                    // * (module + 1), so module 0 gives 4104 and module 7 gives 32776. The
                    // trailing 1 is passed unchanged in every write in this file.
                    bResult = SendTK10(4104, BytesFromAddr, 1);
                }
                //Ch1+TU1多筆(1寫入BytesFromAddr)           
                else if (CurTUModuleID == 1)
                {
                    bResult = SendTK10(8200, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    bResult = SendTK10(12296, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    bResult = SendTK10(16392, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    bResult = SendTK10(20488, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    bResult = SendTK10(24584, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    bResult = SendTK10(28680, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    bResult = SendTK10(32776, BytesFromAddr, 1);
                }
            }
            else if (CH_Channel == 2)
            {
                //Ch2+TU0多筆(1寫入BytesFromAddr)           
                if (CurTUModuleID == 0)
                {
                    // Each channel 2 address is one above the channel 1 address for the same
                    // module, for example 4105 against 4104.
                    bResult = SendTK10(4105, BytesFromAddr, 1);
                }
                //Ch2+TU1多筆(1寫入BytesFromAddr)           
                else if (CurTUModuleID == 1)
                {
                    bResult = SendTK10(8201, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    bResult = SendTK10(12297, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    bResult = SendTK10(16393, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    bResult = SendTK10(20489, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    bResult = SendTK10(24585, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    bResult = SendTK10(28681, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    bResult = SendTK10(32777, BytesFromAddr, 1);
                }
            }

            // Closing the BinaryWriter also closes the MemoryStream it wraps; the payload has
            // already been copied into BytesFromAddr.
            PackageData.Close();

            if (!bResult)
            {
                // Stores message 149 from GarsaTia_MainFrm.MsgList in the shared LastErrorMsg, so
                // the caller can show why the write failed; the Online_ wrapper passes this false
                // on unchanged.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;        //Response:true成功，false失敗
        }

        /// <summary>
        /// Write_TKCH1_AutoTuneE_CommandPackage
        /// </summary>
        private bool Write_TKCH1_AutoTuneE_CommandPackage(out byte[] getData, System.Threading.CancellationToken token, int TK_SetValue_Value, int CH_Channel)
        {
            // Uses the same packing as the per-module write, but the address is the bare offset: 8
            // for channel 1 and 9 for channel 2. These are the same offsets the module variant
            // adds to 4096 * (module + 1). Any other CH_Channel sends nothing and still returns
            // true.
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();

            getData = null;
            bool bResult = true;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter PackageData = new System.IO.BinaryWriter(ms);

            // Only the low 16 bits of TK_SetValue_Value are written, as in the per-module variant.
            PackageData.Write(dataChangeSwap.ReverseBytes((UInt16)TK_SetValue_Value));

            byte[] BytesFromAddr = ms.ToArray();

            if (CH_Channel == 1)
            {
                //Ch1+貫通序列多筆(1寫入BytesFromAddr)           
                bResult = SendTK10(8, BytesFromAddr, 1);
            }
            else if (CH_Channel == 2)
            {
                //Ch2+貫通序列多筆(1寫入BytesFromAddr)           
                bResult = SendTK10(9, BytesFromAddr, 1);
            }

            // The writer is closed after the send; BytesFromAddr was copied out earlier, so the
            // send does not depend on the stream.
            PackageData.Close();

            if (!bResult)
            {
                // A failed send sets the same message 149 that the per-module write uses.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;        //Response:true成功，false失敗
        }

        /// <summary>
        /// Online_Write_TKCH1_AutoTuneE
        /// </summary>
        public bool Online_Write_TKCH1_AutoTuneE(System.Threading.CancellationToken token,
                                                 GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm,
                                                 int TK_SetValue_Value,
                                                 int CH_Channel)
        {
            // A token that is already cancelled stops the write before anything is sent. No error
            // message is set on this path, so LastErrorMsg keeps its previous text.
            if (token.IsCancellationRequested)
            {
                return false;
            }

            // The form is stored in TKMain_Form before the write is tried, so it stays stored even
            // if the write fails or throws.
            TKMain_Form = garsaTia_MainFrm;

            try
            {
                byte[] getData;
                bool bResult = Write_TKCH1_AutoTuneE_CommandPackage(out getData, token, TK_SetValue_Value, CH_Channel);
                return bResult;
            }
            catch (Exception)
            {
                // Any exception from packing or sending becomes false without touching
                // LastErrorMsg, so on this path the return value is the same as for a cancelled
                // token.
                return false;
            }
        }

        /// <summary>
        /// Write_TUMoutAutoE_CommandPackage
        /// </summary>
        private bool Write_TUMoutAutoE_CommandPackage(out byte[] getData, System.Threading.CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            // Writes one value to a page and module address. iTK_SetValue_Page 1 selects offset 43
            // and page 11 selects offset 267, each added to 4096 * (CurTUModuleID + 1). For
            // example, page 11 with module 2 gives 3 * 4096 + 267 = 12555, the same address
            // ReadTU_Page11_ToStructure reads for RackPos 3, whose first decoded field is
            // MOUT_AUTO. Other page or module values send nothing and return true.
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();

            getData = null;
            bool bResult = true;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter PackageData = new System.IO.BinaryWriter(ms);

            PackageData.Write(dataChangeSwap.ReverseBytes((UInt16)iTK_SetValue_Value));

            byte[] BytesFromAddr = ms.ToArray();

            if (iTK_SetValue_Page == 1)
            {
                //Ch1+TU0多筆(1寫入BytesFromAddr)           
                if (CurTUModuleID == 0)
                {
                    // Page 1, module 0: 4096 + 43 = 4139; each later module adds 4096.
                    bResult = SendTK10(4139, BytesFromAddr, 1);
                }
                //Ch1+TU1多筆(1寫入BytesFromAddr)           
                else if (CurTUModuleID == 1)
                {
                    bResult = SendTK10(8235, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    bResult = SendTK10(12331, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    bResult = SendTK10(16427, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    bResult = SendTK10(20523, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    bResult = SendTK10(24619, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    bResult = SendTK10(28715, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    bResult = SendTK10(32811, BytesFromAddr, 1);
                }
            }
            else if (iTK_SetValue_Page == 11)
            {
                //Ch2+TU0多筆(1寫入BytesFromAddr)           
                if (CurTUModuleID == 0)
                {
                    // Page 11, module 0: 4096 + 267 = 4363, which is 224 above the page 1 address
                    // for the same module.
                    bResult = SendTK10(4363, BytesFromAddr, 1);
                }
                //Ch2+TU1多筆(1寫入BytesFromAddr)           
                else if (CurTUModuleID == 1)
                {
                    bResult = SendTK10(8459, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    bResult = SendTK10(12555, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    bResult = SendTK10(16651, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    bResult = SendTK10(20747, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    bResult = SendTK10(24843, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    bResult = SendTK10(28939, BytesFromAddr, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    bResult = SendTK10(33035, BytesFromAddr, 1);
                }
            }

            PackageData.Close();

            if (!bResult)
            {
                // The failure message is the same message 149 used by the channel writes.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;        //Response:true成功，false失敗
        }

        /// <summary>
        /// Online_Write_TUMoutAutoE
        /// </summary>
        public bool Online_Write_TUMoutAutoE(System.Threading.CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm,
                                                 int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            if (token.IsCancellationRequested)
            {
                // Cancellation before sending returns false and leaves LastErrorMsg unchanged.
                return false;
            }

            // The form is stored before the write is tried, as in the other Online_ wrappers.
            TKMain_Form = garsaTia_MainFrm;

            try
            {
                byte[] getData;
                bool bResult = Write_TUMoutAutoE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);
                return bResult;
            }
            catch (Exception)
            {
                // Exceptions thrown while building or sending the package are reported only as
                // false.
                return false;
            }
        }

        /// <summary>
        /// Write_TKMoutAutoE_CommandPackage
        /// </summary>
        private bool Write_TKMoutAutoE_CommandPackage(out byte[] getData, System.Threading.CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            // Device-level form of the page write: page 1 goes to address 43 and page 11 to
            // address 267, the same offsets the module variant adds to 4096 * (module + 1). Any
            // other page sends nothing and returns true.
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();

            getData = null;
            bool bResult = true;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter PackageData = new System.IO.BinaryWriter(ms);

            PackageData.Write(dataChangeSwap.ReverseBytes((UInt16)iTK_SetValue_Value));

            byte[] BytesFromAddr = ms.ToArray();

            if (iTK_SetValue_Page == 1)
            {
                //Ch1+貫通序列多筆(1寫入BytesFromAddr)           
                bResult = SendTK10(43, BytesFromAddr, 1);
            }
            else if (iTK_SetValue_Page == 11)
            {
                //Ch2+貫通序列多筆(1寫入BytesFromAddr)           
                bResult = SendTK10(267, BytesFromAddr, 1);
            }

            PackageData.Close();

            if (!bResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;        //Response:true成功，false失敗
        }

        /// <summary>
        /// Online_Write_TKMoutAutoE
        /// </summary>
        public bool Online_Write_TKMoutAutoE(System.Threading.CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm,
                                                 int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            if (token.IsCancellationRequested)
            {
                // Cancellation returns false before any package is built.
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;

            try
            {
                byte[] getData;
                bool bResult = Write_TKMoutAutoE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);
                return bResult;
            }
            catch (Exception)
            {
                // Exceptions are reported only as false, without an error message.
                return false;
            }
        }

        /// <summary>
        /// Read_Connect_CommandPackage
        /// </summary>
        private int Read_Connect_CommandPackage(out byte[] getData, System.Threading.CancellationToken token)
        {
            // Reads one word from address 3840 through Parse03Header and returns it as the connect
            // mode. There is no try/catch here: a null getData makes the MemoryStream constructor
            // throw, a block shorter than two bytes makes ReadUInt16 throw, and
            // Online_Connect_Mode turns either into -1.
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();

            getData = null;

            getData = null;
            // Requests 0x01, which matches the single UInt16 read below. getData is filled through
            // the ref argument and also reaches the caller through the out parameter.
            Parse03Header(3840, 0x01, ref getData, token); //Tu Sys stats

            System.IO.MemoryStream ConnectModeBuff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader ConNectMode_PackageData = new System.IO.BinaryReader(ConnectModeBuff);

            // If the swapped word is above 32767, Convert.ToInt16 throws OverflowException, and
            // the caller then gets -1 instead of a value.
            Int16 ConnectMode = Convert.ToInt16(dataChangeSwap.ReverseBytes(ConNectMode_PackageData.ReadUInt16()));

            ConNectMode_PackageData.Close();

            //回connect mode
            return ConnectMode;
        }

        /// <summary>
        /// Online_Connect_Mode
        /// </summary>
        public int Online_Connect_Mode(out byte[] getData, System.Threading.CancellationToken token)
        {
            // getData is set to null first so that it is assigned on the cancellation path. -1
            // signals failure both on cancellation and on any exception.
            getData = null;

            if (token.IsCancellationRequested)
            {
                return -1;
            }

            try
            {
                // The connect mode word read from address 3840 is returned as is, and getData
                // receives the raw block read there.
                int ConnectMode = Read_Connect_CommandPackage(out getData, token);
                return ConnectMode;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// UplaodTUModule
        /// </summary>
        public bool UplaodTUModule(ref GarsaTia.TK.TUstruct[] getTUstruct, out byte[] getData, ref int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText = null)
        {
            // Clears the shared error text first, so any message present afterwards comes from
            // this call.
            LastErrorMsg = "";

            getData = null;

            if (token.IsCancellationRequested)
            {
                // Only cancellation before the first read is checked here. It returns false with
                // message 180 plus the suffix .UserStop. After this point the token is only passed
                // on to Parse03Header and the module reader.
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            /*Block 1*/
            Parse03Header(3841, 0x08, ref getData, token); //Slot_Num

            Int16 Connect_SlotNum;
            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);
            // The swapped word is cast, not converted, to Int16, so a value above 32767 wraps to a
            // negative number instead of throwing; a negative count is still non-zero below.
            Connect_SlotNum = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            // These seven reads use up the rest of the eight-word block, and their results are
            // discarded.
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());

            // Closing the reader also closes Byte_Buff; the getData array itself stays intact and
            // is passed on below.
            DataReader.Close();

            // A slot count of 0 skips module reading entirely, and the method still returns true
            // with only block 1 in getData.
            if (Connect_SlotNum != 0)//有插TU模組
            {
                // Passes RackPos 0 and the slot count. getData is passed without ref, so nothing
                // the module reader fetches can replace the block 1 array the caller receives in
                // getData.
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, Connect_SlotNum, 0);
            }

            // true means only that there was no early cancellation. Exceptions from parsing are
            // not caught in this method and reach the caller.
            return true;
        }

        /// <summary>
        /// Fetches the 32-word page 16 block of expansion rack RackPos and fills
        /// getTUstruct[RackPos].Page6_CH2 with eight TemperatureType6 words, eight ExeTypeType6
        /// words, eight TemperatureType7 words and eight ExeTypeType7 words, 32 reads in all. The
        /// address is 4096 * RackPos + 427, so RackPos 2 gives 8619. For a RackPos outside 1..8
        /// nothing is fetched, and the getData passed in is decoded instead. The fetched bytes stay
        /// in the by-value getData parameter and are not returned.
        /// </summary>
        public void ReadTU_Page16_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4523, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
                Parse03Header(8619, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
                Parse03Header(12715, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
                Parse03Header(16811, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
                Parse03Header(20907, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
                Parse03Header(25003, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
                Parse03Header(29099, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
                Parse03Header(33195, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            // Fields are positional: the reader advances two bytes on each ReadUInt16, so
            // reordering or resizing these loops shifts every value that follows.
            for (int i = 0; i < 8; i++)
            {
                // This page uses (Int16) casts throughout, so a swapped word above 32767 wraps to
                // a negative number instead of throwing.
                getTUstruct[RackPos].Page6_CH2.TemperatureType6[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType6[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH2.TemperatureType7[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType7[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            DataReader.Close();
        }

        /// <summary>
        /// Reads the page 15 block at 4096 * RackPos + 395 (RackPos 1 gives 4491) into Page5_CH2:
        /// eight temperature words and eight exe-type words for type 4, then the same for type 5.
        /// Each page block starts 32 addresses after the previous page's block, so pages 11 to 16
        /// use consecutive 32-word ranges starting at offset 267.
        /// </summary>
        public void ReadTU_Page15_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4491, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
                Parse03Header(8587, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
                Parse03Header(12683, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
                Parse03Header(16779, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
                Parse03Header(20875, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
                Parse03Header(24971, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
                Parse03Header(29067, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
                Parse03Header(33163, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            for (int i = 0; i < 8; i++)
            {
                // If a swapped word in the type 4 runs is above 32767, Convert.ToInt16 throws
                // OverflowException and the read stops partway, leaving the entries already
                // assigned updated. The type 5 loops use an (Int16) cast, which wraps instead.
                getTUstruct[RackPos].Page5_CH2.TemperatureType4[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH2.TemperatureType5[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType5[i] = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            }

            DataReader.Close();
        }

        /// <summary>
        /// Reads the page 14 block at 4096 * RackPos + 363 (RackPos 4 gives 16747) into Page4_CH2:
        /// type 2 temperatures, type 2 exe types, type 3 temperatures and type 3 exe types, eight
        /// words each.
        /// </summary>
        public void ReadTU_Page14_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4459, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
                Parse03Header(8555, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
                Parse03Header(12651, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
                Parse03Header(16747, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
                Parse03Header(20843, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
                Parse03Header(24939, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
                Parse03Header(29035, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
                Parse03Header(33131, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            // All four loops use Convert.ToInt16, so any swapped word above 32767 throws and
            // leaves getTUstruct[RackPos] partly updated.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType2[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType3[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            DataReader.Close();
        }

        /// <summary>
        /// Reads the page 13 block at 4096 * RackPos + 331 (RackPos 8 gives 33099) into Page3_CH2
        /// for types 0 and 1, using the same four-run layout as pages 14 to 16.
        /// </summary>
        public void ReadTU_Page13_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4427, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
                Parse03Header(8523, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
                Parse03Header(12619, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
                Parse03Header(16715, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
                Parse03Header(20811, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
                Parse03Header(24907, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
                Parse03Header(29003, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
                Parse03Header(33099, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            // getTUstruct must have at least RackPos + 1 entries, and each Page3_CH2 array at
            // least eight elements, or the indexing throws.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType0[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType1[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            }

            DataReader.Close();
        }

        /// <summary>
        /// Reads the page 12 block at 4096 * RackPos + 299 (RackPos 6 gives 24875) into Page2_CH2.
        /// Only the first 16 of the 32 requested words are decoded: three start and repeat words,
        /// three skipped words, eight MaxStepNum values for types 0 to 7, then ExeTypeLoopCount and
        /// WaitFunction.
        /// </summary>
        public void ReadTU_Page12_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4395, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
                Parse03Header(8491, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
                Parse03Header(12587, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
                Parse03Header(16683, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
                Parse03Header(20779, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
                Parse03Header(24875, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
                Parse03Header(28971, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
                Parse03Header(33067, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            getTUstruct[RackPos].Page2_CH2.StartTypeNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.StartStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.RepeatType = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            // Words 4 to 6 are read, converted and discarded. The reads must stay so that
            // Type0_MaxStepNum comes from word 7, and the conversion can still throw on a word
            // above 32767.
            Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            // The MaxStepNum values come from consecutive words in type order 0 to 7.
            getTUstruct[RackPos].Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.WaitFunction = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));

            DataReader.Close();
        }

        /// <summary>
        /// Reads the page 11 block at 4096 * RackPos + 267 (RackPos 1 gives 4363) into Page1_CH2.
        /// 27 of the 32 requested words are decoded in fixed order, and the last five are not read.
        /// Write_TUMoutAutoE on page 11 writes the first word of this block when CurTUModuleID
        /// equals RackPos - 1.
        /// </summary>
        public void ReadTU_Page11_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            if (RackPos == 1)//第一個擴充機箱
            {
                Parse03Header(4363, 32, ref getData, token);
            }
            else if (RackPos == 2)//第二個擴充機箱
            {
               Parse03Header(8459, 32, ref getData, token);
            }
            else if (RackPos == 3)//第三個擴充機箱
            {
               Parse03Header(12555, 32, ref getData, token);
            }
            else if (RackPos == 4)//第四個擴充機箱
            {
               Parse03Header(16651, 32, ref getData, token);
            }
            else if (RackPos == 5)//第五個擴充機箱
            {
               Parse03Header(20747, 32, ref getData, token);
            }
            else if (RackPos == 6)//第六個擴充機箱
            {
               Parse03Header(24843, 32, ref getData, token);
            }
            else if (RackPos == 7)//第七個擴充機箱
            {
               Parse03Header(28939, 32, ref getData, token);
            }
            else if (RackPos == 8)//第八個擴充機箱
            {
               Parse03Header(33035, 32, ref getData, token);
            }

            GarsaTia.TK.COMMGRLib dataChangeSwap = new GarsaTia.TK.COMMGRLib();
            System.IO.MemoryStream Byte_Buff = new System.IO.MemoryStream(getData);
            System.IO.BinaryReader DataReader = new System.IO.BinaryReader(Byte_Buff);

            // MOUT_AUTO, CYCLE, PID_Hysis and Beta pass through Convert.ToInt16 directly and throw
            // for a swapped word above 32767. The other words are first cast to Int16, which wraps
            // (0xFFFF becomes -1), so Convert.ToInt16 never throws for them.
            getTUstruct[RackPos].Page1_CH2.MOUT_AUTO = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MOUT = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.CYCLE = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.PID_EQ = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.PID_DE = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.ERR_DBW = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.BIAS = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Output1_MV = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            // I_MV arrives as two separate words, low then high, stored as they are and not
            // combined here. The Kc_Kp, Ti_Ki, Td_Kd and Tf pairs below use the same low-then-high
            // order.
            getTUstruct[RackPos].Page1_CH2.I_MV_LowWord = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.I_MV_HighWord = (Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_Hysis = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Beta = Convert.ToInt16(dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_LowWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_HighWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_LowWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_HighWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd_LowWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd_HighWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf_LowWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf_HighWord = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.DefaultIntegerValue = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MVMax = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MVMin = Convert.ToInt16((Int16)dataChangeSwap.ReverseBytes(DataReader.ReadUInt16()));

            // Closing the reader disposes only the local MemoryStream; getTUstruct[RackPos] keeps
            // the decoded values.
            DataReader.Close();
        }
    }
}
