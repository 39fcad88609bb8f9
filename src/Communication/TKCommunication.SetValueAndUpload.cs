/*
 * Writes single set-values to the TK controller or to one of its TU modules, and reads a TU
 * project back from the device into a TUstruct. A write casts the value to 16 bits, passes it
 * through CRCLIB.ReverseBytes, serializes it with a BinaryWriter and hands the bytes to SendTK10
 * at an address chosen from the page and, for TU modules, the module ID. Reading runs through
 * Uplaod_TU_Project, which calls Parse03Header for a short header and then runs the page readers
 * in a fixed order. Each page reader fetches its own 32-value block with Parse03Header and unpacks
 * it in a fixed layout. Failures on either path set the shared LastErrorMsg from
 * GarsaTia_MainFrm.MsgList and return false.
 */
using GarsaTia.TK;
using System;
using System.IO;
using System.Threading;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        #region 這邊開始為TK Data設計封包於下檔案中
        /// <summary>
        /// Returns false without sending if the token is already cancelled. Otherwise it stores the
        /// form in the shared TKMain_Form field before the packet is built. Any exception from
        /// building or sending becomes false, and this method does not set LastErrorMsg in that
        /// case.
        /// </summary>
        public bool Online_Write_TUSETVALUE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, Int32 iTK_SetValue_CRNO, Int32 iTK_SetValue_Value, Int32 iTK_SetValue_Page,Int32 CurTUModuleID)
        {
            if (token.IsCancellationRequested == true)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                // getData always comes back null from the package method, so only the boolean
                // result is passed on.
                bool bRead = Write_TUSETVALUE_CommandPackage(out getData, token, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page,CurTUModuleID);
                return bRead;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends to address (CurTUModuleID + 1) × 0x1000 + 4 for page 1 and + 5 for any other page,
        /// which places TK addresses 4 and 5 inside each module's 0x1000 block. For example, module
        /// 2 on page 1 gives 3 × 4096 + 4 = 12292. For a module ID outside 0–7 no branch matches,
        /// so nothing is sent, bSendOK stays true and the method returns true.
        /// </summary>
        private bool Write_TUSETVALUE_CommandPackage(out byte[] getData, CancellationToken token,
                                          int iTK_SetValue_CRNO, int iTK_SetValue_Value,int iTK_SetValue_Page,int CurTUModuleID)
        {
            COMMGRLib CRCLIB = new COMMGRLib();
            getData = null;
            bool bSendOK = true;

            MemoryStream ms = new MemoryStream();
            BinaryWriter sw = new BinaryWriter(ms);
            // The int is cast to UInt16 in the default unchecked context, so only its low 16 bits
            // are kept: 70000 becomes 4464 and -1 becomes 65535.
            sw.Write(CRCLIB.ReverseBytes((UInt16)iTK_SetValue_Value));
            byte[] Dist = ms.ToArray();
            // Only the value 1 selects the +4 addresses; 0, 2 or a negative page all select the +5
            // addresses.
            if (iTK_SetValue_Page == 1)
            {
                if(CurTUModuleID==0)
                    bSendOK = SendTK10(4100, Dist, 1);
                else if (CurTUModuleID == 1)
                    bSendOK = SendTK10(8196, Dist, 1);
                else if (CurTUModuleID == 2)
                    bSendOK = SendTK10(12292, Dist, 1);
                else if (CurTUModuleID == 3)
                    bSendOK = SendTK10(16388, Dist, 1);
                else if (CurTUModuleID == 4)
                    bSendOK = SendTK10(20484, Dist, 1);
                else if (CurTUModuleID == 5)
                    bSendOK = SendTK10(24580, Dist, 1);
                else if (CurTUModuleID == 6)
                    bSendOK = SendTK10(28676, Dist, 1);
                else if (CurTUModuleID == 7)
                    bSendOK = SendTK10(32772, Dist, 1);

                if (bSendOK == false)
                {
                    // Index 149 is the message this file uses for every failed send or read; only
                    // the cancellation path uses a different one.
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else
            {
                if (CurTUModuleID == 0)
                    bSendOK = SendTK10(4101, Dist, 1);
                else if (CurTUModuleID == 1)
                    bSendOK = SendTK10(8197, Dist, 1);
                else if (CurTUModuleID == 2)
                    bSendOK = SendTK10(12293, Dist, 1);
                else if (CurTUModuleID == 3)
                    bSendOK = SendTK10(16389, Dist, 1);
                else if (CurTUModuleID == 4)
                    bSendOK = SendTK10(20485, Dist, 1);
                else if (CurTUModuleID == 5)
                    bSendOK = SendTK10(24581, Dist, 1);
                else if (CurTUModuleID == 6)
                    bSendOK = SendTK10(28677, Dist, 1);
                else if (CurTUModuleID == 7)
                    bSendOK = SendTK10(32773, Dist, 1);

                if (bSendOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            
            sw.Close();
            return true;
        }

        /// <summary>
        /// The TK-level counterpart of Online_Write_TUSETVALUE, with the same cancellation check,
        /// form assignment and exception-to-false handling.
        /// </summary>
        public bool Online_Write_SETVALUE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, Int32 iTK_SetValue_CRNO, Int32 iTK_SetValue_Value, Int32 iTK_SetValue_Page)
        {
            if (token.IsCancellationRequested == true)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                bool bRead = Write_TKSETVALUE_CommandPackage(out getData, token, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page);
                return bRead;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the same payload as the TU variant but sends it to the fixed addresses 4 (page 1)
        /// or 5 (any other page), with no module offset.
        /// </summary>
        private bool Write_TKSETVALUE_CommandPackage(out byte[] getData, CancellationToken token,
                                          int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page)
        {
            COMMGRLib CRCLIB = new COMMGRLib();
            getData = null;
            bool bSendOK;

            MemoryStream ms = new MemoryStream();
            BinaryWriter sw = new BinaryWriter(ms);
            sw.Write(CRCLIB.ReverseBytes((UInt16)iTK_SetValue_Value));
            byte[] Dist = ms.ToArray();
            if (iTK_SetValue_Page == 1)
            {
                bSendOK = SendTK10(4, Dist, 1);
            }
            else
            {
                bSendOK = SendTK10(5, Dist, 1);
            }

            if (bSendOK == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            sw.Close();
            return true;
        }
        #endregion

        #region 上傳TU專案
        /// <summary>
        /// 上傳TU專案
        /// </summary>
        public bool Uplaod_TU_Project(ref TUstruct getTUstruct, out byte[] getData, ref int PrograssBarVal, CancellationToken token, Action<string> SetText, Int32 TUModuleID)
        {
            // Cleared first so that a message left from an earlier call is not reported after this
            // call succeeds.
            LastErrorMsg = "";
            getData = null;
            if (token.IsCancellationRequested == true)
            {
                // Cancellation is checked only here, before any read. Later reads get the token
                // through Parse03Header.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Reads 11 from address 0. Because the page readers take getData by value, this header
            // block is what getData holds when the method returns.
            bool bRead = Parse03Header(0, 11, ref getData, token);
            if (bRead == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // For a module ID outside 0–7, every page read is skipped and the method still returns
            // true after the header read.
            if (TUModuleID >= 0 && TUModuleID <= 7)
            {
                // 100.0 / 3 is 33.33…, truncated to 33 at each of the three steps, so a full
                // upload adds 99, not 100, to PrograssBarVal.
                double dStep = 100.0 / 3;

                // The first reader that fails ends the upload. Pages read before it remain in
                // getTUstruct, so a failed upload leaves the structure partly filled. The readers
                // receive PrograssBarVal by value, so only the three increments here move the bar
                // the caller sees.
                if (!Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                PrograssBarVal = PrograssBarVal + (int)dStep;

                if (!Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                PrograssBarVal = PrograssBarVal + (int)dStep;

                if (!Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                if (!Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUModuleID)) return false;
                PrograssBarVal = PrograssBarVal + (int)dStep;
            }
            return true;
        }
        #endregion

        #region 讀取TU專案 Page16
        /// <summary>
        /// TU專案Page 16
        /// </summary>
        public bool Read_OnlyTU_Page16_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText,Int32 TUPos)
        {
            // Reads 32 values at (TUPos + 1) × 0x1000 + 0x1AB, for example 0x41AB for TUPos 3, and
            // unpacks them into Page6_CH2. The blocks of pages 13–16 start 0x20 apart (0x14B,
            // 0x16B, 0x18B, 0x1AB), which matches the 32 values each reader takes.
            bool bRead = true;
            // The array passed in is discarded; each reader fetches its own block.
            getData = null;

            // TUPos must be 0–7. Otherwise no read is made, getData stays null and new
            // MemoryStream(getData) throws ArgumentNullException.
            if (TUPos == 0)
                bRead = Parse03Header(0x11AB, 32, ref getData, token);
            else if (TUPos == 1)
                bRead = Parse03Header(0x21AB, 32, ref getData, token);
            else if (TUPos == 2)
                bRead = Parse03Header(0x31AB, 32, ref getData, token);
            else if (TUPos == 3)
                bRead = Parse03Header(0x41AB, 32, ref getData, token);
            else if (TUPos == 4)
                bRead = Parse03Header(0x51AB, 32, ref getData, token);
            else if (TUPos == 5)
                bRead = Parse03Header(0x61AB, 32, ref getData, token);
            else if (TUPos == 6)
                bRead = Parse03Header(0x71AB, 32, ref getData, token);
            else if (TUPos == 7)
                bRead = Parse03Header(0x81AB, 32, ref getData, token);

            if (bRead == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // BinaryReader reads each UInt16 little-endian, and each value passes through
            // CRCLIB.ReverseBytes before it is stored. The layout is eight temperatures and eight
            // execution modes for the first type, then the same pair for the second. A block
            // shorter than 64 bytes makes ReadUInt16 throw EndOfStreamException.
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);
            COMMGRLib CRCLIB = new COMMGRLib();
            for (int i = 0; i < 8; i++)
                getTUstruct.Page6_CH2.TemperatureType6[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //CH2--Irrevsiable--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page6_CH2.ExeTypeType6[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //執行方式

            for (int i = 0; i < 8; i++)
                getTUstruct.Page6_CH2.TemperatureType7[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //CH3--Reverse--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page6_CH2.ExeTypeType7[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //執行方式
            // Closing the reader also closes the MemoryStream underneath it.
            br.Close();
            return bRead;
        }
        #endregion

        #region 讀取TU專案 Page15
        /// <summary>
        /// TU專案Page 15
        /// </summary>
        public bool Read_OnlyTU_Page15_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, Int32 TUPos)
        {
            // Reads 32 values at (TUPos + 1) × 0x1000 + 0x18B, for example 0x118B for TUPos 0, and
            // fills the type 4 and type 5 arrays of Page5_CH2.
            bool bRead = true;
            getData = null;

            if (TUPos == 0)
                bRead = Parse03Header(0x118B, 32, ref getData, token);
            else if (TUPos == 1)
                bRead = Parse03Header(0x218B, 32, ref getData, token);
            else if (TUPos == 2)
                bRead = Parse03Header(0x318B, 32, ref getData, token);
            else if (TUPos == 3)
                bRead = Parse03Header(0x418B, 32, ref getData, token);
            else if (TUPos == 4)
                bRead = Parse03Header(0x518B, 32, ref getData, token);
            else if (TUPos == 5)
                bRead = Parse03Header(0x618B, 32, ref getData, token);
            else if (TUPos == 6)
                bRead = Parse03Header(0x718B, 32, ref getData, token);
            else if (TUPos == 7)
                bRead = Parse03Header(0x818B, 32, ref getData, token);

            if (bRead == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);
            COMMGRLib CRCLIB = new COMMGRLib();

            for (int i = 0; i < 8; i++)
                getTUstruct.Page5_CH2.TemperatureType4[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //CH2--正式射出--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //執行方式

            for (int i = 0; i < 8; i++)
                getTUstruct.Page5_CH2.TemperatureType5[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //CH3--背壓--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page5_CH2.ExeTypeType5[i] = (Int16)CRCLIB.ReverseBytes(br.ReadUInt16()); //執行方式

            br.Close();
            return bRead;
        }
        #endregion

        #region 讀取TU專案 Page14
        /// <summary>
        /// TU專案Page 14
        /// </summary>
        public bool Read_OnlyTU_Page14_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, Int32 TUPos)
        {
            // Reads 32 values at (TUPos + 1) × 0x1000 + 0x16B, for example 0x816B for TUPos 7, and
            // fills the type 2 and type 3 arrays of Page4_CH2.
            bool bRead = true;
            getData = null;

            if (TUPos == 0)
                bRead = Parse03Header(0x116B, 32, ref getData, token);
            else if (TUPos == 1)
                bRead = Parse03Header(0x216B, 32, ref getData, token);
            else if (TUPos == 2)
                bRead = Parse03Header(0x316B, 32, ref getData, token);
            else if (TUPos == 3)
                bRead = Parse03Header(0x416B, 32, ref getData, token);
            else if (TUPos == 4)
                bRead = Parse03Header(0x516B, 32, ref getData, token);
            else if (TUPos == 5)
                bRead = Parse03Header(0x616B, 32, ref getData, token);
            else if (TUPos == 6)
                bRead = Parse03Header(0x716B, 32, ref getData, token);
            else if (TUPos == 7)
                bRead = Parse03Header(0x816B, 32, ref getData, token);

            if (bRead == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);
            COMMGRLib CRCLIB = new COMMGRLib();

            // All four groups in this reader use Convert.ToInt16, so any stored value above 32767
            // throws OverflowException instead of being wrapped.
            for (int i = 0; i < 8; i++)
                getTUstruct.Page4_CH2.TemperatureType2[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //CH2--01快速填充--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //執行方式

            for (int i = 0; i < 8; i++)
                getTUstruct.Page4_CH2.TemperatureType3[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //CH3--第二射出--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //執行方式

            br.Close();
            return bRead;
        }
        #endregion

        #region 讀取TU專案 Page13
        /// <summary>
        /// TU專案Page 13
        /// </summary>
        public bool Read_OnlyTU_Page13_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, Int32 TUPos)
        {
            // Reads 32 values at (TUPos + 1) × 0x1000 + 0x14B, for example 0x214B for TUPos 1, and
            // fills the type 0 and type 1 arrays of Page3_CH2.
            bool bRead = true;
            getData = null;

            if (TUPos == 0)
                bRead = Parse03Header(0x114B, 32, ref getData, token);
            else if (TUPos == 1)
                bRead = Parse03Header(0x214B, 32, ref getData, token);
            else if (TUPos == 2)
                bRead = Parse03Header(0x314B, 32, ref getData, token);
            else if (TUPos == 3)
                bRead = Parse03Header(0x414B, 32, ref getData, token);
            else if (TUPos == 4)
                bRead = Parse03Header(0x514B, 32, ref getData, token);
            else if (TUPos == 5)
                bRead = Parse03Header(0x614B, 32, ref getData, token);
            else if (TUPos == 6)
                bRead = Parse03Header(0x714B, 32, ref getData, token);
            else if (TUPos == 7)
                bRead = Parse03Header(0x814B, 32, ref getData, token);

            if (bRead == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);
            COMMGRLib CRCLIB = new COMMGRLib();

            // As in page 14, every group uses Convert.ToInt16, so a value above 32767 throws
            // OverflowException instead of being wrapped.
            for (int i = 0; i < 8; i++)
                getTUstruct.Page3_CH2.TemperatureType0[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //CH2--啟動--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //執行方式

            for (int i = 0; i < 8; i++)
                getTUstruct.Page3_CH2.TemperatureType1[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //CH3--時間設定--溫度

            for (int i = 0; i < 8; i++)
                getTUstruct.Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(CRCLIB.ReverseBytes(br.ReadUInt16())); //執行方式
            br.Close();
            return bRead;
        }
        #endregion
    }
}
