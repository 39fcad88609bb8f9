/*
 * Models a TU module's data in memory. TUstruct combines a basic-info block, seven parameter pages
 * for each of two channels, and an RS-485 communication block. Every block and array is created by
 * a field initializer, so nothing is null after construction. Values are Int16 or double, and each
 * array's length is fixed when it is created. The Page0 to Page6 names parallel the PAGE0 to PAGE6
 * INI sections that ReadRangeIni reads.
 */
using System;

namespace GarsaTia.TK
{
    public class TUstruct
    {
        /// <summary>
        /// ModuleType has no initializer, so it starts at 0.
        /// </summary>
        public Int16 ModuleType;
        public TU_BasicInfo TU_DetailInfo = new TU_BasicInfo();
        //CH1
        public TU_AdvInfo_Page0 Page0_CH1 = new TU_AdvInfo_Page0();
        public TU_AdvInfo_Page1 Page1_CH1 = new TU_AdvInfo_Page1();
        public TU_AdvInfo_Page2 Page2_CH1 = new TU_AdvInfo_Page2();
        public TU_AdvInfo_Page3 Page3_CH1 = new TU_AdvInfo_Page3();
        public TU_AdvInfo_Page4 Page4_CH1 = new TU_AdvInfo_Page4();
        public TU_AdvInfo_Page5 Page5_CH1 = new TU_AdvInfo_Page5();
        public TU_AdvInfo_Page6 Page6_CH1 = new TU_AdvInfo_Page6();
        //CH2
        public TU_AdvInfo_Page0 Page0_CH2 = new TU_AdvInfo_Page0();
        public TU_AdvInfo_Page1 Page1_CH2 = new TU_AdvInfo_Page1();
        public TU_AdvInfo_Page2 Page2_CH2 = new TU_AdvInfo_Page2();
        public TU_AdvInfo_Page3 Page3_CH2 = new TU_AdvInfo_Page3();
        public TU_AdvInfo_Page4 Page4_CH2 = new TU_AdvInfo_Page4();
        public TU_AdvInfo_Page5 Page5_CH2 = new TU_AdvInfo_Page5();
        public TU_AdvInfo_Page6 Page6_CH2 = new TU_AdvInfo_Page6();
        public TU_COMInfo TU_RS485Info = new TU_COMInfo();
    }
    #region TU 格式
    public class TU_BasicInfo
    {
        public Int16 MachineType;//07A0 - TU06A 07A6
        public Int16 FirmwareVer;
        public Int16 Reserve2;
        public Int16 Reserve3;
        /// <summary>
        /// Setpoint and PV are double for each channel, while status, auto-tune and the other
        /// fields are Int16.
        /// </summary>
        public double CH1_SV;
        public double CH2_SV;
        public Int16 CH1_Status;
        public Int16 CH2_Status;
        public Int16 CH1_AutoTune;
        public Int16 CH2_AutoTune;
        public Int16 ErrorCode;
        public Int16 Reserve1;
        public Int16 LockSet;
        public double CH1_PV;
        public double CH2_PV;
        public Int16 Reserve4;
    }
    public class TU_AdvInfo_Page0
    {
        public Int16 TransSensorType;
        public double TemperatureType;//Control type
        public double TemperatureDif;
        public double TemperatureScope;
        public double FilterElement;//M4800
        public Int16 ControlType;
        public Int16 Output1ControlOpt;
        public Int16 Output2ControlOpt;
        public double Output1UpperLimit;//Analog high limit
        public double Output1LowerLimit;//analog low limit
        public Int16 OutputCtrl;
        public Int16 Output2LowerLimit;
        public Int16 Output1HeatColdCyc;
        public Int16 Output2HeatColdCyc;
        /// <summary>
        /// new Int16() is 0, the same value as an uninitialized Int16 field.
        /// </summary>
        public Int16 Alarm1OutputMode = new Int16();
        public Int16 Alarm2OutputMode = new Int16();
        public double Alarm1UpperValue;
        public double Alarm1LowerValue;
        public double Alarm2UpperValue;
        public double Alarm2LowerValue;
        public Int16 COEFSetting;
        public Int16 RETRANSMISSION_Max;
        public Int16 RETRANSMISSION_Min;
        public Int16 Reserved_CR34;
        public double ON_OFF_HeatingCtrl;
        public double ON_OFF_CoolingCtrl;
        public Int16 AnalogOutMode;
        public Int16 ErrorLED;
        public double ON_OFF_DeadBand;
        public Int16 Reserved_CR40;
        public double ShowPV;
        /// <summary>
        /// Two reserved Int16 slots.
        /// </summary>
        public Int16[] Reserved2 = new Int16[2];
    }
    public class TU_AdvInfo_Page1
    {
        public Int16 MOUT_AUTO;
        public Int16 MOUT;
        public Int16 CYCLE;
        public Int16 Kc_Kp;
        public Int16 Ti_Ki;
        public Int16 Td_Kd;
        public Int16 Tf;
        public Int16 PID_EQ;
        public Int16 PID_DE;
        public Int16 ERR_DBW;
        public Int16 BIAS;
        public Int16 Output1_MV;
        public Int16 I_MV_LowWord;
        /// <summary>
        /// I_MV is stored as a low-word and high-word pair, the same split as the four PID terms
        /// below.
        /// </summary>
        public Int16 I_MV_HighWord;
        public Int16 PID_Hysis; 
        public Int16 Beta;
        public Int16 Kc_Kp_LowWord;     //把M7710分開  (計算PID 時為 31bit)
        public Int16 Kc_Kp_HighWord;
        public Int16 Ti_Ki_LowWord;     //把M7712分開
        public Int16 Ti_Ki_HighWord;
        public Int16 Td_Kd_LowWord;     //把M7716分開
        public Int16 Td_Kd_HighWord;
        public Int16 Tf_LowWord;
        public Int16 Tf_HighWord;
        public Int16 DefaultIntegerValue;
        public Int16 MVMax;
        public Int16 MVMin;
        /// <summary>
        /// Five reserved Int16 slots, all 0 initially.
        /// </summary>
        public Int16[] Reserved = new Int16[5];
    }
    public class TU_AdvInfo_Page2
    {
        public Int16 StartTypeNum;
        public Int16 StartStepNum;
        public Int16 RepeatType;
        public Int16 CurTypeNum;
        public Int16 CurStepNum;
        public Int16 SteRemainTime;
        /// <summary>
        /// Eight max-step fields, numbered 0 to 7, match the eight type arrays spread across Page3
        /// to Page6.
        /// </summary>
        public Int16 Type0_MaxStepNum;
        public Int16 Type1_MaxStepNum;
        public Int16 Type2_MaxStepNum;
        public Int16 Type3_MaxStepNum;
        public Int16 Type4_MaxStepNum;
        public Int16 Type5_MaxStepNum;
        public Int16 Type6_MaxStepNum;
        public Int16 Type7_MaxStepNum;
        public Int16 ExeTypeLoopCount;
        public Int16 WaitFunction;
        /// <summary>
        /// Sixteen reserved Int16 slots.
        /// </summary>
        public Int16[] Reserved = new Int16[16];
    }
    public class TU_AdvInfo_Page3
    {
        /// <summary>
        /// Pages 3 to 6 each hold two types. Each type has one 8-element temperature array and one
        /// 8-element ExeType array, so one channel holds eight types of eight entries each.
        /// </summary>
        public Int16[] TemperatureType0 = new Int16[8];
        public Int16[] ExeTypeType0 = new Int16[8];
        public Int16[] TemperatureType1 = new Int16[8];
        public Int16[] ExeTypeType1 = new Int16[8];
    }
    public class TU_AdvInfo_Page4
    {
        public Int16[] TemperatureType2 = new Int16[8];
        public Int16[] ExeTypeType2 = new Int16[8];
        public Int16[] TemperatureType3 = new Int16[8];
        public Int16[] ExeTypeType3 = new Int16[8];
    }
    public class TU_AdvInfo_Page5
    {
        public Int16[] TemperatureType4 = new Int16[8];
        public Int16[] ExeTypeType4 = new Int16[8];
        public Int16[] TemperatureType5 = new Int16[8];
        public Int16[] ExeTypeType5 = new Int16[8];
    }
    public class TU_AdvInfo_Page6
    {
        public Int16[] TemperatureType6 = new Int16[8];
        public Int16[] ExeTypeType6 = new Int16[8];
        public Int16[] TemperatureType7 = new Int16[8];
        public Int16[] ExeTypeType7 = new Int16[8];
    }
    /// <summary>
    /// Stored in TUstruct as TU_RS485Info, with one instance per module rather than one per
    /// channel.
    /// </summary>
    public class TU_COMInfo
    {
        public Int16 COMSet;
        public Int16 Reserve100;
        public Int16 TransMode;
        public Int16 Station;
    }
    #endregion
}
