/*
 * Reads one parameter page for one selected TU from the PLC and unpacks its 16-bit words into a
 * section of a TUstruct. Each method picks a start address from TUPos and fetches a block of 32
 * through Parse03Header. On success it walks the returned bytes with a BinaryReader, passes each
 * word through COMMGRLib.ReverseBytes and stores it. Pages 10 to 12 fill Page0_CH2 to Page2_CH2,
 * page 2 fills Page2_CH1, and pages 3 to 6 fill Page3_CH1 to Page6_CH1. If the read fails, the
 * method sets LastErrorMsg and returns false before touching the struct.
 */
using System;
using System.IO;
using System.Windows;
using Infralution.Localization;
using System.Net.Sockets;
using Obledex.Communication.Protocol;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        //各回路専用
        //回路Iとして処理を行うためにはtksoftのstructも回路IとしてのmapでPLCからデータを受け取る必要がある
        //回路Iのみを取得する処理（TU番号は指定番目がほしい）
        public bool Read_OnlyTU_Page12_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // Whatever array the caller passed in is dropped here; the bytes parsed below are the
            // ones Parse03Header leaves in getData through its ref argument.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // The start addresses form one grid: pages sit 32 apart and TUs sit 4096 apart.
                // Page 12 starts at 4395 + 4096 × TUPos, so TUPos 3 gives 4395 + 12288 = 16683.
                // Only TUPos 0 to 7 have an address.
                state = Parse03Header(4395, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8491, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12587, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16683, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20779, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24875, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28971, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(33067, 32, ref getData, token);
            }

            // state is false only when Parse03Header reported failure. Returning here leaves every
            // field of getTUstruct as it was, so the caller must check the result and read
            // LastErrorMsg for the reason.
            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }


            // The reader consumes getData strictly in order, two bytes per field. A read's place
            // in the sequence is therefore its word offset within the page, and moving or dropping
            // one read shifts every later field.
            MemoryStream receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            // BinaryReader.ReadUInt16 takes the low byte first, and each raw word goes through
            // lib.ReverseBytes before it is converted and stored. The token is used only by
            // Parse03Header; nothing below checks it.
            TK.COMMGRLib lib = new TK.COMMGRLib();


            //Page12
            getTUstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page2_CH2.StartStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;

            getTUstruct.Page2_CH2.RepeatType = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // The three words after RepeatType, at offsets 3 to 5, are read only to move the
            // stream past them. Their values are thrown away, so Type0_MaxStepNum lands on offset
            // 6.
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // The maximum step counts for Type0 to Type7 occupy word offsets 6 to 13, in type
            // order.
            getTUstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            // ExeTypeLoopCount and WaitFunction are words 14 and 15. This page parses 16 words and
            // leaves any later bytes in getData unread.
            getTUstruct.Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH2.WaitFunction = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;

            // Closing the BinaryReader also closes the MemoryStream it wraps.
            reader.Close();
            // state can only be true here, because the false case already returned above.
            return state;
        }
        //回路Iのみ取得
        public bool Read_OnlyTU_Page11_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // As in the page 12 reader, the caller's array is replaced by whatever Parse03Header
            // returns through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 11 sits 32 below page 12 for each TU, at 4363 + 4096 × TUPos; TUPos 1 gives
                // 4363 + 4096 = 8459.
                state = Parse03Header(4363, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8459, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12555, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16651, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20747, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24843, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28939, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(33035, 32, ref getData, token);
            }

            // This is the same failure path as the other page readers: message 149 is stored,
            // false is returned and no field is written.
            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // Fields are taken in wire order from word 0, and this page consumes 27 words, ending
            // with MVMin at offset 26.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();

            //Page11
            getTUstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // A (short) cast reads the word as two's complement, so a raw 0xFFFF becomes -1.
            // Convert.ToInt16 on an Int16 then returns that value unchanged.
            getTUstruct.Page1_CH2.MOUT = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16()));

            // CYCLE, like MOUT_AUTO, goes through Convert.ToInt16 without the cast, unlike the
            // signed fields around it.
            getTUstruct.Page1_CH2.CYCLE = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // Kc_Kp, Ti_Ki, Td_Kd and Tf are single words at offsets 3 to 6. PID_EQ, PID_DE,
            // ERR_DBW and BIAS follow at offsets 7 to 10.
            getTUstruct.Page1_CH2.Kc_Kp = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Ti_Ki = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Td_Kd = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Tf = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;

            getTUstruct.Page1_CH2.PID_EQ = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.PID_DE = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.ERR_DBW = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.BIAS = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;

            getTUstruct.Page1_CH2.Output1_MV = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            // I_MV is stored as two separate signed halves, the low word at offset 12 and the high
            // word at offset 13. Nothing here joins them into one 32-bit value.
            getTUstruct.Page1_CH2.I_MV_LowWord = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page1_CH2.I_MV_HighWord = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // Beta is at offset 15 and goes through Convert.ToInt16 without the cast, like
            // PID_Hysis just before it.
            getTUstruct.Page1_CH2.Beta = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // Low/high word pairs for Kc_Kp, Ti_Ki, Td_Kd and Tf occupy offsets 16 to 23, with the
            // low word first in each pair, e.g. Kc_Kp_LowWord at 16 and Kc_Kp_HighWord at 17.
            getTUstruct.Page1_CH2.Kc_Kp_LowWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Kc_Kp_HighWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Ti_Ki_LowWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;

            getTUstruct.Page1_CH2.Ti_Ki_HighWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Td_Kd_LowWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Td_Kd_HighWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.Tf_LowWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;

            getTUstruct.Page1_CH2.Tf_HighWord = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            // The last three words, DefaultIntegerValue, MVMax and MVMin, sit at offsets 24 to 26;
            // anything after offset 26 is not read.
            getTUstruct.Page1_CH2.DefaultIntegerValue = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.MVMax = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page1_CH2.MVMin = Convert.ToInt16((short)lib.ReverseBytes(reader.ReadUInt16())); ;

            // The reader and its stream are released before the result is returned.
            reader.Close();
            return state;
        }
        //回路Iのみ取得
        public bool Read_OnlyTU_Page10_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // The caller's array is again replaced by the block Parse03Header returns.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 10 follows page 6 in the address grid, 32 higher: 4331 + 4096 × TUPos, so
                // TUPos 7 gives 4331 + 28672 = 33003.
                state = Parse03Header(4331, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8427, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12523, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16619, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20715, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24811, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28907, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(33003, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // Fields are read in wire order from word 0. This page consumes 31 words, ending with
            // ShowPV at offset 30.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();

            //Page10
            getTUstruct.Page0_CH2.TransSensorType = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // TransSensorType is at offset 0 and TemperatureType at offset 1; both go through
            // Convert.ToInt16 without the cast.
            getTUstruct.Page0_CH2.TemperatureType = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // TemperatureDif, the alarm values, the retransmission limits and the ON/OFF control
            // values are cast to short, so a word with the top bit set is stored as a negative
            // number. The other fields go through Convert.ToInt16 alone.
            getTUstruct.Page0_CH2.TemperatureDif = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.FilterElement = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            getTUstruct.Page0_CH2.ControlType = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // Offsets 8 to 11 fill Output1UpperLimit, Output1LowerLimit, OutputCtrl and
            // Output2LowerLimit, in that order.
            getTUstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            getTUstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            getTUstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // Alarm1OutputMode and Alarm2OutputMode are offsets 14 and 15, just after the two
            // heat/cool cycle words at 12 and 13.
            getTUstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // The alarm values at offsets 16 to 19 are upper then lower for alarm 1, then upper
            // then lower for alarm 2.
            getTUstruct.Page0_CH2.Alarm1UpperValue = (short)lib.ReverseBytes(reader.ReadUInt16());

            getTUstruct.Page0_CH2.Alarm1LowerValue = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page0_CH2.Alarm2UpperValue = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page0_CH2.Alarm2LowerValue = (short)lib.ReverseBytes(reader.ReadUInt16());
            getTUstruct.Page0_CH2.COEFSetting = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            getTUstruct.Page0_CH2.RETRANSMISSION_Max = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page0_CH2.RETRANSMISSION_Min = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            // Reserved_CR34 at offset 23 and Reserved_CR40 at offset 29 are read into fields like
            // any other word. Dropping either read would shift every field after it.
            getTUstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.ON_OFF_HeatingCtrl = (short)lib.ReverseBytes(reader.ReadUInt16()); ;

            getTUstruct.Page0_CH2.ON_OFF_CoolingCtrl = (short)lib.ReverseBytes(reader.ReadUInt16()); ;
            getTUstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.ErrorLED = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.ON_OFF_DeadBand = (short)lib.ReverseBytes(reader.ReadUInt16()); ;

            getTUstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            getTUstruct.Page0_CH2.ShowPV = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // Reader and stream are closed once the 31 words are consumed.
            reader.Close();
            return state;
        }

        //回路Iのみ取得
        public bool Read_OnlyTU_Page6_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // The caller's array is replaced by the block returned through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 6 starts at 4299 + 4096 × TUPos, so TUPos 2 gives 4299 + 8192 = 12491.
                state = Parse03Header(4299, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8395, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12491, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16587, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20683, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24779, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28875, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(32971, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // Page 6 holds four arrays of 8 words, 32 words in all: TemperatureType6,
            // ExeTypeType6, TemperatureType7 and ExeTypeType7, in that order.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();


            //Page6
            for (int i = 0; i < 8; i++)
            {
                // Each loop fills indexes 0 to 7 of an array on Page6_CH1 that must already exist
                // with at least 8 elements; no array is created here.
                getTUstruct.Page6_CH1.TemperatureType6[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                // ExeTypeType6 takes words 8 to 15, directly after the eight temperature words.
                getTUstruct.Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH1.TemperatureType7[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }


            // The stream is closed after word 31, the last one this page reads.
            reader.Close();
            return state;
        }
        //Page5
        public bool Read_OnlyTU_Page5_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // The caller's array is replaced by the block returned through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 5 starts at 4267 + 4096 × TUPos; TUPos 0 gives 4267, 32 below page 6.
                state = Parse03Header(4267, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8363, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12459, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16555, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20651, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24747, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28843, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(32939, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // The layout is the same as page 6 (four arrays of 8 words), but it covers types 4 and
            // 5 and is stored into Page5_CH1.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();


            //Page5
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH1.TemperatureType4[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH1.TemperatureType5[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                // On this page only ExeTypeType5 uses the (short) cast, so only its words keep a
                // set top bit as a negative value.
                getTUstruct.Page5_CH1.ExeTypeType5[i] = (short)lib.ReverseBytes(reader.ReadUInt16());
            }

            // Reader and stream are closed after all 32 words are stored.
            reader.Close();
            return state;
        }
        //回路Iのみ取得
        public bool Read_OnlyTU_Page4_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // The caller's array is replaced by the block returned through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 4 starts at 4235 + 4096 × TUPos, so TUPos 5 gives 4235 + 20480 = 24715.
                state = Parse03Header(4235, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8331, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12427, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16523, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20619, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24715, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28811, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(32907, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // This page covers types 2 and 3, each temperature array followed by its ExeType
            // array, 8 words apiece, 32 words in total.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();

            //Page4
            for (int i = 0; i < 8; i++)
            {
                // Words 0 to 7 go to TemperatureType2 and words 8 to 15 to ExeTypeType2; types 3
                // follow at 16 to 31.
                getTUstruct.Page4_CH1.TemperatureType2[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH1.TemperatureType3[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }



            // Reader and stream are closed once Page4_CH1 is filled.
            reader.Close();
            return state;
        }
        //回路Iのみ取得
        public bool Read_OnlyTU_Page3_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;
            // The caller's array is replaced by the block returned through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 3 starts at 4203 + 4096 × TUPos, so TUPos 4 gives 4203 + 16384 = 20587.
                state = Parse03Header(4203, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8299, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12395, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16491, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20587, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24683, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28779, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(32875, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // Words 0 to 7 fill TemperatureType0, 8 to 15 ExeTypeType0, 16 to 23 TemperatureType1
            // and 24 to 31 ExeTypeType1.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();

            //Page3
            for (int i = 0; i < 8; i++)
            {
                // On this page only TemperatureType0 takes the (short) cast; the other three
                // arrays go through Convert.ToInt16 alone.
                getTUstruct.Page3_CH1.TemperatureType0[i] = (short)lib.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH1.TemperatureType1[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            }

            // Reader and stream are closed after the fourth array is filled.
            reader.Close();
            return state;
        }
        //回路Iのみ取得
        public bool Read_OnlyTU_Page2_ToStructure(GarsaTia.TK.TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //デフォルト値を入れる
            bool state = true;

            // The caller's array is replaced by the block returned through the ref.
            getData = null;

            //TU0を指定したとき:TU1を指定したとき・・・
            if (TUPos == 0)
            {
                // Page 2 is the lowest point of the address grid, at 4171 + 4096 × TUPos; TUPos 6
                // gives 4171 + 24576 = 28747.
                state = Parse03Header(4171, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                state = Parse03Header(8267, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                state = Parse03Header(12363, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                state = Parse03Header(16459, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                state = Parse03Header(20555, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                state = Parse03Header(24651, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                state = Parse03Header(28747, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                state = Parse03Header(32843, 32, ref getData, token);
            }

            if (state == false)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];//MsgListの149番目：PLCとの通信に失敗しました 
                return false;
            }

            // This uses the same 16-word layout as the page 12 reader, but stores into Page2_CH1
            // instead of Page2_CH2.
            var receiveData = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(receiveData);

            TK.COMMGRLib lib = new TK.COMMGRLib();


            //Page2
            getTUstruct.Page2_CH1.StartTypeNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // StartTypeNum is offset 0, StartStepNum offset 1 and RepeatType offset 2.
            getTUstruct.Page2_CH1.StartStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            getTUstruct.Page2_CH1.RepeatType = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            // Offsets 3 to 5 are read and discarded so that Type0_MaxStepNum starts at offset 6.
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16()));

            // The per-type maximum step counts run from offset 6 (Type0) to offset 13 (Type7).
            // ExeTypeLoopCount and WaitFunction follow at 14 and 15.
            getTUstruct.Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;
            getTUstruct.Page2_CH1.WaitFunction = Convert.ToInt16(lib.ReverseBytes(reader.ReadUInt16())); ;

            // Reader and stream are closed and true is returned; later bytes in getData are left
            // unread.
            reader.Close();
            return state;
        }


    }
}
