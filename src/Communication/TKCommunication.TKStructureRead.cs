/*
 * Reads one temperature unit's complete settings from the device and stores them in the element of
 * a TUstruct array at a given rack position. A fixed series of Parse03Header calls each names a
 * starting word and a word count, and each call leaves that block's data in the shared getData
 * buffer. The buffer is then wrapped in a new MemoryStream and BinaryReader and decoded word by
 * word into one sub-structure. Fifteen blocks cover words 0 to 458: the detail info, then seven
 * pages for channel 1 and seven for channel 2. A final four-word block at word 3849 fills the
 * RS485 info, and the first failed request ends the sequence with false.
 */
using System;
using System.IO;
using System.IO.Ports;
using Resource;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Returns true only after all sixteen Parse03Header calls succeed and every block has been
        /// decoded. getData goes to Parse03Header by ref before its first read, so only what that
        /// call leaves in it is ever decoded. The cancellation token is passed on to Parse03Header
        /// and is not checked anywhere else here. RackPos must be a valid index into getTUstruct,
        /// or the first assignment throws IndexOutOfRangeException. The element is written in
        /// place, so whatever has been stored before a failure stays stored.
        /// </summary>
        public bool ReadTK_ToStructure(TK.TUstruct[] getTUstruct,
byte[] getData,
int PrograssBarVal,
System.Threading.CancellationToken token,
Action<string> SetText,
int RackPos,
int TUCount)
        {




            /// /////解析TU設定值到結構裡面

            //解析設定值(0~10)
            if (!Parse03Header(0, 0x0B, ref getData, token))
            {
                // Each failed request ends the whole read at that block. Every block sets the same
                // text, entry 149 of the main form's MsgList, so LastErrorMsg does not say which
                // block failed. At this first check, nothing in getTUstruct has been changed yet.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Decoding starts at offset 0 of getData, so the buffer that Parse03Header leaves must
            // begin with the first requested word, here word 0. The reader's position is the only
            // cursor, so the order of the reads below is the word order on the device. ReadUInt16
            // throws EndOfStreamException when fewer than two bytes remain, so the buffer must
            // hold two bytes for every word read.
            MemoryStream mStream = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(mStream);
            // One COMMGRLib instance is created here and reused for every block below. Each value
            // from ReadUInt16 goes through its ReverseBytes before it is converted or cast.
            COMMGRLib WriteLib = new COMMGRLib();

            // MachineType is word 0 and FirmwareVer is word 1. For an unsigned input,
            // Convert.ToInt16 accepts only values from 0 to 32767 and throws OverflowException
            // above that, instead of wrapping.
            getTUstruct[RackPos].TU_DetailInfo.MachineType = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.FirmwareVer = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            // Words 2 and 3 are read and their results are thrown away. These two reads move the
            // cursor so that CH1_SV lands on word 4. Deleting them would shift every later field
            // of this block back by two words.
            WriteLib.ReverseBytes(br.ReadUInt16());
            WriteLib.ReverseBytes(br.ReadUInt16());
            // CH1_SV is stored through an explicit (short) cast, which in C#'s default unchecked
            // context turns values above 32767 into negatives: 0xFFFF becomes -1 and 0x8000
            // becomes -32768. CH2_SV on the next line goes through Convert.ToInt16, so it follows
            // the overflow rule described above.
            getTUstruct[RackPos].TU_DetailInfo.CH1_SV = (short)WriteLib.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].TU_DetailInfo.CH2_SV = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH1_Status = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_Status = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH1_AutoTune = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));
            // CH2_AutoTune is word 9, the tenth read. Word 10, the last of the eleven requested,
            // stays unread in the buffer.
            getTUstruct[RackPos].TU_DetailInfo.CH2_AutoTune = System.Convert.ToInt16(WriteLib.ReverseBytes(br.ReadUInt16()));



            // Closing the BinaryReader also closes the MemoryStream beneath it. The next block
            // opens a new stream on whatever Parse03Header puts into getData next.
            br.Close();
            PrograssBarVal = PrograssBarVal + 5;

            //解析設定值(11~42)
            if (!Parse03Header(11, 0x20, ref getData, token))
            {
                // A failure from here on leaves the blocks already decoded stored in
                // getTUstruct[RackPos], while later sub-structures keep their previous contents.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }



            // Each block starts where the previous one ended: 0 + 11 = 11, then 11 + 32 = 43, and
            // from there in steps of 32. Page0_CH1 takes 31 reads, for words 11 to 41, and word 42
            // stays unread. As a check on alignment, Reserved_CR34 falls on word 34 and
            // Reserved_CR40 on word 40.
            MemoryStream mStream00 = new MemoryStream(getData);
            BinaryReader br00 = new BinaryReader(mStream00);
            getTUstruct[RackPos].Page0_CH1.TransSensorType = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.TemperatureType = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            // TemperatureDif, the four alarm values and the two retransmission limits are stored
            // through a (short) cast, so they can hold negative values. The other fields in this
            // block go through Convert.ToInt16 and accept only 0 to 32767.
            getTUstruct[RackPos].Page0_CH1.TemperatureDif = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.TemperatureScope = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.FilterElement = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ControlType = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1ControlOpt = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2ControlOpt = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1UpperLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1LowerLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.OutputCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2LowerLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1HeatColdCyc = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2HeatColdCyc = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm1OutputMode = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm2OutputMode = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            // The alarm limits occupy words 27 to 30, as the 17th to 20th reads: Alarm1UpperValue
            // at 11 + 16 = 27, through Alarm2LowerValue at 30.
            getTUstruct[RackPos].Page0_CH1.Alarm1UpperValue = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm1LowerValue = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2UpperValue = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2LowerValue = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.COEFSetting = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Max = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Min = (short)WriteLib.ReverseBytes(br00.ReadUInt16());
            // The reserved words are read and kept even though nothing else here uses them.
            // Removing the read would move every later field, including ShowPV, one word too
            // early.
            getTUstruct[RackPos].Page0_CH1.Reserved_CR34 = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_HeatingCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_CoolingCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.AnalogOutMode = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ErrorLED = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_DeadBand = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Reserved_CR40 = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ShowPV = System.Convert.ToInt16(WriteLib.ReverseBytes(br00.ReadUInt16()));
            br00.Close();
            PrograssBarVal = PrograssBarVal + 10;

            //解析設定值(43~74)
            if (!Parse03Header(43, 0x20, ref getData, token))
            {
                // If this request fails, the detail info and Page0_CH1 are already updated, while
                // Page1_CH1 and everything after it keep their previous contents.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            // Page1_CH1 takes 27 reads, for words 43 to 69. Words 70 to 74 of this 32-word block
            // are not read. MVMin, the 27th read, sits at 43 + 26 = 69.
            MemoryStream mStream01 = new MemoryStream(getData);
            BinaryReader br01 = new BinaryReader(mStream01);
            getTUstruct[RackPos].Page1_CH1.MOUT_AUTO = System.Convert.ToInt16(WriteLib.ReverseBytes(br01.ReadUInt16()));
            // Here the (short) cast does the sign handling, and Convert.ToInt16 then returns that
            // short unchanged. For example, a raw 0xFFFF is stored as -1 and never throws.
            getTUstruct[RackPos].Page1_CH1.MOUT = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.CYCLE = System.Convert.ToInt16(WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.PID_EQ = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.PID_DE = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.ERR_DBW = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.BIAS = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Output1_MV = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            // The integral term is stored as two separate shorts: the low word at word 55, then
            // the high word at word 56. No 32-bit value is built here. Because of the cast, a low
            // word of 0x8000 or more is stored as a negative number, so combining the pair
            // requires treating the low half as unsigned, for example (ushort)I_MV_LowWord.
            getTUstruct[RackPos].Page1_CH1.I_MV_LowWord = (short)WriteLib.ReverseBytes(br01.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.I_MV_HighWord = (short)WriteLib.ReverseBytes(br01.ReadUInt16());
            // PID_Hysis and Beta go through Convert.ToInt16 with no cast, so unlike their
            // neighbours they accept only 0 to 32767.
            getTUstruct[RackPos].Page1_CH1.PID_Hysis = System.Convert.ToInt16(WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Beta = System.Convert.ToInt16(WriteLib.ReverseBytes(br01.ReadUInt16()));
            // The low and high words for Kc_Kp, Ti_Ki, Td_Kd and Tf follow in pairs at words 59 to
            // 66, low word first. The single-word versions of the same four values sit earlier, at
            // words 46 to 49.
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.DefaultIntegerValue = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MVMax = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MVMin = System.Convert.ToInt16((short)WriteLib.ReverseBytes(br01.ReadUInt16()));
            br01.Close();
            PrograssBarVal = PrograssBarVal + 16;


            //解析設定值(75~106)
            if (!Parse03Header(75, 0x20, ref getData, token))
            {
                // At this point the detail info and Page0 and Page1 of channel 1 have been stored,
                // and a failure leaves them that way.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page2_CH1 requests words 75 to 106 but reads only 16 of them, words 75 to 90.
            // StartTypeNum, StartStepNum and RepeatType are words 75, 76 and 77.
            MemoryStream mStream02 = new MemoryStream(getData);
            BinaryReader br02 = new BinaryReader(mStream02);
            getTUstruct[RackPos].Page2_CH1.StartTypeNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.StartStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.RepeatType = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            // Words 78 to 80 are read and converted, but the results are thrown away. These reads
            // are still needed so that Type0_MaxStepNum lands on word 81. Note that a value above
            // 32767 in these skipped words still throws from Convert.ToInt16.
            System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            // The eight MaxStepNum values for types 0 to 7 fill words 81 to 88, in type order.
            getTUstruct[RackPos].Page2_CH1.Type0_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type1_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type2_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type3_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type4_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type5_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type6_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type7_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.ExeTypeLoopCount = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            // WaitFunction is word 90, the last word read from this block. Words 91 to 106 stay
            // unread.
            getTUstruct[RackPos].Page2_CH1.WaitFunction = System.Convert.ToInt16(WriteLib.ReverseBytes(br02.ReadUInt16()));
            br02.Close();
            PrograssBarVal = PrograssBarVal + 21;



            //解析設定值(107~138)
            if (!Parse03Header(107, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The page 3 to 6 blocks use all 32 words each, as four loops of eight reads. Each
            // loop must run to eight in this order, or every following array gets shifted values.
            MemoryStream mStream03 = new MemoryStream(getData);
            BinaryReader br03 = new BinaryReader(mStream03);

            // Each TemperatureType and ExeTypeType array must have at least eight elements, or the
            // loop throws IndexOutOfRangeException once the block is partly stored. Here
            // TemperatureType0 takes words 107 to 114.
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page3_CH1.TemperatureType0[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                // ExeTypeType0 takes words 115 to 122, the eight words right after the type 0
                // temperatures.
                getTUstruct[RackPos].Page3_CH1.ExeTypeType0[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                // TemperatureType1 takes words 123 to 130. For type k, the temperature list starts
                // at word 107 + 16k, and here 107 + 16 = 123.
                getTUstruct[RackPos].Page3_CH1.TemperatureType1[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                // ExeTypeType1 takes words 131 to 138, which uses up the block exactly. For type
                // k, this list starts at word 115 + 16k.
                getTUstruct[RackPos].Page3_CH1.ExeTypeType1[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br03.ReadUInt16()));
            }
            br03.Close();
            PrograssBarVal = PrograssBarVal + 26;


            //解析設定值(139~170)
            if (!Parse03Header(139, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page4 uses the same layout for types 2 and 3. TemperatureType2 is at words 139 to
            // 146 (107 + 32 = 139), ExeTypeType2 at 147 to 154, TemperatureType3 at 155 to 162 and
            // ExeTypeType3 at 163 to 170.
            MemoryStream mStream04 = new MemoryStream(getData);
            BinaryReader br04 = new BinaryReader(mStream04);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH1.TemperatureType2[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType2[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH1.TemperatureType3[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType3[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br04.ReadUInt16()));
            }
            br04.Close();
            PrograssBarVal = PrograssBarVal + 32;


            //解析設定值(171~202)
            if (!Parse03Header(171, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Types 4 and 5 follow the same rule. TemperatureType4 starts at 107 + 64 = 171 and
            // ExeTypeType4 at 179, while type 5 starts at 187 for temperatures and 195 for
            // execution types, ending at word 202.
            MemoryStream mStream05 = new MemoryStream(getData);
            BinaryReader br05 = new BinaryReader(mStream05);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH1.TemperatureType4[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH1.ExeTypeType4[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH1.TemperatureType5[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH1.ExeTypeType5[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br05.ReadUInt16()));
            }
            br05.Close();
            PrograssBarVal = PrograssBarVal + 37;


            //解析設定值(203~234)
            if (!Parse03Header(203, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Types 6 and 7 close channel 1. TemperatureType6 is at words 203 to 210, ExeTypeType6
            // at 211 to 218, TemperatureType7 at 219 to 226 and ExeTypeType7 at 227 to 234.
            MemoryStream mStream06 = new MemoryStream(getData);
            BinaryReader br06 = new BinaryReader(mStream06);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH1.TemperatureType6[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType6[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH1.TemperatureType7[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType7[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(br06.ReadUInt16()));
            }
            br06.Close();
            PrograssBarVal = PrograssBarVal + 42;


            //解析設定值(235~266)
            if (!Parse03Header(235, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            // Channel 2 repeats the channel 1 layout 224 words later: 235 - 11 = 224, and each
            // later channel 2 start is its channel 1 counterpart plus 224. Page0_CH2 therefore
            // fills words 235 to 265, with ShowPV at 41 + 224 = 265 and word 266 unread.
            MemoryStream mStreamCH00 = new MemoryStream(getData);
            BinaryReader brCH00 = new BinaryReader(mStreamCH00);
            getTUstruct[RackPos].Page0_CH2.TransSensorType = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.TemperatureType = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            // The conversions match Page0_CH1 field for field. TemperatureDif, the alarm values
            // and the retransmission limits go through a (short) cast and can be negative, while
            // the other fields throw OverflowException for an unsigned value above 32767.
            getTUstruct[RackPos].Page0_CH2.TemperatureDif = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.TemperatureScope = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.FilterElement = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ControlType = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1ControlOpt = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2ControlOpt = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1UpperLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1LowerLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.OutputCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2LowerLimit = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1HeatColdCyc = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2HeatColdCyc = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1OutputMode = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm2OutputMode = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1UpperValue = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm1LowerValue = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2UpperValue = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2LowerValue = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.COEFSetting = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Max = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Min = (short)WriteLib.ReverseBytes(brCH00.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Reserved_CR34 = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_HeatingCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_CoolingCtrl = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.AnalogOutMode = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ErrorLED = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_DeadBand = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Reserved_CR40 = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ShowPV = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH00.ReadUInt16()));
            brCH00.Close();
            PrograssBarVal = PrograssBarVal + 48;

            //解析設定值(267~298)
            if (!Parse03Header(267, 0x20, ref getData, token))
            {
                // A failure here leaves all of channel 1 and Page0_CH2 stored, so the element
                // holds the new channel 1 settings next to older channel 2 pages.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            // Page1_CH2 fills words 267 to 293 with the same 27 reads as Page1_CH1. Words 294 to
            // 298 are not read.
            MemoryStream mStreamCH01 = new MemoryStream(getData);
            BinaryReader brCH01 = new BinaryReader(mStreamCH01);
            getTUstruct[RackPos].Page1_CH2.MOUT_AUTO = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MOUT = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.CYCLE = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.PID_EQ = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.PID_DE = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.ERR_DBW = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.BIAS = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Output1_MV = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            // This integral-term pair sits at words 279 and 280, which is 55 and 56 plus 224. It
            // is stored as two shorts, low word first, and the low half must be treated as
            // unsigned when the two are combined.
            getTUstruct[RackPos].Page1_CH2.I_MV_LowWord = (short)WriteLib.ReverseBytes(brCH01.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.I_MV_HighWord = (short)WriteLib.ReverseBytes(brCH01.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_Hysis = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Beta = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Td_Kd_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf_LowWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Tf_HighWord = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.DefaultIntegerValue = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MVMax = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MVMin = System.Convert.ToInt16((short)WriteLib.ReverseBytes(brCH01.ReadUInt16()));
            brCH01.Close();
            PrograssBarVal = PrograssBarVal + 53;


            //解析設定值(299~330)
            if (!Parse03Header(299, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            // Page2_CH2 reads words 299 to 314, and words 315 to 330 are not read. StartTypeNum,
            // StartStepNum and RepeatType are words 299 to 301.
            MemoryStream mStreamCH02 = new MemoryStream(getData);
            BinaryReader brCH02 = new BinaryReader(mStreamCH02);
            getTUstruct[RackPos].Page2_CH2.StartTypeNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.StartStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.RepeatType = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            // Words 302 to 304 are read and their results thrown away, just as words 78 to 80 are
            // for channel 1. This keeps Type0_MaxStepNum on word 305 and WaitFunction on 314.
            System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type0_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type1_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type2_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type3_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type4_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type5_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type6_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type7_MaxStepNum = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.ExeTypeLoopCount = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.WaitFunction = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH02.ReadUInt16()));
            brCH02.Close();
            PrograssBarVal = PrograssBarVal + 58;



            //解析設定值(331~362)
            if (!Parse03Header(331, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page3_CH2 uses all 32 words, 331 to 362, for types 0 and 1: temperatures at 331 and
            // 347, execution types at 339 and 355.
            MemoryStream mStreamCH03 = new MemoryStream(getData);
            BinaryReader brCH03 = new BinaryReader(mStreamCH03);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType0[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType0[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType1[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH03.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType1[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH03.ReadUInt16()));
            }
            brCH03.Close();
            PrograssBarVal = PrograssBarVal + 64;



            //解析設定值(363~394)
            if (!Parse03Header(363, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page4_CH2 covers words 363 to 394 for types 2 and 3. TemperatureType2 starts at 139
            // + 224 = 363.
            MemoryStream mStreamCH04 = new MemoryStream(getData);
            BinaryReader brCH04 = new BinaryReader(mStreamCH04);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType2[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType2[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType3[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH04.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType3[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH04.ReadUInt16()));
            }
            brCH04.Close();
            PrograssBarVal = PrograssBarVal + 69;


            //解析設定值(395~426)
            if (!Parse03Header(395, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page5_CH2 covers words 395 to 426 for types 4 and 5. TemperatureType4 starts at 171
            // + 224 = 395.
            MemoryStream mStreamCH05 = new MemoryStream(getData);
            BinaryReader brCH05 = new BinaryReader(mStreamCH05);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH2.TemperatureType4[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType4[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH2.TemperatureType5[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH05.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType5[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH05.ReadUInt16()));
            }
            brCH05.Close();
            PrograssBarVal = PrograssBarVal + 74;



            //解析設定值(427~458)
            if (!Parse03Header(427, 0x20, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Page6_CH2 covers words 427 to 458. ExeTypeType7 ends on word 458, the last word of
            // the consecutive settings range.
            MemoryStream mStreamCH06 = new MemoryStream(getData);
            BinaryReader brCH06 = new BinaryReader(mStreamCH06);

            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH2.TemperatureType6[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType6[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH2.TemperatureType7[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH06.ReadUInt16()));
            }
            for (int n = 0; n < 8; n++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType7[n] = System.Convert.ToInt16(WriteLib.ReverseBytes(brCH06.ReadUInt16()));
            }
            brCH06.Close();



            //解析RS485設定值
            if (!Parse03Header(3849, 4, ref getData, token))
            {
                // If the RS485 request fails, every settings page of both channels has already
                // been stored, and only TU_RS485Info keeps its previous contents.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The RS485 info is a separate four-word block at word 3849, well apart from the
            // settings range, and all four words are read. COMSet is 3849, Reserve100 is 3850,
            // TransMode is 3851 and Station is 3852.
            MemoryStream mStreamRS485 = new MemoryStream(getData);
            BinaryReader brRS485 = new BinaryReader(mStreamRS485);
            getTUstruct[RackPos].TU_RS485Info.COMSet = System.Convert.ToInt16(WriteLib.ReverseBytes(brRS485.ReadUInt16()));
            // The reserved word is read and stored so that TransMode and Station stay on words
            // 3851 and 3852. Removing this read would put the station number into TransMode.
            getTUstruct[RackPos].TU_RS485Info.Reserve100 = System.Convert.ToInt16(WriteLib.ReverseBytes(brRS485.ReadUInt16()));
            getTUstruct[RackPos].TU_RS485Info.TransMode = System.Convert.ToInt16(WriteLib.ReverseBytes(brRS485.ReadUInt16()));
            getTUstruct[RackPos].TU_RS485Info.Station = System.Convert.ToInt16(WriteLib.ReverseBytes(brRS485.ReadUInt16()));
            brRS485.Close();
            PrograssBarVal = PrograssBarVal + 80;




            /// /////解析TU設定值到結構裡面



            return true;




        }



    }

}
