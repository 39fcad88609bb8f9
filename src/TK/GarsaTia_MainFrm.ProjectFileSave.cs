/*
 * Serializes the CPU module's settings and those of each attached module into one binary project
 * file. SaveIn_TKTU reads cTKstruct and then cTUstruct[0..N-1], where N comes from TUMoudleNumber.
 * It casts every field to UInt16 and passes it through ReverseBytes on a single COMMGRLib
 * instance, and a BinaryWriter then appends the result to an in-memory stream. The layout is
 * purely positional: a three-value header, a CPU block, N module blocks of the same shape, an
 * RS485 block written only when the CPU's FirmwareVer is 0x101 or higher, and a trailing
 * MVMax/MVMin table for the CPU and each module. The finished buffer reaches disk in one call, and
 * the shared DataChangeFg flag is cleared on entry.
 */
using System;
using System.Windows.Forms;
using Delta;
using System.Resources;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : System.Windows.Forms.Form
    {
        //**********SAVE SUB-ROUTINE SET*******************
        #region Save File Section：
        private void SaveIn_TKTU(string SaveFileName)
        {


            // The shared unsaved-changes flag is cleared first, before the null check. It is
            // therefore false after this call even when SaveFileName is null and no file is
            // written, and also when a later step throws.
            DataChangeFg = false;

            // Only null is screened here. Any other string goes on to the WriteAllBytes call at
            // the end, including one that names an existing file.
            if (SaveFileName != null)
            {

                // The whole file image is built in memory first, so the target file is not touched
                // until every field has been serialized. If an indexer or field access throws
                // partway through, nothing has been written to disk.
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                // The writer appends each value at the stream's current position, so the order of
                // the Write calls below is the file format itself. No field carries a tag or a
                // length, and a reader must consume the values in exactly this sequence.
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(mStream);
                // This one instance serves every ReverseBytes call in the method. Each field is
                // cast to UInt16 before the call, so every value goes through the same overload
                // and is encoded the same way in the stream.
                COMMGRLib myCOMM =new COMMGRLib ();

                // Header value one: PLCType. If a field holds a wider or signed value, the cast
                // keeps only its low 16 bits in the default unchecked context. For example, an int
                // of -1 becomes 0xFFFF, and 70000 becomes 4464 (70000 − 65536).
                bw.Write(myCOMM.ReverseBytes((UInt16)PLCType));
                // Header value two: LangChoice, encoded the same way as every other field in the
                // file.
                bw.Write(myCOMM.ReverseBytes((UInt16)LangChoice));
                // The module count is read once here and reused for the header value and for both
                // per-module loops below, so the count in the header matches the number of module
                // blocks and MV groups written. Both loops index cTUstruct from 0 to this count
                // minus one, so it needs at least that many entries.
                int NumberOfTU = TUMoudleNumber();
                // Header value three. A count of 0 makes both module loops skip. The file then
                // holds only the header, the CPU block, the optional RS485 block and the CPU's
                // four MV values.
                bw.Write(myCOMM.ReverseBytes((UInt16)NumberOfTU));
                #region CPU Module Save Settings
                // The CPU block opens with eight detail values from cTKstruct.TU_DetailInfo. The
                // FirmwareVer written next is the same field tested further down to decide whether
                // the RS485 block is written, so a reader can make that decision from a value it
                // has already read.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.MachineType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.FirmwareVer));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_SV));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_SV));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_Status));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_Status));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_AutoTune));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_AutoTune));

                // Channel 1, Page0: 31 values, from TransSensorType through ShowPV. Reserved_CR34
                // and Reserved_CR40 each take a slot like any other field; dropping either would
                // shift every later value by one position and misalign a reader.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TransSensorType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureDif));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureScope));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.FilterElement));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ControlType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1ControlOpt));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2ControlOpt));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1UpperLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1LowerLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.OutputCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2LowerLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1HeatColdCyc));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2HeatColdCyc));
                // Both alarm modes come before the four alarm bounds, and for each alarm the upper
                // value precedes the lower one.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1OutputMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2OutputMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1UpperValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1LowerValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2UpperValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2LowerValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.COEFSetting));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.RETRANSMISSION_Max));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.RETRANSMISSION_Min));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Reserved_CR34));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.AnalogOutMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ErrorLED));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_DeadBand));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Reserved_CR40));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ShowPV));


                // Channel 1, Page1: 25 values. Kc_Kp, Ti_Ki, Td_Kd and Tf are written here as
                // single fields, and their LowWord/HighWord pairs are written later in separate
                // slots of their own.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.MOUT_AUTO));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.MOUT));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.CYCLE));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_EQ));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_DE));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.ERR_DBW));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.BIAS));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Output1_MV));
                // Fields named LowWord and HighWord are always written low word first. This holds
                // here for I_MV and below for the Kc_Kp, Ti_Ki, Td_Kd and Tf pairs, and a reader
                // must rebuild each pair in that order.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.I_MV_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.I_MV_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_Hysis));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Beta));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf_HighWord));
                // DefaultIntegerValue closes channel 1's Page1. This page's MVMax and MVMin are
                // held back and written only in the trailing table near the end of the method.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.DefaultIntegerValue));


                // Channel 1, Page2: 12 values. They are StartTypeNum, StartStepNum, RepeatType,
                // one MaxStepNum for each of Type0 to Type7, and WaitFunction.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.StartTypeNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.StartStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.RepeatType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type0_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type1_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type2_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type3_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type4_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type5_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type6_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type7_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.WaitFunction));

                // Pages 3 to 6 hold sixteen arrays, TemperatureTypeN and ExeTypeTypeN for N = 0 to
                // 7. The loop writes them by index, not array by array: pass i writes entry i of
                // all sixteen arrays. The file order is therefore TemperatureType0[0],
                // ExeTypeType0[0], TemperatureType1[0] … ExeTypeType7[0], then
                // TemperatureType0[1], and so on. Eight passes of 16 values give 128 values per
                // channel.
                for (int i = 0; i < 8; i++)
                {
                    // Each of the sixteen arrays must have at least eight entries. Only indices 0
                    // to 7 are written, so any entries past index 7 are not saved.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.TemperatureType0[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.ExeTypeType0[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.TemperatureType1[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.ExeTypeType1[i]));

                    // Page4 supplies the Type2 and Type3 arrays, Page5 the Type4 and Type5 arrays,
                    // and Page6 the Type6 and Type7 arrays. Within each pass the pages follow one
                    // another; each page's arrays are not written as one run for the whole loop.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.TemperatureType2[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.ExeTypeType2[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.TemperatureType3[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.ExeTypeType3[i]));

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.TemperatureType4[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.ExeTypeType4[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.TemperatureType5[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.ExeTypeType5[i]));

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.TemperatureType6[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.ExeTypeType6[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.TemperatureType7[i]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.ExeTypeType7[i]));                   

                }//Write 8 Times 

                // Channel 2 repeats channel 1's layout exactly from the *_CH2 fields: Page0 (31
                // values), Page1 (25), Page2 (12) and the interleaved Pages 3–6 (128), which is
                // 196 values per channel. With the eight detail values, the CPU block comes to 8 +
                // 2 × 196 = 400 values.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TransSensorType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureDif));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureScope));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.FilterElement));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ControlType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1ControlOpt));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2ControlOpt));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1UpperLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1LowerLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.OutputCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2LowerLimit));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1HeatColdCyc));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2HeatColdCyc));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1OutputMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2OutputMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1UpperValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1LowerValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2UpperValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2LowerValue));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.COEFSetting));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.RETRANSMISSION_Max));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.RETRANSMISSION_Min));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Reserved_CR34));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.AnalogOutMode));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ErrorLED));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_DeadBand));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Reserved_CR40));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ShowPV));

                //PageCH2

                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.MOUT_AUTO));
                // Page1 for channel 2 begins with MOUT_AUTO on the line above and follows the same
                // field order as channel 1's Page1, including low-before-high word pairs.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.MOUT));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.CYCLE));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_EQ));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_DE));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.ERR_DBW));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.BIAS));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Output1_MV));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.I_MV_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.I_MV_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_Hysis));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Beta));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf_LowWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf_HighWord));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.DefaultIntegerValue));

                // Channel 2, Page2: the same 12 fields in the same order as channel 1.
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.StartTypeNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.StartStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.RepeatType));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type0_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type1_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type2_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type3_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type4_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type5_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type6_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type7_MaxStepNum));
                bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.WaitFunction));

                // Same interleaving as the channel 1 loop. It uses its own counter, i2, but runs 0
                // to 7 in the same way and writes entry i2 of all sixteen *_CH2 arrays per pass.
                for (int i2 = 0; i2 < 8; i2++)
                {
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.TemperatureType0[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.ExeTypeType0[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.TemperatureType1[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.ExeTypeType1[i2]));

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.TemperatureType2[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.ExeTypeType2[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.TemperatureType3[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.ExeTypeType3[i2]));

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.TemperatureType4[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.ExeTypeType4[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.TemperatureType5[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.ExeTypeType5[i2]));

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.TemperatureType6[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.ExeTypeType6[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.TemperatureType7[i2]));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.ExeTypeType7[i2]));
                }
                #endregion

                #region TU Module Save settings
                // Each module block mirrors the CPU block field for field, 400 values per module,
                // read from cTUstruct[TU_Count] instead of cTKstruct. Blocks follow in index
                // order, so with two modules the file holds the CPU block, then module 0, then
                // module 1, before any RS485 or MV values.
                for (int TU_Count = 0; TU_Count < NumberOfTU; TU_Count++)
                {
                    // The module's own eight detail values. The RS485 test further down looks only
                    // at the CPU's FirmwareVer, not at this module's.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.MachineType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.FirmwareVer));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH1_SV));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH2_SV));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH1_Status));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH2_Status));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH1_AutoTune));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].TU_DetailInfo.CH2_AutoTune));

                    // Module channel 1, Page0: the same 31 fields as the CPU channel, in the same
                    // order, with both reserved slots included.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.TransSensorType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.TemperatureType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.TemperatureDif));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.TemperatureScope));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.FilterElement));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ControlType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output1ControlOpt));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output2ControlOpt));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output1UpperLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output1LowerLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.OutputCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output2LowerLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output1HeatColdCyc));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Output2HeatColdCyc));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm1OutputMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm2OutputMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm1UpperValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm1LowerValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm2UpperValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Alarm2LowerValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.COEFSetting));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.RETRANSMISSION_Max));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.RETRANSMISSION_Min));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Reserved_CR34));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ON_OFF_HeatingCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ON_OFF_CoolingCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.AnalogOutMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ErrorLED));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ON_OFF_DeadBand));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.Reserved_CR40));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH1.ShowPV));


                    // Module channel 1, Page1: 25 values, with each LowWord written before its
                    // HighWord. MVMax and MVMin are again left for the trailing table.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.MOUT_AUTO));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.MOUT));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.CYCLE));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Kc_Kp));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Ti_Ki));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Td_Kd));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Tf));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.PID_EQ));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.PID_DE));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.ERR_DBW));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.BIAS));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Output1_MV));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.I_MV_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.I_MV_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.PID_Hysis));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Beta));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Kc_Kp_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Kc_Kp_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Ti_Ki_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Ti_Ki_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Td_Kd_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Td_Kd_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Tf_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.Tf_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH1.DefaultIntegerValue));


                    // Module channel 1, Page2: 12 values, ordered as in the CPU block.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.StartTypeNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.StartStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.RepeatType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type0_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type1_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type2_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type3_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type4_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type5_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type6_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.Type7_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH1.WaitFunction));

                    // This i is scoped to this loop alone, so the name does not clash with the CPU
                    // loop's counter. The pass structure is the same: entry i of all sixteen
                    // Page3–6 arrays per pass, eight passes.
                    for (int i = 0; i < 8; i++)
                    {
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH1.TemperatureType0[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH1.ExeTypeType0[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH1.TemperatureType1[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH1.ExeTypeType1[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH1.TemperatureType2[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH1.ExeTypeType2[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH1.TemperatureType3[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH1.ExeTypeType3[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH1.TemperatureType4[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH1.ExeTypeType4[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH1.TemperatureType5[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH1.ExeTypeType5[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH1.TemperatureType6[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH1.ExeTypeType6[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH1.TemperatureType7[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH1.ExeTypeType7[i]));                       

                    }//Write 8 Times 


                    // Module channel 2 begins here with its 31 Page0 values, matching the CPU's
                    // channel 2 order.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.TransSensorType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.TemperatureType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.TemperatureDif));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.TemperatureScope));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.FilterElement));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ControlType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output1ControlOpt));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output2ControlOpt));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output1UpperLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output1LowerLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.OutputCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output2LowerLimit));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output1HeatColdCyc));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Output2HeatColdCyc));
                    // The doubled cast gives the same value as a single cast, so this slot is
                    // encoded like its neighbours and the positions stay aligned with the CPU
                    // block.
                    bw.Write(myCOMM.ReverseBytes((UInt16)(UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm1OutputMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm2OutputMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm1UpperValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm1LowerValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm2UpperValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Alarm2LowerValue));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.COEFSetting));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.RETRANSMISSION_Max));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.RETRANSMISSION_Min));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Reserved_CR34));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ON_OFF_HeatingCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ON_OFF_CoolingCtrl));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.AnalogOutMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ErrorLED));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ON_OFF_DeadBand));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.Reserved_CR40));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page0_CH2.ShowPV));

                    //PageCH2

                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.MOUT_AUTO));
                    // Module channel 2's Page1 continues from MOUT_AUTO on the line above, in
                    // channel 1's field order.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.MOUT));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.CYCLE));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Kc_Kp));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Ti_Ki));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Td_Kd));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Tf));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.PID_EQ));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.PID_DE));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.ERR_DBW));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.BIAS));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Output1_MV));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.I_MV_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.I_MV_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.PID_Hysis));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Beta));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Kc_Kp_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Kc_Kp_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Ti_Ki_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Ti_Ki_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Td_Kd_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Td_Kd_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Tf_LowWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.Tf_HighWord));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page1_CH2.DefaultIntegerValue));

                    // Module channel 2, Page2: 12 values.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.StartTypeNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.StartStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.RepeatType));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type0_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type1_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type2_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type3_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type4_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type5_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type6_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.Type7_MaxStepNum));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page2_CH2.WaitFunction));

                    // Last interleaved group of the module block. Once it ends, the outer loop
                    // moves on to the next module index.
                    for (int i = 0; i < 8; i++)
                    {
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH2.TemperatureType0[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH2.ExeTypeType0[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH2.TemperatureType1[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page3_CH2.ExeTypeType1[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH2.TemperatureType2[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH2.ExeTypeType2[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH2.TemperatureType3[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page4_CH2.ExeTypeType3[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH2.TemperatureType4[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH2.ExeTypeType4[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH2.TemperatureType5[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page5_CH2.ExeTypeType5[i]));

                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH2.TemperatureType6[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH2.ExeTypeType6[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH2.TemperatureType7[i]));
                        bw.Write(myCOMM.ReverseBytes((UInt16)this.cTUstruct[TU_Count].Page6_CH2.ExeTypeType7[i]));
                    }//Write 8 Times

                }//TU_Module
                #endregion
                //Write RS485
                if (this.cTKstruct.TU_DetailInfo.FirmwareVer >= 0x101)
                {
                    // These four values are written only when the CPU's FirmwareVer is at least
                    // 0x101 (257). With FirmwareVer 0x100 the block is absent, the file is four
                    // values shorter, and the MV table follows the module blocks directly. A
                    // reader must apply the same test to the FirmwareVer it read from the CPU
                    // block to know where the MV table starts.
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_RS485Info.COMSet));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_RS485Info.Reserve100));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_RS485Info.TransMode));
                    bw.Write(myCOMM.ReverseBytes((UInt16)this.cTKstruct.TU_RS485Info.Station));
                }
                //Write CPU_MO
                bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTKstruct.Page1_CH1.MVMax)));
                // Together with the line above, the trailing table opens with MVMax then MVMin for
                // CPU channel 1, followed by the same pair for CPU channel 2. These Page1 fields
                // are left out of the page blocks and are stored only here.
                bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTKstruct.Page1_CH1.MVMin)));
                bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTKstruct.Page1_CH2.MVMax)));
                bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTKstruct.Page1_CH2.MVMin)));
                // Four MV values follow per module, in the same index order as the module blocks.
                // The loop reuses NumberOfTU, so the table length agrees with the header count.
                for (int TU_Count = 0; TU_Count < NumberOfTU; TU_Count++)
                {
                    // For each module, the order is channel 1 MVMax, channel 1 MVMin, channel 2
                    // MVMax, channel 2 MVMin, the same as for the CPU.
                    bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTUstruct[TU_Count].Page1_CH1.MVMax)));
                    bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTUstruct[TU_Count].Page1_CH1.MVMin)));
                    bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTUstruct[TU_Count].Page1_CH2.MVMax)));
                    bw.Write(myCOMM.ReverseBytes((UInt16)(this.cTUstruct[TU_Count].Page1_CH2.MVMin)));
                }
                // The buffer holds 3 header values, 400 per block for the CPU and each module, 4
                // RS485 values when the firmware test passes, and 4 MV values per block. For two
                // modules and a FirmwareVer of 0x101, that is 3 + 3 × 400 + 4 + 3 × 4 = 1219
                // values.
                Byte[] WriteBuffer = mStream.ToArray();

                // File.WriteAllBytes creates the file or replaces an existing one in a single
                // call. If it fails, for example on an invalid path or a denied write, the
                // exception propagates out of this method, and DataChangeFg has already been
                // cleared by then.
                System.IO.File.WriteAllBytes(SaveFileName, WriteBuffer);



            }//If!= Null
        }//SaveIn_TKTU

        
        #endregion
    }
}
