/*
 * Sends the settings held in a TUstruct to a device as a series of fixed-size blocks of 16-bit
 * words, then sends one final run word. For each block, DownloadProject writes the values into a
 * MemoryStream through a BinaryWriter, passing each value through ReverseBytes first. It then
 * hands the bytes to SendTK10 with a position and a word count. The blocks go out in a fixed
 * order: the TU detail words, then channel 1 pages 0 and 1, then pages 2 to 6 unless
 * GarsaTia_MainFrm.TK_DownloadParaOnly is set, then the same pages for channel 2, and finally the
 * run word. On cancellation or a failed send, the method stores a message in LastErrorMsg and
 * returns false at once. It reports progress through the ref PrograssBarVal and closes Tcp only
 * after the run word succeeds.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Sockets;

using GarsaTia;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        //子函數
        internal bool DownloadProject(TUstruct cTKstruct, ref int PrograssBarVal, System.Threading.CancellationToken token,
                                       Action<string> SetText, int TotalModule)
        {
            // Cancellation is checked before anything is built, so a token that is already
            // cancelled on entry returns false and nothing is sent. The same check is repeated
            // before every page send. A stop therefore takes effect at the next block boundary,
            // never in the middle of a SendTK10 call.
            if (token.IsCancellationRequested == true)
            {
                // The cancel message is MsgList entry 180 with ".UserStop" appended. A send
                // failure uses entry 149 instead, so a caller reading LastErrorMsg after a false
                // return can tell a user stop from a failed send.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // iTemp is the one loop index shared by every 8-entry array copy in pages 3 to 6. Each
            // loop resets it to 0, so no value carries over from one loop to the next.
            int iTemp;
            // rBool holds only the result of the latest SendTK10 call. Each send overwrites it and
            // it is tested straight away, so it never combines the results of several blocks.
            bool rBool = true;
            //
            //TU Detail情報
            MemoryStream TU_stream = new MemoryStream();
            // Every block follows the same pattern: a new MemoryStream and BinaryWriter, one Write
            // per 16-bit word, ToArray to take the bytes, a cancellation check, then the send.
            // BinaryWriter.Write(UInt16) always emits two bytes, so a block of n words gives 2n
            // bytes.
            BinaryWriter TU_Writer = new BinaryWriter(TU_stream);
            //

            COMMGRLib cOMMGRLib = new COMMGRLib();
            // Each value is cast to UInt16 before ReverseBytes. For a wider integer field, the
            // cast in the default unchecked context keeps only the low 16 bits, so -1 goes out as
            // 65535 and 70000 goes out as 4464 (70000 - 65536).
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_SV));
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_SV));
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_Status));
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_Status));
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_AutoTune));
            // The order of these six writes is the order of the words at the target. Swapping two
            // writes would put each value on its neighbour's word without any error being raised.
            TU_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_AutoTune));

            // MemoryStream.ToArray returns a new array holding every byte written, here 6 words,
            // which is 12 bytes.
            byte[] TU_ByteArray = TU_stream.ToArray();

            // The starting progress value is kept so that each update is computed fresh from it,
            // not added to the previous one. This stops integer rounding from piling up across
            // steps.
            int iOriginalPrograssBarVal = PrograssBarVal;
            // iStep counts progress steps. It is pre-incremented at each update, so the first
            // update uses 1.
            int iStep = 0;
            // This check sits after the block is built but before it is sent, so a cancel at this
            // point discards only the local byte array.
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // SendTK10 gets a position, the byte array and the number of 16-bit words, here 6
            // words (12 bytes) at 4. Every later call passes exactly the count of words written
            // into its block. Adding or removing a Write therefore needs a matching change to this
            // count.
            rBool = SendTK10(4, TU_ByteArray, 6);
            if (rBool == false)
            {
                // A false return from SendTK10 maps to MsgList entry 149. Blocks already sent are
                // not undone, so after a failure the device may hold new pages up to this point
                // and older content after it.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Progress rises by 7/TotalModule per step, in integer arithmetic with the
            // multiplication first. With TotalModule = 3, steps 1, 2 and 3 give offsets 2, 4 and
            // 7, not 2, 4 and 6. TotalModule must not be zero: zero throws DivideByZeroException
            // here, after the TU block has already been sent.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
            // The writer is closed only after a successful send. ToArray has already taken its own
            // copy, so closing does not affect the array passed to SendTK10.
            TU_Writer.Close();


            //通訊CH1 Page0
            MemoryStream CH1_Page0_stream = new MemoryStream();
            // Channel 1 page 0 is 31 words. Its field order sets which word each value lands on,
            // so this list, the count of 31 and the matching channel 2 list must change together.
            BinaryWriter CH1_Page0_Writer = new BinaryWriter(CH1_Page0_stream);
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TransSensorType));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureType));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureDif));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureScope));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.FilterElement));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ControlType));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1ControlOpt));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2ControlOpt));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1UpperLimit));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1LowerLimit));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.OutputCtrl));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2LowerLimit));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1HeatColdCyc));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2HeatColdCyc));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1OutputMode));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2OutputMode));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1UpperValue));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1LowerValue));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2UpperValue));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2LowerValue));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.COEFSetting));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.RETRANSMISSION_Max));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.RETRANSMISSION_Min));
            // Reserved_CR34, and Reserved_CR40 further down, are written like any other field.
            // This keeps the words after them in place; leaving one out would shift every later
            // word on the page by one.
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Reserved_CR34));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.AnalogOutMode));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ErrorLED));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_DeadBand));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Reserved_CR40));
            CH1_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ShowPV));

            // 31 words give 62 bytes.
            byte[] CH1_Page0_ByteArray = CH1_Page0_stream.ToArray();
            // As with the TU block, cancelling here drops only the built array; the TU block
            // already sent stays on the device.
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Channel 1 pages start at 11 and step by 32: pages 1 to 6 go to 43, 75, 107, 139, 171
            // and 203. Channel 2 repeats this layout 224 higher, starting at 235.
            rBool = SendTK10(11, CH1_Page0_ByteArray, 31);
            if (rBool == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // This is step 2; with TotalModule = 1 the bar has moved 14 from its starting value.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
            CH1_Page0_Writer.Close();


            //通訊CH1 Page1
            MemoryStream CH1_Page1_stream = new MemoryStream();
            BinaryWriter CH1_Page1_Writer = new BinaryWriter(CH1_Page1_stream);
            // Page 1 is 27 words. Its order must match the channel 2 page 1 list and the count of
            // 27 passed below.
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MOUT_AUTO));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MOUT));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.CYCLE));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_EQ));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_DE));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.ERR_DBW));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.BIAS));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Output1_MV));
            // I_MV is split into two words written low word first, then high word.
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.I_MV_LowWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.I_MV_HighWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_Hysis));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Beta));
            // The Kc_Kp, Ti_Ki, Td_Kd and Tf values each appear once as a single word above and
            // again here as a low/high pair. Each pair is written low word first, so swapping a
            // pair would exchange its halves at the target.
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp_LowWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp_HighWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki_LowWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki_HighWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd_LowWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd_HighWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf_LowWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf_HighWord));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.DefaultIntegerValue));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MVMax));
            CH1_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MVMin));

            // 27 words give 54 bytes.
            byte[] CH1_Page1_ByteArray = CH1_Page1_stream.ToArray();
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // A 27-word page is shorter than the 32-word step between pages; the next page still
            // starts at 75, not at 70.
            rBool = SendTK10(43, CH1_Page1_ByteArray, 27);
            if (rBool == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 3 in both download modes.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
            CH1_Page1_Writer.Close();


            /////////////////通訊CH1 Page2~Page6
            if (!GarsaTia_MainFrm.TK_DownloadParaOnly)
            {
                // Pages 2 to 6 are sent only when TK_DownloadParaOnly is false. When it is set,
                // only the TU block, pages 0 and 1 of each channel and the run word go out. The
                // flag is a static field read once here and once again for channel 2, so a change
                // between the two reads sends one channel's pages and skips the other's.
                MemoryStream CH1_Page2_stream = new MemoryStream();
                BinaryWriter CH1_Page2_Writer = new BinaryWriter(CH1_Page2_stream);
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.StartTypeNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.StartStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.RepeatType));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.CurTypeNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.CurStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.SteRemainTime));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type0_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type1_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type2_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type3_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type4_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type5_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type6_MaxStepNum));
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type7_MaxStepNum));
                // A fixed zero is written whatever the struct holds. This keeps the block at 16
                // words with WaitFunction as the last word.
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)0));//Page-2, Address = 13
                CH1_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH1.WaitFunction));

                // 16 words give 32 bytes.
                byte[] CH1_Page2_ByteArray = CH1_Page2_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // Page 2 goes to 75 with a count of 16.
                rBool = SendTK10(75, CH1_Page2_ByteArray, 16);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 4 in a full download.
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH1_Page2_Writer.Close();

                /////////////////通訊CH1 Page3
                MemoryStream CH1_Page3_stream = new MemoryStream();
                BinaryWriter CH1_Page3_Writer = new BinaryWriter(CH1_Page3_stream);
                // Pages 3 to 6 each hold two program types. Each type takes 8 TemperatureType
                // words followed by 8 ExeType words, so a page is 32 words. Each array must have
                // at least 8 elements, or IndexOutOfRangeException is thrown before this page is
                // sent; entries past index 7 are ignored.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH1.TemperatureType0[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH1.ExeTypeType0[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH1.TemperatureType1[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH1.ExeTypeType1[iTemp]));
                }
                // 32 words give 64 bytes; this is the largest block sent.
                byte[] CH1_Page3_ByteArray = CH1_Page3_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // Page 3 carries types 0 and 1 at 107. Pages 4, 5 and 6 carry types 2 and 3, 4 and
                // 5, and 6 and 7 at 139, 171 and 203.
                rBool = SendTK10(107, CH1_Page3_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Step 5 in a full download.
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH1_Page3_Writer.Close();

                /////////////////通訊CH1 Page4
                MemoryStream CH1_Page4_stream = new MemoryStream();
                BinaryWriter CH1_Page4_Writer = new BinaryWriter(CH1_Page4_stream);
                // Same layout as page 3, for program types 2 and 3.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH1.TemperatureType2[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH1.ExeTypeType2[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH1.TemperatureType3[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH1.ExeTypeType3[iTemp]));
                }
                byte[] CH1_Page4_ByteArray = CH1_Page4_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // Step 6 follows this send.
                rBool = SendTK10(139, CH1_Page4_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH1_Page4_Writer.Close();

                /////////////////通訊CH1 Page5
                MemoryStream CH1_Page5_stream = new MemoryStream();
                BinaryWriter CH1_Page5_Writer = new BinaryWriter(CH1_Page5_stream);
                // Same layout, for program types 4 and 5.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH1.TemperatureType4[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH1.ExeTypeType4[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH1.TemperatureType5[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH1.ExeTypeType5[iTemp]));
                }
                byte[] CH1_Page5_ByteArray = CH1_Page5_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // Step 7 follows this send.
                rBool = SendTK10(171, CH1_Page5_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH1_Page5_Writer.Close();

                /////////////////通訊CH1 Page6
                MemoryStream CH1_Page6_stream = new MemoryStream();
                BinaryWriter CH1_Page6_Writer = new BinaryWriter(CH1_Page6_stream);
                // Same layout, for program types 6 and 7, the last two of the eight.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH1.TemperatureType6[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH1.ExeTypeType6[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH1.TemperatureType7[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH1_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH1.ExeTypeType7[iTemp]));
                }
                byte[] CH1_Page6_ByteArray = CH1_Page6_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                rBool = SendTK10(203, CH1_Page6_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Page 6 has no progress update inside this block; the update just below serves as
                // its step.
                CH1_Page6_Writer.Close();
            }
            // This update is outside the TK_DownloadParaOnly check, so it runs in both modes. It
            // is step 8 after channel 1 page 6 in a full download, and step 4 right after page 1
            // in a parameters-only download. A full download reaches step 15 and adds
            // 105/TotalModule in all; a parameters-only download reaches step 6 and adds
            // 42/TotalModule. With TotalModule = 5 those are 21 and 8.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;

            /////////////////////////CH2設定值

            //通訊CH2 Page0
            MemoryStream CH2_Page0_stream = new MemoryStream();
            BinaryWriter CH2_Page0_Writer = new BinaryWriter(CH2_Page0_stream);
            // Channel 2 page 0 writes the same 31 fields in the same order as channel 1, reading
            // Page0_CH2. The two lists must stay alike, field for field.
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TransSensorType));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureType));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureDif));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureScope));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.FilterElement));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ControlType));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1ControlOpt));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2ControlOpt));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1UpperLimit));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1LowerLimit));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.OutputCtrl));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2LowerLimit));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1HeatColdCyc));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2HeatColdCyc));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1OutputMode));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2OutputMode));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1UpperValue));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1LowerValue));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2UpperValue));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2LowerValue));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.COEFSetting));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.RETRANSMISSION_Max));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.RETRANSMISSION_Min));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Reserved_CR34));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.AnalogOutMode));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ErrorLED));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_DeadBand));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Reserved_CR40));
            CH2_Page0_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ShowPV));

            // 62 bytes, as for channel 1 page 0.
            byte[] CH2_Page0_ByteArray = CH2_Page0_stream.ToArray();
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // 235 is 11 + 224, seven 32-word steps past channel 1 page 0. Every channel 2 position
            // is its channel 1 counterpart plus 224.
            rBool = SendTK10(235, CH2_Page0_ByteArray, 31);
            if (rBool == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 9 in a full download, step 5 in parameters-only mode.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
            CH2_Page0_Writer.Close();

            //通訊CH2 Page1
            MemoryStream CH2_Page1_stream = new MemoryStream();
            BinaryWriter CH2_Page1_Writer = new BinaryWriter(CH2_Page1_stream);
            // Same 27 fields and low-then-high pair order as channel 1 page 1, reading Page1_CH2.
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MOUT_AUTO));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MOUT));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.CYCLE));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_EQ));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_DE));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.ERR_DBW));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.BIAS));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Output1_MV));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.I_MV_LowWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.I_MV_HighWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_Hysis));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Beta));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp_LowWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp_HighWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki_LowWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki_HighWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd_LowWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd_HighWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf_LowWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf_HighWord));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.DefaultIntegerValue));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MVMax));
            CH2_Page1_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MVMin));

            byte[] CH2_Page1_ByteArray = CH2_Page1_stream.ToArray();
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // 267 is 43 + 224.
            rBool = SendTK10(267, CH2_Page1_ByteArray, 27);
            if (rBool == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Step 10 in a full download; in parameters-only mode this is step 6, the last update.
            PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
            CH2_Page1_Writer.Close();


            /////////////////通訊CH2 Page2~Page6
            if (!GarsaTia_MainFrm.TK_DownloadParaOnly)
            {
                // The second read of TK_DownloadParaOnly decides the channel 2 pages 2 to 6 on
                // their own.
                MemoryStream CH2_Page2_stream = new MemoryStream();
                BinaryWriter CH2_Page2_Writer = new BinaryWriter(CH2_Page2_stream);
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.StartTypeNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.StartStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.RepeatType));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.CurTypeNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.CurStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.SteRemainTime));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type0_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type1_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type2_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type3_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type4_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type5_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type6_MaxStepNum));
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type7_MaxStepNum));
                // Same fixed zero as channel 1 page 2, keeping the count at 16.
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)0));//Page-2, Address = 13
                CH2_Page2_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page2_CH2.WaitFunction));

                byte[] CH2_Page2_ByteArray = CH2_Page2_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // 299 is 75 + 224.
                rBool = SendTK10(299, CH2_Page2_ByteArray, 16);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH2_Page2_Writer.Close();

                /////////////////通訊CH2 Page3
                MemoryStream CH2_Page3_stream = new MemoryStream();
                BinaryWriter CH2_Page3_Writer = new BinaryWriter(CH2_Page3_stream);
                // Same two-type layout as channel 1 page 3, for types 0 and 1, reading Page3_CH2.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH2.TemperatureType0[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH2.ExeTypeType0[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH2.TemperatureType1[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page3_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page3_CH2.ExeTypeType1[iTemp]));
                }
                byte[] CH2_Page3_ByteArray = CH2_Page3_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // 331 is 107 + 224.
                rBool = SendTK10(331, CH2_Page3_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH2_Page3_Writer.Close();

                /////////////////通訊CH2 Page4
                MemoryStream CH2_Page4_stream = new MemoryStream();
                BinaryWriter CH2_Page4_Writer = new BinaryWriter(CH2_Page4_stream);
                // Types 2 and 3 for channel 2.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH2.TemperatureType2[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH2.ExeTypeType2[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH2.TemperatureType3[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page4_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page4_CH2.ExeTypeType3[iTemp]));
                }
                byte[] CH2_Page4_ByteArray = CH2_Page4_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // 363 is 139 + 224.
                rBool = SendTK10(363, CH2_Page4_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH2_Page4_Writer.Close();

                /////////////////通訊CH2 Page5
                MemoryStream CH2_Page5_stream = new MemoryStream();
                BinaryWriter CH2_Page5_Writer = new BinaryWriter(CH2_Page5_stream);
                // Types 4 and 5 for channel 2.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH2.TemperatureType4[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH2.ExeTypeType4[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH2.TemperatureType5[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page5_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page5_CH2.ExeTypeType5[iTemp]));
                }
                byte[] CH2_Page5_ByteArray = CH2_Page5_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // 395 is 171 + 224.
                rBool = SendTK10(395, CH2_Page5_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH2_Page5_Writer.Close();

                /////////////////通訊CH2 Page6
                MemoryStream CH2_Page6_stream = new MemoryStream();
                BinaryWriter CH2_Page6_Writer = new BinaryWriter(CH2_Page6_stream);
                // Types 6 and 7 for channel 2.
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH2.TemperatureType6[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH2.ExeTypeType6[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH2.TemperatureType7[iTemp]));
                }
                for (iTemp = 0; iTemp < 8; iTemp++)
                {
                    CH2_Page6_Writer.Write(cOMMGRLib.ReverseBytes((UInt16)cTKstruct.Page6_CH2.ExeTypeType7[iTemp]));
                }
                byte[] CH2_Page6_ByteArray = CH2_Page6_stream.ToArray();
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // 427 is 203 + 224, the last channel page.
                rBool = SendTK10(427, CH2_Page6_ByteArray, 32);
                if (rBool == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
                // Unlike channel 1, the last page here updates progress inside the block, making
                // this step 15 in a full download.
                PrograssBarVal = iOriginalPrograssBarVal + (++iStep) * 7 / TotalModule;
                CH2_Page6_Writer.Close();
            }

            //最後發送 開始運行 指令
            MemoryStream RunStream = new MemoryStream();
            // The run command is built like a page: the single value 1282 passed through
            // ReverseBytes and written as two bytes.
            BinaryWriter RunWriter = new BinaryWriter(RunStream);
            RunWriter.Write(cOMMGRLib.ReverseBytes((UInt16)1282));
            byte[] byRun = RunStream.ToArray();
            // Sent to 589 with a count of 1, written 01, which is the integer 1. No cancellation
            // check comes before it, so once the channel pages are done the run word is sent even
            // if cancellation was requested during the last page. PrograssBarVal is not advanced
            // for this send.
            rBool = SendTK10(589, byRun, 01);
            if (rBool == false)
            {
                // A failed run word also reports entry 149. All channel pages have been written at
                // this point; only the run word is missing.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            RunWriter.Close();

            // Tcp is closed only after the run word succeeds; every early return above leaves it
            // as it was.
            Tcp.Close();

            // True means SendTK10 accepted every block for the chosen mode and the run word.
            return true;
        }
    }
}
