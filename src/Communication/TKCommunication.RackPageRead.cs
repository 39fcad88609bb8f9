/*
 * Decodes register blocks read from up to eight rack positions into the TUstruct entry at index
 * RackPos, with one method per block: basic information, CH1 pages 0 to 6, and CH2 page 0. Every
 * method follows the same path. It picks the block start for the rack and calls Parse03Header with
 * that start, a word count and getData by reference. It then wraps the resulting getData in a
 * MemoryStream and BinaryReader and reads 16-bit words in a fixed order, passing each through
 * COMMGRLib.ReverseBytes before storing it. Rack n's blocks sit at n × 4096 plus a fixed offset:
 * basic information at +0 (11 words), CH1 page 0 at +11, each later page 32 words further on, and
 * CH2 page 0 at +235. Apart from whatever Parse03Header does, the methods keep nothing between
 * calls and each writes only its own part of getTUstruct[RackPos], so their order does not matter
 * to this code.
 */
using System.IO;
using System.Threading;
using System;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// 取得TU第CH2的第0頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page10_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // The block start is RackPos × 4096 plus 235. For example, rack 3 gives 12288 + 235 =
            // 12523, where 235 is where CH1 page 6 ends (its offset 203 plus 32 words). A RackPos
            // outside 1..8 matches no branch, so Parse03Header is skipped and getData is decoded
            // exactly as the caller passed it.
            if (RackPos == 1)
            {
                Parse03Header(4331, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8427, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12523, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16619, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20715, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24811, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28907, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(33003, 32, ref getData, token);
            }

            // getData is passed by ref, so this reads whatever array Parse03Header left in it. If
            // that array holds fewer bytes than the reads below need, BinaryReader.ReadUInt16
            // throws EndOfStreamException partway through, leaving earlier fields already written.
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            // A new COMMGRLib is made on each call, and only its ReverseBytes is used here, on
            // each word that BinaryReader returns in little-endian order.
            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // CH2 page 0 uses the same 31-word layout as CH1 page 0 in ReadTU_Page0_ToStructure.
            // The request is 32 words, so the last word of the block is left unread. getTUstruct
            // must have more than RackPos entries, or indexing throws IndexOutOfRangeException.
            getTUstruct[RackPos].Page0_CH2.TransSensorType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.TemperatureType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // Fields stored with a plain (short) cast accept the whole 16-bit range as signed, so
            // a word 0xFFFE becomes -2. If ReverseBytes yields an unsigned value, fields stored
            // with Convert.ToInt16 alone accept only 0..32767 and throw OverflowException above
            // that.
            getTUstruct[RackPos].Page0_CH2.TemperatureDif = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.TemperatureScope = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.FilterElement = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ControlType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1ControlOpt = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2ControlOpt = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1UpperLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1LowerLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.OutputCtrl = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2LowerLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1OutputMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm2OutputMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // The four alarm limits and the retransmission bounds below are cast, so negative
            // values such as -50 (0xFFCE) come through unchanged.
            getTUstruct[RackPos].Page0_CH2.Alarm1UpperValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm1LowerValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2UpperValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2LowerValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.COEFSetting = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Max = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Min = (short)CH.ReverseBytes(br.ReadUInt16());
            // Reserved words are still read so every later field stays at its word position.
            // Dropping this read would shift ON_OFF_HeatingCtrl and everything after it by one
            // word.
            getTUstruct[RackPos].Page0_CH2.Reserved_CR34 = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_HeatingCtrl = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.ON_OFF_CoolingCtrl = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.AnalogOutMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ErrorLED = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_DeadBand = (short)CH.ReverseBytes(br.ReadUInt16());
            // Here Reserved_CR40 goes through Convert.ToInt16, while the CH1 method casts it, so
            // the two channels treat a word above 32767 differently.
            getTUstruct[RackPos].Page0_CH2.Reserved_CR40 = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ShowPV = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));

            // Closing the reader also closes the MemoryStream it wraps; the decoded values remain
            // in getTUstruct.
            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第6頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page6_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 6 starts at rack base + 203 (rack 1: 4096 + 203 = 4299) and is 32 words
            // long, ending exactly where CH2 page 0 begins.
            if (RackPos == 1)
            {
                Parse03Header(4299, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8395, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12491, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16587, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20683, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24779, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28875, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32971, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // The 32 words split into four runs of eight: words 0–7 go to TemperatureType6, 8–15
            // to ExeTypeType6, 16–23 to TemperatureType7 and 24–31 to ExeTypeType7. Each array
            // must already exist with at least eight elements, or the store throws. Every
            // requested word is consumed.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH1.TemperatureType6[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH1.TemperatureType7[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }

            // The reader and its stream are released once all four runs are stored.
            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第5頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page5_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 5 starts at rack base + 171 (rack 2: 8192 + 171 = 8363).
            if (RackPos == 1)
            {
                Parse03Header(4267, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8363, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12459, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16555, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20651, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24747, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28843, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32939, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // This uses the same four runs of eight words as page 6, for step types 4 and 5.
            // ExeTypeType4[i] is word 8 + i.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH1.TemperatureType4[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH1.TemperatureType5[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                // In this method only ExeTypeType5 uses a plain cast, so its words above 32767
                // come back negative instead of failing the conversion.
                getTUstruct[RackPos].Page5_CH1.ExeTypeType5[i] = (short)CH.ReverseBytes(br.ReadUInt16());
            }

            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第4頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page4_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 4 starts at rack base + 139 (rack 8: 32768 + 139 = 32907).
            if (RackPos == 1)
            {
                Parse03Header(4235, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8331, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12427, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16523, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20619, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24715, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28811, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32907, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // This page covers types 2 and 3 in the same layout: TemperatureType2[i] is word i,
            // ExeTypeType2[i] word 8 + i, TemperatureType3[i] word 16 + i and ExeTypeType3[i] word
            // 24 + i.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH1.TemperatureType2[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH1.TemperatureType3[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }

            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第3頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page3_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 3 starts at rack base + 107 (rack 4: 16384 + 107 = 16491), the first of the
            // four step-table pages.
            if (RackPos == 1)
            {
                Parse03Header(4203, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8299, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12395, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16491, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20587, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24683, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28779, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32875, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // This page covers types 0 and 1. TemperatureType0 is cast rather than converted, so
            // unlike the other three arrays it takes any 16-bit word as a signed value.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH1.TemperatureType0[i] = (short)CH.ReverseBytes(br.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH1.TemperatureType1[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            }

            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第2頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page2_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 2 starts at rack base + 75 (rack 5: 20480 + 75 = 20555).
            if (RackPos == 1)
            {
                Parse03Header(4171, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8267, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12363, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16459, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20555, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24651, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28747, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32843, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // Only 16 of the 32 requested words are read. Words 0–2 are stored here, 3–5 are
            // discarded, 6–13 are the maximum step counts for types 0 to 7, 14 is the loop count
            // and 15 the wait setting.
            getTUstruct[RackPos].Page2_CH1.StartTypeNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.StartStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.RepeatType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // These three reads are kept because they advance the stream by six bytes, which puts
            // Type0_MaxStepNum on word 6. Their results are thrown away, but the conversion still
            // runs, so an out-of-range word fails here as it would in a stored field.
            Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.WaitFunction = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));

            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第1頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page1_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 1 starts at rack base + 43 (rack 6: 24576 + 43 = 24619), right after the
            // 32-word CH1 page 0.
            if (RackPos == 1)
            {
                Parse03Header(4139, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8235, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12331, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16427, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20523, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24619, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28715, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32811, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // 27 of the 32 requested words are read and the last five stay unread. MOUT_AUTO,
            // CYCLE, PID_Hysis and Beta use Convert.ToInt16 alone. The other fields cast to short
            // first, which makes the outer Convert.ToInt16 a no-op and lets 0x8000–0xFFFF arrive
            // as negative values.
            getTUstruct[RackPos].Page1_CH1.MOUT_AUTO = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MOUT = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.CYCLE = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.PID_EQ = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.PID_DE = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.ERR_DBW = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.BIAS = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Output1_MV = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            // Each LowWord field is read before its HighWord partner, so within the block the low
            // half comes first. The two halves are kept as separate signed shorts, and nothing
            // here joins them.
            getTUstruct[RackPos].Page1_CH1.I_MV_LowWord = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.I_MV_HighWord = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_Hysis = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Beta = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_LowWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_HighWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_LowWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_HighWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd_LowWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Td_Kd_HighWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf_LowWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Tf_HighWord = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.DefaultIntegerValue = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MVMax = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MVMin = Convert.ToInt16((short)CH.ReverseBytes(br.ReadUInt16()));
            // The reader and its stream are closed after the final MVMin word.
            br.Close();
        }

        /// <summary>
        /// 取得TU第CH1的第0頁的參數，將它放入Structure
        /// </summary>
        public void ReadTU_Page0_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // CH1 page 0 starts at rack base + 11, just past the 11-word basic block (rack 7:
            // 28672 + 11 = 28683).
            if (RackPos == 1)
            {
                Parse03Header(4107, 32, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8203, 32, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12299, 32, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16395, 32, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20491, 32, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24587, 32, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28683, 32, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32779, 32, ref getData, token);
            }

            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // 31 words are read in fixed order, from word 0 (TransSensorType) to word 30 (ShowPV),
            // and the 32nd word of the block is not read. Any added field must be read at its
            // exact word position, or every following field shifts.
            getTUstruct[RackPos].Page0_CH1.TransSensorType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.TemperatureType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.TemperatureDif = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.TemperatureScope = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.FilterElement = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ControlType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1ControlOpt = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2ControlOpt = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1UpperLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1LowerLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.OutputCtrl = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2LowerLimit = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm1OutputMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm2OutputMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // The alarm limits, retransmission bounds and on/off settings are cast, so negative
            // values survive. For example, 0xFF9C is stored as -100.
            getTUstruct[RackPos].Page0_CH1.Alarm1UpperValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm1LowerValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2UpperValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2LowerValue = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.COEFSetting = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Max = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Min = (short)CH.ReverseBytes(br.ReadUInt16());
            // Reserved_CR34 sits at word 23 of this block, which is offset 11 + 23 = 34 from the
            // rack base. The read must stay to keep later fields aligned.
            getTUstruct[RackPos].Page0_CH1.Reserved_CR34 = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_HeatingCtrl = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.ON_OFF_CoolingCtrl = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.AnalogOutMode = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ErrorLED = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_DeadBand = (short)CH.ReverseBytes(br.ReadUInt16());
            // Reserved_CR40 is word 29, offset 40 from the rack base. It is cast rather than
            // converted, so any 16-bit value is accepted.
            getTUstruct[RackPos].Page0_CH1.Reserved_CR40 = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.ShowPV = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // Closing the reader ends the parse; later calls build their own reader from their own
            // getData.
            br.Close();
        }

        /// <summary>
        /// 取得TU基本資料，將它放入Structure
        /// </summary>
        public void ReadTU_BasicInfo_ToStructure(GarsaTia.TK.TUstruct[] getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, short Connect_CR, int RackPos)
        {
            // Basic information is the first 11 words at each rack base, RackPos × 4096 (rack 1:
            // 4096, rack 8: 32768). Its length differs from the 32-word pages, which is why page 0
            // begins at base + 11.
            if (RackPos == 1)
            {
                Parse03Header(4096, 11, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8192, 11, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12288, 11, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16384, 11, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20480, 11, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24576, 11, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28672, 11, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32768, 11, ref getData, token);
            }

            // Only 10 words (20 bytes) are read from this block, so a getData shorter than that
            // throws EndOfStreamException before all fields are set.
            MemoryStream ms = new MemoryStream(getData);
            BinaryReader br = new BinaryReader(ms);

            GarsaTia.TK.COMMGRLib CH = new GarsaTia.TK.COMMGRLib();

            // Words 0 and 1 go through Convert.ToInt16, so they accept only non-negative values
            // when ReverseBytes yields an unsigned word.
            getTUstruct[RackPos].TU_DetailInfo.MachineType = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.FirmwareVer = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            // Words 2 and 3 are read and dropped only to advance the reader, which puts CH1_SV on
            // word 4.
            CH.ReverseBytes(br.ReadUInt16());
            CH.ReverseBytes(br.ReadUInt16());
            // Both SV words are cast, so a word such as 0xFF9C is stored as -100 rather than
            // failing.
            getTUstruct[RackPos].TU_DetailInfo.CH1_SV = (short)CH.ReverseBytes(br.ReadUInt16());
            getTUstruct[RackPos].TU_DetailInfo.CH2_SV = (short)CH.ReverseBytes(br.ReadUInt16());
            // Words 6–9 hold the per-channel status and auto-tune values. Word 10, the last of the
            // 11 requested, is not read.
            getTUstruct[RackPos].TU_DetailInfo.CH1_Status = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_Status = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(CH.ReverseBytes(br.ReadUInt16()));

            // The reader is closed once the last auto-tune word is stored.
            br.Close();
        }
    }
}
