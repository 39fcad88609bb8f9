using System;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;
using static Tests.EditorHarness;

namespace Tests
{
    // The rules the editor's jobs rest on: range checks, scaling, float PID words, RS485 packing.
    public class EditorRuleTests
    {
        static void Refused(TKParaSetFrm ed, string field, string text, int msg)
        {
            lock (Harness.Shown) Harness.Shown.Clear();
            Type(ed, field, text);
            if (msg == 0) Assert.True(Harness.Shown.Count == 0, field + " = " + text + " refused");
            else Assert.True(Shown(msg), field + " = " + text + ": no MsgList[" + msg + "]");
        }

        [Fact]
        public void RangeChecks_AcceptTheBoundsRefuseOneStepBeyondAndNonNumbers()
        {
            using (GarsaTia_MainFrm main = StartMain())
                Edit(main, 0, ed =>
                {
                    const string cyc = "cxTextEdit_TKCH1_Output1CycE", sv = "cxTextEdit_TKCH1_SetSVE";   // PAGE0 23 [1:99]; GENERAL 10 [-200:1300]
                    Refused(ed, cyc, "1", 0);
                    Refused(ed, cyc, "99", 0);
                    Refused(ed, cyc, "0", 138);
                    Refused(ed, cyc, "100", 138);
                    Refused(ed, cyc, "x", 205);
                    Select(ed, "cxComboBox_TKCH1_TransTypeE", 6);     // a temperature sensor: tenths
                    Refused(ed, sv, "-200", 0);
                    Refused(ed, sv, "1300", 0);
                    Refused(ed, sv, "-200.1", 138);
                    Refused(ed, sv, "1300.1", 138);
                    Refused(ed, sv, "", 205);
                    Click(ed, "cxButton_TK_Cancel");
                });
        }

        [Fact]
        public void Scaling_TenthsForTemperatureSensorsRawForAnalogTypes_FormAndBack()
        {
            using (GarsaTia_MainFrm main = StartMain())
                foreach (var c in new[] { Tuple.Create(5, "123.4", "-5.6"), Tuple.Create(1, "1234", "-56") })   // firmware 5: index 6 (temperature); 1: index 2 (analog)
                {
                    TUstruct rec = main.get_curTKstr();
                    rec.Page0_CH1.TransSensorType = rec.Page0_CH2.TransSensorType = (short)c.Item1;
                    rec.TU_DetailInfo.CH1_SV = rec.TU_DetailInfo.CH2_SV = 1234;
                    rec.Page0_CH1.ShowPV = -56;
                    rec.Page1_CH1.Output1_MV = rec.Page1_CH2.Output1_MV = 100;
                    Edit(main, 0, ed =>
                    {
                        Assert.Equal(c.Item2, Text(ed, "cxTextEdit_TKCH1_SetSVE"));
                        Assert.Equal(c.Item2, Text(ed, "cxTextEdit_TKCH2_SetSVE"));
                        Assert.Equal(c.Item3, Text(ed, "cxTextEdit_TKCH1_ShowPV"));
                        Click(ed, "cxButton_TK_OK");
                    });
                    rec = main.get_curTKstr();
                    Assert.Equal(1234, rec.TU_DetailInfo.CH1_SV);
                    Assert.Equal(1234, rec.TU_DetailInfo.CH2_SV);
                    Assert.Equal(-56, rec.Page0_CH1.ShowPV);
                    Assert.Equal(100, rec.Page1_CH1.Output1_MV);
                    Assert.Equal(100, rec.Page1_CH2.Output1_MV);
                }
        }

        [Fact]
        public void FloatPidWords_RoundTripRegistersFormRecord()
        {
            WithDevice((main, dev) =>
            {
                string[] pid = { "cxTextEdit_TKCH1_KcKpE", "cxTextEdit_TKCH1_TiKiE", "cxTextEdit_TKCH1_TdKdE" };
                Edit(main, 0, ed =>
                {
                    Click(ed, "dxBarButton_TU_Upload");                 // the module's 1.0, 1.0, 0.5
                    Assert.Equal(new[] { "1", "1", "0.5" }, Array.ConvertAll(pid, f => Text(ed, f)));
                    Type(ed, pid[0], "2.5"); Type(ed, pid[1], "20"); Type(ed, pid[2], "0.1");
                    Click(ed, "dxBarButton_TU_DownloadPara");
                    Assert.Equal(new[] { 0, 0x4020, 0, 0x41A0, 0xCCCD, 0x3DCC }, Array.ConvertAll(new[] { 59, 60, 61, 62, 63, 64 }, dev.Read));
                    foreach (string f in pid) Type(ed, f, "3");
                    Click(ed, "dxBarButton_TU_Upload");
                    Assert.Equal(new[] { "2.5", "20", "0.1" }, Array.ConvertAll(pid, f => Text(ed, f)));
                    Click(ed, "cxButton_TK_OK");
                });
                TU_AdvInfo_Page1 p = main.get_curTKstr().Page1_CH1;
                Assert.Equal(new[] { 0, 0x4020, 0, 0x41A0, 0xCCCD, 0x3DCC }, Array.ConvertAll(new[] { p.Kc_Kp_LowWord, p.Kc_Kp_HighWord, p.Ti_Ki_LowWord, p.Ti_Ki_HighWord, p.Td_Kd_LowWord, p.Td_Kd_HighWord }, w => w & 0xFFFF));
            });
        }

        [Fact]
        public void Rs485ComSet_BaudInBits7To4_DataBit3_StopBit2_ParityBits1To0()
        {
            string[] combos = { "cxComboBox_TKBaudRate", "cxComboBox_TKData", "cxComboBox_TKStopBit", "cxComboBox_TKParity" };
            using (GarsaTia_MainFrm main = StartMain())
                Edit(main, 0, ed =>
                {
                    for (int code = 0; code < 0x50; code++)
                    {
                        if ((code & 3) == 3) continue;      // parity code 3 is not produced
                        int[] pick = { code >> 4, code >> 3 & 1, code >> 2 & 1, 2 - (code & 3) };    // parity index 0, 1, 2 = code 2, 1, 0
                        for (int i = 0; i < 4; i++) Select(ed, combos[i], pick[i]);
                        TUstruct rec = new TUstruct();
                        Harness.Call(ed, "TU_FormToStruct", rec);
                        Assert.Equal(code, rec.TU_RS485Info.COMSet);
                        foreach (string c in combos) Select(ed, c, -1);
                        ed.TU_StructToForm(ref rec);
                        Assert.Equal(pick, Array.ConvertAll(combos, c => Get<ComboBox>(ed, c).SelectedIndex));
                    }
                    Click(ed, "cxButton_TK_Cancel");
                });
        }
    }
}
