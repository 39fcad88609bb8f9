/*
 * Reads a device's configuration in sixteen block requests through Parse03Header and unpacks the
 * returned bytes into the caller's TUstruct. The order is fixed: a detail block at 0x00, seven
 * page blocks for CH1 from 0x0B, seven matching blocks for CH2 from 0xEB, and a four-word RS485
 * block at 0x0F09. Each block is decoded by a new BinaryReader over the bytes just fetched, which
 * reads 16-bit words in a fixed order and passes each one through ReverseBytes before storing it.
 * A failed request stops the upload at once, sets LastErrorMsg and returns false. PrograssBarVal
 * goes up by 5 between blocks and is set to 100 at the end.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using DevExpress.XtraEditors;

using GarsaTia.TK;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        /// <summary>
        /// Returns true only when every block was fetched and decoded. getTKstruct is passed by
        /// ref, so fields written before a failed block stay written in the caller's struct, and
        /// nothing is rolled back. getData ends up holding whatever the last Parse03Header call
        /// left in it; on success that is the RS485 block. PrograssBarVal is not reset here. It
        /// grows by 5 fifteen times from the caller's starting value and is forced to 100 only on
        /// success, so a caller starting at 0 sees 75 just before the final block.
        /// </summary>
        public bool UplaodProject(ref TUstruct getTKstruct, out Byte[] getData, ref int PrograssBarVal, CancellationToken token, Action<String> SetText = null)
        {
            // Cleared first so a true result carries no stale message from an earlier call; every
            // false return below overwrites it.
            LastErrorMsg = "";
            // An out parameter must be assigned before any return, including the early
            // cancellation exit just below.
            getData = null;
            // Cancellation is checked directly only here. After this the token is only passed on
            // to Parse03Header, so a later stop depends on how that call reacts to it. A false
            // return from that call is reported with MsgList[149], not with the UserStop text.
            if (token.IsCancellationRequested)
            {
                // The ".UserStop" suffix keeps a stop before any request distinguishable in
                // LastErrorMsg from the MsgList[149] failures returned by the block reads below.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // First block: start 0x00, count 0x0B. Each later start is the previous start plus its
            // count (0x00+0x0B=0x0B, 0x0B+0x20=0x2B, and so on up to 0x01AB+0x20=0x01CB). So the
            // first fifteen blocks tile one unbroken range, and only the RS485 block at 0x0F09
            // stands apart.
            bool result = Parse03Header(0x00, 0x0B, ref getData , token);
            // Any false from Parse03Header ends the whole upload. Blocks already decoded stay in
            // getTKstruct, but the result is reported as plain failure, not as partial success.
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // The MemoryStream wraps getData as filled by the call above. BinaryReader reads each
            // UInt16 little-endian, and the value then goes through ReverseBytes. The number,
            // width and order of reads here must match the block layout exactly.
            MemoryStream m = new MemoryStream(getData);
            BinaryReader r = new BinaryReader(m);

            // One COMMGRLib instance serves every ReverseBytes call across all sixteen blocks.
            COMMGRLib MyCommon = new COMMGRLib();
            // Convert.ToInt16 range-checks its argument instead of wrapping. If ReverseBytes
            // yields an unsigned or wider value, a word above 32767 throws OverflowException out
            // of this method instead of making it return false. Fields read with a plain (short)
            // cast keep the raw bit pattern, so 0xFFFF becomes -1.
            getTKstruct.TU_DetailInfo.MachineType = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            getTKstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            // These two words are read only to move the reader forward, and their values are
            // discarded. Removing either read would shift CH1_SV and every later field of this
            // block by two bytes.
            MyCommon.ReverseBytes(r.ReadUInt16());
            MyCommon.ReverseBytes(r.ReadUInt16());
            // CH1_SV and CH2_SV are cast rather than converted, so a word with the top bit set
            // decodes as negative. For example, 0xFF9C gives -100 instead of throwing.
            getTKstruct.TU_DetailInfo.CH1_SV = (short)MyCommon.ReverseBytes(r.ReadUInt16());
            getTKstruct.TU_DetailInfo.CH2_SV = (short)MyCommon.ReverseBytes(r.ReadUInt16());
            getTKstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(MyCommon.ReverseBytes(r.ReadUInt16()));
            // Close on the BinaryReader also closes the MemoryStream it wraps. Each block builds
            // its own stream and reader, so only getData, MyCommon and PrograssBarVal carry over
            // from one block to the next.
            r.Close();

            // This is the first of fifteen increments of 5 made before blocks 2 through 16.
            // Starting from 0, the bar reads 5 here, 40 before the first CH2 block and 75 before
            // the RS485 block.
            PrograssBarVal += 5;
            // CH1 page 0 block: 0x20 words starting at 0x0B. The reads below consume words
            // strictly in order. If the buffer is too short, ReadUInt16 throws
            // EndOfStreamException instead of the method returning false.
            result = Parse03Header(0x0B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader read = new BinaryReader(ms);

            // Position in the stream, not the field name, ties each word to its struct member.
            // This list and the CH2 page 0 list at 0xEB decode the same members in the same order,
            // so a change to one usually belongs in both.
            getTKstruct.Page0_CH1.TransSensorType = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.TemperatureType = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            // In this block these fields use the unchecked (short) cast and so accept negative
            // values: TemperatureDif, the four alarm limits, the RETRANSMISSION pair,
            // ON_OFF_HeatingCtrl and ON_OFF_CoolingCtrl. All other fields here are range-checked
            // by Convert.ToInt16.
            getTKstruct.Page0_CH1.TemperatureDif = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.FilterElement = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.ControlType = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm1UpperValue = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm1LowerValue = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm2UpperValue = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm2LowerValue = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.COEFSetting = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.RETRANSMISSION_Max = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.RETRANSMISSION_Min = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.ON_OFF_HeatingCtrl = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.ON_OFF_CoolingCtrl = (short)MyCommon.ReverseBytes(read.ReadUInt16());
            getTKstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.ErrorLED = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            getTKstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            // ShowPV is the 31st and last word decoded from this 32-word block; the reader stops
            // here.
            getTKstruct.Page0_CH1.ShowPV = Convert.ToInt16(MyCommon.ReverseBytes(read.ReadUInt16()));
            read.Close();

            PrograssBarVal += 5;
            // CH1 page 1 block at 0x2B. Most signed members here are cast to short before
            // Convert.ToInt16, and converting a short to a short cannot overflow, so those reads
            // never throw. MOUT_AUTO, CYCLE, PID_Hysis, Beta and DefaultIntegerValue skip the cast
            // and are range-checked.
            result = Parse03Header(0x2B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms1 = new MemoryStream(getData);
            BinaryReader read1 = new BinaryReader(ms1);

            // Twenty-seven words of this 0x20-word block are decoded, starting with MOUT_AUTO. The
            // reader stops after MVMin and the rest of getData is left unread.
            getTKstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.MOUT = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.CYCLE = Convert.ToInt16(MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Kc_Kp = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Ti_Ki = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Td_Kd = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Tf = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.PID_EQ = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.PID_DE = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.ERR_DBW = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.BIAS = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Output1_MV = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            // I_MV is stored as two separate 16-bit halves, low word first. The pair is kept as
            // two members, and no 32-bit value is built from them here.
            getTKstruct.Page1_CH1.I_MV_LowWord = (short)MyCommon.ReverseBytes(read1.ReadUInt16());
            getTKstruct.Page1_CH1.I_MV_HighWord = (short)MyCommon.ReverseBytes(read1.ReadUInt16());
            getTKstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Beta = Convert.ToInt16(MyCommon.ReverseBytes(read1.ReadUInt16()));
            // Each _LowWord member comes directly before its _HighWord member in the stream. The
            // four pairs must stay next to each other and in this order.
            getTKstruct.Page1_CH1.Kc_Kp_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Kc_Kp_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Ti_Ki_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Ti_Ki_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Td_Kd_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Td_Kd_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Tf_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.Tf_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            // On CH1, DefaultIntegerValue is range-checked, while the CH2 block casts it first. A
            // word above 32767 is therefore handled differently on the two channels.
            getTKstruct.Page1_CH1.DefaultIntegerValue = Convert.ToInt16(MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.MVMax = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            getTKstruct.Page1_CH1.MVMin = Convert.ToInt16((short)MyCommon.ReverseBytes(read1.ReadUInt16()));
            read1.Close();

            PrograssBarVal += 5;
            // CH1 page 2 block at 0x4B. Only sixteen of its 0x20 words are read, ending with
            // WaitFunction.
            result = Parse03Header(0x4B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms4 = new MemoryStream(getData);
            BinaryReader read4 = new BinaryReader(ms4);

            getTKstruct.Page2_CH1.StartTypeNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.StartStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.RepeatType = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            // The three words between RepeatType and Type0_MaxStepNum are read and converted but
            // not stored; they keep the following fields at their offsets. The conversion still
            // runs, so if ReverseBytes yields an unsigned or wider value, these discarded words
            // are still range-checked.
            Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            // Type0_MaxStepNum through Type7_MaxStepNum are eight consecutive words, one for each
            // index 0 to 7. These are the same indices used by the TemperatureType and ExeTypeType
            // arrays decoded in the next four blocks.
            getTKstruct.Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            getTKstruct.Page2_CH1.WaitFunction = Convert.ToInt16(MyCommon.ReverseBytes(read4.ReadUInt16()));
            read4.Close();

            PrograssBarVal += 5;
            // CH1 page 3 block at 0x6B. It holds four runs of eight words: TemperatureType0,
            // ExeTypeType0, TemperatureType1 and ExeTypeType1. That is 4 × 8 × 2 = 64 bytes,
            // exactly the 0x20 words requested.
            result = Parse03Header(0x6B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms5 = new MemoryStream(getData);
            BinaryReader read5 = new BinaryReader(ms5);

            for (int i = 0; i < 8; i++)
            {
                // The loop writes into arrays already held by getTKstruct. Each array must be
                // non-null and have at least 8 elements, or the loop throws NullReferenceException
                // or IndexOutOfRangeException.
                getTKstruct.Page3_CH1.TemperatureType0[i] = Convert.ToInt16(MyCommon.ReverseBytes(read5.ReadUInt16()));
            }
            // The run order is fixed: all eight TemperatureType0 words come before any
            // ExeTypeType0 word. The two arrays are not interleaved element by element.
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(MyCommon.ReverseBytes(read5.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH1.TemperatureType1[i] = Convert.ToInt16(MyCommon.ReverseBytes(read5.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(MyCommon.ReverseBytes(read5.ReadUInt16()));
            }
            read5.Close();

            PrograssBarVal += 5;
            // CH1 page 4 block at 0x8B, with the page 3 layout applied to indices 2 and 3. Pages 5
            // and 6 cover indices 4–5 and 6–7, so each page carries two of the eight index pairs.
            result = Parse03Header(0x8B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms6 = new MemoryStream(getData);
            BinaryReader read6 = new BinaryReader(ms6);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH1.TemperatureType2[i] = Convert.ToInt16(MyCommon.ReverseBytes(read6.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(MyCommon.ReverseBytes(read6.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH1.TemperatureType3[i] = Convert.ToInt16(MyCommon.ReverseBytes(read6.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(MyCommon.ReverseBytes(read6.ReadUInt16()));
            }
            read6.Close();

            PrograssBarVal += 5;
            // CH1 page 5 block at 0xAB: the same 4 × 8 run layout for indices 4 and 5.
            result = Parse03Header(0xAB, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms7 = new MemoryStream(getData);
            BinaryReader read7 = new BinaryReader(ms7);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH1.TemperatureType4[i] = Convert.ToInt16(MyCommon.ReverseBytes(read7.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(MyCommon.ReverseBytes(read7.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH1.TemperatureType5[i] = Convert.ToInt16(MyCommon.ReverseBytes(read7.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH1.ExeTypeType5[i] = Convert.ToInt16(MyCommon.ReverseBytes(read7.ReadUInt16()));
            }
            read7.Close();

            PrograssBarVal += 5;
            // CH1 page 6 block at 0xCB, covering indices 6 and 7. It is the last CH1 block.
            result = Parse03Header(0xCB, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms8 = new MemoryStream(getData);
            BinaryReader read8 = new BinaryReader(ms8);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH1.TemperatureType6[i] = Convert.ToInt16(MyCommon.ReverseBytes(read8.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(MyCommon.ReverseBytes(read8.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH1.TemperatureType7[i] = Convert.ToInt16(MyCommon.ReverseBytes(read8.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(MyCommon.ReverseBytes(read8.ReadUInt16()));
            }
            read8.Close();

            PrograssBarVal += 5;
            //CH2
            result = Parse03Header(0xEB, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Each CH2 block starts at its CH1 counterpart plus 0xE0. For example, 0x0B+0xE0=0xEB
            // for page 0, and 0xCB+0xE0=0x01AB for page 6. Each CH2 block fills the same members
            // of the Page*_CH2 structs.
            MemoryStream ms9 = new MemoryStream(getData);
            BinaryReader read9 = new BinaryReader(ms9);

            getTKstruct.Page0_CH2.TransSensorType = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.TemperatureType = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.TemperatureDif = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.FilterElement = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ControlType = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm1UpperValue = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm1LowerValue = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm2UpperValue = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm2LowerValue = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.COEFSetting = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            // In this block, RETRANSMISSION_Max, RETRANSMISSION_Min and ON_OFF_HeatingCtrl are
            // range-checked while ON_OFF_DeadBand is cast. That is the reverse of the CH1 page 0
            // block, so the two channels do not accept the same value ranges for these four
            // fields.
            getTKstruct.Page0_CH2.RETRANSMISSION_Max = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.RETRANSMISSION_Min = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ON_OFF_CoolingCtrl = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ErrorLED = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ON_OFF_DeadBand = (short)MyCommon.ReverseBytes(read9.ReadUInt16());
            getTKstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            getTKstruct.Page0_CH2.ShowPV = Convert.ToInt16(MyCommon.ReverseBytes(read9.ReadUInt16()));
            read9.Close();

            PrograssBarVal += 5;
            // CH2 page 1 block at 0x010B. The member order matches CH1 page 1 word for word,
            // including the low/high word pairs.
            result = Parse03Header(0x010B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms10 = new MemoryStream(getData);
            BinaryReader read10 = new BinaryReader(ms10);

            getTKstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.MOUT = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.CYCLE = Convert.ToInt16(MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Kc_Kp = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Ti_Ki = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Td_Kd = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Tf = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.PID_EQ = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.PID_DE = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.ERR_DBW = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.BIAS = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Output1_MV = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.I_MV_LowWord = (short)MyCommon.ReverseBytes(read10.ReadUInt16());
            getTKstruct.Page1_CH2.I_MV_HighWord = (short)MyCommon.ReverseBytes(read10.ReadUInt16());
            getTKstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Beta = Convert.ToInt16(MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Kc_Kp_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Kc_Kp_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Ti_Ki_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Ti_Ki_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Td_Kd_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Td_Kd_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Tf_LowWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.Tf_HighWord = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            // Here the word is cast before conversion, unlike on CH1, so this read cannot
            // overflow.
            getTKstruct.Page1_CH2.DefaultIntegerValue = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.MVMax = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            getTKstruct.Page1_CH2.MVMin = Convert.ToInt16((short)MyCommon.ReverseBytes(read10.ReadUInt16()));
            read10.Close();

            PrograssBarVal += 5;
            // CH2 page 2 block at 0x012B. As on CH1, three discarded words after RepeatType keep
            // the MaxStepNum fields at their offsets.
            result = Parse03Header(0x012B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms13 = new MemoryStream(getData);
            BinaryReader read13 = new BinaryReader(ms13);

            getTKstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.StartStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.RepeatType = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            getTKstruct.Page2_CH2.WaitFunction = Convert.ToInt16(MyCommon.ReverseBytes(read13.ReadUInt16()));
            read13.Close();

            PrograssBarVal += 5;
            // CH2 pages 3 to 6 follow at 0x014B, 0x016B, 0x018B and 0x01AB. They use the same
            // four-runs-of-eight layout and need the same 8-element arrays in Page3_CH2 through
            // Page6_CH2.
            result = Parse03Header(0x014B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms14 = new MemoryStream(getData);
            BinaryReader read14 = new BinaryReader(ms14);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH2.TemperatureType0[i] = Convert.ToInt16(MyCommon.ReverseBytes(read14.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(MyCommon.ReverseBytes(read14.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH2.TemperatureType1[i] = Convert.ToInt16(MyCommon.ReverseBytes(read14.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(MyCommon.ReverseBytes(read14.ReadUInt16()));
            }
            read14.Close();

            PrograssBarVal += 5;
            // CH2 page 4 block at 0x016B, for indices 2 and 3.
            result = Parse03Header(0x016B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms15 = new MemoryStream(getData);
            BinaryReader read15 = new BinaryReader(ms15);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH2.TemperatureType2[i] = Convert.ToInt16(MyCommon.ReverseBytes(read15.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(MyCommon.ReverseBytes(read15.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH2.TemperatureType3[i] = Convert.ToInt16(MyCommon.ReverseBytes(read15.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(MyCommon.ReverseBytes(read15.ReadUInt16()));
            }
            read15.Close();

            PrograssBarVal += 5;
            // CH2 page 5 block at 0x018B, for indices 4 and 5.
            result = Parse03Header(0x018B, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms16 = new MemoryStream(getData);
            BinaryReader read16 = new BinaryReader(ms16);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH2.TemperatureType4[i] = Convert.ToInt16(MyCommon.ReverseBytes(read16.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(MyCommon.ReverseBytes(read16.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH2.TemperatureType5[i] = Convert.ToInt16(MyCommon.ReverseBytes(read16.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page5_CH2.ExeTypeType5[i] = Convert.ToInt16(MyCommon.ReverseBytes(read16.ReadUInt16()));
            }
            read16.Close();

            PrograssBarVal += 5;
            // CH2 page 6 block at 0x01AB, for indices 6 and 7. It is the last block in the
            // contiguous range.
            result = Parse03Header(0x01AB, 0x20, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms17 = new MemoryStream(getData);
            BinaryReader read17 = new BinaryReader(ms17);

            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH2.TemperatureType6[i] = Convert.ToInt16(MyCommon.ReverseBytes(read17.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH2.ExeTypeType6[i] = Convert.ToInt16(MyCommon.ReverseBytes(read17.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH2.TemperatureType7[i] = Convert.ToInt16(MyCommon.ReverseBytes(read17.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTKstruct.Page6_CH2.ExeTypeType7[i] = Convert.ToInt16(MyCommon.ReverseBytes(read17.ReadUInt16()));
            }
            read17.Close();

            //485 Setting
            PrograssBarVal += 5;
            // RS485 block: 4 words from 0x0F09, read after all channel pages. It is the only block
            // that does not follow on from the previous one, and after a successful return its
            // bytes are what getData holds.
            result = Parse03Header(0x0F09, 0x04, ref getData , token);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream ms18 = new MemoryStream(getData);
            BinaryReader read18 = new BinaryReader(ms18);

            // Four members in stream order: COMSet, Reserve100, TransMode, Station. Each one is
            // range-checked by Convert.ToInt16.
            getTKstruct.TU_RS485Info.COMSet = Convert.ToInt16(MyCommon.ReverseBytes(read18.ReadUInt16()));
            getTKstruct.TU_RS485Info.Reserve100 = Convert.ToInt16(MyCommon.ReverseBytes(read18.ReadUInt16()));
            getTKstruct.TU_RS485Info.TransMode = Convert.ToInt16(MyCommon.ReverseBytes(read18.ReadUInt16()));
            getTKstruct.TU_RS485Info.Station = Convert.ToInt16(MyCommon.ReverseBytes(read18.ReadUInt16()));
            read18.Close();

            // Assigned rather than incremented, so on success the final value does not depend on
            // the caller's starting value. Failure paths leave it at the last increment reached.
            PrograssBarVal = 100;

            // True means all sixteen blocks were fetched and decoded. No field is checked beyond
            // the integer conversions above.
            return true;
        }

    }
}
