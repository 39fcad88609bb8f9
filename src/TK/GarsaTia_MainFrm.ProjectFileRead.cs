/*
 * Loads a saved .TU project file into the form. The file is read whole into memory and walked one
 * 16-bit word at a time with a BinaryReader, and each word passes through COMMGRLib.ReverseBytes
 * before it is stored in cTKstruct (the host unit) or in cTUstruct[n] (one entry per attached TU
 * module). The layout is purely positional: a three-word header (type, language, module count), a
 * 400-word host block, MoudleNum module blocks of the same 400-word shape, a four-word
 * communication block when the host firmware field is at least 257, and an optional MV limit tail.
 * If the type in the header differs from the type chosen in cb_TypeChoice, the load stops after a
 * message. Once parsing is done, the host model sets the cxLabel_TK text and the module list
 * decides which of the eight cxImage_TU slots are shown, with each real module handed to
 * SL_TU_Set_Detail and followed by a blank add-module picture.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Timers;
using System.Drawing;
using System.IO;
using EvriLor.Properties;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        #region 讀取TU檔

        /// <summary>
        /// Rebuilds cTKstruct and cTUstruct from the words of filePath and then refreshes the
        /// module pictures. It returns early, having read only one word, when the header type does
        /// not match the selected type. Only FileNotFoundException is caught, so any other I/O,
        /// read or conversion error leaves this method to its caller.
        /// </summary>
        private void ReadFile_TU(string filePath)//讀取file檔案
        {
            // Clearing happens before the file is opened. A missing file, a type mismatch or a
            // read error therefore leaves the form with cleared module data, not the previous
            // project.
            ClearAllTKModuleData();
            // All eight module slots start hidden. The display code at the end shows again only
            // the slots filled from the loaded module list, plus one blank add slot after them.
            cxImage_TU1.Visible = false;
            cxImage_TU2.Visible = false;
            cxImage_TU3.Visible = false;
            cxImage_TU4.Visible = false;
            cxImage_TU5.Visible = false;
            cxImage_TU6.Visible = false;
            cxImage_TU7.Visible = false;
            cxImage_TU8.Visible = false;

            // The try covers both the parsing and the picture updates that follow it, so a missing
            // bitmap lands in the same handler as a missing project file.
            try
            {
                // FileMode.Open requires the file to exist. Otherwise the constructor throws
                // FileNotFoundException, which the handler at the end turns into a console
                // message.
                using (FileStream inputfile = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The buffer is sized from the stream length, and the whole file is copied
                    // into it before any field is decoded, so all parsing afterwards works on
                    // memory only.
                    byte[] data = new byte[inputfile.Length];            //要讀取的byte數
                    // The long length is narrowed to int because Read takes an int count.
                    int ii = (int)inputfile.Length;
                    // A single Read call fills the buffer from offset 0 up to the file length.
                    inputfile.Read(data, 0, ii);    //一次讀取資料進來

                    // Every ReadUInt16 on this reader advances two bytes. The order of the
                    // assignments below therefore is the file format itself: inserting, removing
                    // or reordering one read shifts every later field.
                    MemoryStream mms = new MemoryStream(data);
                    BinaryReader br = new BinaryReader(mms);
                    // cUART is used here only for its ReverseBytes call, applied to every word
                    // before conversion. BinaryReader reads each UInt16 low byte first, and
                    // whatever reordering is needed happens inside ReverseBytes.
                    COMMGRLib cUART = new COMMGRLib();
                    #region 讀.TU檔
                    // Word 0 (bytes 0-1) holds the model type index and is compared with the index
                    // selected in cb_TypeChoice. A file saved for one model type is refused while
                    // another type is selected.
                    PLCType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         //型號keyTU資料，兩台不同型號檔案可否讀取
                    if (PLCType != cb_TypeChoice.SelectedIndex)
                    {
                        // On a mismatch, PLCType is set back to the selected index so it agrees
                        // with the combo box again, and the method leaves before any further word
                        // is read.
                        PLCType = cb_TypeChoice.SelectedIndex;
                        // MsgList is indexed by fixed message numbers. Entry 152 is the text shown
                        // for this mismatch.
                        MessageBox.Show(MsgList[152]);
                        if (inputfile != null)
                        {
                            // Closing here only ends the file's life sooner; the using block still
                            // disposes inputfile as the method returns.
                            inputfile.Close();
                        }
                        return;
                    }

                    // Words 1 and 2 (bytes 2-5) are the language setting and the module count.
                    // MoudleNum controls how many 400-word module blocks follow the host block and
                    // how many MV groups the tail holds, so a wrong count misaligns everything
                    // after byte 805.
                    LangChoice = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      //語言版本
                    MoudleNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       //MoudleNum


                    // The host block starts at byte 6 with eight detail words, ending at byte 21.
                    // MachineType (bytes 6-7) later chooses the cxLabel_TK text.
                    cTKstruct.TU_DetailInfo.MachineType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //主機型號(TE,TEB,TES)    
                    // FirmwareVer (bytes 8-9) is checked after all module blocks to decide whether
                    // the four-word communication block is present.
                    cTKstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //主機韌體版本

                    // Two conversion styles appear throughout. A (short) cast keeps the 16-bit
                    // pattern as a signed value (for example, 0xFFF6 becomes -10). A bare
                    // Convert.ToInt16 checks the range of whatever ReverseBytes returns and raises
                    // OverflowException if that value lies outside -32768 to 32767.
                    cTKstruct.TU_DetailInfo.CH1_SV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   //C1目標溫度   
                    cTKstruct.TU_DetailInfo.CH2_SV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));   //C2目標溫度
                    cTKstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //C1 Reun/Stop     
                    cTKstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //C2 Reun/Stop
                    cTKstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //AutoTune(Run1/Stop0)    
                    cTKstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //AutoTune(Run1/Stop0)

                    // Page0 of channel 1 is 31 consecutive words at bytes 22-83, stored in field
                    // order. Each field depends only on its position, so the trailing names on
                    // these lines do not affect decoding.
                    cTKstruct.Page0_CH1.TransSensorType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Sensor
                    cTKstruct.Page0_CH1.TemperatureType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1單位切換 
                    cTKstruct.Page0_CH1.TemperatureDif = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Temp.D  
                    cTKstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_Scale
                    cTKstruct.Page0_CH1.FilterElement = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // C1_Filter
                    cTKstruct.Page0_CH1.ControlType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C1_Cmth
                    cTKstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O1ctrl
                    cTKstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O2ctr
                    cTKstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1htop  
                    cTKstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1ltop 
                    cTKstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // md_CH1.O1ctrli  
                    cTKstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//md_CH1.Out1ltop 
                    cTKstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO01Cycle 
                    cTKstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO02Cycle
                    cTKstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct1  
                    cTKstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct2
                    cTKstruct.Page0_CH1.Alarm1UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1Pact
                    cTKstruct.Page0_CH1.Alarm1LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1nact  
                    cTKstruct.Page0_CH1.Alarm2UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2Pact  
                    cTKstruct.Page0_CH1.Alarm2LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2nact  
                    cTKstruct.Page0_CH1.COEFSetting = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // CH1_COEF    
                    cTKstruct.Page0_CH1.RETRANSMISSION_Max = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HPV
                    cTKstruct.Page0_CH1.RETRANSMISSION_Min = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_LPV            
                    cTKstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));     // DOA    
                    cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HS  
                    cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//CH1_CS
                    cTKstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1_HC      //類比輸出切換
                    cTKstruct.Page0_CH1.ErrorLED = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // CH1_ERLED   
                    cTKstruct.Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //CH1_HCV   
                    cTKstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1RST
                    // ShowPV is the last Page0 word for channel 1, at bytes 82-83.
                    cTKstruct.Page0_CH1.ShowPV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));            // CH1.SET_PV

                    // Page1 of channel 1 is 25 words at bytes 84-133. Most of these go through a
                    // (short) cast, so values stored as negative 16-bit patterns come back
                    // negative.
                    cTKstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // MOUTA 
                    cTKstruct.Page1_CH1.MOUT = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));       // MOUT  
                    cTKstruct.Page1_CH1.CYCLE = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));             // CYCLE
                    cTKstruct.Page1_CH1.Kc_Kp = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kcp_R1    
                    cTKstruct.Page1_CH1.Ti_Ki = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kif_R1
                    cTKstruct.Page1_CH1.Td_Kd = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kdb_R1
                    cTKstruct.Page1_CH1.Tf = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));         // Tf_d  
                    cTKstruct.Page1_CH1.PID_EQ = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // eq_R1
                    cTKstruct.Page1_CH1.PID_DE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // de_R1
                    cTKstruct.Page1_CH1.ERR_DBW = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   // Hys_R1        
                    cTKstruct.Page1_CH1.BIAS = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Hyn_R1
                    cTKstruct.Page1_CH1.Output1_MV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // OT_R1   
                    // I_MV and the four terms below are stored as a low word followed by a high
                    // word. Here they stay as two separate shorts and are not joined into one
                    // 32-bit value, so the low-then-high order in the file must be kept.
                    cTKstruct.Page1_CH1.I_MV_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // I_mv
                    cTKstruct.Page1_CH1.I_MV_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    cTKstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // Hy   
                    cTKstruct.Page1_CH1.Beta = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));              // Beta
                    // Kc_Kp, Ti_Ki, Td_Kd and Tf appear twice in this page: once as the single
                    // words read above and again as these low/high pairs. Both copies are read and
                    // kept separately.
                    cTKstruct.Page1_CH1.Kc_Kp_LowWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // Kp2 
                    cTKstruct.Page1_CH1.Kc_Kp_HighWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                    cTKstruct.Page1_CH1.Ti_Ki_LowWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  // Ik2
                    cTKstruct.Page1_CH1.Ti_Ki_HighWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                    cTKstruct.Page1_CH1.Td_Kd_LowWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  // Dk2
                    cTKstruct.Page1_CH1.Td_Kd_HighWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                    cTKstruct.Page1_CH1.Tf_LowWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // Tf
                    cTKstruct.Page1_CH1.Tf_HighWord = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                    // DefaultIntegerValue ends channel 1's Page1 at bytes 132-133. The MVMax and
                    // MVMin fields of the same page are not read here; they come from the tail
                    // after all module blocks.
                    cTKstruct.Page1_CH1.DefaultIntegerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// DPH1

                    // Page2 of channel 1 is 12 words at bytes 134-157. All of them are read with
                    // bare (short) casts, so none of them can raise an overflow.
                    cTKstruct.Page2_CH1.StartTypeNum = (short)cUART.ReverseBytes(br.ReadUInt16());                 // C1K  //啟動模式
                    cTKstruct.Page2_CH1.StartStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());                 // C1K  //啟動步驟 
                    cTKstruct.Page2_CH1.RepeatType = (short)cUART.ReverseBytes(br.ReadUInt16());                   // C1TS1        
                    cTKstruct.Page2_CH1.Type0_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T0  //各模式最大步驟
                    cTKstruct.Page2_CH1.Type1_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T1
                    cTKstruct.Page2_CH1.Type2_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T2
                    cTKstruct.Page2_CH1.Type3_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T3
                    cTKstruct.Page2_CH1.Type4_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T4
                    cTKstruct.Page2_CH1.Type5_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T5
                    cTKstruct.Page2_CH1.Type6_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T6
                    cTKstruct.Page2_CH1.Type7_MaxStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());             // C1T7
                    // WaitFunction is the twelfth Page2 word, at bytes 156-157. The step tables
                    // start right after it.
                    cTKstruct.Page2_CH1.WaitFunction = (short)cUART.ReverseBytes(br.ReadUInt16());                 // C1WaitFun
                    // Pages 3-6 are stored step-major. For each of 8 step indexes, the file holds
                    // a temperature word and an execution word for each of the 8 modes in order 0
                    // to 7, so each pass reads 16 words and the whole loop reads 128 words at
                    // bytes 158-413. For example, pass 1 begins at byte 190, so ExeTypeType0[1]
                    // sits at bytes 192-193.
                    for (int ii2 = 0; ii2 < 8; ii2++)
                    {
                        // Each page holds two modes: Page3 has modes 0 and 1, Page4 has 2 and 3,
                        // Page5 has 4 and 5, and Page6 has 6 and 7. The arrays must have at least
                        // 8 entries, or this loop throws IndexOutOfRangeException.
                        cTKstruct.Page3_CH1.TemperatureType0[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH1.ExeTypeType0[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH1.TemperatureType1[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH1.ExeTypeType1[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH1.TemperatureType2[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH1.ExeTypeType2[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH1.TemperatureType3[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH1.ExeTypeType3[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH1.TemperatureType4[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH1.ExeTypeType4[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH1.TemperatureType5[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH1.ExeTypeType5[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH1.TemperatureType6[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH1.ExeTypeType6[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH1.TemperatureType7[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH1.ExeTypeType7[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                    }

                    // Channel 2 repeats channel 1's layout word for word: Page0 at bytes 414-475,
                    // Page1 at 476-525, Page2 at 526-549 and the step loop at 550-805. The host
                    // block is therefore 400 words and ends at byte 805.
                    cTKstruct.Page0_CH2.TransSensorType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                    cTKstruct.Page0_CH2.TemperatureType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16())); // CH1單位切換  
                    cTKstruct.Page0_CH2.TemperatureDif = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Temp.D  
                    cTKstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_Scale
                    cTKstruct.Page0_CH2.FilterElement = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // C1_Filter
                    cTKstruct.Page0_CH2.ControlType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C1_Cmth
                    cTKstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O1ctrl
                    cTKstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O2ctr
                    cTKstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1htop   
                    cTKstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1ltop  
                    cTKstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // md_CH1.O1ctrli   
                    cTKstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//md_CH1.Out1ltop   
                    cTKstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO01Cycle     
                    cTKstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO02Cycle    
                    cTKstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct1  
                    cTKstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct2  
                    cTKstruct.Page0_CH2.Alarm1UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1Pact  
                    cTKstruct.Page0_CH2.Alarm1LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1nact  
                    cTKstruct.Page0_CH2.Alarm2UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2Pact  
                    cTKstruct.Page0_CH2.Alarm2LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2nact  
                    cTKstruct.Page0_CH2.COEFSetting = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // CH1_COEF    
                    cTKstruct.Page0_CH2.RETRANSMISSION_Max = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HPV
                    cTKstruct.Page0_CH2.RETRANSMISSION_Min = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_LPV            
                    cTKstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));     // DOA   
                    cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HS   
                    cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//CH1_CS
                    cTKstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                    cTKstruct.Page0_CH2.ErrorLED = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // CH1_ERLED    
                    cTKstruct.Page0_CH2.ON_OFF_DeadBand = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //CH1_HCV    
                    cTKstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1RST
                    // ShowPV ends channel 2's Page0 at bytes 474-475.
                    cTKstruct.Page0_CH2.ShowPV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));            // CH1.SET_PV

                    // Channel 2 Page1 is read in the same field order as channel 1, with the pairs
                    // below again stored low word first.
                    cTKstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // MOUTA 
                    cTKstruct.Page1_CH2.MOUT = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));       // MOUT  
                    cTKstruct.Page1_CH2.CYCLE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // CYCLE
                    cTKstruct.Page1_CH2.Kc_Kp = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kcp_R1    
                    cTKstruct.Page1_CH2.Ti_Ki = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kif_R1
                    cTKstruct.Page1_CH2.Td_Kd = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kdb_R1
                    cTKstruct.Page1_CH2.Tf = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));         // Tf_d  
                    cTKstruct.Page1_CH2.PID_EQ = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // eq_R1
                    cTKstruct.Page1_CH2.PID_DE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // de_R1
                    cTKstruct.Page1_CH2.ERR_DBW = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   // Hys_R1        
                    cTKstruct.Page1_CH2.BIAS = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Hyn_R1
                    cTKstruct.Page1_CH2.Output1_MV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // OT_R1   
                    cTKstruct.Page1_CH2.I_MV_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // I_mv       
                    cTKstruct.Page1_CH2.I_MV_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    cTKstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // Hy   
                    cTKstruct.Page1_CH2.Beta = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));              // Beta
                    cTKstruct.Page1_CH2.Kc_Kp_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());  // Kp2  
                    cTKstruct.Page1_CH2.Kc_Kp_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    cTKstruct.Page1_CH2.Ti_Ki_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());  // Ik2
                    cTKstruct.Page1_CH2.Ti_Ki_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    cTKstruct.Page1_CH2.Td_Kd_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());  // Dk2
                    cTKstruct.Page1_CH2.Td_Kd_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    cTKstruct.Page1_CH2.Tf_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());    // Tf
                    cTKstruct.Page1_CH2.Tf_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                    // DefaultIntegerValue ends channel 2's Page1 at bytes 524-525.
                    cTKstruct.Page1_CH2.DefaultIntegerValue = (short)cUART.ReverseBytes(br.ReadUInt16());// DPH1

                    // Channel 2's Page2 uses Convert.ToInt16 where channel 1's used bare casts, so
                    // the range check described above applies to these eleven words. The last
                    // word, WaitFunction, is still a bare cast.
                    cTKstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C2K  //啟動模式
                    cTKstruct.Page2_CH2.StartStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C2K  //啟動步驟 
                    cTKstruct.Page2_CH2.RepeatType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));        // C2TS1        
                    cTKstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T0  //各模式最大步驟
                    cTKstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T1
                    cTKstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T2
                    cTKstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T3
                    cTKstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T4
                    cTKstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T5
                    cTKstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T6
                    cTKstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C2T7
                    // WaitFunction closes channel 2's Page2 at bytes 548-549.
                    cTKstruct.Page2_CH2.WaitFunction = (short)cUART.ReverseBytes(br.ReadUInt16());                  // C1WaitFun
                    // This loop uses the same step-major order as channel 1's, writing into
                    // Page3_CH2 through Page6_CH2 at bytes 550-805. The last word of the host
                    // block is read on its final pass.
                    for (int ii2 = 0; ii2 < 8; ii2++)
                    {
                        cTKstruct.Page3_CH2.TemperatureType0[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH2.ExeTypeType0[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH2.TemperatureType1[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page3_CH2.ExeTypeType1[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH2.TemperatureType2[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH2.ExeTypeType2[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH2.TemperatureType3[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page4_CH2.ExeTypeType3[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH2.TemperatureType4[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH2.ExeTypeType4[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH2.TemperatureType5[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page5_CH2.ExeTypeType5[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH2.TemperatureType6[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH2.ExeTypeType6[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH2.TemperatureType7[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page6_CH2.ExeTypeType7[ii2] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                    }
                    //TU模組
                    for (int ii3 = 0; ii3 < MoudleNum; ii3++)
                    {
                        // Module block ii3 starts at byte 806 + 800 × ii3 and has exactly the host
                        // block's 400-word shape. With MoudleNum = 3 the blocks cover bytes
                        // 806-1605, 1606-2405 and 2406-3205. An index past the end of cTUstruct
                        // throws IndexOutOfRangeException, which the handler below does not catch.
                        cTUstruct[ii3].TU_DetailInfo.MachineType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //主機型號(TE,TEB,TES)    
                        cTUstruct[ii3].TU_DetailInfo.FirmwareVer = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //主機韌體版本
                        // Block offsets 0-15 hold the module's eight detail words; its
                        // MachineType, at block offset 0, later decides whether the module gets a
                        // picture.
                        cTUstruct[ii3].TU_DetailInfo.CH1_SV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   //C1目標溫度   
                        cTUstruct[ii3].TU_DetailInfo.CH2_SV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));   //C2目標溫度
                        cTUstruct[ii3].TU_DetailInfo.CH1_Status = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //C1 Reun/Stop     
                        cTUstruct[ii3].TU_DetailInfo.CH2_Status = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //C2 Reun/Stop
                        cTUstruct[ii3].TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //AutoTune(Run1/Stop0)    
                        cTUstruct[ii3].TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //AutoTune(Run1/Stop0)
                        // Module channel 1 Page0 is 31 words at block offsets 16-77, in the same
                        // order as the host's Page0.
                        cTUstruct[ii3].Page0_CH1.TransSensorType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Sensor
                        cTUstruct[ii3].Page0_CH1.TemperatureType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1單位切換  
                        cTUstruct[ii3].Page0_CH1.TemperatureDif = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Temp.D     
                        cTUstruct[ii3].Page0_CH1.TemperatureScope = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_Scale
                        cTUstruct[ii3].Page0_CH1.FilterElement = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // C1_Filter
                        cTUstruct[ii3].Page0_CH1.ControlType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C1_Cmth
                        cTUstruct[ii3].Page0_CH1.Output1ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O1ctrl
                        cTUstruct[ii3].Page0_CH1.Output2ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O2ctr
                        cTUstruct[ii3].Page0_CH1.Output1UpperLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1htop   
                        cTUstruct[ii3].Page0_CH1.Output1LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1ltop   
                        cTUstruct[ii3].Page0_CH1.OutputCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // md_CH1.O1ctrli    
                        cTUstruct[ii3].Page0_CH1.Output2LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//md_CH1.Out1ltop    
                        cTUstruct[ii3].Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO01Cycle      
                        cTUstruct[ii3].Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO02Cycle      
                        cTUstruct[ii3].Page0_CH1.Alarm1OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct1   
                        cTUstruct[ii3].Page0_CH1.Alarm2OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct2   
                        cTUstruct[ii3].Page0_CH1.Alarm1UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1Pact   
                        cTUstruct[ii3].Page0_CH1.Alarm1LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1nact   
                        cTUstruct[ii3].Page0_CH1.Alarm2UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2Pact   
                        cTUstruct[ii3].Page0_CH1.Alarm2LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2nact   
                        cTUstruct[ii3].Page0_CH1.COEFSetting = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // CH1_COEF     
                        cTUstruct[ii3].Page0_CH1.RETRANSMISSION_Max = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HPV 
                        cTUstruct[ii3].Page0_CH1.RETRANSMISSION_Min = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_LPV             
                        cTUstruct[ii3].Page0_CH1.Reserved_CR34 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));     // DOA     
                        cTUstruct[ii3].Page0_CH1.ON_OFF_HeatingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HS    
                        cTUstruct[ii3].Page0_CH1.ON_OFF_CoolingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//CH1_CS
                        cTUstruct[ii3].Page0_CH1.AnalogOutMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1_HC      //類比輸出
                        cTUstruct[ii3].Page0_CH1.ErrorLED = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // CH1_ERLED     
                        cTUstruct[ii3].Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //CH1_HCV     
                        cTUstruct[ii3].Page0_CH1.Reserved_CR40 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1RST
                        // ShowPV ends the module's channel 1 Page0 at block offsets 76-77.
                        cTUstruct[ii3].Page0_CH1.ShowPV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));            // CH1.SET_PV

                        // Module channel 1 Page1 is 25 words at block offsets 78-127, including
                        // the low/high pairs in low-word-first order.
                        cTUstruct[ii3].Page1_CH1.MOUT_AUTO = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // MOUTA 
                        cTUstruct[ii3].Page1_CH1.MOUT = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));       // MOUT  
                        cTUstruct[ii3].Page1_CH1.CYCLE = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));             // CYCLE
                        cTUstruct[ii3].Page1_CH1.Kc_Kp = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kcp_R1    
                        cTUstruct[ii3].Page1_CH1.Ti_Ki = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kif_R1
                        cTUstruct[ii3].Page1_CH1.Td_Kd = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kdb_R1
                        cTUstruct[ii3].Page1_CH1.Tf = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));         // Tf_d  
                        cTUstruct[ii3].Page1_CH1.PID_EQ = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // eq_R1
                        cTUstruct[ii3].Page1_CH1.PID_DE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // de_R1
                        cTUstruct[ii3].Page1_CH1.ERR_DBW = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   // Hys_R1        
                        cTUstruct[ii3].Page1_CH1.BIAS = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Hyn_R1
                        cTUstruct[ii3].Page1_CH1.Output1_MV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // OT_R1   
                        cTUstruct[ii3].Page1_CH1.I_MV_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // I_mv    
                        cTUstruct[ii3].Page1_CH1.I_MV_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH1.PID_Hysis = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // Hy   
                        cTUstruct[ii3].Page1_CH1.Beta = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));              // Beta
                        cTUstruct[ii3].Page1_CH1.Kc_Kp_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // Kp2   
                        cTUstruct[ii3].Page1_CH1.Kc_Kp_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH1.Ti_Ki_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // Ik2
                        cTUstruct[ii3].Page1_CH1.Ti_Ki_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH1.Td_Kd_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // Dk2
                        cTUstruct[ii3].Page1_CH1.Td_Kd_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH1.Tf_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());    // Tf
                        cTUstruct[ii3].Page1_CH1.Tf_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        // DefaultIntegerValue ends the module's channel 1 Page1 at block offsets
                        // 126-127.
                        cTUstruct[ii3].Page1_CH1.DefaultIntegerValue = (short)cUART.ReverseBytes(br.ReadUInt16());// DPH1

                        // Module channel 1 Page2 is 12 words at block offsets 128-151. Its
                        // conversions vary from field to field between cast and Convert.ToInt16,
                        // so check each line's style before copying a line from one block to
                        // another.
                        cTUstruct[ii3].Page2_CH1.StartTypeNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C1K  //啟動模式
                        cTUstruct[ii3].Page2_CH1.StartStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());                 // C1K  //啟動步驟 
                        cTUstruct[ii3].Page2_CH1.RepeatType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));        // C1TS1        
                        cTUstruct[ii3].Page2_CH1.Type0_MaxStepNum = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  // C1T0  //各模式最大步驟
                        cTUstruct[ii3].Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T1
                        cTUstruct[ii3].Page2_CH1.Type2_MaxStepNum = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  // C1T2
                        cTUstruct[ii3].Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T3
                        cTUstruct[ii3].Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T4
                        cTUstruct[ii3].Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T5
                        cTUstruct[ii3].Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T6
                        cTUstruct[ii3].Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1T7
                        cTUstruct[ii3].Page2_CH1.WaitFunction = (short)cUART.ReverseBytes(br.ReadUInt16());                // C1WaitFun
                        // The module's channel 1 step loop covers block offsets 152-407, in the
                        // same step-major order as the host's.
                        for (int ii4 = 0; ii4 < 8; ii4++)
                        {
                            cTUstruct[ii3].Page3_CH1.TemperatureType0[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH1.ExeTypeType0[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH1.TemperatureType1[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH1.ExeTypeType1[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH1.TemperatureType2[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH1.ExeTypeType2[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH1.TemperatureType3[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH1.ExeTypeType3[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH1.TemperatureType4[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH1.ExeTypeType4[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH1.TemperatureType5[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH1.ExeTypeType5[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH1.TemperatureType6[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH1.ExeTypeType6[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH1.TemperatureType7[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH1.ExeTypeType7[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        }

                        // Module channel 2 begins at block offset 408. Its Page0 fills 408-469,
                        // Page1 fills 470-519 and Page2 fills 520-543.
                        cTUstruct[ii3].Page0_CH2.TransSensorType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTUstruct[ii3].Page0_CH2.TemperatureType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16())); // CH1單位切換  
                        cTUstruct[ii3].Page0_CH2.TemperatureDif = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // C1_Temp.D  
                        cTUstruct[ii3].Page0_CH2.TemperatureScope = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_Scale
                        cTUstruct[ii3].Page0_CH2.FilterElement = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // C1_Filter
                        cTUstruct[ii3].Page0_CH2.ControlType = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C1_Cmth
                        cTUstruct[ii3].Page0_CH2.Output1ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O1ctrl
                        cTUstruct[ii3].Page0_CH2.Output2ControlOpt = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // CH1_O2ctr
                        cTUstruct[ii3].Page0_CH2.Output1UpperLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1htop   
                        cTUstruct[ii3].Page0_CH2.Output1LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // md_CH1.Out1ltop  
                        cTUstruct[ii3].Page0_CH2.OutputCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // md_CH1.O1ctrli   
                        cTUstruct[ii3].Page0_CH2.Output2LowerLimit = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//md_CH1.Out1ltop   
                        cTUstruct[ii3].Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO01Cycle     
                        cTUstruct[ii3].Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//IO02Cycle    
                        cTUstruct[ii3].Page0_CH2.Alarm1OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct1  
                        cTUstruct[ii3].Page0_CH2.Alarm2OutputMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // AlarmAct2  
                        cTUstruct[ii3].Page0_CH2.Alarm1UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1Pact  
                        cTUstruct[ii3].Page0_CH2.Alarm1LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm1nact  
                        cTUstruct[ii3].Page0_CH2.Alarm2UpperValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2Pact  
                        cTUstruct[ii3].Page0_CH2.Alarm2LowerValue = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  // Alm2nact  
                        cTUstruct[ii3].Page0_CH2.COEFSetting = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // CH1_COEF    
                        cTUstruct[ii3].Page0_CH2.RETRANSMISSION_Max = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HPV
                        cTUstruct[ii3].Page0_CH2.RETRANSMISSION_Min = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_LPV            
                        cTUstruct[ii3].Page0_CH2.Reserved_CR34 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));     // DOA   
                        cTUstruct[ii3].Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));// CH1_HS   
                        cTUstruct[ii3].Page0_CH2.ON_OFF_CoolingCtrl = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));//CH1_CS
                        cTUstruct[ii3].Page0_CH2.AnalogOutMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1_HC
                        cTUstruct[ii3].Page0_CH2.ErrorLED = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // CH1_ERLED    
                        cTUstruct[ii3].Page0_CH2.ON_OFF_DeadBand = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //CH1_HCV    
                        cTUstruct[ii3].Page0_CH2.Reserved_CR40 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    // CH1RST
                        // ShowPV ends the module's channel 2 Page0 at block offsets 468-469.
                        cTUstruct[ii3].Page0_CH2.ShowPV = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));            // CH1.SET_PV

                        cTUstruct[ii3].Page1_CH2.MOUT_AUTO = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // MOUTA 
                        cTUstruct[ii3].Page1_CH2.MOUT = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));       // MOUT  
                        cTUstruct[ii3].Page1_CH2.CYCLE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // CYCLE
                        cTUstruct[ii3].Page1_CH2.Kc_Kp = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kcp_R1    
                        cTUstruct[ii3].Page1_CH2.Ti_Ki = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kif_R1
                        cTUstruct[ii3].Page1_CH2.Td_Kd = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Kdb_R1
                        cTUstruct[ii3].Page1_CH2.Tf = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));         // Tf_d  
                        cTUstruct[ii3].Page1_CH2.PID_EQ = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // eq_R1
                        cTUstruct[ii3].Page1_CH2.PID_DE = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));    // de_R1
                        cTUstruct[ii3].Page1_CH2.ERR_DBW = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));   // Hys_R1        
                        cTUstruct[ii3].Page1_CH2.BIAS = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));      // Hyn_R1
                        cTUstruct[ii3].Page1_CH2.Output1_MV = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // OT_R1   
                        cTUstruct[ii3].Page1_CH2.I_MV_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // I_mv       
                        cTUstruct[ii3].Page1_CH2.I_MV_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH2.PID_Hysis = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));         // Hy   
                        cTUstruct[ii3].Page1_CH2.Beta = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));              // Beta
                        cTUstruct[ii3].Page1_CH2.Kc_Kp_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16()); // Kp2   
                        cTUstruct[ii3].Page1_CH2.Kc_Kp_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH2.Ti_Ki_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16()); // Ik2
                        cTUstruct[ii3].Page1_CH2.Ti_Ki_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH2.Td_Kd_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16()); // Dk2
                        cTUstruct[ii3].Page1_CH2.Td_Kd_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        cTUstruct[ii3].Page1_CH2.Tf_LowWord = (short)cUART.ReverseBytes(br.ReadUInt16());   // Tf
                        cTUstruct[ii3].Page1_CH2.Tf_HighWord = (short)cUART.ReverseBytes(br.ReadUInt16());
                        // DefaultIntegerValue ends the module's channel 2 Page1 at block offsets
                        // 518-519.
                        cTUstruct[ii3].Page1_CH2.DefaultIntegerValue = (short)cUART.ReverseBytes(br.ReadUInt16());// DPH1

                        cTUstruct[ii3].Page2_CH2.StartTypeNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));      // C2K  //啟動模式
                        cTUstruct[ii3].Page2_CH2.StartStepNum = (short)cUART.ReverseBytes(br.ReadUInt16());                 // C2K  //啟動步驟 
                        cTUstruct[ii3].Page2_CH2.RepeatType = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  // C2TS1        
                        cTUstruct[ii3].Page2_CH2.Type0_MaxStepNum = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16())); // C2T0 //各模式最大步驟
                        cTUstruct[ii3].Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T1
                        cTUstruct[ii3].Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T2
                        cTUstruct[ii3].Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T3
                        cTUstruct[ii3].Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T4
                        cTUstruct[ii3].Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T5
                        cTUstruct[ii3].Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T6
                        cTUstruct[ii3].Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));       // C2T7
                        // WaitFunction ends the module's channel 2 Page2 at block offsets 542-543.
                        cTUstruct[ii3].Page2_CH2.WaitFunction = (short)cUART.ReverseBytes(br.ReadUInt16());                     // C1WaitFun
                        // The module's channel 2 step loop covers block offsets 544-799. The next
                        // module block, or the data after all modules, starts right after it.
                        for (int ii4 = 0; ii4 < 8; ii4++)
                        {
                            cTUstruct[ii3].Page3_CH2.TemperatureType0[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH2.ExeTypeType0[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH2.TemperatureType1[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page3_CH2.ExeTypeType1[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH2.TemperatureType2[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH2.ExeTypeType2[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH2.TemperatureType3[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page4_CH2.ExeTypeType3[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH2.TemperatureType4[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH2.ExeTypeType4[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH2.TemperatureType5[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page5_CH2.ExeTypeType5[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH2.TemperatureType6[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH2.ExeTypeType6[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH2.TemperatureType7[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii3].Page6_CH2.ExeTypeType7[ii4] = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        }
                    }
                    //通訊設定 (UT/LT)
                    if (cTKstruct.TU_DetailInfo.FirmwareVer >= 257)
                    {
                        // These four words are read only when the host FirmwareVer is 257 or more.
                        // With a lower value no bytes are consumed here, and the MV tail starts
                        // directly after the last module. Example: with MoudleNum = 2 and
                        // FirmwareVer 257, this block occupies bytes 2406-2413 and the tail starts
                        // at byte 2414.
                        cTKstruct.TU_RS485Info.COMSet = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));     //同LT
                        // Reserve100 is read only to keep the position in the file; nothing later
                        // in this method uses it.
                        cTKstruct.TU_RS485Info.Reserve100 = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.TU_RS485Info.TransMode = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //傳輸速度(19200..)
                        // Station is the last word of the communication block.
                        cTKstruct.TU_RS485Info.Station = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));    //通訊站數
                    }
                    //MVMax & MVMin%
                    if (br.PeekChar() == -1)
                    {
                        //舊檔如果沒有.MVmax & MVMIN 欄位的話
                        cTKstruct.Page1_CH1.MVMax = 1000;
                        // When PeekChar reports the end of the stream, the file ends before any MV
                        // words. The host channels and each of the MoudleNum module channels then
                        // get MVMax 1000 and MVMin 0.
                        cTKstruct.Page1_CH1.MVMin = 0;
                        cTKstruct.Page1_CH2.MVMax = 1000;
                        cTKstruct.Page1_CH2.MVMin = 0;

                        // Only the MoudleNum entries parsed above get these values. Entries beyond
                        // the count keep whatever ClearAllTKModuleData gave them.
                        for (int ii5 = 0; ii5 < MoudleNum; ii5++)
                        {
                            cTUstruct[ii5].Page1_CH1.MVMax = 1000;
                            cTUstruct[ii5].Page1_CH1.MVMin = 0;
                            cTUstruct[ii5].Page1_CH2.MVMax = 1000;
                            cTUstruct[ii5].Page1_CH2.MVMin = 0;
                        }
                    }
                    else
                    {
                        // Any data left after the communication block is read as the MV tail: host
                        // CH1 max and min, host CH2 max and min, then four words per module. A
                        // tail shorter than 8 + 8 × MoudleNum bytes (24 bytes for two modules)
                        // ends in EndOfStreamException from ReadUInt16, which the handler does not
                        // catch.
                        cTKstruct.Page1_CH1.MVMax = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  //主機CH1.MVmax & CH1.MVmin 
                        cTKstruct.Page1_CH1.MVMin = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                        cTKstruct.Page1_CH2.MVMax = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));  //主機CH2.MVmax & CH2.MVmin
                        cTKstruct.Page1_CH2.MVMin = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));

                        // Module k's four MV words start at tail byte 8 + 8 × k, in the order CH1
                        // max, CH1 min, CH2 max, CH2 min. For k = 1 that means tail bytes 16-23.
                        for (int ii5 = 0; ii5 < MoudleNum; ii5++)
                        {
                            cTUstruct[ii5].Page1_CH1.MVMax = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //該TU模組CH1.MVmax & CH1.MVmin 
                            // The module MV words mix both conversion styles: the min values for
                            // channel 1 use a cast, while the others go through Convert.ToInt16
                            // with its range check.
                            cTUstruct[ii5].Page1_CH1.MVMin = Convert.ToInt16((short)cUART.ReverseBytes(br.ReadUInt16()));
                            cTUstruct[ii5].Page1_CH2.MVMax = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));  //同上
                            cTUstruct[ii5].Page1_CH2.MVMin = Convert.ToInt16(cUART.ReverseBytes(br.ReadUInt16()));
                        }
                    }
                    // Closing the reader also closes its MemoryStream. No more bytes are read
                    // after this point; the rest of the method only updates controls.
                    br.Close();
                    // The file is closed before any bitmap is loaded, and the using block disposes
                    // it again when it exits.
                    if (inputfile != null)
                    {
                        inputfile.Close();
                    }

                    //顯示新打開的溫控主機(LT,UT,EZT))型號與各net number的圖檔
                    if (cTKstruct.TU_DetailInfo.MachineType == (int)ModelType.DVP02TKL)
                    {
                        // The host label takes MsgList entry 176, 177 or 178 depending on the host
                        // model. A MachineType that matches none of the three leaves cxLabel_TK
                        // with its previous text.
                        cxLabel_TK.Text = MsgList[176];
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == (int)ModelType.DVP02TKN)
                    {
                        cxLabel_TK.Text = MsgList[177];
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == (int)ModelType.DVP02TKR)
                    {
                        cxLabel_TK.Text = MsgList[178];
                    }

                    //顯示空白TU1圖檔
                    string pszModuleFile = GetTkExePath() + "/AddTU_2.bmp";//夾帶後綴.bmp檔名

                    // pszModuleFile is the blank add-module bitmap, found under the path returned
                    // by GetTkExePath. With no modules in the file, only slot 1 is shown, and it
                    // shows this blank picture.
                    if (MoudleNum == 0)
                    {
                        cxImage_TU1.Visible = true;
                        // Image.FromFile throws FileNotFoundException when the bitmap is missing.
                        // The handler below catches that as well, which skips the rest of the
                        // picture setup.
                        cxImage_TU1.Image = Image.FromFile(pszModuleFile);
                    }


                    //依.TU檔讀取的TU模組型號，載入模組圖檔
                    for (int i_i = 0; i_i < MoudleNum; i_i++)
                    {
                        // Slots are handled in module index order. An entry whose MachineType
                        // equals ModelType.NOModel is skipped entirely: it gets no picture, no
                        // TU_ModuleImgSave flag and no Check_TU_CheckBox call. Example with
                        // MoudleNum = 2 and both modules real: slots 1 and 2 go to
                        // SL_TU_Set_Detail, slot 3 shows the blank picture, and slots 4-8 stay
                        // hidden.
                        if (cTUstruct[i_i].TU_DetailInfo.MachineType != (int)ModelType.NOModel)
                        {
                            // MechineNum is the module's model number, read from block offset 0,
                            // and is passed on to SL_TU_Set_Detail.
                            int MechineNum = cTUstruct[i_i].TU_DetailInfo.MachineType;
                            // TU_ModuleImgSave[i_i] marks that index as holding a real module. It
                            // is set before the slot branch, so it is set even for indexes that
                            // match no branch.
                            TU_ModuleImgSave[i_i] = true;

                            // The branch chain maps module indexes 0-7 to the image controls
                            // cxImage_TU1 to cxImage_TU8.
                            if (i_i == 0)
                            {
                                // Slot 1 is the only slot whose Visible flag is set in its own
                                // branch. Slots 2-8 become visible only when the previous index
                                // showed them as its trailing blank picture.
                                SL_TU_Set_Detail(0, MechineNum, cxImage_TU1);

                                //顯示已偵測到的模組圖檔
                                cxImage_TU1.Visible = true;

                                //顯示空白TU1圖檔
                                cxImage_TU2.Visible = true;
                                // Each branch passes slot n to SL_TU_Set_Detail and turns on slot
                                // n+1 with the blank picture. After a run of real modules, the
                                // next slot therefore offers the add picture.
                                cxImage_TU2.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 1)
                            {
                                SL_TU_Set_Detail(1, MechineNum, cxImage_TU2);
                                cxImage_TU3.Visible = true;
                                cxImage_TU3.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 2)
                            {
                                SL_TU_Set_Detail(2, MechineNum, cxImage_TU3);
                                cxImage_TU4.Visible = true;
                                cxImage_TU4.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 3)
                            {
                                SL_TU_Set_Detail(3, MechineNum, cxImage_TU4);
                                cxImage_TU5.Visible = true;
                                cxImage_TU5.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 4)
                            {
                                SL_TU_Set_Detail(4, MechineNum, cxImage_TU5);
                                cxImage_TU6.Visible = true;
                                cxImage_TU6.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 5)
                            {
                                SL_TU_Set_Detail(5, MechineNum, cxImage_TU6);
                                cxImage_TU7.Visible = true;
                                cxImage_TU7.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 6)
                            {
                                SL_TU_Set_Detail(6, MechineNum, cxImage_TU7);
                                cxImage_TU8.Visible = true;
                                cxImage_TU8.Image = Image.FromFile(pszModuleFile);
                            }
                            else if (i_i == 7)
                            {
                                // Slot 8 is the last image control, so the eighth module gets no
                                // trailing blank slot. Indexes of 8 and above match no branch and
                                // get no picture.
                                SL_TU_Set_Detail(7, MechineNum, cxImage_TU8);
                            }

                            // Check_TU_CheckBox runs once for each real module, after that
                            // module's slot has been set up.
                            Check_TU_CheckBox();
                        }
                    }
                    #endregion.TU檔

                }
            }
            catch (FileNotFoundException e)
            {
                // Only a missing file reaches this handler, whether it is the project file or the
                // blank bitmap. The message goes to the console only, and the form keeps the
                // cleared data plus whatever was parsed before the failure.
                Console.WriteLine(e.Message);
            }
        }

        #endregion
    }
}
