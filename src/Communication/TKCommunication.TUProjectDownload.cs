/*
 * Sends one TU module's configuration, taken from cTUstruct[CurTUModuleID], to the device as a
 * fixed series of block writes through SendTK10, then sends one final word and closes Tcp. Each
 * block is built the same way: fields are cast to UInt16 and passed through COMMGR.ReverseBytes,
 * then written by a fresh BinaryWriter into its own MemoryStream; the bytes go to an address
 * chosen by module ID, with a count equal to the number of words written. The order never changes:
 * a six-word summary, CH1 pages 0 to 6, CH2 pages 0 to 6, then the final word. Pages 2 to 6 of
 * each channel are skipped when GarsaTia_MainFrm.TK_DownloadParaOnly is true. A cancelled token or
 * a failed send sets LastErrorMsg and returns false at once, and progress is reported through the
 * ref PrograssBarVal.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.IO;

using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Returns true when every SendTK10 call it makes reports success, and false at the first
        /// cancel or failed send. cTUstruct must have an entry at CurTUModuleID, because every
        /// block indexes it directly. A send address exists only for IDs 0 through 7. TotalModule
        /// divides every progress update, so a zero value throws DivideByZeroException right after
        /// the first successful send. PrograssBarVal is read once on entry as a base and
        /// overwritten after each counted step. On an early return it keeps the last value written.
        /// </summary>
        internal Boolean DownloadTU_Project(TUstruct[] cTUstruct ,ref int PrograssBarVal, CancellationToken token, Action<string> SetText, int CurTUModuleID, Int32 TotalModule)
        {
            // This check runs before any struct access or stream work. A token that is already
            // cancelled when the method is called therefore leaves the device, PrograssBarVal and
            // the streams untouched.
            if (token.IsCancellationRequested)
            {
                // The ".UserStop" suffix is added only on the cancel paths. Send failures store
                // MsgList[149] as it is, so the two outcomes leave different text in LastErrorMsg.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }

            #region//燒錄TU上四個功能模式的設定
            
            // Each block gets its own MemoryStream and BinaryWriter, so ToArray returns only that
            // block's words. Reusing one stream would make later arrays start with the earlier
            // blocks' bytes and no longer match the word counts passed to SendTK10.
            MemoryStream Mem1 = new MemoryStream();
            BinaryWriter Wr = new BinaryWriter(Mem1);

            // One COMMGR instance serves every ReverseBytes call in the method, for both channels
            // and the final word.
            COMMGRLib COMMGR = new COMMGRLib();
            // Six words, in the order CH1 SV, CH2 SV, CH1 Status, CH2 Status, CH1 AutoTune, CH2
            // AutoTune. The count 6 passed to SendTK10 below must match these writes. The UInt16
            // cast keeps only the low 16 bits of a wider value in the default unchecked context.
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_SV));
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_SV));
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_Status));
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_Status));
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_AutoTune));
            Wr.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_AutoTune));
            
            // ToArray copies out what has been written so far: 6 words of 2 bytes each, so 12
            // bytes.
            byte[] WBytes = Mem1.ToArray();
            // PrVal freezes the caller's starting value, so every progress update below is
            // computed from the same base rather than added onto the last update. iStep counts the
            // steps completed so far.
            int PrVal = PrograssBarVal;
            int iStep = 0;
            // TR starts true and changes only when one of the ID branches below runs. An ID
            // outside 0 to 7 matches no branch, so nothing is sent and the failure check passes.
            Boolean TR = true; 

            // Each module's addresses follow (CurTUModuleID + 1) × 4096 + offset. This block's
            // offset is 4, so ID 0 gives 4096 + 4 = 4100 and ID 7 gives 8 × 4096 + 4 = 32772.
            // Every later block reuses the same base with its own offset.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4100, WBytes, 6);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8196, WBytes, 6);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12292, WBytes, 6);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16388, WBytes, 6);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(20484, WBytes, 6);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(24580, WBytes, 6);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(28676, WBytes, 6);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(32772, WBytes, 6);
            }
            // A false result stops the download here. Blocks already sent are not undone, and
            // nothing after this point is sent for this module.
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // The arithmetic is integer and runs left to right: (iStep × 7) / TotalModule, rounded
            // down. With PrVal 0 and TotalModule 2, step 1 gives 0 + 7 / 2 = 3.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            // Closing the writer also closes Mem1. This does not affect WBytes, which ToArray
            // already copied.
            Wr.Close();

            MemoryStream Mem2 = new MemoryStream();
            BinaryWriter Wr1 = new BinaryWriter(Mem2);
            #region Page0
            // CH1 Page0 is 31 words in this fixed field order, matching the count 31 passed to
            // SendTK10 below. Adding, removing or reordering a field moves every later word to a
            // different device position.
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TransSensorType));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureType));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureDif));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureScope));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.FilterElement));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ControlType));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1ControlOpt));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output2ControlOpt));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1UpperLimit));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1LowerLimit));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.OutputCtrl));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output2LowerLimit));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1HeatColdCyc));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output2HeatColdCyc));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm1OutputMode));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm2OutputMode));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm1UpperValue));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm1LowerValue));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm2UpperValue));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm2LowerValue));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.COEFSetting));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.RETRANSMISSION_Max));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.RETRANSMISSION_Min));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Reserved_CR34));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_HeatingCtrl));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_CoolingCtrl));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.AnalogOutMode));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ErrorLED));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_DeadBand));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Reserved_CR40));
            Wr1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ShowPV));
            #endregion
            // 31 words give a 62-byte array.
            byte[] Page0 = Mem2.ToArray();
            // Cancellation is checked only between blocks, never while a SendTK10 call is running.
            // A cancel that arrives during a send takes effect at the next check.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }
            // CH1 Page0 uses offset 11: ID 0 gives 4096 + 11 = 4107 and ID 7 gives 32768 + 11 =
            // 32779. Its 31 words cover offsets 11 to 41.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4107, Page0, 31);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8203, Page0, 31);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12299, Page0, 31);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16395, Page0, 31);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(20491, Page0, 31);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(24587, Page0, 31);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(28683, Page0, 31);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(32779, Page0, 31);
            }
            // This is the same failure handling as after the summary block. The summary block
            // stays written on the device even though Page0 was not accepted.
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 2. With PrVal 0 and TotalModule 2, this gives 14 / 2 = 7.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            Wr1.Close();

            MemoryStream Mem3 = new MemoryStream();
            BinaryWriter Wr2 = new BinaryWriter(Mem3);
            #region Page1
            // CH1 Page1 is 27 words. Several values appear both as a single word and as a
            // LowWord/HighWord pair, and each pair is written low word first. The field order must
            // match the count 27 and the device layout.
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.MOUT_AUTO));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.MOUT));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.CYCLE));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Tf));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.PID_EQ));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.PID_DE));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.ERR_DBW));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.BIAS));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Output1_MV));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.I_MV_LowWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.I_MV_HighWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.PID_Hysis));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Beta));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp_LowWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp_HighWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki_LowWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki_HighWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd_LowWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd_HighWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Tf_LowWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.Tf_HighWord));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.DefaultIntegerValue));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.MVMax));
            Wr2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH1.MVMin)); 
            #endregion
            // 27 words give a 54-byte array.
            byte[] Page1 = Mem3.ToArray();
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }
            // CH1 Page1 uses offset 43, which is 32 above Page0's 11. From here on, pages sit 32
            // words apart, so ID 0 sends to 4139 and ID 7 to 32811.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4139, Page1, 27);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8235, Page1, 27);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12331, Page1, 27);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16427, Page1, 27);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(20523, Page1, 27);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(24619, Page1, 27);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(28715, Page1, 27);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(32811, Page1, 27);
            }
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 3. With PrVal 0 and TotalModule 2, this gives 21 / 2 = 10.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            Wr2.Close();

            // When TK_DownloadParaOnly is true, CH1 Pages 2 to 6 are all skipped, and execution
            // resumes at the progress update just after this block. The flag is read again before
            // the matching CH2 pages.
            if (!GarsaTia_MainFrm.TK_DownloadParaOnly)
            {
                MemoryStream Mem4 = new MemoryStream();
                BinaryWriter Wr3 = new BinaryWriter(Mem4);
                // CH1 Page2 is 16 words: fourteen fields, then a fixed zero word, then
                // WaitFunction, which lands in the sixteenth word.
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.StartTypeNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.StartStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.RepeatType));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.CurTypeNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.CurStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.SteRemainTime));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type0_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type1_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type2_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type3_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type4_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type5_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type6_MaxStepNum));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.Type7_MaxStepNum));
                // This zero is written whatever cTUstruct holds. Without it, WaitFunction would
                // move to word 15 and the block would be shorter than the 16 words passed to
                // SendTK10.
                Wr3.Write(COMMGR.ReverseBytes((UInt16)0));
                Wr3.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH1.WaitFunction));
                // 16 words give a 32-byte array.
                byte[] Page2 = Mem4.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH1 Page2 uses offset 75: ID 0 gives 4171 and ID 7 gives 32768 + 75 = 32843.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4171, Page2, 16);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8267, Page2, 16);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12363, Page2, 16);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16459, Page2, 16);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20555, Page2, 16);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24651, Page2, 16);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28747, Page2, 16);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(32843, Page2, 16);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 4 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr3.Close();

                MemoryStream Mem5 = new MemoryStream();
                BinaryWriter Wr4 = new BinaryWriter(Mem5);
                #region Page3
                // CH1 Page3 holds four runs of 8 words: TemperatureType0, ExeTypeType0,
                // TemperatureType1, ExeTypeType1. Each whole array is written before the next
                // starts, so elements are not interleaved. Each array needs at least 8 elements. A
                // shorter one throws IndexOutOfRangeException out of the method, after earlier
                // blocks were sent and without setting LastErrorMsg.
                for (int j = 0; j < 8; j++)
                {
                    Wr4.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH1.TemperatureType0[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr4.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH1.ExeTypeType0[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr4.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH1.TemperatureType1[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr4.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH1.ExeTypeType1[j]));
                }
                #endregion
                // Four runs of 8 words give 32 words, or 64 bytes, matching the count 32 below.
                byte[] Page3 = Mem5.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH1 Page3 uses offset 107: ID 0 gives 4203 and ID 7 gives 32875.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4203, Page3, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8299, Page3, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12395, Page3, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16491, Page3, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20587, Page3, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24683, Page3, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28779, Page3, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(32875, Page3, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 5 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr4.Close();

                MemoryStream Mem6 = new MemoryStream();
                BinaryWriter Wr5 = new BinaryWriter(Mem6);
                #region Page4
                // CH1 Page4 has the same four-runs-of-eight layout as Page3 and carries sets 2 and
                // 3.
                for (int j = 0; j < 8; j++)
                {
                    Wr5.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH1.TemperatureType2[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr5.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH1.ExeTypeType2[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr5.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH1.TemperatureType3[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr5.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH1.ExeTypeType3[j]));
                }
                #endregion
                byte[] Page4 = Mem6.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH1 Page4 uses offset 139: ID 0 gives 4235 and ID 7 gives 32907.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4235, Page4, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8331, Page4, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12427, Page4, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16523, Page4, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20619, Page4, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24715, Page4, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28811, Page4, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(32907, Page4, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 6 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr5.Close();

                MemoryStream Mem7 = new MemoryStream();
                BinaryWriter Wr6 = new BinaryWriter(Mem7);
                #region Page5
                // CH1 Page5 uses the same layout and carries sets 4 and 5.
                for (int j = 0; j < 8; j++)
                {
                    Wr6.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH1.TemperatureType4[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr6.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH1.ExeTypeType4[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr6.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH1.TemperatureType5[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr6.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH1.ExeTypeType5[j]));
                }
                #endregion
                byte[] Page5 = Mem7.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH1 Page5 uses offset 171: ID 0 gives 4267 and ID 7 gives 32939.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4267, Page5, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8363, Page5, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12459, Page5, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16555, Page5, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20651, Page5, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24747, Page5, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28843, Page5, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(32939, Page5, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 7 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr6.Close();

                MemoryStream Mem8 = new MemoryStream();
                BinaryWriter Wr7 = new BinaryWriter(Mem8);
                #region Page6
                // CH1 Page6 carries sets 6 and 7. Together, Pages 3 to 6 send sets 0 through 7 for
                // this channel.
                for (int j = 0; j < 8; j++)
                {
                    Wr7.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH1.TemperatureType6[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr7.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH1.ExeTypeType6[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr7.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH1.TemperatureType7[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr7.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH1.ExeTypeType7[j]));
                }
                #endregion
                byte[] Page6 = Mem8.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH1 Page6 uses offset 203: ID 0 gives 4299 and ID 7 gives 32971.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4299, Page6, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8395, Page6, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12491, Page6, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16587, Page6, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20683, Page6, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24779, Page6, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28875, Page6, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(32971, Page6, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // This page has no progress update of its own. The update just after the closing
                // brace counts it.
                Wr7.Close();
            }
            // This update runs in both modes. In a full download it is step 8 and credits CH1
            // Page6. With TK_DownloadParaOnly set it is step 4, so progress still moves once for
            // the skipped CH1 program pages. A full run ends at PrVal + 105 / TotalModule; a
            // parameters-only run ends at PrVal + 42 / TotalModule.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            //-----CH2-----
            MemoryStream Mem9 = new MemoryStream();
            // CH2 repeats the CH1 sequence using the Page*_CH2 fields. Each CH2 page sits 224
            // words above the matching CH1 page; for example, Page0 is at offset 235 instead of
            // 11.
            BinaryWriter Wr8 = new BinaryWriter(Mem9);
            #region Page0
            // Same 31-field order as CH1 Page0. Both lists must change together so the two
            // channels keep one register layout.
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TransSensorType));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureType));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureDif));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureScope));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.FilterElement));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ControlType));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1ControlOpt));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output2ControlOpt));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1UpperLimit));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1LowerLimit));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.OutputCtrl));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output2LowerLimit));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1HeatColdCyc));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output2HeatColdCyc));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm1OutputMode));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm2OutputMode));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm1UpperValue));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm1LowerValue));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm2UpperValue));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm2LowerValue));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.COEFSetting));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.RETRANSMISSION_Max));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.RETRANSMISSION_Min));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Reserved_CR34));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_HeatingCtrl));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_CoolingCtrl));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.AnalogOutMode));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ErrorLED));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_DeadBand));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Reserved_CR40));
            Wr8.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ShowPV));
            #endregion
            // 31 words give a 62-byte array, the same size as CH1 Page0.
            byte[] Page0_2 = Mem9.ToArray();
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }
            // CH2 Page0 uses offset 235: ID 0 gives 4331 and ID 7 gives 32768 + 235 = 33003.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4331, Page0_2, 31);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8427, Page0_2, 31);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12523, Page0_2, 31);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16619, Page0_2, 31);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(20715, Page0_2, 31);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(24811, Page0_2, 31);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(28907, Page0_2, 31);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(33003, Page0_2, 31);
            }
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 9 in a full download, or step 5 with parameters only.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            Wr8.Close();

            MemoryStream Mem10 = new MemoryStream();
            BinaryWriter Wr9 = new BinaryWriter(Mem10);
            #region Page1
            // Same 27-field order as CH1 Page1, including low-word-first pairs.
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.MOUT_AUTO));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.MOUT));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.CYCLE));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Tf));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.PID_EQ));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.PID_DE));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.ERR_DBW));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.BIAS));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Output1_MV));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.I_MV_LowWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.I_MV_HighWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.PID_Hysis));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Beta));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp_LowWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp_HighWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki_LowWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki_HighWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd_LowWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd_HighWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Tf_LowWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.Tf_HighWord));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.DefaultIntegerValue));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.MVMax));
            Wr9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page1_CH2.MVMin)); 
            #endregion
            byte[] Page1_2 = Mem10.ToArray();
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }
            // CH2 Page1 uses offset 267: ID 0 gives 4363 and ID 7 gives 33035.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4363, Page1_2, 27);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8459, Page1_2, 27);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12555, Page1_2, 27);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16651, Page1_2, 27);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(20747, Page1_2, 27);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(24843, Page1_2, 27);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(28939, Page1_2, 27);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(33035, Page1_2, 27);
            }
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 10 in a full download. In parameters-only mode this is step 6, the last
            // progress update.
            PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
            Wr9.Close();

            // This second read of the flag skips CH2 Pages 2 to 6, just as the first read did for
            // CH1.
            if (!GarsaTia_MainFrm.TK_DownloadParaOnly)
            {
                MemoryStream Mem11 = new MemoryStream();
                BinaryWriter Wr10 = new BinaryWriter(Mem11);
                // Same 16-word layout as CH1 Page2, including the fixed zero before WaitFunction.
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.StartTypeNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.StartStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.RepeatType));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.CurTypeNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.CurStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.SteRemainTime));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type0_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type1_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type2_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type3_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type4_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type5_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type6_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.Type7_MaxStepNum));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)0));
                Wr10.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page2_CH2.WaitFunction));
                byte[] Page2_2 = Mem11.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH2 Page2 uses offset 299: ID 0 gives 4395 and ID 7 gives 33067.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4395, Page2_2, 16);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8491, Page2_2, 16);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12587, Page2_2, 16);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16683, Page2_2, 16);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20779, Page2_2, 16);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24875, Page2_2, 16);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(28971, Page2_2, 16);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(33067, Page2_2, 16);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 11 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr10.Close();

                MemoryStream Mem12 = new MemoryStream();
                BinaryWriter Wr11 = new BinaryWriter(Mem12);
                #region Page3
                // CH2 Page3 carries sets 0 and 1, in the same four-runs-of-eight layout. Each
                // array again needs at least 8 elements.
                for (int j = 0; j < 8; j++)
                {
                    Wr11.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH2.TemperatureType0[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr11.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH2.ExeTypeType0[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr11.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH2.TemperatureType1[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr11.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page3_CH2.ExeTypeType1[j]));
                }
                #endregion
                byte[] Page3_2 = Mem12.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH2 Page3 uses offset 331: ID 0 gives 4427 and ID 6 gives 7 × 4096 + 331 =
                // 29003.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4427, Page3_2, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8523, Page3_2, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12619, Page3_2, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16715, Page3_2, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20811, Page3_2, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24907, Page3_2, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(29003, Page3_2, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(33099, Page3_2, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 12 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr11.Close();

                MemoryStream Mem13 = new MemoryStream();
                BinaryWriter Wr12 = new BinaryWriter(Mem13);
                #region Page4
                // CH2 Page4 carries sets 2 and 3.
                for (int j = 0; j < 8; j++)
                {
                    Wr12.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH2.TemperatureType2[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr12.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH2.ExeTypeType2[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr12.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH2.TemperatureType3[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr12.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page4_CH2.ExeTypeType3[j]));
                }
                #endregion
                byte[] Page4_2 = Mem13.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH2 Page4 uses offset 363: ID 0 gives 4459 and ID 7 gives 33131.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4459, Page4_2, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8555, Page4_2, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12651, Page4_2, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16747, Page4_2, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20843, Page4_2, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24939, Page4_2, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(29035, Page4_2, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(33131, Page4_2, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 13 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr12.Close();

                MemoryStream Mem14 = new MemoryStream();
                BinaryWriter Wr13 = new BinaryWriter(Mem14);
                #region Page5
                // CH2 Page5 carries sets 4 and 5.
                for (int j = 0; j < 8; j++)
                {
                    Wr13.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH2.TemperatureType4[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr13.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH2.ExeTypeType4[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr13.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH2.TemperatureType5[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr13.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page5_CH2.ExeTypeType5[j]));
                }
                #endregion
                byte[] Page5_2 = Mem14.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH2 Page5 uses offset 395: ID 0 gives 4491 and ID 7 gives 33163.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4491, Page5_2, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8587, Page5_2, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12683, Page5_2, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16779, Page5_2, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20875, Page5_2, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(24971, Page5_2, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(29067, Page5_2, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(33163, Page5_2, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 14 in a full download.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr13.Close();

                MemoryStream Mem15 = new MemoryStream();
                BinaryWriter Wr14 = new BinaryWriter(Mem15);
                #region Page6
                // CH2 Page6 carries sets 6 and 7, which completes sets 0 through 7 for CH2.
                for (int j = 0; j < 8; j++)
                {
                    Wr14.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH2.TemperatureType6[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr14.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH2.ExeTypeType6[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr14.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH2.TemperatureType7[j]));
                }
                for (int j = 0; j < 8; j++)
                {
                    Wr14.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page6_CH2.ExeTypeType7[j]));
                }
                #endregion
                byte[] Page6_2 = Mem15.ToArray();
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                    return false;
                }
                // CH2 Page6 uses offset 427: ID 0 gives 4523 and ID 5 gives 6 × 4096 + 427 =
                // 25003.
                if (CurTUModuleID == 0)
                {
                    TR = SendTK10(4523, Page6_2, 32);
                }
                else if (CurTUModuleID == 1)
                {
                    TR = SendTK10(8619, Page6_2, 32);
                }
                else if (CurTUModuleID == 2)
                {
                    TR = SendTK10(12715, Page6_2, 32);
                }
                else if (CurTUModuleID == 3)
                {
                    TR = SendTK10(16811, Page6_2, 32);
                }
                else if (CurTUModuleID == 4)
                {
                    TR = SendTK10(20907, Page6_2, 32);
                }
                else if (CurTUModuleID == 5)
                {
                    TR = SendTK10(25003, Page6_2, 32);
                }
                else if (CurTUModuleID == 6)
                {
                    TR = SendTK10(29099, Page6_2, 32);
                }
                else if (CurTUModuleID == 7)
                {
                    TR = SendTK10(33195, Page6_2, 32);
                }
                if (!TR)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 15, the last progress update in a full download. The final word below does
                // not move PrograssBarVal.
                PrograssBarVal = PrVal + (++iStep) * 7 / TotalModule;
                Wr14.Close();
            }
            #endregion//燒錄TU上四個功能模式的設定

            // This block is sent in both modes, after every configuration block. It is one word
            // holding the fixed value 1282, not taken from cTUstruct, and its count of 1 matches
            // that single write.
            MemoryStream Mem16 = new MemoryStream();
            BinaryWriter Wr15 = new BinaryWriter(Mem16);
            Wr15.Write(COMMGR.ReverseBytes((UInt16)1282));
            byte[] SaveCmd = Mem16.ToArray();
            // This is the last cancellation check. Once it passes, only the result of the final
            // send decides the outcome.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop"; //"使用者取消下載
                return false;
            }
            // The final word uses offset 589, well above the last page: ID 0 gives 4685 and ID 7
            // gives 32768 + 589 = 33357.
            if (CurTUModuleID == 0)
            {
                TR = SendTK10(4685, SaveCmd, 1);
            }
            else if (CurTUModuleID == 1)
            {
                TR = SendTK10(8781, SaveCmd, 1);
            }
            else if (CurTUModuleID == 2)
            {
                TR = SendTK10(12877, SaveCmd, 1);
            }
            else if (CurTUModuleID == 3)
            {
                TR = SendTK10(16973, SaveCmd, 1);
            }
            else if (CurTUModuleID == 4)
            {
                TR = SendTK10(21069, SaveCmd, 1);
            }
            else if (CurTUModuleID == 5)
            {
                TR = SendTK10(25165, SaveCmd, 1);
            }
            else if (CurTUModuleID == 6)
            {
                TR = SendTK10(29261, SaveCmd, 1);
            }
            else if (CurTUModuleID == 7)
            {
                TR = SendTK10(33357, SaveCmd, 1);
            }
            // A failure here still returns false with MsgList[149], even though every
            // configuration block for this module has already been written.
            if (!TR)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            Wr15.Close();

            // Tcp is closed only on this path, after every send succeeded. Each early false return
            // leaves Tcp as it was.
            Tcp.Close(); 
            // True means every send that was made succeeded. It also covers blocks skipped by
            // TK_DownloadParaOnly and IDs outside 0 to 7, for which no send was attempted.
            return true;
        }
    }
}
