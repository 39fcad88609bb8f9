/*
 * Moves module settings between the designer controls and ClassVarSet.GlbTkModulePara, where
 * element 0 holds channel 1 and element 1 holds channel 2. A load goes TKPara_Laod →
 * Read_TKModulePara: ClassTKAppCmd reads the module, the global records are copied into the
 * controls, and only then does ChangeCloseHandler attach the step-editing handlers, so filling
 * boxes from code never triggers a redraw. After that, user edits to program fields reach
 * ChangeStartStepStyleCH1/CH2 or SetChartHanle_TKCH1/TKCH2. Those rebuild the start-step list,
 * recompute the chart's time axis and hand the chart to the shared chart handlers held in
 * ClassVarSet. Updata_TKModulePara sends the global records back in four ordered commands, and
 * ChangePara_Style enables or disables fields from the stored selections. InitMainPara must link
 * the main form and the online monitor before closing or logging can run.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using GarsaTia.CommonControl;
using System.Windows.Forms.DataVisualization.Charting;
using EvriLor;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// 主界面变量
        /// </summary>
        private GarsaTia_MainFrm tkMainfrm;
        /// <summary>
        /// Set to false at the start of TKPara_Laod and back to true once the status labels are
        /// written. It is false only while a load is running; if the load throws or its read
        /// fails, it stays false.
        /// </summary>
        private bool IsReadTKTUStu;
        /// <summary>
        /// 当前温控表ID
        /// 临时变量--当前温控模块参数设置ID
        /// </summary>
        private int CurTKModuleID_ParaFrm;
        /// <summary>
        ///固件版本数值 
        /// </summary>
        private int FirmVersionInt;
        /// <summary>
        /// 温度控制模块在线监控窗体变量
        /// </summary>
        private OnlineMonitor TK_Module_Online;
        /// <summary>
        /// Designer-held component container; every field from here to the end of the list is a
        /// control created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl cxPageControl_TKModule;
        private TabPage cxPageControl_TKParaSetCH1;
        private TabControl cxTabSheet_TKCH1;
        private TabPage cxTabSheet_TKCH1_General;
        private GroupControl cxGroupBox_TKCH1_MonitOutput;
        private Label cxLabel_TKCH1_OutputMonit;
        private Label cxLabel_TKCH1_Output2;
        private Panel Panel_TKCH1_SET_RESET_CR45;
        private Button cxButton_TKCH1_SETVALUE;
        private TextBox cxTextEdit_TKCH1_SETVALUE;
        private Button cxButton_TKCH1_RESETOUT2;
        private Button cxButton_TKCH1_SETOUT2;
        private Button cxButton_TKCH1_RESETOUT1;
        private Button cxButton_TKCH1_SETOUT1;
        private Label cxLabel_TKCH1_Output1;
        private GroupControl cxGroupBox_TKCH1_Monit;
        private Label cxLabel_TKCH1_MoniStatus;
        private Label cxLabel_TKCH1_MoniPVE;
        private Label cxLabel_TKCH1_Status;
        private Label cxLabel_TKCH1_MoniPV;
        private TextBox cxTextEdit_TKCH1_Beta;
        private Label cxLabel_TKCH1_Beta;
        private Label cxLabel_TKCH1_OutCtrl;
        private GroupControl cxGroupBox_TKCH1_AlarmSet;
        private TextBox cxTextEdit_TKCH1_Output2Alarm2E;
        private TextBox cxTextEdit_TKCH1_Output2AlarmE;
        private TextBox cxTextEdit_TKCH1_Output1Alarm2E;
        private TextBox cxTextEdit_TKCH1_Output1AlarmE;
        private Label cxLabel_TKCH1_Output2Alarm;
        private Label cxLabel_TKCH1_Output2Alarm2;
        private Label cxLabel_TKCH1_Alarm2;
        private Label cxLabel_TKCH1_Output1Alarm2;
        private Label cxLabel_TKCH1_Output1Alarm;
        private Label cxLabel_TKCH1_Alarm1;
        private GroupControl cxGroupBox_TKCH1_AnalogOutput;
        private TextBox cxTextEdit_TKCH1_MissMinE;
        private TextBox cxTextEdit_TKCH1_MissMaxE;
        private Label cxLabel_TKCH1_MissMin;
        private Label cxLabel_TKCH1_MissMax;
        private GroupControl cxGroupBox_TKCH1_OutputSet;
        private TextBox cxTextEdit_TKCH1_CoolAdjust;
        private TextBox cxTextEdit_TKCH1_HeatAdjust;
        private TextBox cxTextEdit_TKCH1_DeadBand;
        private TextBox cxTextEdit_TKCH1_TfE;
        private TextBox cxTextEdit_TKCH1_TdKdE;
        private TextBox cxTextEdit_TKCH1_TiKiE;
        private TextBox cxTextEdit_TKCH1_KcKpE;
        private TextBox cxTextEdit_TKCH1_MoutE;
        private TextBox cxTextEdit_TKCH1_Output2CycE;
        private TextBox cxTextEdit_TKCH1_Output1CycE;
        private Label cxLabel_TKCH1_CoolAdjust;
        private Label cxLabel_TKCH1_HeatAdjust;
        private Label cxLabel_TKCH1_DeadBand;
        private Label cxLabel_TKCH1_Mout;
        private Label cxLabel_TKCH1_MoutAuto;
        private Label cxLabel_TKCH1_Output1Cyc;
        private Label cxLabel_TKCH1_Output2Cyc;
        private Label cxLabel_TKCH1_Tf;
        private Label cxLabel_TKCH1_TdKd;
        private Label cxLabel_TKCH1_TiKi;
        private Label cxLabel_TKCH1_KcKp;
        private GroupControl cxGroupBox_TKCH1_IutputSet;
        private TextBox cxTextEdit_TKCH1_ShowPV;
        private TextBox cxTextEdit_TKCH1_TempDifE;
        private TextBox cxTextEdit_TKCH1_FactorE;
        private TextBox cxTextEdit_TKCH1_TempScopeE;
        private ComboBoxEx cxComboBox_TKCH1_TransTypeE;
        private Label cxLabel_TKCH1_Factor;
        private Label cxLabel_TKCH1_ShowPV;
        private Label cxLabel_TKCH1_TempScope;
        private Label cxLabel_TKCH1_TempDif;
        private Label cxLabel_TKCH1_TempUnit;
        private Label cxLabel_TKCH1_TransType;
        private TextBox cxTextEdit_TKCH1_Alpha;
        private TextBox cxTextEdit_TKCH1_Hystersis;
        private TextBox cxTextEdit_TKCH1_IMVE;
        private TextBox cxTextEdit_TKCH1_Output1MVE;
        private TextBox cxTextEdit_TKCH1_BiasE;
        private TextBox cxTextEdit_TKCH1_ERRDBWE;
        private Label cxLabel_TKCH1_PIDDE;
        private Label cxLabel_TKCH1_Bias;
        private Label cxLabel_TKCH1_ERRDBW;
        private Label cxLabel_TKCH1_PIDEQ;
        private TextBox cxTextEdit_TKCH1_SetSVE;
        private Label cxLabel_TKCH1_Ctrl;
        private Label cxLabel_TKCH1_Hysteresis;
        private Label cxLabel_TKCH1_Alpha;
        private Label cxLabel_TKCH1_ErrorLED;
        private Label cxLabel_TKCH1_AnalogMode;
        private Label cxLabel_TKCH1_IMV;
        private Label cxLabel_TKCH1_Output1MV;
        private Label cxLabel_TKCH1_Output1Opt;
        private Label cxLabel_TKCH1_Output2Opt;
        private Label cxLabel_TKCH1_AutoTune;
        private Label cxLabel_TKCH1_TUState;
        private Label cxLabel_TKCH1_SetSV;
        private TabPage cxTabSheet_TKCH1_Programming;
        private Panel panel3;
        /// <summary>
        /// Step-program boxes are named cxTextEdit_TKCHn_ plus three digits. The first digit is the
        /// step (0 to 7) and the second is the field within the step, in the "0i0" form
        /// GetControlIDByValueE builds for step 0. The third digit is 0 or 1, picking one of two
        /// boxes per field. FindStartControlHandleCH1/CH2 find these boxes by exact name string, so
        /// renaming a box makes the lookup miss it without any error.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_071;
        private TextBox cxTextEdit_TKCH1_061;
        private TextBox cxTextEdit_TKCH1_051;
        private TextBox cxTextEdit_TKCH1_041;
        private TextBox cxTextEdit_TKCH1_031;
        private TextBox cxTextEdit_TKCH1_021;
        private TextBox cxTextEdit_TKCH1_011;
        private TextBox cxTextEdit_TKCH1_001;
        private TextBox cxTextEdit_TKCH1_070;
        private TextBox cxTextEdit_TKCH1_060;
        private TextBox cxTextEdit_TKCH1_050;
        private TextBox cxTextEdit_TKCH1_040;
        private TextBox cxTextEdit_TKCH1_030;
        private TextBox cxTextEdit_TKCH1_020;
        private TextBox cxTextEdit_TKCH1_010;
        private LabelControl cxLabel_TKCH1_Step0ET;
        private TextBox cxTextEdit_TKCH1_000;
        private LabelControl cxLabel_TKCH1_Step0TT;
        private LabelControl cxLabel_TKCH1_Step0;
        private Panel panel1;
        private LabelControl cxLabel_TKCH1_Style7;
        private LabelControl cxLabel_TKCH1_Style6;
        private LabelControl cxLabel_TKCH1_Style5;
        private LabelControl cxLabel_TKCH1_Style4;
        private LabelControl cxLabel_TKCH1_Style3;
        private LabelControl cxLabel_TKCH1_Style2;
        private LabelControl cxLabel_TKCH1_Style1;
        private LabelControl cxLabel_TKCH1_Style0;
        private LabelControl cxLabel_TKCH1_MaxStep;
        private GroupControl cxGroupBox_TKCH1_StartSet;
        private Label cxLabel_TKCH1_StartStep;
        private Label cxLabel_TKCH1_StartStyle;
        /// <summary>
        /// Channel 1 program chart. SetChartHanle_TKCH1 reads Series[1] and ChartAreas[0], so the
        /// chart must keep at least two series and one area or those indexers throw.
        /// </summary>
        private Chart Chart_TKCH1;
        private Panel panel9;
        private TextBox cxTextEdit_TKCH1_771;
        private TextBox cxTextEdit_TKCH1_761;
        private TextBox cxTextEdit_TKCH1_751;
        private TextBox cxTextEdit_TKCH1_741;
        private TextBox cxTextEdit_TKCH1_731;
        private TextBox cxTextEdit_TKCH1_721;
        private TextBox cxTextEdit_TKCH1_711;
        private TextBox cxTextEdit_TKCH1_701;
        private TextBox cxTextEdit_TKCH1_770;
        private TextBox cxTextEdit_TKCH1_760;
        private TextBox cxTextEdit_TKCH1_750;
        private TextBox cxTextEdit_TKCH1_740;
        private TextBox cxTextEdit_TKCH1_730;
        private TextBox cxTextEdit_TKCH1_720;
        private TextBox cxTextEdit_TKCH1_710;
        private LabelControl cxLabel_TKCH1_Step7ET;
        private TextBox cxTextEdit_TKCH1_700;
        private LabelControl cxLabel_TKCH1_Step7TT;
        private LabelControl cxLabel_TKCH1_Step7;
        private Panel panel8;
        private TextBox cxTextEdit_TKCH1_671;
        private TextBox cxTextEdit_TKCH1_661;
        private TextBox cxTextEdit_TKCH1_651;
        private TextBox cxTextEdit_TKCH1_641;
        private TextBox cxTextEdit_TKCH1_631;
        private TextBox cxTextEdit_TKCH1_621;
        private TextBox cxTextEdit_TKCH1_611;
        private TextBox cxTextEdit_TKCH1_601;
        private TextBox cxTextEdit_TKCH1_670;
        private TextBox cxTextEdit_TKCH1_660;
        private TextBox cxTextEdit_TKCH1_650;
        private TextBox cxTextEdit_TKCH1_640;
        private TextBox cxTextEdit_TKCH1_630;
        private TextBox cxTextEdit_TKCH1_620;
        private TextBox cxTextEdit_TKCH1_610;
        private LabelControl cxLabel_TKCH1_Step6ET;
        private TextBox cxTextEdit_TKCH1_600;
        private LabelControl cxLabel_TKCH1_Step6TT;
        private LabelControl cxLabel_TKCH1_Step6;
        private Panel panel7;
        private TextBox cxTextEdit_TKCH1_571;
        private TextBox cxTextEdit_TKCH1_561;
        private TextBox cxTextEdit_TKCH1_551;
        private TextBox cxTextEdit_TKCH1_541;
        private TextBox cxTextEdit_TKCH1_531;
        private TextBox cxTextEdit_TKCH1_521;
        private TextBox cxTextEdit_TKCH1_511;
        private TextBox cxTextEdit_TKCH1_501;
        private TextBox cxTextEdit_TKCH1_570;
        private TextBox cxTextEdit_TKCH1_560;
        private TextBox cxTextEdit_TKCH1_550;
        private TextBox cxTextEdit_TKCH1_540;
        private TextBox cxTextEdit_TKCH1_530;
        private TextBox cxTextEdit_TKCH1_520;
        private TextBox cxTextEdit_TKCH1_510;
        private LabelControl cxLabel_TKCH1_Step5ET;
        private TextBox cxTextEdit_TKCH1_500;
        private LabelControl cxLabel_TKCH1_Step5TT;
        private LabelControl cxLabel_TKCH1_Step5;
        private Panel panel6;
        private TextBox cxTextEdit_TKCH1_471;
        private TextBox cxTextEdit_TKCH1_461;
        private TextBox cxTextEdit_TKCH1_451;
        private TextBox cxTextEdit_TKCH1_441;
        private TextBox cxTextEdit_TKCH1_431;
        private TextBox cxTextEdit_TKCH1_421;
        private TextBox cxTextEdit_TKCH1_411;
        private TextBox cxTextEdit_TKCH1_401;
        private TextBox cxTextEdit_TKCH1_470;
        private TextBox cxTextEdit_TKCH1_460;
        private TextBox cxTextEdit_TKCH1_450;
        private TextBox cxTextEdit_TKCH1_440;
        private TextBox cxTextEdit_TKCH1_430;
        private TextBox cxTextEdit_TKCH1_420;
        private TextBox cxTextEdit_TKCH1_410;
        private LabelControl cxLabel_TKCH1_Step4ET;
        private TextBox cxTextEdit_TKCH1_400;
        private LabelControl cxLabel_TKCH1_Step4TT;
        private LabelControl cxLabel_TKCH1_Step4;
        private Panel panel5;
        private TextBox cxTextEdit_TKCH1_371;
        private TextBox cxTextEdit_TKCH1_361;
        private TextBox cxTextEdit_TKCH1_351;
        private TextBox cxTextEdit_TKCH1_341;
        private TextBox cxTextEdit_TKCH1_331;
        private TextBox cxTextEdit_TKCH1_321;
        private TextBox cxTextEdit_TKCH1_311;
        private TextBox cxTextEdit_TKCH1_301;
        private TextBox cxTextEdit_TKCH1_370;
        private TextBox cxTextEdit_TKCH1_360;
        private TextBox cxTextEdit_TKCH1_350;
        private TextBox cxTextEdit_TKCH1_340;
        private TextBox cxTextEdit_TKCH1_330;
        private TextBox cxTextEdit_TKCH1_320;
        private TextBox cxTextEdit_TKCH1_310;
        private LabelControl cxLabel_TKCH1_Step3ET;
        private TextBox cxTextEdit_TKCH1_300;
        private LabelControl cxLabel_TKCH1_Step3TT;
        private LabelControl cxLabel_TKCH1_Step3;
        private Panel panel2;
        private TextBox cxTextEdit_TKCH1_171;
        private TextBox cxTextEdit_TKCH1_161;
        private TextBox cxTextEdit_TKCH1_151;
        private TextBox cxTextEdit_TKCH1_141;
        private TextBox cxTextEdit_TKCH1_131;
        private TextBox cxTextEdit_TKCH1_121;
        private TextBox cxTextEdit_TKCH1_111;
        private TextBox cxTextEdit_TKCH1_101;
        private TextBox cxTextEdit_TKCH1_170;
        private TextBox cxTextEdit_TKCH1_160;
        private TextBox cxTextEdit_TKCH1_150;
        private TextBox cxTextEdit_TKCH1_140;
        private TextBox cxTextEdit_TKCH1_130;
        private TextBox cxTextEdit_TKCH1_120;
        private TextBox cxTextEdit_TKCH1_110;
        private LabelControl cxLabel_TKCH1_Step1ET;
        private TextBox cxTextEdit_TKCH1_100;
        private LabelControl cxLabel_TKCH1_Step1TT;
        private LabelControl cxLabel_TKCH1_Step1;
        private GroupControl cxGroupBox_TKCH1_Monitor;
        private LabelControl cxLabel_TKCH1_Program_PV2;
        private LabelControl cxLabel_TKCH1_StepTimeE;
        private Label cxLabel_TKCH1_Program_PV1;
        private Label cxLabel_TKCH1_StepTime;
        private LabelControl cxLabel_TKCH1_ExeStepE;
        private LabelControl cxLabel_TKCH1_ExeStyleE;
        private Label cxLabel_TKCH1_ExeStep;
        private Label cxLabel_TKCH1_ExeStyle;
        private Label cxLabel_TKCH1_RepeatNum;
        private TextBox cxTextEdit_TKCH1_RepeatNumE;
        private TabPage cxPageControl_TKParaSetCH2;
        private TabControl cxPageControl1;
        private TabPage cxTabSheet_TKCH2_General;
        private TextBox cxTextEdit_TKCH2_Beta;
        private Label cxLabel_TKCH2_Beta;
        private Label cxLabel_TKCH2_OutCtrl;
        private GroupControl cxGroupBox_TKCH2_AlarmSet;
        private TextBox cxTextEdit_TKCH2_Output2Alarm2E;
        private TextBox cxTextEdit_TKCH2_Output2AlarmE;
        private TextBox cxTextEdit_TKCH2_Output1Alarm2E;
        private TextBox cxTextEdit_TKCH2_Output1AlarmE;
        private Label cxLabel_TKCH2_Output2Alarm;
        private Label cxLabel_TKCH2_Output2Alarm2;
        private Label cxLabel_TKCH2_Alarm2;
        private Label cxLabel_TKCH2_Output1Alarm2;
        private Label cxLabel_TKCH2_Output1Alarm;
        private Label cxLabel_TKCH2_Alarm1;
        private GroupControl cxGroupBox_TKCH2_AnalogOutput;
        private TextBox cxTextEdit_TKCH2_MissMinE;
        private TextBox cxTextEdit_TKCH2_MissMaxE;
        private Label cxLabel_TKCH2_MissMin;
        private Label cxLabel_TKCH2_MissMax;
        private GroupControl cxGroupBox_TKCH2_OutputSet;
        private TextBox cxTextEdit_TKCH2_CoolAdjust;
        private TextBox cxTextEdit_TKCH2_HeatAdjust;
        private TextBox cxTextEdit_TKCH2_DeadBand;
        private TextBox cxTextEdit_TKCH2_TfE;
        private TextBox cxTextEdit_TKCH2_TdKdE;
        private TextBox cxTextEdit_TKCH2_TiKiE;
        private TextBox cxTextEdit_TKCH2_KcKpE;
        private TextBox cxTextEdit_TKCH2_MoutE;
        private TextBox cxTextEdit_TKCH2_Output2CycE;
        private TextBox cxTextEdit_TKCH2_Output1CycE;
        private Label cxLabel_TKCH2_CoolAdjust;
        private Label cxLabel_TKCH2_HeatAdjust;
        private Label cxLabel_TKCH2_DeadBand;
        private Label cxLabel_TKCH2_Mout;
        private Label cxLabel_TKCH2_MoutAuto;
        private Label cxLabel_TKCH2_Output1Cyc;
        private Label cxLabel_TKCH2_Output2Cyc;
        private Label cxLabel_TKCH2_Tf;
        private Label cxLabel_TKCH2_TdKd;
        private Label cxLabel_TKCH2_TiKi;
        private Label cxLabel_TKCH2_KcKp;
        private GroupControl cxGroupBox_TKCH2_IutputSet;
        private TextBox cxTextEdit_TKCH2_ShowPV;
        private TextBox cxTextEdit_TKCH2_TempDifE;
        private TextBox cxTextEdit_TKCH2_FactorE;
        private TextBox cxTextEdit_TKCH2_TempScopeE;
        private Label cxLabel_TKCH2_Factor;
        private Label cxLabel_TKCH2_ShowPV;
        private Label cxLabel_TKCH2_TempScope;
        private Label cxLabel_TKCH2_TempDif;
        private Label cxLabel_TKCH2_TempUnit;
        private Label cxLabel_TKCH2_TransType;
        private GroupControl cxGroupBox_TKCH2_MonitOutput;
        private Label cxLabel_TKCH2_OutputMonit;
        private Label cxLabel_TKCH2_Output2;
        private Panel Panel_TKCH2_SET_RESET_CR45;
        private Button cxButton_TKCH2_SETVALUE;
        private TextBox cxTextEdit_TKCH2_SETVALUE;
        private Button cxButton_TKCH2_RESETOUT2;
        private Button cxButton_TKCH2_SETOUT2;
        private Button cxButton_TKCH2_RESETOUT1;
        private Button cxButton_TKCH2_SETOUT1;
        private Label cxLabel_TKCH2_Output1;
        private GroupControl cxGroupBox_TKCH2_Monit;
        private Label cxLabel_TKCH2_MoniStatus;
        private Label cxLabel_TKCH2_MoniPVE;
        private Label cxLabel_TKCH2_Status;
        private Label cxLabel_TKCH2_MoniPV;
        private TextBox cxTextEdit_TKCH2_Alpha;
        private TextBox cxTextEdit_TKCH2_Hystersis;
        private TextBox cxTextEdit_TKCH2_IMVE;
        private TextBox cxTextEdit_TKCH2_Output1MVE;
        private TextBox cxTextEdit_TKCH2_BiasE;
        private TextBox cxTextEdit_TKCH2_ERRDBWE;
        private Label cxLabel_TKCH2_PIDDE;
        private Label cxLabel_TKCH2_Bias;
        private Label cxLabel_TKCH2_ERRDBW;
        private Label cxLabel_TKCH2_PIDEQ;
        private TextBox cxTextEdit_TKCH2_SetSVE;
        private Label cxLabel_TKCH2_Ctrl;
        private Label cxLabel_TKCH2_Hysteresis;
        private Label cxLabel_TKCH2_Alpha;
        private Label cxLabel_TKCH2_ErrorLED;
        private Label cxLabel_TKCH2_AnalogMode;
        private Label cxLabel_TKCH2_IMV;
        private Label cxLabel_TKCH2_Output1MV;
        private Label cxLabel_TKCH2_Output1Opt;
        private Label cxLabel_TKCH2_Output2Opt;
        private Label cxLabel_TKCH2_AutoTune;
        private Label cxLabel_TKCH2_TUState;
        private Label cxLabel_TKCH2_SetSV;
        private TabPage cxTabSheet_TKCH2_Programming;
        private Chart Chart_TKCH2;
        private Panel panel12;
        private TextBox cxTextEdit_TKCH2_771;
        private TextBox cxTextEdit_TKCH2_761;
        private TextBox cxTextEdit_TKCH2_751;
        private TextBox cxTextEdit_TKCH2_741;
        private TextBox cxTextEdit_TKCH2_731;
        private TextBox cxTextEdit_TKCH2_721;
        private TextBox cxTextEdit_TKCH2_711;
        private TextBox cxTextEdit_TKCH2_701;
        private TextBox cxTextEdit_TKCH2_770;
        private TextBox cxTextEdit_TKCH2_760;
        private TextBox cxTextEdit_TKCH2_750;
        private TextBox cxTextEdit_TKCH2_740;
        private TextBox cxTextEdit_TKCH2_730;
        private TextBox cxTextEdit_TKCH2_720;
        private TextBox cxTextEdit_TKCH2_710;
        private LabelControl cxLabel_TKCH2_Step7ET;
        private TextBox cxTextEdit_TKCH2_700;
        private LabelControl cxLabel_TKCH2_Step7TT;
        private LabelControl cxLabel_TKCH2_Step7;
        private Panel panel13;
        private TextBox cxTextEdit_TKCH2_671;
        private TextBox cxTextEdit_TKCH2_661;
        private TextBox cxTextEdit_TKCH2_651;
        private TextBox cxTextEdit_TKCH2_641;
        private TextBox cxTextEdit_TKCH2_631;
        private TextBox cxTextEdit_TKCH2_621;
        private TextBox cxTextEdit_TKCH2_611;
        private TextBox cxTextEdit_TKCH2_601;
        private TextBox cxTextEdit_TKCH2_670;
        private TextBox cxTextEdit_TKCH2_660;
        private TextBox cxTextEdit_TKCH2_650;
        private TextBox cxTextEdit_TKCH2_640;
        private TextBox cxTextEdit_TKCH2_630;
        private TextBox cxTextEdit_TKCH2_620;
        private TextBox cxTextEdit_TKCH2_610;
        private LabelControl cxLabel_TKCH2_Step6ET;
        private TextBox cxTextEdit_TKCH2_600;
        private LabelControl cxLabel_TKCH2_Step6TT;
        private LabelControl cxLabel_TKCH2_Step6;
        private Panel panel14;
        private TextBox cxTextEdit_TKCH2_571;
        private TextBox cxTextEdit_TKCH2_561;
        private TextBox cxTextEdit_TKCH2_551;
        private TextBox cxTextEdit_TKCH2_541;
        private TextBox cxTextEdit_TKCH2_531;
        private TextBox cxTextEdit_TKCH2_521;
        private TextBox cxTextEdit_TKCH2_511;
        private TextBox cxTextEdit_TKCH2_501;
        private TextBox cxTextEdit_TKCH2_570;
        private TextBox cxTextEdit_TKCH2_560;
        private TextBox cxTextEdit_TKCH2_550;
        private TextBox cxTextEdit_TKCH2_540;
        private TextBox cxTextEdit_TKCH2_530;
        private TextBox cxTextEdit_TKCH2_520;
        private TextBox cxTextEdit_TKCH2_510;
        private LabelControl cxLabel_TKCH2_Step5ET;
        private TextBox cxTextEdit_TKCH2_500;
        private LabelControl cxLabel_TKCH2_Step5TT;
        private LabelControl cxLabel_TKCH2_Step5;
        private Panel panel15;
        private TextBox cxTextEdit_TKCH2_471;
        private TextBox cxTextEdit_TKCH2_461;
        private TextBox cxTextEdit_TKCH2_451;
        private TextBox cxTextEdit_TKCH2_441;
        private TextBox cxTextEdit_TKCH2_431;
        private TextBox cxTextEdit_TKCH2_421;
        private TextBox cxTextEdit_TKCH2_411;
        private TextBox cxTextEdit_TKCH2_401;
        private TextBox cxTextEdit_TKCH2_470;
        private TextBox cxTextEdit_TKCH2_460;
        private TextBox cxTextEdit_TKCH2_450;
        private TextBox cxTextEdit_TKCH2_440;
        private TextBox cxTextEdit_TKCH2_430;
        private TextBox cxTextEdit_TKCH2_420;
        private TextBox cxTextEdit_TKCH2_410;
        private LabelControl cxLabel_TKCH2_Step4ET;
        private TextBox cxTextEdit_TKCH2_400;
        private LabelControl cxLabel_TKCH2_Step4TT;
        private LabelControl cxLabel_TKCH2_Step4;
        private Panel panel16;
        private TextBox cxTextEdit_TKCH2_371;
        private TextBox cxTextEdit_TKCH2_361;
        private TextBox cxTextEdit_TKCH2_351;
        private TextBox cxTextEdit_TKCH2_341;
        private TextBox cxTextEdit_TKCH2_331;
        private TextBox cxTextEdit_TKCH2_321;
        private TextBox cxTextEdit_TKCH2_311;
        private TextBox cxTextEdit_TKCH2_301;
        private TextBox cxTextEdit_TKCH2_370;
        private TextBox cxTextEdit_TKCH2_360;
        private TextBox cxTextEdit_TKCH2_350;
        private TextBox cxTextEdit_TKCH2_340;
        private TextBox cxTextEdit_TKCH2_330;
        private TextBox cxTextEdit_TKCH2_320;
        private TextBox cxTextEdit_TKCH2_310;
        private LabelControl cxLabel_TKCH2_Step3ET;
        private TextBox cxTextEdit_TKCH2_300;
        private LabelControl cxLabel_TKCH2_Step3TT;
        private LabelControl cxLabel_TKCH2_Step3;
        private Panel panel17;
        private TextBox cxTextEdit_TKCH2_271;
        private TextBox cxTextEdit_TKCH2_261;
        private TextBox cxTextEdit_TKCH2_251;
        private TextBox cxTextEdit_TKCH2_241;
        private TextBox cxTextEdit_TKCH2_231;
        private TextBox cxTextEdit_TKCH2_221;
        private TextBox cxTextEdit_TKCH2_211;
        private TextBox cxTextEdit_TKCH2_201;
        private TextBox cxTextEdit_TKCH2_270;
        private TextBox cxTextEdit_TKCH2_260;
        private TextBox cxTextEdit_TKCH2_250;
        private TextBox cxTextEdit_TKCH2_240;
        private TextBox cxTextEdit_TKCH2_230;
        private TextBox cxTextEdit_TKCH2_220;
        private TextBox cxTextEdit_TKCH2_210;
        private LabelControl cxLabel_TKCH2_Step2ET;
        private TextBox cxTextEdit_TKCH2_200;
        private LabelControl cxLabel_TKCH2_Step2TT;
        private LabelControl cxLabel_TKCH2_Step2;
        private Panel panel18;
        private TextBox cxTextEdit_TKCH2_171;
        private TextBox cxTextEdit_TKCH2_161;
        private TextBox cxTextEdit_TKCH2_151;
        private TextBox cxTextEdit_TKCH2_141;
        private TextBox cxTextEdit_TKCH2_131;
        private TextBox cxTextEdit_TKCH2_121;
        private TextBox cxTextEdit_TKCH2_111;
        private TextBox cxTextEdit_TKCH2_101;
        private TextBox cxTextEdit_TKCH2_170;
        private TextBox cxTextEdit_TKCH2_160;
        private TextBox cxTextEdit_TKCH2_150;
        private TextBox cxTextEdit_TKCH2_140;
        private TextBox cxTextEdit_TKCH2_130;
        private TextBox cxTextEdit_TKCH2_120;
        private TextBox cxTextEdit_TKCH2_110;
        private LabelControl cxLabel_TKCH2_Step1ET;
        private TextBox cxTextEdit_TKCH2_100;
        private LabelControl cxLabel_TKCH2_Step1TT;
        private LabelControl cxLabel_TKCH2_Step1;
        private Panel panel19;
        private TextBox cxTextEdit_TKCH2_071;
        private TextBox cxTextEdit_TKCH2_061;
        private TextBox cxTextEdit_TKCH2_051;
        private TextBox cxTextEdit_TKCH2_041;
        private TextBox cxTextEdit_TKCH2_031;
        private TextBox cxTextEdit_TKCH2_021;
        private TextBox cxTextEdit_TKCH2_011;
        private TextBox cxTextEdit_TKCH2_001;
        private TextBox cxTextEdit_TKCH2_070;
        private TextBox cxTextEdit_TKCH2_060;
        private TextBox cxTextEdit_TKCH2_050;
        private TextBox cxTextEdit_TKCH2_040;
        private TextBox cxTextEdit_TKCH2_030;
        private TextBox cxTextEdit_TKCH2_020;
        private TextBox cxTextEdit_TKCH2_010;
        private LabelControl cxLabel_TKCH2_Step0ET;
        private TextBox cxTextEdit_TKCH2_000;
        private LabelControl cxLabel_TKCH2_Step0TT;
        private LabelControl cxLabel_TKCH2_Step0;
        private Panel panel20;
        private LabelControl cxLabel_TKCH2_Style7;
        private LabelControl cxLabel_TKCH2_Style6;
        private LabelControl cxLabel_TKCH2_Style5;
        private LabelControl cxLabel_TKCH2_Style4;
        private LabelControl cxLabel_TKCH2_Style3;
        private LabelControl cxLabel_TKCH2_Style2;
        private LabelControl cxLabel_TKCH2_Style1;
        private LabelControl cxLabel_TKCH2_Style0;
        private LabelControl cxLabel_TKCH2_MaxStep;
        private GroupControl cxGroupBox_TKCH2_Monitor;
        private LabelControl cxLabel_TKCH2_Program_PV2;
        private LabelControl cxLabel_TKCH2_StepTimeE;
        private Label cxLabel_TKCH2_Program_PV1;
        private Label cxLabel_TKCH2_StepTime;
        private LabelControl cxLabel_TKCH2_ExeStepE;
        private LabelControl cxLabel_TKCH2_ExeStyleE;
        private Label cxLabel_TKCH2_ExeStep;
        private Label cxLabel_TKCH2_ExeStyle;
        private Label cxLabel_TKCH2_RepeatNum;
        private GroupControl cxGroupBox_TKCH2_StartSet;
        private Label cxLabel_TKCH2_StartStep;
        private Label cxLabel_TKCH2_StartStyle;
        private TextBox cxTextEdit_TKCH2_RepeatNumE;
        private TabPage cxTabSheet_TKModuleInfo;
        private Panel panel10;
        private Button cxButton_TKReadInfo;
        private Button cxButton_TKResetFactory;
        private Label cxLabel_TKFWversion;
        private Label cxLabel_TKErrorCode_E;
        private Label cxLabel_TKModuleType;
        private Label cxLabel_TKFWversion_E;
        private Label cxLabel_TKErrorCode;
        private Label cxLabel_TKModuleType_E;
        private Button cxButton_TK_Cancel;
        private Button cxButton_TK_OK;
        private ToolStrip toolStrip_Main;
        private ToolStripButton dxBarButton_TU_Upload;
        private ToolStripButton dxBarButton_TU_Download;
        private ToolStripButton dxBarButton_TU_DownloadPara;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton dxBarButton_TU_PIDAuto;
        private ToolStripButton dxBarButton_TU_ManualCtrl;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton dxBarButton_TU_Online;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        private Panel panel4;
        private TextBox cxTextEdit_TKCH1_271;
        private TextBox cxTextEdit_TKCH1_261;
        private TextBox cxTextEdit_TKCH1_251;
        private TextBox cxTextEdit_TKCH1_241;
        private TextBox cxTextEdit_TKCH1_231;
        private TextBox cxTextEdit_TKCH1_221;
        private TextBox cxTextEdit_TKCH1_211;
        private TextBox cxTextEdit_TKCH1_201;
        private TextBox cxTextEdit_TKCH1_270;
        private TextBox cxTextEdit_TKCH1_260;
        private TextBox cxTextEdit_TKCH1_250;
        private TextBox cxTextEdit_TKCH1_240;
        private TextBox cxTextEdit_TKCH1_230;
        private TextBox cxTextEdit_TKCH1_220;
        private TextBox cxTextEdit_TKCH1_210;
        private LabelControl cxLabel_TKCH1_Step2ET;
        private TextBox cxTextEdit_TKCH1_200;
        private LabelControl cxLabel_TKCH1_Step2TT;
        private LabelControl cxLabel_TKCH1_Step2;
        private Infralution.Localization.CultureManager cultureManager_2;
        private Label cxLabel_TKCH1_WaitFunction;
        private TextBox cxTextEdit_TKCH1_WaitFunction;
        private Label cxLabel_TKCH2_WaitFunction;
        private TextBox cxTextEdit_TKCH2_WaitFunction;
        private TextBox cxTextEdit_TKCH1_DefaultIntegerValue;
        private Label cxLabel_TKCH1_DefaultIntegerValue;
        private TextBox cxTextEdit_TKCH2_DefaultIntegerValue;
        private Label cxLabel_TKCH2_DefaultIntegerValue;
        private GroupControl gCl_RS485Setting;
        private Label cxLabel_TKTransfer;
        private Label cxLabel_TKStopBit;
        private Label cxLabel_TKParity;
        private Label cxLabel_TKData;
        private Label cxLabel_TKBaudRate;
        private Button cxButton_TKSend;
        private Label label1;
        private NumericUpDown UpDown_Station;
        private TextBox cxTextEdit_TKCH1_MVMin;
        private TextBox cxTextEdit_TKCH1_MVMax;
        private Label label_CH1_MVMin;
        private Label label_CH1_MVMax;
        private TextBox cxTextEdit_TKCH2_MVMin;
        private TextBox cxTextEdit_TKCH2_MVMax;
        private Label label_CH2_MVMin;
        private Label label_CH2_MVMax;
        private ToolTip toolTip1;
        private ComboBoxEx cxComboBox_TKCH1_OutCtrl;
        private ComboBoxEx cxComboBox_TKCH1_Alarm2E;
        private ComboBoxEx cxComboBox_TKCH1_Alarm1E;
        private ComboBoxEx cxComboBox_TKCH1_MoutAutoE;
        private ComboBoxEx cxComboBox_TKCH1_TempUnitE;
        private ComboBoxEx cxComboBox_TKCH1_ErrorLED;
        private ComboBoxEx cxComboBox_TKCH1_AnalogMode;
        private ComboBoxEx cxComboBox_TKCH1_PIDDEE;
        private ComboBoxEx cxComboBox_TKCH1_PIDEQE;
        private ComboBoxEx cxComboBox_TKCH1_Output2OptE;
        private ComboBoxEx cxComboBox_TKCH1_Output1OptE;
        private ComboBoxEx cxComboBox_TKCH1_AutoTuneE;
        private ComboBoxEx cxComboBox_TKCH1_TKState;
        private ComboBoxEx cxComboBox_TKCH1_CtrlE;
        /// <summary>
        /// One style combo per program step. Only MaxStep0 is subscribed to a handler (SetStyle0)
        /// and read by the start-step rule and by the chart call.
        /// </summary>
        private ComboBoxEx cxComboBox_TKCH1_MaxStep7;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep6;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep5;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep4;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep3;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep2;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep1;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep0;
        private ComboBoxEx cxComboBox_TKCH1_StartStepE;
        private ComboBoxEx cxComboBox_TKCH1_StartStyleE;
        private ComboBoxEx cxComboBox_TKCH2_OutCtrl;
        private ComboBoxEx cxComboBox_TKCH2_Alarm2E;
        private ComboBoxEx cxComboBox_TKCH2_Alarm1E;
        private ComboBoxEx cxComboBox_TKCH2_MoutAutoE;
        private ComboBoxEx cxComboBox_TKCH2_TempUnitE;
        private ComboBoxEx cxComboBox_TKCH2_TransTypeE;
        private ComboBoxEx cxComboBox_TKCH2_ErrorLED;
        private ComboBoxEx cxComboBox_TKCH2_AnalogMode;
        private ComboBoxEx cxComboBox_TKCH2_PIDDEE;
        private ComboBoxEx cxComboBox_TKCH2_PIDEQE;
        private ComboBoxEx cxComboBox_TKCH2_Output2OptE;
        private ComboBoxEx cxComboBox_TKCH2_Output1OptE;
        private ComboBoxEx cxComboBox_TKCH2_AutoTuneE;
        private ComboBoxEx cxComboBox_TKCH2_TKState;
        private ComboBoxEx cxComboBox_TKCH2_CtrlE;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep7;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep6;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep5;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep4;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep3;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep2;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep1;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep0;
        private ComboBoxEx cxComboBox_TKCH2_StartStepE;
        private ComboBoxEx cxComboBox_TKCH2_StartStyleE;
        /// <summary>
        /// Serial-link lists, filled from ClassTKAppPort arrays in InitControl.
        /// </summary>
        private ComboBoxEx cxComboBox_TKTransfer;
        private ComboBoxEx cxComboBox_TKStopBit;
        private ComboBoxEx cxComboBox_TKParity;
        private ComboBoxEx cxComboBox_TKBaudRate;
        private ComboBoxEx cxComboBox_TKData;
        private ToolStripButton toolStripButton1;

        public TKParaSetFrm()
        {
            // Builds the controls only. The program-editing handlers are attached later by
            // Read_TKModulePara through ChangeCloseHandler, after the loaded values are in place,
            // so loading does not fire them.
            InitializeComponent();
           
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            ///添加控件--通讯方式下拉列表
            int i;
            // Fills the serial-link lists from ClassTKAppPort using fixed index ranges: six
            // communication modes (0–5), eight baud rates (0–7), five data-bit entries and five
            // parity entries (0–4). Each source array must be at least that long, or the indexer
            // throws IndexOutOfRangeException while the form is being set up.
            for (i = 0; i <= 5; i++)
                this.cxComboBox_TKTransfer.Items.Add(ClassTKAppPort.Communication[i]);
            ///添加控件--波特率下拉列表
            for (i = 0; i <= 7; i++)
                this.cxComboBox_TKBaudRate.Items.Add(ClassTKAppPort.BaudRar[i]);
            // Stop bits start at index 1, so entry 0 of ClassTKAppPort.StopBit is never offered;
            // the list holds entries 1 and 2.
            for (i = 1; i <= 2; i++)
                this.cxComboBox_TKStopBit.Items.Add(ClassTKAppPort.StopBit[i]);
            for (i = 0; i <= 4; i++)
                this.cxComboBox_TKData.Items.Add(ClassTKAppPort.Data[i]);
            for (i = 0; i <= 4; i++)
                this.cxComboBox_TKParity.Items.Add(ClassTKAppPort.Parity[i]);
            // Channel 1's transmitter type is shown locked. Its text and the output-control text
            // come straight from global record 0, with no check that the string is one of the
            // combo's items.
            this.cxComboBox_TKCH1_TransTypeE.Enabled = false;
            this.cxComboBox_TKCH1_TransTypeE.Text = ClassVarSet.GlbTkModulePara[0].TransType;
            this.cxComboBox_TKCH1_OutCtrl.Text = ClassVarSet.GlbTkModulePara[0].OutCtrl;
            //ch1 DefaultIntegerValue
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Text = ClassVarSet.GlbTkModulePara[0].DefaultSetvalueE;
            //CH2 DefaultIntegerValue
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Text = ClassVarSet.GlbTkModulePara[1].DefaultSetvalueE;
            ///CH1--模拟量输出上下限范围
            this.cxTextEdit_TKCH1_MVMin.Text = ClassVarSet.GlbTkModulePara[0].MVMinE;
            // MV limits and default set values are copied as plain strings with no range or order
            // check, so whatever the global records hold is displayed unchanged.
            this.cxTextEdit_TKCH1_MVMax.Text = ClassVarSet.GlbTkModulePara[0].MVMaxE;
            // Channel 2's output-control combo is locked here, while channel 1's stays editable;
            // both are filled from their own record.
            this.cxComboBox_TKCH2_OutCtrl.Enabled = false;
            this.cxComboBox_TKCH2_OutCtrl.Text = ClassVarSet.GlbTkModulePara[1].OutCtrl;
            ///CH2--模拟量输出上下限范围
            this.cxTextEdit_TKCH2_MVMin.Text = ClassVarSet.GlbTkModulePara[1].MVMinE;
            this.cxTextEdit_TKCH2_MVMax.Text = ClassVarSet.GlbTkModulePara[1].MVMaxE;
        }
        /// <summary>
        /// 读远程通道参数
        /// </summary>
        private bool Read_TKModulePara(int CurTKID)
        {
            // Reads the module with the given ID, passing FirmVersionInt along. A failure shows
            // the result's RetString, as Updata_TKModulePara does.
            TKSetParaResult retResult;
            retResult = ClassTKAppCmd.TKReadSystemSetPara(CurTKID, FirmVersionInt);
            if (retResult.RetResult == false)
            {
                // A failed read ends the method before any control changes and before
                // ChangeCloseHandler runs, so this call attaches no step handlers, and returns
                // false to the caller.
                MessageBoxShowSelf(retResult.RetString);
                return false;
            }
                // 通道1(Ch1) 基本设定--1
                this.cxComboBox_TKCH1_PIDEQE.Text = ClassVarSet.GlbTkModulePara[0].PIDEQE;
                // From here on, each value is copied as text from record 0 (channel 1) or record 1
                // (channel 2) into its matching control, with no parsing or validation. The
                // program-step boxes themselves are not filled by this method.
                this.cxTextEdit_TKCH1_Alpha.Text = ClassVarSet.GlbTkModulePara[0].AlphaE;
                this.cxTextEdit_TKCH1_TempScopeE.Text = ClassVarSet.GlbTkModulePara[0].TempScope;
                this.cxTextEdit_TKCH1_TempDifE.Text = ClassVarSet.GlbTkModulePara[0].TempDifE;
                this.cxTextEdit_TKCH1_ShowPV.Text = ClassVarSet.GlbTkModulePara[0].ShowPVE;
                this.cxTextEdit_TKCH1_SetSVE.Text = ClassVarSet.GlbTkModulePara[0].SetSVE;
                this.cxComboBox_TKCH1_TempUnitE.Text = ClassVarSet.GlbTkModulePara[0].TempUnitE;
                this.cxTextEdit_TKCH1_FactorE.Text = ClassVarSet.GlbTkModulePara[0].FactorE;
                // 4.INPUT设定--3
                this.cxComboBox_TKCH1_ErrorLED.Text = ClassVarSet.GlbTkModulePara[0].ErrorLED;
                this.cxComboBox_TKCH1_AnalogMode.Text = ClassVarSet.GlbTkModulePara[0].AnalogMode;
                // 5.PID动作设定--4
                this.cxComboBox_TKCH1_PIDDEE.Text = ClassVarSet.GlbTkModulePara[0].PIDDEE;
                this.cxTextEdit_TKCH1_KcKpE.Text = ClassVarSet.GlbTkModulePara[0].KcKpE;
                this.cxTextEdit_TKCH1_TiKiE.Text = ClassVarSet.GlbTkModulePara[0].TiKiE;
                this.cxTextEdit_TKCH1_TdKdE.Text = ClassVarSet.GlbTkModulePara[0].TdKdE;
                // 6.自整定--5
                this.cxComboBox_TKCH1_AutoTuneE.Text = ClassVarSet.GlbTkModulePara[0].AutoTuneE;
                // Tuning state is copied as stored. ChangePara_Style later overwrites it with
                // "NORMAL" and locks it when auto-tune is "OFF".
                this.cxComboBox_TKCH1_TKState.Text = ClassVarSet.GlbTkModulePara[0].TKStateE;
                // 7.输出设定--6
                this.cxComboBox_TKCH1_CtrlE.Text = ClassVarSet.GlbTkModulePara[0].CtrlE;
                this.cxTextEdit_TKCH1_ERRDBWE.Text = ClassVarSet.GlbTkModulePara[0].ERRDBWE;
                this.cxTextEdit_TKCH1_MoutE.Text = ClassVarSet.GlbTkModulePara[0].MoutE;
                this.cxTextEdit_TKCH1_BiasE.Text = ClassVarSet.GlbTkModulePara[0].BiasE;
                this.cxComboBox_TKCH1_MoutAutoE.Text = ClassVarSet.GlbTkModulePara[0].MoutAutoE;
                this.cxTextEdit_TKCH1_Output1CycE.Text = ClassVarSet.GlbTkModulePara[0].Output1CycE;
                this.cxTextEdit_TKCH1_Output1MVE.Text = ClassVarSet.GlbTkModulePara[0].Output1MVE;
                this.cxComboBox_TKCH1_Output1OptE.Text = ClassVarSet.GlbTkModulePara[0].Output1OptE;
                this.cxTextEdit_TKCH1_Output2CycE.Text = ClassVarSet.GlbTkModulePara[0].Output2CycE;
                this.cxComboBox_TKCH1_Output2OptE.Text = ClassVarSet.GlbTkModulePara[0].Output2OptE;
                this.cxTextEdit_TKCH1_IMVE.Text = ClassVarSet.GlbTkModulePara[0].IMVE;
                this.cxTextEdit_TKCH1_DeadBand.Text = ClassVarSet.GlbTkModulePara[0].DeadBandE;
                this.cxTextEdit_TKCH1_HeatAdjust.Text = ClassVarSet.GlbTkModulePara[0].HeatAdjustE;
                this.cxTextEdit_TKCH1_CoolAdjust.Text = ClassVarSet.GlbTkModulePara[0].CoolAdjustE;
                // 8.报警设定--7
                this.cxComboBox_TKCH1_Alarm1E.Text = ClassVarSet.GlbTkModulePara[0].Alarm1E;
                this.cxTextEdit_TKCH1_Output1AlarmE.Text = ClassVarSet.GlbTkModulePara[0].Output1AlarmE;
                this.cxTextEdit_TKCH1_Output1Alarm2E.Text = ClassVarSet.GlbTkModulePara[0].Output1Alarm2E;
                this.cxTextEdit_TKCH1_Output2AlarmE.Text = ClassVarSet.GlbTkModulePara[0].Output2AlarmE;
                this.cxComboBox_TKCH1_Alarm2E.Text = ClassVarSet.GlbTkModulePara[0].Alarm2E;
                this.cxTextEdit_TKCH1_Output2Alarm2E.Text = ClassVarSet.GlbTkModulePara[0].Output2Alarm2E;
                this.cxTextEdit_TKCH1_Hystersis.Text = ClassVarSet.GlbTkModulePara[0].HystersisE;
                // 9.模拟量输出--8
                this.cxTextEdit_TKCH1_MissMaxE.Text = ClassVarSet.GlbTkModulePara[0].MissMaxE;
                this.cxTextEdit_TKCH1_MissMinE.Text = ClassVarSet.GlbTkModulePara[0].MissMinE;
                // 10.开始程序段数设置--9
                ///CH 1
                this.cxComboBox_TKCH1_StartStepE.Text = ClassVarSet.GlbTkModulePara[0].StartProNum;

                // The step-0 style combo gets its text before SetStyle0 is subscribed, so this
                // causes no chart redraw. The start-step combo's text comes from StartProNum, but
                // its item list is rebuilt only when ChangeStartStepStyleCH1 runs.
                this.cxComboBox_TKCH1_MaxStep0.Text = ClassVarSet.GlbTkModulePara[0].ProgStyle0;
                this.cxTextEdit_TKCH1_RepeatNumE.Text = ClassVarSet.GlbTkModulePara[0].ProRepeatNum;
                ///CH 2
                this.cxComboBox_TKCH2_StartStepE.Text = ClassVarSet.GlbTkModulePara[1].StartProNum;

                // Channel 2 gets the same program start, step-0 style and repeat-count values from
                // record 1, before the channel 2 general parameters below.
                this.cxComboBox_TKCH2_MaxStep0.Text = ClassVarSet.GlbTkModulePara[1].ProgStyle0;
                this.cxTextEdit_TKCH2_RepeatNumE.Text = ClassVarSet.GlbTkModulePara[1].ProRepeatNum;


                // 通道2(Ch2) 基本设定--1
                this.cxComboBox_TKCH2_PIDEQE.Text = ClassVarSet.GlbTkModulePara[1].PIDEQE;
                this.cxTextEdit_TKCH2_Alpha.Text = ClassVarSet.GlbTkModulePara[1].AlphaE;
                this.cxTextEdit_TKCH2_TempScopeE.Text = ClassVarSet.GlbTkModulePara[1].TempScope;
                this.cxTextEdit_TKCH2_TempDifE.Text = ClassVarSet.GlbTkModulePara[1].TempDifE;
                this.cxTextEdit_TKCH2_ShowPV.Text = ClassVarSet.GlbTkModulePara[1].ShowPVE;
                this.cxTextEdit_TKCH2_SetSVE.Text = ClassVarSet.GlbTkModulePara[1].SetSVE;
                this.cxComboBox_TKCH2_TempUnitE.Text = ClassVarSet.GlbTkModulePara[1].TempUnitE;
                //tk2 fadctor
                this.cxTextEdit_TKCH2_FactorE.Text = ClassVarSet.GlbTkModulePara[1].FactorE;
                // 3.INPUT设定--3
                this.cxComboBox_TKCH2_ErrorLED.Text = ClassVarSet.GlbTkModulePara[1].ErrorLED;
                this.cxComboBox_TKCH2_AnalogMode.Text = ClassVarSet.GlbTkModulePara[1].AnalogMode;

                // 4.PID动作设定--4
                this.cxComboBox_TKCH2_PIDDEE.Text = ClassVarSet.GlbTkModulePara[1].PIDDEE;
                this.cxTextEdit_TKCH2_KcKpE.Text = ClassVarSet.GlbTkModulePara[1].KcKpE;
                this.cxTextEdit_TKCH2_TiKiE.Text = ClassVarSet.GlbTkModulePara[1].TiKiE;
                this.cxTextEdit_TKCH2_TdKdE.Text = ClassVarSet.GlbTkModulePara[1].TdKdE;

                // 5.自整定--5
                this.cxComboBox_TKCH2_AutoTuneE.Text = ClassVarSet.GlbTkModulePara[1].AutoTuneE;
                this.cxComboBox_TKCH2_TKState.Text = ClassVarSet.GlbTkModulePara[1].TKStateE;
                // 6.输出设定--6
                this.cxComboBox_TKCH2_CtrlE.Text = ClassVarSet.GlbTkModulePara[1].CtrlE;
                this.cxTextEdit_TKCH2_ERRDBWE.Text = ClassVarSet.GlbTkModulePara[1].ERRDBWE;
                this.cxTextEdit_TKCH2_MoutE.Text = ClassVarSet.GlbTkModulePara[1].MoutE;
                this.cxTextEdit_TKCH2_BiasE.Text = ClassVarSet.GlbTkModulePara[1].BiasE;
                this.cxComboBox_TKCH2_MoutAutoE.Text = ClassVarSet.GlbTkModulePara[1].MoutAutoE;
                this.cxTextEdit_TKCH2_Output1CycE.Text = ClassVarSet.GlbTkModulePara[1].Output1CycE;
                this.cxTextEdit_TKCH2_Output1MVE.Text = ClassVarSet.GlbTkModulePara[1].Output1MVE;
                this.cxComboBox_TKCH2_Output1OptE.Text = ClassVarSet.GlbTkModulePara[1].Output1OptE;
                this.cxTextEdit_TKCH2_Output2CycE.Text = ClassVarSet.GlbTkModulePara[1].Output2CycE;
                this.cxComboBox_TKCH2_Output2OptE.Text = ClassVarSet.GlbTkModulePara[1].Output2OptE;
                this.cxTextEdit_TKCH2_IMVE.Text = ClassVarSet.GlbTkModulePara[1].IMVE;
                this.cxTextEdit_TKCH2_DeadBand.Text = ClassVarSet.GlbTkModulePara[1].DeadBandE;
                this.cxTextEdit_TKCH2_HeatAdjust.Text = ClassVarSet.GlbTkModulePara[1].HeatAdjustE;
                this.cxTextEdit_TKCH2_CoolAdjust.Text = ClassVarSet.GlbTkModulePara[1].CoolAdjustE;
                // 7.报警设定--7
                this.cxComboBox_TKCH2_Alarm1E.Text = ClassVarSet.GlbTkModulePara[1].Alarm1E;
                this.cxTextEdit_TKCH2_Output1AlarmE.Text = ClassVarSet.GlbTkModulePara[1].Output1AlarmE;
                this.cxTextEdit_TKCH2_Output1Alarm2E.Text = ClassVarSet.GlbTkModulePara[1].Output1Alarm2E;
                this.cxTextEdit_TKCH2_Output2AlarmE.Text = ClassVarSet.GlbTkModulePara[1].Output2AlarmE;
                this.cxComboBox_TKCH2_Alarm2E.Text = ClassVarSet.GlbTkModulePara[1].Alarm2E;
                this.cxTextEdit_TKCH2_Output2Alarm2E.Text = ClassVarSet.GlbTkModulePara[1].Output2Alarm2E;
                this.cxTextEdit_TKCH2_Hystersis.Text = ClassVarSet.GlbTkModulePara[1].HystersisE;
                // 8.模拟量输出--8
                this.cxTextEdit_TKCH2_MissMaxE.Text = ClassVarSet.GlbTkModulePara[1].MissMaxE;
                this.cxTextEdit_TKCH2_MissMinE.Text = ClassVarSet.GlbTkModulePara[1].MissMinE;


            // ChangeCloseHandler runs last so every assignment above happens with no step handlers
            // subscribed. Each successful call adds one more subscription per event, because C#
            // events keep duplicates. CancelCloseHandler removes one subscription per call, so the
            // two must be paired across reloads to keep a single redraw per edit.
            ChangeStartStepStyleGroupBoxBorder();
            ChangeCloseHandler();
            return true;
        }
        /// <summary>
        /// 读取模块子设定
        /// </summary>
        private void TKSUB_SET_Read(int SubCmd, int SubLen)
        {
        }
        /// <summary>
        /// 模块参数加载
        /// </summary>
        private void TKPara_Laod(int CurTKID)
        {
            // The flag is cleared for the whole load. Read_TKModulePara then reads the module and
            // fills both channels' controls before the status labels are set below.
            IsReadTKTUStu = false;           
            if (!Read_TKModulePara(CurTKID))
                return;
            // TKSUB_SET_Read runs only when ClassVarSet.GlbIsDemo is false; in demo mode the load
            // uses only what Read_TKModulePara produced.
            if (ClassVarSet.GlbIsDemo == false)
                this.TKSUB_SET_Read(0x22, 0);
            // Only the online and offline run states touch the program-status labels. Any other
            // ClassVarSet.GlbRunStatus value leaves them showing whatever they held before.
            switch (ClassVarSet.GlbRunStatus)
            {
                case ClassVarSet.Type_RunStatus.TK_OnLine:
                    // Shows the edited repeat count, a slash, then the module's reported count,
                    // with either part shown as "0" when it has no text. For example, RepeatNumE
                    // "5" with GlbCH1ProRepNum "2" gives "5/2", and both blank give "0/0". The
                    // edit text is trimmed, the global string is not.
                    this.cxLabel_TKCH1_RepeatNum.Text = ((this.cxTextEdit_TKCH1_RepeatNumE.Text.Trim() == "") ? "0" : this.cxTextEdit_TKCH1_RepeatNumE.Text.Trim()) + "/" + ((ClassVarSet.GlbCH1ProRepNum == "") ? "0" : ClassVarSet.GlbCH1ProRepNum);
                    this.cxLabel_TKCH1_ExeStepE.Text = ClassVarSet.GlbCH1ProStep;
                    this.cxLabel_TKCH1_ExeStyleE.Text = ClassVarSet.GlbCH1ProStyle;

                    // Same "edited/reported" format for channel 2, using GlbCH2ProRepNum, then its
                    // running step and style.
                    this.cxLabel_TKCH2_RepeatNum.Text = ((this.cxTextEdit_TKCH2_RepeatNumE.Text.Trim() == "") ? "0" : this.cxTextEdit_TKCH2_RepeatNumE.Text.Trim()) + "/" + ((ClassVarSet.GlbCH2ProRepNum == "") ? "0" : ClassVarSet.GlbCH2ProRepNum);
                    this.cxLabel_TKCH2_ExeStepE.Text = ClassVarSet.GlbCH2ProStep;
                    this.cxLabel_TKCH2_ExeStyleE.Text = ClassVarSet.GlbCH2ProStyle;
                    ///模块期间运行
                    break;
                // Offline there is no live program state, so both channels show "-/-" for repeats
                // and "-" for step and style.
                case ClassVarSet.Type_RunStatus.TK_OffLine:
                    this.cxLabel_TKCH1_RepeatNum.Text = "-" + "/" + "-";
                    this.cxLabel_TKCH1_ExeStepE.Text = "-";
                    this.cxLabel_TKCH1_ExeStyleE.Text = "-";

                    this.cxLabel_TKCH2_RepeatNum.Text = "-" + "/" + "-";
                    this.cxLabel_TKCH2_ExeStepE.Text = "-";
                    this.cxLabel_TKCH2_ExeStyleE.Text = "-";
                    break;
            }
            // The flag returns to true before the prompt, so it is already true while the modal
            // message box is showing.
            IsReadTKTUStu = true;
            // The prompt text is looked up for ClassVarSet.Language. It appears only after a
            // successful read; a failed one has already shown its own message.
            MessageBoxShowSelf(ClassInformationPrompt.GetPromptString(ClassVarSet.Language, "【模块参数】加载完毕！"));
        }
        /// <summary>
        /// ChangeCloseHandler
        /// </summary>
        private void ChangeCloseHandler()
        {
            // Attaches the program-editing handlers. The repeat count and the first field of steps
            // 1 to 7 go to SetWindTip_No, the step-0 style combo goes to SetStyle0, and each of
            // the eight step-0 fields gets its own SetStep0_ handler. Channel 2's controls below
            // are subscribed to the same handler methods, in the same pattern.
            this.cxTextEdit_TKCH1_RepeatNumE.TextChanged += new System.EventHandler(SetWindTip_No);
            this.cxComboBox_TKCH1_MaxStep0.SelectedIndexChanged += new System.EventHandler(SetStyle0);
            this.cxTextEdit_TKCH1_000.TextChanged += new System.EventHandler(SetStep0_SP1);
            this.cxTextEdit_TKCH1_010.TextChanged += new System.EventHandler(SetStep0_T1);
            this.cxTextEdit_TKCH1_020.TextChanged += new System.EventHandler(SetStep0_E1);
            this.cxTextEdit_TKCH1_030.TextChanged += new System.EventHandler(SetStep0_SP2);
            this.cxTextEdit_TKCH1_040.TextChanged += new System.EventHandler(SetStep0_T2);
            this.cxTextEdit_TKCH1_050.TextChanged += new System.EventHandler(SetStep0_E2);
            this.cxTextEdit_TKCH1_060.TextChanged += new System.EventHandler(SetStep0_GP);
            this.cxTextEdit_TKCH1_070.TextChanged += new System.EventHandler(SetStep0_LP);
            // Steps 1 to 7 are watched only on their first field (x00). Their other fields and
            // every second-column box (xx1) trigger no redraw when edited.
            this.cxTextEdit_TKCH1_100.TextChanged += new System.EventHandler(SetWindTip_No);

            this.cxTextEdit_TKCH1_200.TextChanged += new System.EventHandler(SetWindTip_No);

            this.cxTextEdit_TKCH1_300.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_400.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_500.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_600.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_700.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH2_RepeatNumE.TextChanged += new System.EventHandler(SetWindTip_No);
            this.cxComboBox_TKCH2_MaxStep0.SelectedIndexChanged += new System.EventHandler(SetStyle0);
            this.cxTextEdit_TKCH2_000.TextChanged += new System.EventHandler(SetStep0_SP1);
            this.cxTextEdit_TKCH2_010.TextChanged += new System.EventHandler(SetStep0_T1);
            this.cxTextEdit_TKCH2_020.TextChanged += new System.EventHandler(SetStep0_E1);
            this.cxTextEdit_TKCH2_030.TextChanged += new System.EventHandler(SetStep0_SP2);
            this.cxTextEdit_TKCH2_040.TextChanged += new System.EventHandler(SetStep0_T2);
            this.cxTextEdit_TKCH2_050.TextChanged += new System.EventHandler(SetStep0_E2);
            this.cxTextEdit_TKCH2_060.TextChanged += new System.EventHandler(SetStep0_GP);
            this.cxTextEdit_TKCH2_070.TextChanged += new System.EventHandler(SetStep0_LP);
            this.cxTextEdit_TKCH2_100.TextChanged += new System.EventHandler(SetWindTip_No);

            this.cxTextEdit_TKCH2_200.TextChanged += new System.EventHandler(SetWindTip_No);

            this.cxTextEdit_TKCH2_300.TextChanged += new System.EventHandler(SetWindTip_No);

            this.cxTextEdit_TKCH2_400.TextChanged += new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH2_500.TextChanged += new System.EventHandler(SetWindTip_No);
         
            this.cxTextEdit_TKCH2_600.TextChanged += new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH2_700.TextChanged += new System.EventHandler(SetWindTip_No);
           

        }
        /// <summary>
        /// CancelCloseHndler
        /// </summary>
        private void CancelCloseHandler()
        {
            // Mirror of ChangeCloseHandler. Using -= with a new delegate removes one existing
            // subscription of the same method on this form instance, and removing one that is not
            // attached does nothing. This list must match the attach list entry for entry, or a
            // handler stays subscribed without any error.
            this.cxTextEdit_TKCH1_RepeatNumE.TextChanged -= new System.EventHandler(SetWindTip_No);
            this.cxComboBox_TKCH1_MaxStep0.SelectedIndexChanged -= new System.EventHandler(SetStyle0);
            this.cxTextEdit_TKCH1_000.TextChanged -= new System.EventHandler(SetStep0_SP1);
            this.cxTextEdit_TKCH1_010.TextChanged -= new System.EventHandler(SetStep0_T1);
            this.cxTextEdit_TKCH1_020.TextChanged -= new System.EventHandler(SetStep0_E1);
            this.cxTextEdit_TKCH1_030.TextChanged -= new System.EventHandler(SetStep0_SP2);
            this.cxTextEdit_TKCH1_040.TextChanged -= new System.EventHandler(SetStep0_T2);
            this.cxTextEdit_TKCH1_050.TextChanged -= new System.EventHandler(SetStep0_E2);
            this.cxTextEdit_TKCH1_060.TextChanged -= new System.EventHandler(SetStep0_GP);
            this.cxTextEdit_TKCH1_070.TextChanged -= new System.EventHandler(SetStep0_LP);
            this.cxTextEdit_TKCH1_100.TextChanged -= new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH1_200.TextChanged -= new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH1_300.TextChanged -= new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_400.TextChanged -= new System.EventHandler(SetWindTip_No);
         
            this.cxTextEdit_TKCH1_500.TextChanged -= new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH1_600.TextChanged -= new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH1_700.TextChanged -= new System.EventHandler(SetWindTip_No);
          
            this.cxTextEdit_TKCH2_RepeatNumE.TextChanged -= new System.EventHandler(SetWindTip_No);
            this.cxComboBox_TKCH2_MaxStep0.SelectedIndexChanged -= new System.EventHandler(SetStyle0);
            this.cxTextEdit_TKCH2_000.TextChanged -= new System.EventHandler(SetStep0_SP1);
            this.cxTextEdit_TKCH2_010.TextChanged -= new System.EventHandler(SetStep0_T1);
            this.cxTextEdit_TKCH2_020.TextChanged -= new System.EventHandler(SetStep0_E1);
            this.cxTextEdit_TKCH2_030.TextChanged -= new System.EventHandler(SetStep0_SP2);
            this.cxTextEdit_TKCH2_040.TextChanged -= new System.EventHandler(SetStep0_T2);
            this.cxTextEdit_TKCH2_050.TextChanged -= new System.EventHandler(SetStep0_E2);
            this.cxTextEdit_TKCH2_060.TextChanged -= new System.EventHandler(SetStep0_GP);
            this.cxTextEdit_TKCH2_070.TextChanged -= new System.EventHandler(SetStep0_LP);
            this.cxTextEdit_TKCH2_100.TextChanged -= new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH2_200.TextChanged -= new System.EventHandler(SetWindTip_No);
          
            this.cxTextEdit_TKCH2_300.TextChanged -= new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH2_400.TextChanged -= new System.EventHandler(SetWindTip_No);
            
            this.cxTextEdit_TKCH2_500.TextChanged -= new System.EventHandler(SetWindTip_No);
          
            this.cxTextEdit_TKCH2_600.TextChanged -= new System.EventHandler(SetWindTip_No);
           
            this.cxTextEdit_TKCH2_700.TextChanged -= new System.EventHandler(SetWindTip_No);
         
        }

        /// <summary>
        /// 获取模块当前参数
        /// </summary>
        private bool SetModuleParaStuToDefault()
        {
            bool RetBool = true;


            return RetBool;
        }   
        /// <summary>
        ///发送温度控制模块参数更新命令
        /// </summary>
        private bool Updata_TKModulePara(int CurTKID)
        {
            ///发送CmDConst.CH1_SETUP_COMMAND-H01命令--(H1A)字命令
            TKSetParaResult knSetResult;
            // Sends four commands in fixed order: channel 1 setup (0x1A), channel 1 steps (0x50),
            // then the same pair for channel 2. Each is built from the global record, not from the
            // controls, so edits must already be in ClassVarSet.GlbTkModulePara before this runs.
            // The module ID and FirmVersionInt go with every command.
            knSetResult = ClassTKAppCmd.TKApplySystemPara(ClassTKAppCmd.CH1_SETUP_COMMAND, 0x1A, ClassVarSet.GlbTkModulePara[0],CurTKID, FirmVersionInt);
            // Stops at the first failure: RetString is shown in a modal box, false is returned,
            // and the later commands are not sent.
            if (knSetResult.RetResult == false)
            {
                MessageBoxShowSelf(knSetResult.RetString);
                return false;
            }

            ///发送CmDConst.CH1_STEP_COMMAND-H02命令 --50字命令
            knSetResult = ClassTKAppCmd.TKApplySystemPara(ClassTKAppCmd.CH1_STEP_COMMAND, 0x50, ClassVarSet.GlbTkModulePara[0], CurTKID, FirmVersionInt);
            if (knSetResult.RetResult == false)
            {
                MessageBoxShowSelf(knSetResult.RetString);
                return false;
            }
            ///CH2
            knSetResult = ClassTKAppCmd.TKApplySystemPara(ClassTKAppCmd.CH2_SETUP_COMMAND, 0x1A, ClassVarSet.GlbTkModulePara[1], CurTKID, FirmVersionInt);
            // Reaching the channel 2 commands means both channel 1 commands succeeded. Nothing
            // here reverts them, so a channel 2 failure leaves channel 1 already updated on the
            // module.
            if (knSetResult.RetResult == false)
            {
                MessageBoxShowSelf(knSetResult.RetString);
                return false;
            }
            // The channel 2 step command is sent last, after its setup command succeeded.
            knSetResult = ClassTKAppCmd.TKApplySystemPara(ClassTKAppCmd.CH2_STEP_COMMAND, 0x50, ClassVarSet.GlbTkModulePara[1], CurTKID, FirmVersionInt);
            if (knSetResult.RetResult == false)
            {
                MessageBoxShowSelf(knSetResult.RetString);
                return false;
            }
            // True only when all four commands reported success.
            return true;
        }
        /// <summary>
        /// 设置主界面变量
        /// </summary>
        internal void InitMainPara(GarsaTia_MainFrm _TKMainfrm, OnlineMonitor _TK_Module_Online)
        {
            // Must run before Resp_MainClose or AddCommandProgress. Both use these references
            // without a null check and throw NullReferenceException if they are unset.
            this.tkMainfrm = _TKMainfrm;
            this.TK_Module_Online = _TK_Module_Online;
        }
        /// <summary>
        /// 改变模块参数域属性--0717
        /// </summary>
        protected void ChangePara_Style(Int32 _CurModuleID)
        {
            int RetInt;
            // Chooses which global record drives the layout: module ID 0x21 selects element 0, and
            // any other value, 0x22 included, selects element 1. Whichever record is chosen, every
            // control changed below belongs to channel 1.
            if (_CurModuleID == 0x21)
                RetInt = 0;
            else
                RetInt = 1; ///通道2地址0x22

            // Alarm 1's type decides which threshold boxes are editable. "NO ALARM ACTION"
            // disables both, the six one-sided deviation types enable only the first, and
            // "DEVIATION RANGE" or any unlisted text enables both. Later switches in this method
            // (analog mode, control type) can override these states.
            switch (ClassVarSet.GlbTkModulePara[RetInt].Alarm1E) ///CH1--Alarm1E-报警-1
            {
                case "NO ALARM ACTION": ///无操作
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                    break;
                case "DEVIATION UP-LIMIT": ///偏差--上限
                case "DEVIATION DOWN-LIMIT": ///偏差--下限
                case "DEVIATION UP/DOWN-LIMIT": ///偏差--上下限
                case "DEVIATION UP-LIMIT INSIDE":  ///偏差--上限(内部)
                case "DEVIATION DOWN-LIMIT INSIDE": ///偏差--下限(内部)
                case "DEVIATION UP/DOWN-LIMIT INSIDE": ///偏差--上下限(内部)
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                    break;
                case "DEVIATION RANGE": ///偏差范围
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                    break;
                default:
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                    break;
            }
            // Alarm 2 follows the same rule on the second pair of threshold boxes, with unlisted
            // text again enabling both.
            switch (ClassVarSet.GlbTkModulePara[RetInt].Alarm2E) ///CH1--Alarm2E-报警-2
            {
                case "NO ALARM ACTION": ///无操作
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                    break;
                case "DEVIATION UP-LIMIT": ///偏差--上限
                case "DEVIATION DOWN-LIMIT": ///偏差--下限
                case "DEVIATION UP/DOWN-LIMIT": ///偏差--上下限
                case "DEVIATION UP-LIMIT INSIDE": ///偏差--上限(内部)
                case "DEVIATION DOWN-LIMIT INSIDE":///偏差--下限(内部)
                case "DEVIATION UP/DOWN-LIMIT INSIDE":///偏差--上下限(内部)
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                    break;
                case "DEVIATION RANGE":///偏差范围
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                    break;
                default:
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                    break;

            }
            // The manual output box is editable only when automatic Mout is "OFF". "ON" locks it,
            // and any other text leaves its current state.
            switch (ClassVarSet.GlbTkModulePara[RetInt].MoutAutoE) ///CH1--MoutAutoE-Mout产生-5  
            {
                case "OFF":  ///OFF
                    this.cxLabel_TKCH1_Mout.Enabled = true;
                    this.cxTextEdit_TKCH1_MoutE.Enabled = true;
                    break;
                case "ON": ///ON
                    this.cxLabel_TKCH1_Mout.Enabled = false;
                    this.cxTextEdit_TKCH1_MoutE.Enabled = false;
                    break;
            }
            // The unit label copies the stored symbol; an unlisted unit leaves the previous label
            // text in place.
            switch (ClassVarSet.GlbTkModulePara[RetInt].TempUnitE) ///CH1--TempUnitE-温度单位-6
            {
                case "℃":
                    this.cxLabel_TKCH1_TempUnit.Text = "℃";
                    break;
                case "℉":
                    this.cxLabel_TKCH1_TempUnit.Text = "℉";
                    break;
            }
            ///OFF 状态
            if (ClassVarSet.GlbTkModulePara[RetInt].AutoTuneE == "OFF")
            {
                // Exact "OFF" locks the tuning-state combo, forces it to "NORMAL", and clears and
                // disables the set-value box. Any other text, including unexpected text, takes the
                // else branch and unlocks them without changing their text.
                this.cxLabel_TKCH1_TUState.Enabled = false;
                this.cxComboBox_TKCH1_TKState.Enabled = false;
                this.cxComboBox_TKCH1_TKState.Text = "NORMAL";
                this.cxButton_TKCH1_SETVALUE.Enabled = false;
                this.cxTextEdit_TKCH1_SETVALUE.Enabled = false;
                this.cxTextEdit_TKCH1_SETVALUE.Text = "";
            }
            else ///ON 状态
            {
                this.cxLabel_TKCH1_TUState.Enabled = true;
                this.cxComboBox_TKCH1_TKState.Enabled = true;
                this.cxButton_TKCH1_SETVALUE.Enabled = true;
                this.cxTextEdit_TKCH1_SETVALUE.Enabled = true;
            }
            // Analog output mode enables the analog group, both alarms and hysteresis, and
            // disables the output 1 period, MV and option controls plus the output 2 option.
            // Digital mode flips each of those. Because this switch runs after the alarm-type
            // switches, analog mode re-enables threshold boxes they disabled. For example, Alarm1E
            // "DEVIATION UP-LIMIT" turned the second box off, and "ANALOG OUTPUT MODE" turns it
            // back on.
            switch (ClassVarSet.GlbTkModulePara[RetInt].AnalogMode) ///CH1--AnalogMode--8
            {
                case "ANALOG OUTPUT MODE": ///ANALOG OUTPUT MODE
                    this.cxGroupBox_TKCH1_AnalogOutput.Enabled = true;
                    this.cxLabel_TKCH1_Alarm1.Enabled = true;
                    this.cxComboBox_TKCH1_Alarm1E.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Alarm2.Enabled = true;
                    this.cxComboBox_TKCH1_Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Hysteresis.Enabled = true;
                    this.cxTextEdit_TKCH1_Hystersis.Enabled = true;
                    this.cxLabel_TKCH1_Output1.Enabled = false;
                    this.cxLabel_TKCH1_Output1Opt.Enabled = false;
                    this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
                    this.cxLabel_TKCH1_Output1MV.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1MVE.Enabled = false;
                    this.cxComboBox_TKCH1_Output1OptE.Enabled = false;
                    this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                    break;
                case "DIGITAL OUTPUT MODE": ///DIGITAL OUTPUT MODE
                    this.cxGroupBox_TKCH1_AnalogOutput.Enabled = false;
                    this.cxLabel_TKCH1_Alarm1.Enabled = false;
                    this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Alarm2.Enabled = false;
                    this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Hysteresis.Enabled = false;
                    this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
                    this.cxLabel_TKCH1_Output1.Enabled = true;
                    this.cxLabel_TKCH1_Output1Opt.Enabled = true;
                    this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
                    this.cxLabel_TKCH1_Output1MV.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1MVE.Enabled = true;
                    this.cxComboBox_TKCH1_Output1OptE.Enabled = true;
                    this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                    break;
            }
            ///CH1定值控制处理
            switch (ClassVarSet.GlbTkModulePara[RetInt].CtrlE) ///CH1--CtrlE--9：控制类型
            {
                // PID control locks the direct/reverse choice at "REVERSE". The bias box and the
                // analog-mode layout set above are left as they are.
                case "PID": ///PID
                    this.cxLabel_TKCH1_PIDDE.Enabled = false;
                    this.cxComboBox_TKCH1_PIDDEE.Enabled = false;
                    this.cxComboBox_TKCH1_PIDDEE.Text = "REVERSE";
                    break;
                // ON/OFF control unlocks the direct/reverse choice, locks the bias box, and then
                // reapplies the same analog/digital layout as the earlier switch, so the result
                // matches it for the same mode.
                case "ON/OFF":  ///ON/OFF
                    this.cxLabel_TKCH1_PIDDE.Enabled = true;
                    this.cxComboBox_TKCH1_PIDDEE.Enabled = true;
                    this.cxLabel_TKCH1_Bias.Enabled = false;
                    this.cxTextEdit_TKCH1_BiasE.Enabled = false;
                    // Bias is written as "0" in the box only. The global record keeps its stored
                    // bias until something copies the box back.
                    this.cxTextEdit_TKCH1_BiasE.Text = "0";
                    switch (ClassVarSet.GlbTkModulePara[RetInt].AnalogMode) ///CH1--AnalogMode--8
                    {
                        case "ANALOG OUTPUT MODE": ///ANALOG OUTPUT MODE
                            this.cxGroupBox_TKCH1_AnalogOutput.Enabled = true;
                            this.cxLabel_TKCH1_Alarm1.Enabled = true;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = true;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                            this.cxLabel_TKCH1_Alarm2.Enabled = true;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = true;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                            this.cxLabel_TKCH1_Hysteresis.Enabled = true;
                            this.cxTextEdit_TKCH1_Hystersis.Enabled = true;
                            this.cxLabel_TKCH1_Output1.Enabled = false;
                            this.cxLabel_TKCH1_Output1Opt.Enabled = false;
                            this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
                            this.cxLabel_TKCH1_Output1MV.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1MVE.Enabled = false;
                            this.cxComboBox_TKCH1_Output1OptE.Enabled = false;
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                            break;
                        case "DIGITAL OUTPUT MODE": ///DIGITAL OUTPUT MODE
                            this.cxGroupBox_TKCH1_AnalogOutput.Enabled = false;
                            this.cxLabel_TKCH1_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Hysteresis.Enabled = false;
                            this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
                            this.cxLabel_TKCH1_Output1.Enabled = true;
                            this.cxLabel_TKCH1_Output1Opt.Enabled = true;
                            this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
                            this.cxLabel_TKCH1_Output1MV.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1MVE.Enabled = true;
                            this.cxComboBox_TKCH1_Output1OptE.Enabled = true;
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                            break;
                    }
                    break;
                // FIXED MV unlocks both direction and bias. In either output mode it disables the
                // alarms, hysteresis and analog group and enables the output 1 controls, unlike
                // the plain analog layout. The two modes differ only in the output 2 option.
                case "FIXED MV": ///FIXED MV
                    this.cxLabel_TKCH1_PIDDE.Enabled = true;
                    this.cxComboBox_TKCH1_PIDDEE.Enabled = true;
                    this.cxLabel_TKCH1_Bias.Enabled = true;
                    this.cxTextEdit_TKCH1_BiasE.Enabled = true;
                    switch (ClassVarSet.GlbTkModulePara[RetInt].AnalogMode) ///CH1--AnalogMode--8
                    {
                        case "ANALOG OUTPUT MODE": ///ANALOG OUTPUT MODE
                            this.cxGroupBox_TKCH1_AnalogOutput.Enabled = false;
                            this.cxLabel_TKCH1_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Hysteresis.Enabled = false;
                            this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
                            this.cxLabel_TKCH1_Output1.Enabled = true;
                            this.cxLabel_TKCH1_Output1Opt.Enabled = true;
                            this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
                            this.cxLabel_TKCH1_Output1MV.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1MVE.Enabled = true;
                            this.cxComboBox_TKCH1_Output1OptE.Enabled = true;
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                            break;
                        case "DIGITAL OUTPUT MODE": ///DIGITAL OUTPUT MODE
                            this.cxGroupBox_TKCH1_AnalogOutput.Enabled = false;
                            this.cxLabel_TKCH1_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Hysteresis.Enabled = false;
                            this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
                            this.cxLabel_TKCH1_Output1.Enabled = true;
                            this.cxLabel_TKCH1_Output1Opt.Enabled = true;
                            this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
                            this.cxLabel_TKCH1_Output1MV.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                            this.cxTextEdit_TKCH1_Output1MVE.Enabled = true;
                            this.cxComboBox_TKCH1_Output1OptE.Enabled = true;
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                            // Under digital mode the output 2 option was first enabled with the
                            // others; these later assignments disable it and its label, and being
                            // last they decide the final state.
                            this.cxLabel_TKCH1_Output2Opt.Enabled = false;
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                            break;
                    }
                    break;
            }
            // Transmitter type controls the display-PV field. The "(Log)" 4–20 mA type disables
            // both label and box. The five linear types enable the label, keep the box disabled,
            // and force the analog-output low limit box to "0.0". Both branches refill the box
            // from ShowPVE; an unlisted type changes nothing.
            switch (ClassVarSet.GlbTkModulePara[RetInt].TransType) ///CH1--TransType--10
            {
                case "PtW 4.0~20.0mA or 1.0~5.0V(Log)": ///PtW 4.0~20.0mA or 1.0~5.0V(Log)
                    this.cxLabel_TKCH1_ShowPV.Enabled = false;
                    this.cxTextEdit_TKCH1_ShowPV.Enabled = false;
                    this.cxTextEdit_TKCH1_ShowPV.Text = ClassVarSet.GlbTkModulePara[RetInt].ShowPVE;
                    break;
                case "PxR 0~20.0mA or 0~10.0V":       ///PxR 0~20.0mA or 0~10.0V
                case "QxR 0~20.0mA or 0~10.0V":       ///QxR 0~20.0mA or 0~10.0V 
                case "PtW 4.0~20.0mA or 1.0~5.0V":       ///PtW 4.0~20.0mA or 1.0~5.0V
                case "QtW 4.0~20.0mA or 1.0~5.0V":       ///QtW 4.0~20.0mA or 1.0~5.0V
                case "QtW 0~20.0mA or 0~10.0V":       ///QtW 0~20.0mA or 0~10.0V
                    this.cxLabel_TKCH1_ShowPV.Enabled = true;
                    this.cxTextEdit_TKCH1_ShowPV.Enabled = false;
                    // Only the low-limit box is overwritten; the high-limit box and the stored
                    // MissMinE keep their values.
                    this.cxTextEdit_TKCH1_MissMinE.Text = "0.0";
                    this.cxTextEdit_TKCH1_ShowPV.Text = ClassVarSet.GlbTkModulePara[RetInt].ShowPVE;
                    break;
            }

            ///自整定-开关状态
            switch (ClassVarSet.GlbTkModulePara[RetInt].AutoTuneE) ///CH1--AutoTuneE--5: 自整定
            {
                // Auto-tune "OFF" makes the PID equation, alpha, dead band, heat and cool
                // adjustments, the three gains, error dead band and Tf editable, and "ON" locks
                // them all. Unlike the if/else above, any other text leaves them unchanged.
                case "OFF": ///OFF
                    this.cxLabel_TKCH1_PIDEQ.Enabled = true;
                    this.cxComboBox_TKCH1_PIDEQE.Enabled = true;
                    this.cxLabel_TKCH1_PIDEQ.Enabled = true;
                    this.cxComboBox_TKCH1_PIDEQE.Enabled = true;
                    this.cxLabel_TKCH1_Alpha.Enabled = true;
                    this.cxTextEdit_TKCH1_Alpha.Enabled = true;
                    this.cxLabel_TKCH1_DeadBand.Enabled = true;
                    this.cxTextEdit_TKCH1_DeadBand.Enabled = true;
                    this.cxLabel_TKCH1_HeatAdjust.Enabled = true;
                    this.cxTextEdit_TKCH1_HeatAdjust.Enabled = true;
                    this.cxLabel_TKCH1_CoolAdjust.Enabled = true;
                    this.cxTextEdit_TKCH1_CoolAdjust.Enabled = true;
                    this.cxLabel_TKCH1_KcKp.Enabled = true;
                    this.cxTextEdit_TKCH1_KcKpE.Enabled = true;
                    this.cxLabel_TKCH1_TiKi.Enabled = true;
                    this.cxTextEdit_TKCH1_TiKiE.Enabled = true;
                    this.cxLabel_TKCH1_TdKd.Enabled = true;
                    this.cxTextEdit_TKCH1_TdKdE.Enabled = true;
                    this.cxLabel_TKCH1_ERRDBW.Enabled = true;
                    this.cxTextEdit_TKCH1_ERRDBWE.Enabled = true;
                    this.cxLabel_TKCH1_Tf.Enabled = true;
                    this.cxTextEdit_TKCH1_TfE.Enabled = true;
                    break;
                case "ON": ///ON
                    this.cxLabel_TKCH1_PIDEQ.Enabled = false;
                    this.cxComboBox_TKCH1_PIDEQE.Enabled = false;
                    this.cxLabel_TKCH1_PIDEQ.Enabled = false;
                    this.cxComboBox_TKCH1_PIDEQE.Enabled = false;
                    this.cxLabel_TKCH1_Alpha.Enabled = false;
                    this.cxTextEdit_TKCH1_Alpha.Enabled = false;
                    this.cxLabel_TKCH1_DeadBand.Enabled = false;
                    this.cxTextEdit_TKCH1_DeadBand.Enabled = false;
                    this.cxLabel_TKCH1_HeatAdjust.Enabled = false;
                    this.cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                    this.cxLabel_TKCH1_CoolAdjust.Enabled = false;
                    this.cxTextEdit_TKCH1_CoolAdjust.Enabled = false;
                    this.cxLabel_TKCH1_KcKp.Enabled = false;
                    this.cxTextEdit_TKCH1_KcKpE.Enabled = false;
                    this.cxLabel_TKCH1_TiKi.Enabled = false;
                    this.cxTextEdit_TKCH1_TiKiE.Enabled = false;
                    this.cxLabel_TKCH1_TdKd.Enabled = false;
                    this.cxTextEdit_TKCH1_TdKdE.Enabled = false;
                    this.cxLabel_TKCH1_ERRDBW.Enabled = false;
                    this.cxTextEdit_TKCH1_ERRDBWE.Enabled = false;
                    this.cxLabel_TKCH1_Tf.Enabled = false;
                    this.cxTextEdit_TKCH1_TfE.Enabled = false;
                    break;
            }
           
        }

        /// <summary>
        /// Returns the highest step number the start-step list should offer, searching
        /// ParentControl's direct children for the step-0 fields 000 to 040 by exact name.
        /// Control.Controls lists only direct children, so fields inside a nested panel are not
        /// seen. The result is 0 once any field is found, 1000 if none is found, and -1 when field
        /// 000's text is "OFF".
        /// </summary>
        private int FindStartControlHandleCH1(Control ParentControl)
        {
            // Not reset between passes, so a pass whose name is absent still acts on the control
            // found by an earlier pass.
            Control tempControl = null;
            // 1000 marks "nothing found yet"; any found field replaces it with 0, and later passes
            // keep 0.
            int StartStep = 1000;
            // Once set, IsWrong is never cleared, so an "OFF" step 0 forces -1 whatever the later
            // passes find.
            bool IsWrong = false;
            // Covers field indexes 0 to 4 only, so names 000 through 040 are checked and fields
            // 050 to 070 play no part.
            for (int i = 0; i < 5; i++)
            {
                string controlID = GetControlIDByValueE(i);//Label Start
                // Types are compared with GetType() ==, so a subclass of TextBox or ComboBoxEx
                // never matches even if its name does.
                foreach (Control item in ParentControl.Controls)
                {
                    if (item.GetType() == typeof(TextBox))
                    {
                        if ((item as TextBox).Name == "cxTextEdit_TKCH1_" + controlID)
                        {
                            tempControl = item;
                        }
                    }
                    else if (item.GetType() == typeof(ComboBoxEx))
                    {
                        if ((item as ComboBoxEx).Name == "cxTextEdit_TKCH1_" + controlID)
                        {
                            tempControl = item;
                        }
                    }
                }
                // A pass acts only once some matching control has been found in this or an earlier
                // pass.
                if (tempControl != null)
                { 
                    switch (i)
                    {
                        case 0:
                            if (tempControl.Text != "OFF")
                            {
                                StartStep = 0;
                            }
                            else
                            {
                                IsWrong = true;
                            }
                            break;
                        // Passes 1 to 4 only turn the 1000 marker into 0, so any found field
                        // yields 0 and never a higher step.
                        case 1:
                            if (StartStep == 1000)
                            { 
                                StartStep = 0;
                            }
                            break;
                        case 2:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                        case 3:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                        case 4:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                    }
                }
            }
            // For example, 000 found with text "ON-END" returns 0 (one start choice), while 000
            // found with text "OFF" returns -1 even when later fields were found.
            if (!IsWrong)
            {
                return StartStep;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same search and result rules as FindStartControlHandleCH1, matching names that begin
        /// with "cxTextEdit_TKCH2_".
        /// </summary>
        private int FindStartControlHandleCH2(Control ParentControl)
        {
            Control tempControl = null;
            int StartStep = 1000;
            bool IsWrong = false;
            for (int i = 0; i < 5; i++)
            {
                string controlID = GetControlIDByValueE(i);//Label Start
                foreach (Control item in ParentControl.Controls)
                {
                    if (item.GetType() == typeof(TextBox))
                    {
                        if ((item as TextBox).Name == "cxTextEdit_TKCH2_" + controlID)
                        {
                            tempControl = item;
                        }
                    }
                    else if (item.GetType() == typeof(ComboBoxEx))
                    {
                        if ((item as ComboBoxEx).Name == "cxTextEdit_TKCH2_" + controlID)
                        {
                            tempControl = item;
                        }
                    }
                }
                if (tempControl != null)
                {
                    // Same per-pass handling as channel 1: pass 0 tests for "OFF", and passes 1 to
                    // 4 only turn 1000 into 0.
                    switch (i)
                    {
                        case 0:
                            if (tempControl.Text != "OFF")
                            {
                                StartStep = 0;
                            }
                            else
                            {
                                IsWrong = true;
                            }
                            break;
                        case 1:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                        case 2:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                        case 3:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                        case 4:
                            if (StartStep == 1000)
                            {
                                StartStep = 0;
                            }
                            break;
                    }
                }
            }
            if (!IsWrong)
            {
                return StartStep;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 改变程序首段标志 CH1 
        /// </summary>
        private void ChangeStartStepStyleCH1(bool IsChanggeChart)
        {
            ///改变程序首段标志
            if ((this.cxComboBox_TKCH1_MaxStep0.Text == "GOTO" && this.cxTextEdit_TKCH1_000.Text == "0")||(this.cxComboBox_TKCH1_MaxStep0.Text == "ON-END" && this.cxTextEdit_TKCH1_000.Text == "1")||this.cxComboBox_TKCH1_MaxStep0.Text == "PROGRAM-END")
            {
                // Locks the start-step and start-style combos when step 0 cannot lead elsewhere:
                // style "GOTO" with field 000 equal to "0", style "ON-END" with "1", or style
                // "PROGRAM-END" whatever 000 holds. Texts are compared exactly, so "00" or " 0" do
                // not match and the combos stay enabled.
                this.cxComboBox_TKCH1_StartStepE.Enabled = false;
                this.cxComboBox_TKCH1_StartStyleE.Enabled = false;
            }
            else
            { 
                this.cxComboBox_TKCH1_StartStepE.Enabled = true;
                this.cxComboBox_TKCH1_StartStyleE.Enabled = true;
            }
            // The search result becomes the top of a countdown list. 0 yields the single item "0",
            // the 1000 marker yields 1001 items from "1000" down to "0", and -1 adds nothing,
            // leaving the list empty after Clear.
            int startStep = FindStartControlHandleCH1(this.panel1);
            this.cxComboBox_TKCH1_StartStepE.Items.Clear();
            // SelectedIndex is set to 0 on every pass, so the first and highest item ends up
            // selected; with no items it is never set.
            for (int i = startStep; i >= 0; i--)
            {
                this.cxComboBox_TKCH1_StartStepE.Items.Add(i.ToString());
                this.cxComboBox_TKCH1_StartStepE.SelectedIndex = 0;
            }
            // The chart is redrawn after the list in either case; true only adds an earlier,
            // second redraw.
            if (IsChanggeChart)
                this.SetChartHanle_TKCH1();
            this.SetChartHanle_TKCH1();
        }

        /// <summary>
        /// 改变程序首段标志 CH2
        /// </summary>
        private void ChangeStartStepStyleCH2(bool IsChanggeChart)
        {
            ///改变程序首段标志
            if ((this.cxComboBox_TKCH2_MaxStep0.Text == "GOTO" && this.cxTextEdit_TKCH2_000.Text == "0") || (this.cxComboBox_TKCH2_MaxStep0.Text == "ON-END" && this.cxTextEdit_TKCH2_000.Text == "1") || this.cxComboBox_TKCH2_MaxStep0.Text == "PROGRAM-END")
            {
                // Same locking rule as channel 1, applied to channel 2's style-0 combo and its
                // field 000.
                this.cxComboBox_TKCH2_StartStepE.Enabled = false;
                this.cxComboBox_TKCH2_StartStyleE.Enabled = false;
            }
            else
            {
                this.cxComboBox_TKCH2_StartStepE.Enabled = true;
                this.cxComboBox_TKCH2_StartStyleE.Enabled = true;
            }
            // Channel 2's search runs over panel3 for names starting "cxTextEdit_TKCH2_"; those
            // boxes must be panel3's direct children to be found.
            int startStep = FindStartControlHandleCH2(this.panel3);
            this.cxComboBox_TKCH2_StartStepE.Items.Clear();
            // Same countdown list and first-item selection as channel 1, redrawing channel 2's
            // chart after it.
            for (int i = startStep; i >= 0; i--)
            {
                this.cxComboBox_TKCH2_StartStepE.Items.Add(i.ToString());
                this.cxComboBox_TKCH2_StartStepE.SelectedIndex = 0;
            }
            if (IsChanggeChart)
                this.SetChartHanle_TKCH2();
            this.SetChartHanle_TKCH2();
        }
        /// <summary>
        /// 改变首段标志框架边框
        /// </summary>
        private void ChangeStartStepStyleGroupBoxBorder()
        {
        }
        /// <summary>
        /// 程序段0--转换
        /// </summary>
        private void SetStep0_SP1(object sender, EventArgs e)
        {
            // The focus guard lets only user typing through: text written by code while the box is
            // not focused returns at once. An edit here can change the start-step locking rule, so
            // the full start-step refresh runs instead of a plain redraw.
            if (sender == this.cxTextEdit_TKCH2_000 && this.cxTextEdit_TKCH2_000.Focused)
                ChangeStartStepStyleCH2(true);
            if (!this.cxTextEdit_TKCH1_000.Focused)
                return;

            ChangeStartStepStyleCH1(true);
        }
        /// <summary>
        /// 程序段0 Step0--时间t1
        /// </summary>
        private void SetStep0_T1(object sender, EventArgs e)
        {
            // Field 010 is one of the two time values that set the chart's X-axis maximum, so an
            // edit redraws its channel's chart.
            if (sender == this.cxTextEdit_TKCH2_010 && this.cxTextEdit_TKCH2_010.Focused)
                this.SetChartHanle_TKCH2();
            if (!this.cxTextEdit_TKCH1_010.Focused)
                return;
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 程序段0 Step0--事件E1
        /// </summary>
        private void SetStep0_E1(object sender, EventArgs e)
        {
            // An edit to the event field redraws the chart only; the start-step list is not
            // rebuilt.
            if (sender == this.cxTextEdit_TKCH2_020 && this.cxTextEdit_TKCH2_020.Focused)
                this.SetChartHanle_TKCH2();
            if (!this.cxTextEdit_TKCH1_020.Focused)
                return;
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 程序段0 Step0--目标设定值SP2
        /// </summary>
        private void SetStep0_SP2(object sender, EventArgs e)
        {
            // This field also runs the full start-step refresh, which rebuilds the list and
            // redraws.
            if (sender == this.cxTextEdit_TKCH2_030 && this.cxTextEdit_TKCH2_030.Focused)
                ChangeStartStepStyleCH2(true);
            if (!this.cxTextEdit_TKCH1_030.Focused)
                return;
            ChangeStartStepStyleCH1(true);

        }
        /// <summary>
        /// 程序段0 Step0--时间t2
        /// </summary>
        private void SetStep0_T2(object sender, EventArgs e)
        {
            // Field 040 is the other time value summed for the X-axis maximum, so an edit redraws
            // the chart.
            if (sender == this.cxTextEdit_TKCH2_040 && this.cxTextEdit_TKCH2_040.Focused)
                this.SetChartHanle_TKCH2();
            if (!this.cxTextEdit_TKCH1_040.Focused)
                return;
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 程序段0 Step0--事件E2
        /// </summary>
        private void SetStep0_E2(object sender, EventArgs e)
        {
            // Event field edits redraw the chart only.
            if (sender == this.cxTextEdit_TKCH2_050 && this.cxTextEdit_TKCH2_050.Focused)
                this.SetChartHanle_TKCH2();
            if (!this.cxTextEdit_TKCH1_050.Focused)
                return;
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 程序段0 Step0--循环段GP
        /// </summary>
        private void SetStep0_GP(object sender, EventArgs e)
        {
            // Loop-target edits redraw the chart only.
            if (sender == this.cxTextEdit_TKCH2_060 && this.cxTextEdit_TKCH2_060.Focused)
                this.SetChartHanle_TKCH2();
            if (!this.cxTextEdit_TKCH1_060.Focused)
                return;
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 程序段0 Step0--循环段数LP
        /// </summary>
        private void SetStep0_LP(object sender, EventArgs e)
        {
            if (!this.cxTextEdit_TKCH1_070.Focused)
                return;
        }
        /// <summary>
        /// 获取对应的控件ID值--TX1
        /// </summary>
        private string GetControlIDByValueE(int ControlIndex)
        {
            // Maps a field index to the step-0 name suffix "0i0": 3 gives "030" and 7 gives "070".
            // Any index outside 0–7, negatives included, falls back to "000".
            string RetString = "000";
            switch (ControlIndex)
            {
                case 0:
                    RetString = "000";//Label Start
                    break;
                case 1:
                    RetString = "010";
                    break;
                case 2:
                    RetString = "020";
                    break;
                case 3:
                    RetString = "030";
                    break;
                case 4:
                    RetString = "040";
                    break;
                case 5:
                    RetString = "050";
                    break;
                case 6:
                    RetString = "060";
                    break;
                case 7:
                    RetString = "070";
                    break;
            }
            return RetString;
        }

        /// <summary>
        /// Redraws the chart of the sender's channel for the repeat count and the first field of
        /// steps 1 to 7. It has no focus guard, so text set by code after ChangeCloseHandler has
        /// run also triggers a redraw.
        /// </summary>
        private void SetWindTip_No(object sender, EventArgs e)
        {
            if (((Control)sender).Name.StartsWith("cxTextEdit_TKCH2_"))
            {
                this.SetChartHanle_TKCH2();
                return;
            }
            this.SetChartHanle_TKCH1();
        }

        /// <summary>
        /// 程序段0 -- 编程模式
        /// </summary>
        private void SetStyle0(object sender, EventArgs e)
        {
            // Only a selection made while the combo has focus passes. The start-step refresh
            // already redraws, and for channel 1 the call after it draws once more.
            if (sender == this.cxComboBox_TKCH2_MaxStep0 && this.cxComboBox_TKCH2_MaxStep0.Focused)
                ChangeStartStepStyleCH2(true);
            if (this.cxComboBox_TKCH1_MaxStep0.Focused == false)
                return;
            ChangeStartStepStyleCH1(true);
            this.SetChartHanle_TKCH1();
        }
        /// <summary>
        /// 设置图表信息--通道1
        /// </summary>
        private Dictionary<string, object> SetChartHanle_TKCH1()
        {
            // Sets the X axis from step 0's time fields, has the shared channel 1 chart handler
            // draw, and returns that handler's result, which the callers in this form discard. A
            // time field or field 200 that does not parse as a number, such as a box the user has
            // just cleared, returns null and leaves the chart as it is.
            Dictionary<string, object> retDic = null;
            int iTime;
            double dValue;
            if (!int.TryParse(cxTextEdit_TKCH1_010.Text, out iTime) || !int.TryParse(cxTextEdit_TKCH1_040.Text, out iTime) || !double.TryParse(cxTextEdit_TKCH1_200.Text, out dValue))
                return retDic;
            // Sum of step 0's two time fields, 010 and 040, parsed as integers and stored as
            // double.
            double sumPSDT1 = Convert.ToInt32(cxTextEdit_TKCH1_040.Text)+Convert.ToInt32(cxTextEdit_TKCH1_010.Text);
            // Same sum plus the point count of series 1 minus one, so an empty series contributes
            // -1. Example: 010 = "30", 040 = "60" and five points give sumPSDT1 = 90 and sumPSDT2
            // = 94.
            double sumPSDT2 = Convert.ToInt32(cxTextEdit_TKCH1_040.Text) + Convert.ToInt32(cxTextEdit_TKCH1_010.Text)+this.Chart_TKCH1.Series[1].Points.Count - 1;
            // The custom numeric format inserts literal colons between digit pairs of the X value,
            // so 94 is labelled "00:00:94". It formats the raw number, not a time span.
            Chart_TKCH1.ChartAreas[0].AxisX.LabelStyle.Format = "00:00:00";
            // 30 * 1000 * 3600 = 108,000,000, computed in int and well within its range.
            Chart_TKCH1.ChartAreas[0].AxisX.LabelStyle.Interval = 30 * 1000*3600;
            Chart_TKCH1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
            Chart_TKCH1.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
            Chart_TKCH1.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            Chart_TKCH1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot; // 设置网格样式为点线

            // The larger sum becomes the axis maximum: 94 in the example above.
            double userCurMaxValue = sumPSDT1 > sumPSDT2 ? sumPSDT1 : sumPSDT2;
            // Replaces exactly 0 with 1000 * 60 * 60 - 1 = 3,599,999 so the axis keeps a span. A
            // negative sum is not replaced.
            userCurMaxValue = userCurMaxValue == 0 ? 1000 * 60 * 60  - 1 : userCurMaxValue;
            Chart_TKCH1.ChartAreas[0].AxisX.Minimum = 0;
            Chart_TKCH1.ChartAreas[0].AxisX.Maximum = userCurMaxValue;
            // Flags for the chart handler: 1 for control type "PID" (0 for ON/OFF, FIXED MV or
            // anything else), and 1 for action "DIRECT".
            int PIDOrONOFF_TKCH1 = this.cxComboBox_TKCH1_CtrlE.Text == "PID" ? 1 : 0;
            int actionType_TKCH1 = this.cxComboBox_TKCH1_PIDDEE.Text == "DIRECT" ? 1 : 0;
            // The handler receives step 2's first field (200) as a double plus the two flags;
            // CH_RuntimeChart then gets the step-0 style text and 0. Both handlers are static
            // objects held in ClassVarSet and work on the chart passed in.
            ClassVarSet.GlbTkChartHandler_TKCH1.Send_ModuleChart(this.Chart_TKCH1, Convert.ToDouble(this.cxTextEdit_TKCH1_200.Text), PIDOrONOFF_TKCH1, actionType_TKCH1);
            retDic = ClassVarSet.GlbTkChartHandler_TKCH1.CH_RuntimeChart(this.Chart_TKCH1, this.cxComboBox_TKCH1_MaxStep0.Text, 0);
            // The tick interval scales with the maximum: 94 / 3600 * 3 ≈ 0.078, and the 3,599,999
            // fallback gives about 3000. It is set after the handler calls, so it replaces any
            // interval they set.
            Chart_TKCH1.ChartAreas[0].AxisX.Interval = userCurMaxValue / 3600 * 3;
            return retDic;
        }

        /// <summary>
        /// 设置图表信息--通道2
        /// </summary>
        private Dictionary<string, object> SetChartHanle_TKCH2()
        {
            // Channel 2 counterpart of SetChartHanle_TKCH1: reads channel 2's fields 010, 040 and
            // 200 and draws through GlbTkChartHandler_TKCH2 with the same axis rules, fallback and
            // return on text that is not a number.
            Dictionary<string, object> retDic = null;
            int iTime;
            double dValue;
            if (!int.TryParse(cxTextEdit_TKCH2_010.Text, out iTime) || !int.TryParse(cxTextEdit_TKCH2_040.Text, out iTime) || !double.TryParse(cxTextEdit_TKCH2_200.Text, out dValue))
                return retDic;
            double sumPSDT1 = Convert.ToInt32(cxTextEdit_TKCH2_040.Text) + Convert.ToInt32(cxTextEdit_TKCH2_010.Text);
            double sumPSDT2 = Convert.ToInt32(cxTextEdit_TKCH2_040.Text) + Convert.ToInt32(cxTextEdit_TKCH2_010.Text) + this.Chart_TKCH2.Series[1].Points.Count - 1;
            Chart_TKCH2.ChartAreas[0].AxisX.LabelStyle.Format = "00:00:00";
            Chart_TKCH2.ChartAreas[0].AxisX.LabelStyle.Interval = 30 * 1000 * 3600;
            Chart_TKCH2.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
            Chart_TKCH2.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
            Chart_TKCH2.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            Chart_TKCH2.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot; // 设置网格样式为点线

            double userCurMaxValue = sumPSDT1 > sumPSDT2 ? sumPSDT1 : sumPSDT2;
            // Same zero fallback of 3,599,999 as channel 1.
            userCurMaxValue = userCurMaxValue == 0 ? 1000 * 60 * 60  - 1 : userCurMaxValue;
            Chart_TKCH2.ChartAreas[0].AxisX.Minimum = 0;
            Chart_TKCH2.ChartAreas[0].AxisX.Maximum = userCurMaxValue;

            // Same two flags, taken from channel 2's control-type and direction combos.
            int PIDOrONOFF_TKCH2 = this.cxComboBox_TKCH2_CtrlE.Text == "PID" ? 1 : 0;
            int actionType_TKCH2 = this.cxComboBox_TKCH2_PIDDEE.Text == "DIRECT" ? 1 : 0;

            ClassVarSet.GlbTkChartHandler_TKCH2.Send_ModuleChart(this.Chart_TKCH2, Convert.ToDouble(this.cxTextEdit_TKCH2_200.Text), PIDOrONOFF_TKCH2, actionType_TKCH2);
            retDic = ClassVarSet.GlbTkChartHandler_TKCH2.CH_RuntimeChart(this.Chart_TKCH2, this.cxComboBox_TKCH2_MaxStep0.Text, 0);
            // Set last for the same reason as channel 1: it replaces any interval the handler
            // calls set.
            Chart_TKCH2.ChartAreas[0].AxisX.Interval = userCurMaxValue / 3600 * 3;
            return retDic;
        }
        private void ComboBox_TKCH1_AnalogMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Refills the initial-MV box from the stored record, then applies the analog/digital
            // layout of the mode just selected in the combo. The enable pattern matches
            // ChangePara_Style's analog-mode switch, and an unlisted mode changes nothing.
            this.cxTextEdit_TKCH1_IMVE.Text = ClassVarSet.GlbTkModulePara[0].IMVE;
            switch (this.cxComboBox_TKCH1_AnalogMode.Text) ///CH1--AnalogMode-
            {
                case "ANALOG OUTPUT MODE": ///ANALOG OUTPUT MODE
                    this.cxGroupBox_TKCH1_AnalogOutput.Enabled = true;
                    this.cxLabel_TKCH1_Alarm1.Enabled = true;
                    this.cxComboBox_TKCH1_Alarm1E.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Alarm2.Enabled = true;
                    this.cxComboBox_TKCH1_Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                    this.cxLabel_TKCH1_Hysteresis.Enabled = true;
                    this.cxTextEdit_TKCH1_Hystersis.Enabled = true;
                    this.cxLabel_TKCH1_Output1.Enabled = false;
                    this.cxLabel_TKCH1_Output1Opt.Enabled = false;
                    this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
                    this.cxLabel_TKCH1_Output1MV.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1MVE.Enabled = false;
                    this.cxComboBox_TKCH1_Output1OptE.Enabled = false;
                    this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                    break;
                case "DIGITAL OUTPUT MODE": ///DIGITAL OUTPUT MODE
                    this.cxGroupBox_TKCH1_AnalogOutput.Enabled = false;
                    this.cxLabel_TKCH1_Alarm1.Enabled = false;
                    this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                    this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Alarm2.Enabled = false;
                    this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                    this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                    this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                    this.cxLabel_TKCH1_Hysteresis.Enabled = false;
                    this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
                    this.cxLabel_TKCH1_Output1.Enabled = true;
                    this.cxLabel_TKCH1_Output1Opt.Enabled = true;
                    this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
                    this.cxLabel_TKCH1_Output1MV.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                    this.cxTextEdit_TKCH1_Output1MVE.Enabled = true;
                    this.cxComboBox_TKCH1_Output1OptE.Enabled = true;
                    this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                    break;
            }
        }

        private void SetChartHandle_Ch1_Init()
        { 
          // Rebuilds 100 Y-axis labels and then draws. Label i spans i*10 - 2.5 to i*10 + 2.5.
          Chart_TKCH1.ChartAreas[0].AxisY.CustomLabels.Clear();
            for(int i=0;i<100;i++)
            { 
                //设置 Y 轴自定义标签
                CustomLabel label = new CustomLabel();
                // Position 0 is labelled "PROGRAM-END" and every other position "EVENT" plus its
                // index, so i = 3 gives "EVENT3" covering 27.5 to 32.5, up to "EVENT99" around
                // 990.
                if (i == 0)
                {
                    label.Text = "PROGRAM-END";
                }
                else
                {
                    label.Text = "EVENT" + i;
                }
                label.FromPosition = i * 10 - 2.5;    // 设置 Y 轴自定义标签的起始位置
                label.ToPosition = i * 10 + 2.5 ;  // 设置 Y 轴自定义标签的结束位置
                this.Chart_TKCH1.ChartAreas[0].AxisY.CustomLabels.Add(label);
            }
            this.SetChartHanle_TKCH1();
        }
        
        /// <summary>  
        /// 设置进度条数值 
        /// </summary>  
        /// <param name="ItemValue">进度条数值</param>  
        public void SetstepProgress(int ItemValue)
        {
        }
        /// <summary>
        /// 响应主框架关闭
        /// </summary>
        public void Resp_MainClose()
        {
            // Closes the online monitor only if it is visible. Both this reference and tkMainfrm
            // must have been set by InitMainPara, or these lines throw NullReferenceException.
            if (this.TK_Module_Online.Visible == true)
                this.TK_Module_Online.Close();
            // Clears the main form's tkParaSetfrm reference before closing, so the main form no
            // longer holds this window once it is closed.
            this.tkMainfrm.tkParaSetfrm = null;
            this.Close();
        }
        /// <summary>
        /// 增加命令信息反馈
        /// </summary>
        /// <param name="StrCommandInfo"></param>
        private void AddCommandProgress(string StrCommandInfo)
        {
            // Appends CR-LF so each entry lands on its own line in the main form's command log.
            this.tkMainfrm.AddCommandInfoLog(StrCommandInfo + "\r\n");
        }
        /// <summary>
        /// 温度控制模块系列订制SetMessageBoxShow
        /// </summary>
        /// <param name="strInformationPrompt"></param>
        protected void MessageBoxShowSelf(String strInformationPrompt)
        {
            // Shows the prompt through XtraMessageBox, with a new MessageBoxFrame as owner and
            // ClassVarSet.FormCaption as title. The call is modal, so it pauses whatever load or
            // update invoked it until the user dismisses it.
            DevExpress.Utils.Frames.MessageBoxFrame frame = new DevExpress.Utils.Frames.MessageBoxFrame();
            DevExpress.XtraEditors.XtraMessageBox.Show(frame, strInformationPrompt, ClassVarSet.FormCaption);
        }
    }
}
