using System;
using System.Linq;
using System.Windows.Forms;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using Xunit;
using static Tests.EditorHarness;

namespace Tests
{
    // Jobs 11 and 13-20: the parameter editor opened by a double-click on the rack, driven as a user drives it.
    public class EditorJobTests
    {
        const int TKN = 0x54F, TKR = 0x64F, TUN = 0x24F, TUR = 0x34F;
        const string Cyc = "cxTextEdit_TKCH1_Output1CycE";  // PAGE0 CR23, register 23

        [Fact]
        public void Job11_EditTheTKOffline_FilledCheckedHintedDependentOkStoresCancelDoesNot()
        {
            using (GarsaTia_MainFrm main = StartMain())
            {
                main.get_curTKstr().Page0_CH1.FilterElement = 20;   // a value from a file, not the range file's default
                Edit(main, 0, ed =>
                {
                    Assert.Equal("20", Text(ed, "cxTextEdit_TKCH1_FactorE"));
                    Type(ed, "cxTextEdit_TKCH1_FactorE", "51");     // PAGE0 15 = [0:50]
                    Assert.True(Shown(138));
                    Raise(ed, "cxTextEdit_TKCH1_FactorE", "MouseHover");
                    Assert.Equal("0~50", Get<ToolTip>(ed, "toolTip1").GetToolTip(Get<TextBox>(ed, "cxTextEdit_TKCH1_FactorE")));
                    Select(ed, "cxComboBox_TKCH1_CtrlE", 3);        // ON/OFF: dead band
                    Assert.True(Get<TextBox>(ed, "cxTextEdit_TKCH1_DeadBand").Enabled);
                    Select(ed, "cxComboBox_TKCH1_CtrlE", 2);        // PID
                    Assert.False(Get<TextBox>(ed, "cxTextEdit_TKCH1_DeadBand").Enabled);
                    Select(ed, "cxComboBox_TKCH1_Output1OptE", 2);  // alarm: alarm group
                    Assert.True(Get<TextBox>(ed, "cxTextEdit_TKCH1_Output1AlarmE").Enabled);
                    Select(ed, "cxComboBox_TKCH1_Output1OptE", 0);
                    Assert.False(Get<TextBox>(ed, "cxTextEdit_TKCH1_Output1AlarmE").Enabled);
                    Click(ed, "cxButton_TK_Cancel");
                });
                Assert.Equal(20, main.get_curTKstr().Page0_CH1.FilterElement);
                main.get_curTKstr().Page0_CH1.Output1UpperLimit = 1000;     // a word the form doesn't show
                Edit(main, 0, ed =>
                {
                    Type(ed, "cxTextEdit_TKCH1_FactorE", "12");
                    Select(ed, "cxComboBox_TKCH1_CtrlE", 3);        // ON/OFF
                    Click(ed, "cxButton_TK_OK");
                });
                Assert.Equal(12, main.get_curTKstr().Page0_CH1.FilterElement);
                Assert.Equal(1000, main.get_curTKstr().Page0_CH1.Output1UpperLimit);
                Edit(main, 0, ed =>
                {
                    Assert.False(Get<TextBox>(ed, "cxTextEdit_TKCH1_KcKpE").Enabled);   // greyed by the stored mode
                    Click(ed, "cxButton_TK_Cancel");
                });
                Assert.Equal(TKN, main.get_curTKstr().TU_DetailInfo.MachineType);
            }
        }

        [Fact]
        public void Job11_EditATU_OkStoresIntoItsSlotCancelDoesNot()
        {
            WithDevice((main, dev) =>
            {
                Harness.Drop(main, 1, 1);
                Edit(main, 1, ed =>
                {
                    Assert.Equal("TU-N", Text(ed, "cxLabel_TKModuleType_E"));
                    Assert.Equal("2", Text(ed, Cyc));
                    Type(ed, Cyc, "7");
                    Click(ed, "cxButton_TK_OK");
                });
                Assert.Equal(7, main.get_curTUstr(0).Page0_CH1.Output1HeatColdCyc);
                Assert.Equal(TUN, main.get_curTUstr(0).TU_DetailInfo.MachineType);
                Edit(main, 1, ed =>
                {
                    Type(ed, Cyc, "9");
                    Click(ed, "cxButton_TK_Cancel");
                });
                Assert.Equal(7, main.get_curTUstr(0).Page0_CH1.Output1HeatColdCyc);
            }, TKN, TUN);
        }

        [Fact]
        public void Job12_RampSoakStepsGoToPages3To6AndTheChartDrawsTheProgram()
        {
            using (GarsaTia_MainFrm main = StartMain())
            {
                Edit(main, 0, ed =>
                {
                    Select(ed, "cxComboBox_TKCH1_MaxStep0", 1);     // pattern 0: steps 0-1; patterns 1-7: step 0
                    foreach (var s in new[] { new[] { "000", "100" }, new[] { "001", "10" }, new[] { "010", "200" }, new[] { "011", "20" }, new[] { "700", "300" }, new[] { "701", "5" } })
                        Type(ed, "cxTextEdit_TKCH1_" + s[0], s[1]);  // box <pattern><step><0 temperature | 1 time>
                    Get<TabControl>(ed, "cxTabSheet_TKCH1").SelectedTab = Get<TabPage>(ed, "cxTabSheet_TKCH1_Programming");
                    var points = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(ed, "Chart_TKCH1").Series[0].Points;
                    Assert.Equal(new[] { "0:0", "10:100", "30:200", "30:0", "30:0", "30:0", "30:0", "30:0", "30:0", "35:300" },
                        points.Select(p => p.XValue + ":" + p.YValues[0]).ToArray());     // cumulative time : temperature
                    Click(ed, "cxButton_TK_OK");
                });
                TUstruct tk = main.get_curTKstr();
                Assert.Equal(1, tk.Page2_CH1.Type0_MaxStepNum);
                Assert.Equal(new short[] { 100, 200 }, tk.Page3_CH1.TemperatureType0.Take(2));
                Assert.Equal(new short[] { 10, 20 }, tk.Page3_CH1.ExeTypeType0.Take(2));
                Assert.Equal(300, tk.Page6_CH1.TemperatureType7[0]);
                Assert.Equal(5, tk.Page6_CH1.ExeTypeType7[0]);
                Edit(main, 0, ed =>
                {
                    Select(ed, "cxComboBox_TKCH1_TransTypeE", 3);   // CH1 analog, CH2 a temperature sensor: its steps take tenths
                    Select(ed, "cxComboBox_TKCH2_TransTypeE", 6);
                    Type(ed, "cxTextEdit_TKCH2_000", "25.5");
                    Assert.False(Shown(138));
                    TypeEnter(ed, "cxTextEdit_TKCH2_001", "2.5");    // times are whole numbers
                    Assert.True(Shown(138));
                    Click(ed, "cxButton_TK_Cancel");
                });
            }
        }

        [Fact]
        public void Job13_UploadATU_TheEditorShowsTheModuleOfItsSlot()
        {
            WithDevice((main, dev) =>
            {
                Harness.Drop(main, 1, 1);
                Harness.Drop(main, 1, 2);
                Edit(main, 2, ed =>
                {
                    Assert.Equal("2", Text(ed, Cyc));
                    Click(ed, "dxBarButton_TU_Upload");
                    Assert.True(Shown(186));
                    Assert.Equal("TU-R", Text(ed, "cxLabel_TKModuleType_E"));  // the module at 0x2000
                    Assert.Equal("20", Text(ed, Cyc));
                    Click(ed, "cxButton_TK_Cancel");
                });
                Harness.Drop(main, 1, 3);
                Edit(main, 3, ed =>         // no TU answers at 0x3000: the upload fails and says so
                {
                    lock (Harness.Shown) Harness.Shown.Clear();
                    Click(ed, "dxBarButton_TU_Upload");
                    Assert.True(Shown(203));
                    Assert.False(Shown(186));
                    Click(ed, "cxButton_TK_Cancel");
                });
            }, TKN, TUN, TUR);
        }

        [Fact]
        public void Job14_DownloadTheTK_AllThenParametersOnly()
        {
            WithDevice((main, dev) => Edit(main, 0, ed =>
            {
                Type(ed, Cyc, "33");
                Get<TextBox>(ed, "cxTextEdit_TKCH1_000").Text = "7";   // pattern 0, step 0, temperature: page 3
                Click(ed, "dxBarButton_TU_Download");
                Assert.Equal(33, dev.Read(23));
                Assert.Equal(7, dev.Read(0x6B));
                Assert.Equal(0x0502, dev.Read(0x24D));
                Type(ed, Cyc, "44");
                Get<TextBox>(ed, "cxTextEdit_TKCH1_000").Text = "9";
                Click(ed, "dxBarButton_TU_DownloadPara");
                Assert.Equal(44, dev.Read(23));
                Assert.Equal(7, dev.Read(0x6B));
                Click(ed, "cxButton_TK_Cancel");
            }));
        }

        [Fact]
        public void Job15_PidAutoAndManualModeCommandsReachTheTU()
        {
            WithDevice((main, dev) =>
            {
                Harness.Drop(main, 1, 1);
                Edit(main, 1, ed =>
                {
                    Click(ed, "dxBarButton_TU_PIDAuto");
                    Assert.True(WaitFor(() => dev.Read(0x124D) == 0x51DD));
                    Click(ed, "dxBarButton_TU_ManualCtrl");
                    Assert.True(WaitFor(() => dev.Read(0x124D) == 0x51CC));
                    Click(ed, "cxButton_TK_Cancel");
                });
            }, TKN, TUN);
        }

        [Fact]
        public void Job16_OnlineMonitoringShowsPvAndStatusAndStopsWhenOff()
        {
            WithDevice((main, dev) =>
            {
                Edit(main, 0, ed =>
                {
                    Select(ed, "cxComboBox_TKCH1_TransTypeE", 6);   // a temperature sensor: PV in tenths
                    Answer = DialogResult.No;                       // monitor without downloading first
                    Click(ed, "dxBarButton_TU_Online");
                    Assert.True(WaitFor(() => Text(ed, "cxLabel_TKCH1_MoniPVE") == "25.0℃"));
                    Assert.True(WaitFor(() => Text(ed, "cxLabel_TKCH1_MoniStatus") == GarsaTia_MainFrm.MsgList[105]));   // stopped
                    Click(ed, "dxBarButton_TU_Online");
                    Assert.False(Get<ToolStripButton>(ed, "dxBarButton_TU_Online").Checked);
                    WaitFor(() => false, 300);
                    Get<Label>(ed, "cxLabel_TKCH1_MoniPVE").Text = "-";
                    WaitFor(() => false, 600);
                    Assert.Equal("-", Text(ed, "cxLabel_TKCH1_MoniPVE"));
                    Click(ed, "cxButton_TK_Cancel");
                });
                Harness.Drop(main, 1, 1);
                Edit(main, 1, ed =>         // a TU's auto-tune ends while monitoring: the tuned PID comes in, the monitor goes on
                {
                    foreach (var c in new[] { Tuple.Create(1, 0x0410, "v4.10", "2.5"), Tuple.Create(2, 0x0410, "v4.10", "2.5"), Tuple.Create(2, 0x0409, "v4.09", "25") })
                    {
                        int ch = c.Item1;                           // one channel at a time: each has its own branch
                        dev.Write(0x1001, c.Item2);                 // firmware v4.10 and up: PID as floats, below: as integers
                        Click(ed, "cxButton_TKReadInfo");
                        Assert.True(WaitFor(() => Text(ed, "cxLabel_TKFWversion_E") == c.Item3));
                        Click(ed, "dxBarButton_TU_Online");
                        Func<bool> tuning = () => ch == 1 ? GarsaTia_MainFrm.AutoTuneTKCH1_from_TunPar_to_Ctrl : GarsaTia_MainFrm.AutoTuneTKCH2_from_TunPar_to_Ctrl;
                        dev.AutoTuneMs = 0;                         // runs until the monitor has seen it
                        Select(ed, "cxComboBox_TKCH" + ch + "_AutoTuneE", 1);
                        Assert.True(WaitFor(() => dev.Read(0x1007 + ch) == 1));
                        TypeEnter(ed, "cxTextEdit_TKCH1_SetSVE", "60"); // a write: from now the monitor follows the module's auto-tune
                        Assert.True(WaitFor(tuning), "auto-tune not seen");
                        dev.AutoTuneMs = 300;
                        Assert.True(WaitFor(() => !tuning()), "its end not seen");
                        Get<Label>(ed, "cxLabel_TKCH1_MoniPVE").Text = "-";
                        Assert.True(WaitFor(() => Text(ed, "cxLabel_TKCH1_MoniPVE") != "-"), "the monitor stopped");
                        Assert.Equal(c.Item4, Text(ed, "cxTextEdit_TKCH" + ch + "_KcKpE"));
                        Click(ed, "dxBarButton_TU_Online");
                    }
                    Click(ed, "cxButton_TK_Cancel");
                });
            }, TKN, TUN);
        }

        [Fact]
        public void Job17_OnlineEnterInAFieldAndComboChangesWriteAtOnce()
        {
            WithDevice((main, dev) => Edit(main, 0, ed =>
            {
                Answer = DialogResult.No;
                Click(ed, "dxBarButton_TU_Online");
                Select(ed, "cxComboBox_TKCH1_TKState", 1);      // run
                Assert.True(WaitFor(() => dev.Read(6) == 1), "run state " + dev.Read(6));
                Select(ed, "cxComboBox_TKCH1_CtrlE", 3);        // ON/OFF
                Assert.True(WaitFor(() => dev.Read(16) == 3), "control mode " + dev.Read(16));
                Select(ed, "cxComboBox_TKCH1_AutoTuneE", 1);
                Assert.True(WaitFor(() => dev.Read(8) == 1), "auto-tune " + dev.Read(8));
                TypeEnter(ed, "cxTextEdit_TKCH1_SetSVE", "60");  // analog input: raw value
                Assert.True(WaitFor(() => dev.Read(4) == 60), "CH1 SV " + dev.Read(4));
                TypeEnter(ed, "cxTextEdit_TKCH1_SetSVE", "99999");  // out of range: the message, nothing written
                Assert.True(Shown(138));
                WaitFor(() => false, 500);
                Assert.Equal(60, dev.Read(4));
                Get<TabControl>(ed, "cxPageControl_TKModule").SelectedTab = Get<TabPage>(ed, "cxPageControl_TKParaSetCH2");
                TypeEnter(ed, "cxTextEdit_TKCH2_MoutE", "5");    // page 11 CR12 = register 256 + 12, in tenths
                Assert.True(WaitFor(() => dev.Read(268) == 50), "CH2 MOUT " + dev.Read(268));
                Click(ed, "cxButton_TK_Cancel");
            }));
        }

        [Fact]
        public void Job18_ManualOutputsSetAndResetBitsAndSetTheValue()
        {
            WithDevice((main, dev) => Edit(main, 0, ed =>
            {
                Click(ed, "cxButton_TKCH1_SETOUT1");
                Assert.True(WaitFor(() => (dev.Read(4) & 3) == 1));
                Click(ed, "cxButton_TKCH1_SETOUT2");
                Assert.True(WaitFor(() => (dev.Read(4) & 3) == 3));
                Click(ed, "cxButton_TKCH1_RESETOUT1");
                Assert.True(WaitFor(() => dev.Read(4) == 2));
                Click(ed, "cxButton_TKCH1_RESETOUT2");
                Assert.True(WaitFor(() => dev.Read(4) == 0));
                Get<TextBox>(ed, "cxTextEdit_TKCH1_SETVALUE").Text = "1234";
                Click(ed, "cxButton_TKCH1_SETVALUE");
                Assert.True(WaitFor(() => dev.Read(4) == 1234));
                Click(ed, "cxButton_TK_Cancel");
            }));
        }

        [Fact]
        public void Job19_ReadModuleInfoAndResetToFactoryDefaults()
        {
            WithDevice((main, dev) => Edit(main, 0, ed =>
            {
                Assert.Equal("v1.00", Text(ed, "cxLabel_TKFWversion_E"));
                Click(ed, "cxButton_TKReadInfo");
                Assert.True(WaitFor(() => Text(ed, "cxLabel_TKModuleType_E") == "TK-R" && Text(ed, "cxLabel_TKFWversion_E") == "v4.10"));
                Type(ed, Cyc, "33");
                Click(ed, "dxBarButton_TU_DownloadPara");
                Assert.Equal(33, dev.Read(23));
                Click(ed, "cxButton_TKResetFactory");
                Assert.True(WaitFor(() => dev.Read(0x24D) == 0x0501));  // the restore-defaults command
                Assert.Equal(Harness.RangeDefault("DVP02TUR_ValueRange.ini", "PAGE0", 23).ToString(), Text(ed, Cyc));
                Click(ed, "cxButton_TK_Cancel");
            }), TKR);
        }

        [Fact]
        public void Job20_SendRs485SettingsToTheTK_LaterFramesUseTheNewStation()
        {
            WithDevice((main, dev) => Edit(main, 0, ed =>
            {
                Select(ed, "cxComboBox_TKTransfer", 1);         // RTU: 8 data bits
                Select(ed, "cxComboBox_TKBaudRate", 3);
                Select(ed, "cxComboBox_TKParity", 0);
                Select(ed, "cxComboBox_TKStopBit", 1);
                Get<NumericUpDown>(ed, "UpDown_Station").Value = 5;
                Click(ed, "cxButton_TKSend");
                Assert.True(Shown(197));
                Assert.Equal(0x3E, dev.Read(0x0F09));           // baud 3, 8 bits, 2 stop bits, parity code 2
                Assert.Equal(1, dev.Read(0x0F0B));
                Assert.Equal(5, dev.Read(0x0F0C));
                Assert.Equal(5, CommSetInfo.GetStationNo());
                Click(ed, "cxButton_TKReadInfo");               // answered only at station 5 now
                Assert.True(WaitFor(() => Text(ed, "cxLabel_TKFWversion_E") == "v4.10"));
                Click(ed, "cxButton_TK_Cancel");
            }));
        }
    }
}
