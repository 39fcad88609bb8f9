/*
 * Globals and helpers of the record-based program editor in TKParaSetFrm.cs (Read_TKModulePara,
 * Updata_TKModulePara, ChangePara_Style, SetChartHanle_TKCH1/2). Records hold the fields as the
 * texts shown in the controls; element 0 is channel 1, element 1 channel 2.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarsaTia.TK
{
    public static class ClassVarSet
    {
        public enum Type_RunStatus { TK_OnLine, TK_OffLine }

        public static Type_RunStatus GlbRunStatus = Type_RunStatus.TK_OffLine;
        public static TKModulePara[] GlbTkModulePara = { new TKModulePara(), new TKModulePara() };
        public static bool GlbIsDemo;
        public static string FormCaption = "", Language = "";
        public static string GlbCH1ProRepNum = "", GlbCH1ProStep = "", GlbCH1ProStyle = "";
        public static string GlbCH2ProRepNum = "", GlbCH2ProStep = "", GlbCH2ProStyle = "";
        public static ChartHandler GlbTkChartHandler_TKCH1 = new ChartHandler();
        public static ChartHandler GlbTkChartHandler_TKCH2 = new ChartHandler();
    }

    /// <summary>One channel's parameters, as control texts.</summary>
    public class TKModulePara
    {
        public string Alarm1E = "", Alarm2E = "", AlphaE = "", AnalogMode = "", AutoTuneE = "", BiasE = "", CoolAdjustE = "",
            CtrlE = "", DeadBandE = "", DefaultSetvalueE = "", ERRDBWE = "", ErrorLED = "", FactorE = "", HeatAdjustE = "",
            HystersisE = "", IMVE = "", KcKpE = "", MVMaxE = "", MVMinE = "", MissMaxE = "", MissMinE = "", MoutAutoE = "",
            MoutE = "", OutCtrl = "", Output1Alarm2E = "", Output1AlarmE = "", Output1CycE = "", Output1MVE = "",
            Output1OptE = "", Output2Alarm2E = "", Output2AlarmE = "", Output2CycE = "", Output2OptE = "", PIDDEE = "",
            PIDEQE = "", ProRepeatNum = "", ProgStyle0 = "", SetSVE = "", ShowPVE = "", StartProNum = "", TKStateE = "",
            TdKdE = "", TempDifE = "", TempScope = "", TempUnitE = "", TiKiE = "", TransType = "";
    }

    /// <summary>Draws on a channel's program chart: series 0 the set value, series 1 the run-time points.</summary>
    public class ChartHandler
    {
        /// <summary>
        /// Draws the set value over the chart's X range: a ramp from 0 under PID, a step under ON/OFF.
        /// </summary>
        public void Send_ModuleChart(Chart chart, double setValue, int pidOrOnOff, int actionType)
        {
            Series s = chart.Series[0];
            s.ChartType = pidOrOnOff == 1 ? SeriesChartType.Line : SeriesChartType.StepLine;
            s.Points.Clear();
            s.Points.AddXY(0, 0);
            s.Points.AddXY(chart.ChartAreas[0].AxisX.Maximum, setValue);
        }

        /// <summary>Names the run-time series after the step-0 style and reports what it holds.</summary>
        public Dictionary<string, object> CH_RuntimeChart(Chart chart, string style0, int startStep)
        {
            chart.Series[1].LegendText = style0;
            return new Dictionary<string, object> { { "Style", style0 }, { "StartStep", startStep }, { "Points", chart.Series[1].Points.Count } };
        }
    }

    public class TKSetParaResult
    {
        public bool RetResult;
        public string RetString = "";
    }

    /// <summary>
    /// Command-based read and write of a channel record. The device path of this program reads and
    /// writes registers (Upload / Download), so these report that they are not available.
    /// </summary>
    public static class ClassTKAppCmd
    {
        public const int CH1_SETUP_COMMAND = 0x01, CH1_STEP_COMMAND = 0x02, CH2_SETUP_COMMAND = 0x03, CH2_STEP_COMMAND = 0x04;

        public static TKSetParaResult TKReadSystemSetPara(int tkId, int firmVersion)
        {
            return new TKSetParaResult { RetResult = false, RetString = "Reading module parameters by command is not supported; use Upload." };
        }

        public static TKSetParaResult TKApplySystemPara(int command, int length, TKModulePara para, int tkId, int firmVersion)
        {
            return new TKSetParaResult { RetResult = false, RetString = "Writing module parameters by command is not supported; use Download." };
        }
    }

    /// <summary>The TK's RS485 options, in the order of the editor's RS485 lists (packed into COMSet / TransMode).</summary>
    public static class ClassTKAppPort
    {
        public static readonly string[] Communication = { "ASCII", "RTU" };
        public static readonly string[] BaudRar = { "9600", "19200", "38400", "57600", "115200" };
        public static readonly string[] StopBit = { "0", "1", "2" };
        public static readonly string[] Data = { "7", "8" };
        public static readonly string[] Parity = { "None", "Odd", "Even" };
    }

    public static class ClassInformationPrompt
    {
        /// <summary>No prompt table exists, so the text is returned as given.</summary>
        public static string GetPromptString(string language, string text)
        {
            return text;
        }
    }
}
