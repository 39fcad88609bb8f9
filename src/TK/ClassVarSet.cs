/*
 * Declarations for the record-based program editor in TKParaSetFrm.cs (TKPara_Laod,
 * Read_TKModulePara, Updata_TKModulePara, SetChartHanle_TKCH1/2), which nothing in this program
 * calls: only what those callers name, with no behaviour of their own.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarsaTia.TK
{
    public static class ClassVarSet
    {
        public enum Type_RunStatus { TK_OnLine, TK_OffLine }

        public static Type_RunStatus GlbRunStatus;
        public static TKModulePara[] GlbTkModulePara;
        public static bool GlbIsDemo;
        public static string FormCaption, Language;
        public static string GlbCH1ProRepNum, GlbCH1ProStep, GlbCH1ProStyle;
        public static string GlbCH2ProRepNum, GlbCH2ProStep, GlbCH2ProStyle;
        public static ChartHandler GlbTkChartHandler_TKCH1, GlbTkChartHandler_TKCH2;
    }

    public class TKModulePara
    {
        public string Alarm1E, Alarm2E, AlphaE, AnalogMode, AutoTuneE, BiasE, CoolAdjustE, CtrlE, DeadBandE, DefaultSetvalueE,
            ERRDBWE, ErrorLED, FactorE, HeatAdjustE, HystersisE, IMVE, KcKpE, MVMaxE, MVMinE, MissMaxE, MissMinE, MoutAutoE,
            MoutE, OutCtrl, Output1Alarm2E, Output1AlarmE, Output1CycE, Output1MVE, Output1OptE, Output2Alarm2E, Output2AlarmE,
            Output2CycE, Output2OptE, PIDDEE, PIDEQE, ProRepeatNum, ProgStyle0, SetSVE, ShowPVE, StartProNum, TKStateE, TdKdE,
            TempDifE, TempScope, TempUnitE, TiKiE, TransType;
    }

    public class ChartHandler
    {
        public void Send_ModuleChart(Chart chart, double setValue, int pidOrOnOff, int actionType)
        {
        }

        public Dictionary<string, object> CH_RuntimeChart(Chart chart, string style0, int startStep)
        {
            return null;
        }
    }

    public class TKSetParaResult
    {
        public bool RetResult;
        public string RetString;
    }

    public static class ClassTKAppCmd
    {
        public static int CH1_SETUP_COMMAND, CH1_STEP_COMMAND, CH2_SETUP_COMMAND, CH2_STEP_COMMAND;

        public static TKSetParaResult TKReadSystemSetPara(int tkId, int firmVersion)
        {
            return new TKSetParaResult();
        }

        public static TKSetParaResult TKApplySystemPara(int command, int length, TKModulePara para, int tkId, int firmVersion)
        {
            return new TKSetParaResult();
        }
    }

    public static class ClassTKAppPort
    {
        public static string[] Communication, BaudRar, StopBit, Data, Parity;
    }

    public static class ClassInformationPrompt
    {
        public static string GetPromptString(string language, string text)
        {
            return text;
        }
    }
}
