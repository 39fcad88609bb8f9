/*
 * Reads three register blocks of one TU (basic info, page 0 and page 1), chosen by TUPos 0–7, and
 * copies each 16-bit word into fields of a TUstruct. Each method picks a start address whose top
 * hex digit is TUPos + 1, so TUPos 0 reads in the 0x1000 range and TUPos 7 in the 0x8000 range. It
 * then asks Parse03Header for a block of words and walks the returned bytes in address order with
 * a BinaryReader. On a failed read it sets the shared LastErrorMsg from the main form's message
 * list and returns false before any field of getTUstruct is written. The three methods do not
 * depend on each other, and each builds its own reader and COMMGRLib instance.
 */
using System;
using System.IO;
using GarsaTia.TK;
using System.Threading;
using System.Windows.Forms;
using Obledex.Communication.Protocol;

using DevExpress.XtraEditors;
namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region For only TU
        /// <summary>
        /// Reads 0x20 words starting at offset 0x2B of the TU's address range and fills Page1_CH1,
        /// which uses the first 27 of them (0x2B through 0x45). getData is a by-value parameter, so
        /// the caller's array is neither filled nor replaced; the parsed values reach the caller
        /// only through getTUstruct. PrograssBarVal and SetText are not read here.
        /// </summary>
        public bool Read_OnlyTU_Page1_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<String> SetText, int TUPos)
        {
            // Starts as true, so a TUPos outside 0–7 skips every branch and passes the failure
            // check below.
            bool bSuccess = true;
            // Cleared so Parse03Header always fills a fresh buffer through its ref argument. If
            // TUPos matches no branch, getData stays null and the MemoryStream constructor below
            // throws ArgumentNullException.
            getData = null;

            // The address is (TUPos + 1) * 0x1000 + 0x2B. For example, TUPos 2 gives 0x302B and
            // TUPos 7 gives 0x802B.
            if (TUPos == 0)
            {
                bSuccess = Parse03Header(0x102B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 1)
            {
                bSuccess = Parse03Header(0x202B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 2)
            {
                bSuccess = Parse03Header(0x302B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 3)
            {
                bSuccess = Parse03Header(0x402B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 4)
            {
                bSuccess = Parse03Header(0x502B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 5)
            {
                bSuccess = Parse03Header(0x602B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 6)
            {
                bSuccess = Parse03Header(0x702B, 0x00000020, ref getData, token);
            }
            else if (TUPos == 7)
            {
                bSuccess = Parse03Header(0x802B, 0x00000020, ref getData, token);
            }
            // Any failed read ends the method here, before the structure is touched.
            if (!bSuccess)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The reader consumes two bytes per field in the exact order of the register
            // addresses. The 27 reads below need at least 54 bytes, or BinaryReader throws
            // EndOfStreamException.
            MemoryStream memstream = new MemoryStream(getData);
            BinaryReader reader1 = new BinaryReader(memstream);
            COMMGRLib PUblib = new COMMGRLib();


            // BinaryReader.ReadUInt16 reads each word low byte first, and every word is passed
            // through ReverseBytes before it is stored. Convert.ToInt16 throws OverflowException
            // for a value outside -32768..32767, while the lines that cast with (Int16) first keep
            // the raw bit pattern, so 0xFFFF becomes -1.
            getTUstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//102BH -> LSB first
            getTUstruct.Page1_CH1.MOUT = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//102CH -> LSB first
            getTUstruct.Page1_CH1.CYCLE = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//102DH -> LSB first
            getTUstruct.Page1_CH1.Kc_Kp = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//102EH -> LSB first
            getTUstruct.Page1_CH1.Ti_Ki = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//102FH -> LSB first
            getTUstruct.Page1_CH1.Td_Kd = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1030H -> LSB first
            getTUstruct.Page1_CH1.Tf = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1031H -> LSB first
            getTUstruct.Page1_CH1.PID_EQ = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1032H -> LSB first
            getTUstruct.Page1_CH1.PID_DE = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1033H -> LSB first
            getTUstruct.Page1_CH1.ERR_DBW = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1034H -> LSB first
            getTUstruct.Page1_CH1.BIAS = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1035H -> LSB first
            getTUstruct.Page1_CH1.Output1_MV = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1036H -> LSB first
            // The two halves of I_MV are stored as separate signed words, cast without Convert,
            // and are not combined here.
            getTUstruct.Page1_CH1.I_MV_LowWord = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1037H -> LSB first
            getTUstruct.Page1_CH1.I_MV_HighWord = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1038H -> LSB first
            getTUstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1039H -> LSB first
            getTUstruct.Page1_CH1.Beta = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//103AH -> LSB first
            
            // Kc_Kp, Ti_Ki, Td_Kd and Tf are each read again as low/high word pairs at 103B–1042H,
            // after their single-word copies at 102E–1031H.
            getTUstruct.Page1_CH1.Kc_Kp_LowWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//103BH -> LSB first
            getTUstruct.Page1_CH1.Kc_Kp_HighWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//103CH -> LSB first
            getTUstruct.Page1_CH1.Ti_Ki_LowWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//103DH -> LSB first
            getTUstruct.Page1_CH1.Ti_Ki_HighWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//103EH -> LSB first
            getTUstruct.Page1_CH1.Td_Kd_LowWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//103FH -> LSB first
            getTUstruct.Page1_CH1.Td_Kd_HighWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1040H -> LSB first
            getTUstruct.Page1_CH1.Tf_LowWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1041H -> LSB first
            getTUstruct.Page1_CH1.Tf_HighWord = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1042H -> LSB first

            // Last three words of the page; the reads stop at 1045H, and the remaining requested
            // words stay unread.
            getTUstruct.Page1_CH1.DefaultIntegerValue = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1043H -> LSB first
            getTUstruct.Page1_CH1.MVMax = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1044H -> LSB first
            getTUstruct.Page1_CH1.MVMin = Convert.ToInt16((Int16)PUblib.ReverseBytes(reader1.ReadUInt16()));//1045H -> LSB first

            // Closing the BinaryReader also closes the MemoryStream it wraps.
            reader1.Close();

            // At this point bSuccess is always true, since every false result returned earlier.
            return bSuccess;
        }

        /// <summary>
        /// Reads 0x20 words starting at offset 0x0B of the TU's range and fills Page0_CH1 from the
        /// 31 words 0x0B through 0x29. The unused parameters and the by-value getData behave as in
        /// the page 1 reader.
        /// </summary>
        public bool Read_OnlyTU_Page0_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<String> SetText, int TUPos)
        {
            // If TUPos is outside 0–7, no read is made and getData stays null, so the MemoryStream
            // constructor below throws ArgumentNullException.
            getData = null;
            bool bSuccess;

            // Start address is (TUPos + 1) * 0x1000 + 0x0B. For example, TUPos 0 gives 0x100B and
            // TUPos 4 gives 0x500B.
            if (TUPos == 0)
            {
                bSuccess = Parse03Header(0x100B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 1)
            {
                bSuccess = Parse03Header(0x200B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 2)
            {
                bSuccess = Parse03Header(0x300B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 3)
            {
                bSuccess = Parse03Header(0x400B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 4)
            {
                bSuccess = Parse03Header(0x500B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 5)
            {
                bSuccess = Parse03Header(0x600B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 6)
            {
                bSuccess = Parse03Header(0x700B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 7)
            {
                bSuccess = Parse03Header(0x800B, 0x00000020, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }

            // The 31 reads below consume 62 bytes of the returned block, and a shorter block makes
            // BinaryReader throw EndOfStreamException.
            MemoryStream memstream = new MemoryStream(getData);
            BinaryReader reader1 = new BinaryReader(memstream);
            COMMGRLib PUblib = new COMMGRLib();

            // Same byte handling as the page 1 fields: each word is read low byte first and passed
            // through ReverseBytes. Lines using Convert.ToInt16 are range-checked, and the
            // (Int16)-cast lines are kept as signed 16-bit values.
            getTUstruct.Page0_CH1.TransSensorType = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//100BH -> LSB first
            getTUstruct.Page0_CH1.TemperatureType = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//100CH -> LSB first
            // Temperature difference, alarm limits, retransmission bounds and the ON/OFF values
            // use the (Int16) cast, so words with the top bit set load as negative numbers instead
            // of throwing.
            getTUstruct.Page0_CH1.TemperatureDif = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//100DH -> LSB first
            getTUstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//100EH -> LSB first
            getTUstruct.Page0_CH1.FilterElement = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//100FH -> LSB first
            getTUstruct.Page0_CH1.ControlType = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1010H -> LSB first
            getTUstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1011H -> LSB first
            getTUstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1012H -> LSB first
            getTUstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1013H -> LSB first
            getTUstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1014H -> LSB first
            getTUstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1015H -> LSB first
            getTUstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1016H -> LSB first
            getTUstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1017H -> LSB first
            getTUstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1018H -> LSB first
            getTUstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1019H -> LSB first
            getTUstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//101AH -> LSB first
            getTUstruct.Page0_CH1.Alarm1UpperValue = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//101BH -> LSB first
            getTUstruct.Page0_CH1.Alarm1LowerValue = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//101CH -> LSB first
            getTUstruct.Page0_CH1.Alarm2UpperValue = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//101DH -> LSB first
            getTUstruct.Page0_CH1.Alarm2LowerValue = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//101EH -> LSB first
            getTUstruct.Page0_CH1.COEFSetting = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//101FH -> LSB first
            getTUstruct.Page0_CH1.RETRANSMISSION_Max = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1020H -> LSB first
            getTUstruct.Page0_CH1.RETRANSMISSION_Min = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1021H -> LSB first
            // Reserved words are still read and stored so that the following fields stay aligned
            // with their addresses.
            getTUstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1022H -> LSB first
            getTUstruct.Page0_CH1.ON_OFF_HeatingCtrl = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1023H -> LSB first
            getTUstruct.Page0_CH1.ON_OFF_CoolingCtrl = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1024H -> LSB first
            getTUstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1025H -> LSB first
            getTUstruct.Page0_CH1.ErrorLED = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1026H -> LSB first
            getTUstruct.Page0_CH1.ON_OFF_DeadBand = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1027H -> LSB first
            getTUstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1028H -> LSB first
            getTUstruct.Page0_CH1.ShowPV = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1029H -> LSB first

            // Closing the BinaryReader also closes the MemoryStream it wraps.
            reader1.Close();

            return true;
        }

        /// <summary>
        /// Reads 11 words from the start of the TU's range (offset 0x00) and fills TU_DetailInfo
        /// and ModuleType from the first 10. Unlike the two page readers, getData is cleared only
        /// inside a matched branch. For a TUPos outside 0–7 no read is made, and the array passed
        /// by the caller is parsed instead.
        /// </summary>
        public bool Read_OnlyTU_BasicInfo_ToStructure(TUstruct getTUstruct, byte[] getData, int PrograssBarVal, CancellationToken token, Action<String> SetText, int TUPos)
        {
            bool bSuccess;

            // Start address is (TUPos + 1) * 0x1000, so TUPos 0 reads at 0x1000 and TUPos 7 at
            // 0x8000.
            if (TUPos == 0)
            {
                getData = null;
                bSuccess = Parse03Header(0x1000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 1)
            {
                getData = null;
                bSuccess = Parse03Header(0x2000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 2)
            {
                getData = null;
                bSuccess = Parse03Header(0x3000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 3)
            {
                getData = null;
                bSuccess = Parse03Header(0x4000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 4)
            {
                getData = null;
                bSuccess = Parse03Header(0x5000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 5)
            {
                getData = null;
                bSuccess = Parse03Header(0x6000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 6)
            {
                getData = null;
                bSuccess = Parse03Header(0x7000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 7)
            {
                getData = null;
                bSuccess = Parse03Header(0x8000, 11, ref getData, token);
                if (!bSuccess)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }

            // The ten reads below need 20 bytes; the eleventh word requested (0x100A) is left
            // unread.
            MemoryStream memstream = new MemoryStream(getData);
            BinaryReader reader1 = new BinaryReader(memstream);
            COMMGRLib PUblib = new COMMGRLib();

            // The first word is stored as MachineType and then copied into the top-level
            // ModuleType.
            getTUstruct.TU_DetailInfo.MachineType = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1000H -> LSB first
            // ModuleType is only written here in this file, so it stays unset until this method
            // succeeds.
            getTUstruct.ModuleType = getTUstruct.TU_DetailInfo.MachineType;

            getTUstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1001H -> LSB first
            // The words at 1002H and 1003H are read and discarded. Skipping them keeps the reader
            // aligned so that CH1_SV comes from 1004H.
            PUblib.ReverseBytes(reader1.ReadUInt16());//1002H -> LSB first
            PUblib.ReverseBytes(reader1.ReadUInt16());//1003H -> LSB first
            // Set values are cast with (Int16), so they can be negative. Status and auto-tune
            // words go through Convert.ToInt16, which throws OverflowException outside the Int16
            // range.
            getTUstruct.TU_DetailInfo.CH1_SV = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1004H -> LSB first
            getTUstruct.TU_DetailInfo.CH2_SV = (Int16)PUblib.ReverseBytes(reader1.ReadUInt16());//1005H -> LSB first
            getTUstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1006H -> LSB first
            getTUstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1007H -> LSB first
            getTUstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1008H -> LSB first
            getTUstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(PUblib.ReverseBytes(reader1.ReadUInt16()));//1009H -> LSB first

            // Closing the BinaryReader also closes the MemoryStream. The method returns true
            // because every failure path has already returned.
            reader1.Close();
            return true;
        }

        #endregion
    }
}
