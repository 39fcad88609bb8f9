/*
 * Handles closing the parameter form, fills each channel's edit boxes with default values from a
 * range file, and sends a channel's set value to the connected module. The transmitter-type combo
 * of each channel decides two things: whether defaults come from the integer or the float keys,
 * and whether the set value is sent as a whole number or multiplied by ten. CurTUModuleID_ParaFrm
 * not being -1 selects the TU calls. Otherwise the write or disable happens only when
 * CurTKModuleID_ParaFrm matches one of the three DVP02TK ids. On shutdown, FormClosing stops
 * monitoring on the shared TK_Module_Online first, and FormClosed then empties the control lists
 * and disposes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        #region TKModule Parameter Setting
        /// <summary>
        /// Runs COMMGRSetting before monitoring is stopped. TK_Module_Online is created here if it
        /// is null, so the Disable calls below never hit a null reference even when monitoring was
        /// never started. The TU branch wins whenever a TU module id is set; the TK ids are checked
        /// only when it is -1. Any other module id leaves monitoring untouched.
        /// </summary>
        private void TKParaSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            COMMGRSetting();

            if (TK_Module_Online == null)
            {
                TK_Module_Online = new OnlineMonitor();
            }

            if (CurTUModuleID_ParaFrm != -1)
            {
                TK_Module_Online.DisableMonitorTU();
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TK_Module_Online.DisableMonitor();
            }

        }
        /// <summary>
        /// Empties every per-channel control list (temperature, time, max-step, the temp/time pairs
        /// and the basic edit/combo lists) so they hold no references to this form's controls once
        /// it is disposed.
        /// </summary>
        private void TKParaSetFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TKCH1_TempList.Clear();
            TKCH1_TimeList.Clear();
            TKCH1_MaxStepList.Clear();
            TKCH2_TempList.Clear();
            TKCH2_TimeList.Clear();
            TKCH2_MaxStepList.Clear();
            TKCH1_TempTimeD.Clear();
            TKCH2_TempTimeD.Clear();
            TKCH1CH2_BasicCxEditList.Clear();
            TKCH1CH2_BasicCxComboList.Clear();
            this.Close();
            this.Dispose(); // 跟Close一樣,但是若是它是MdiParent,則也會Dispose輾轉它的子Form
            GC.Collect();//強制回收資源  
            GC.WaitForPendingFinalizers();//回頭等待強制回收完成才繼續動作
        }

        #region 數值共用區
        /// <summary>
        /// Loads CH1 integer-mode defaults, one ReadRangeIni.TUEditDefaultValue(group, item, file)
        /// lookup per edit box. The keys are spread over groups 0 to 3 (for example SetSVE uses
        /// 0/4, TempDif uses 1/13 and WaitFunction uses 3/26). Both edit blocks must stay
        /// key-for-key in step with SetCH2IntDefaultValue, because the two channels read the same
        /// keys.
        /// </summary>
        public void SetCH1IntDefaultValue(string RangeFileName)
        {
            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);
            cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);
            cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);

            cxTextEdit_TKCH1_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);
            cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);
            cxTextEdit_TKCH1_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);
            cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);
            cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);
            cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);
            cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);
            cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);

            cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);
            cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            cxTextEdit_TKCH1_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(3, 26, RangeFileName);

            // Fills 64 program steps as eight blocks of eight. For j = 3 the loop writes indexes
            // 3, 11, 19, 27, 35, 43, 51 and 59, so indexes 0 to 63 are each set once.
            // TKCH1_TempList and TKCH1_TimeList therefore need at least 64 entries. Every
            // temperature cell gets key 4/11 and every time cell gets key 4/21.
            for (int j = 0; j < 8; j++)
            {
                TKCH1_TempList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH1_TimeList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
            }

        }
        /// <summary>
        /// Same as SetCH1IntDefaultValue but for the CH2 controls and lists, using the identical
        /// group/item keys. A change to a key in one channel's method has to be repeated here for
        /// the channels to show the same defaults.
        /// </summary>
        public void SetCH2IntDefaultValue(string RangeFileName)
        {
            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);
            cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);
            cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);

            cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);
            cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);
            cxTextEdit_TKCH2_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);
            cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);
            cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);
            cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);
            cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);
            cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);

            cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);
            cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            cxTextEdit_TKCH2_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(3, 26, RangeFileName);

            // Same 8×8 fill as CH1, covering TKCH2 indexes 0 to 63. The temperature cells read
            // 4/11 and the time cells read 4/21.
            for (int j = 0; j < 8; j++)
            {
                TKCH2_TempList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    11, RangeFileName);
                TKCH2_TimeList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
            }

        }

        /// <summary>
        /// Loads CH1 float-mode defaults. All sixteen edit boxes read from group 0, items 10 to 25,
        /// in control order, unlike the integer variant, which mixes groups 0 to 3.
        /// </summary>
        public void SetCH1FloatDefaultValue(string RangeFileName)
        {
            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 10, RangeFileName);
            cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(0, 11, RangeFileName);
            cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(0, 12, RangeFileName);
            cxTextEdit_TKCH1_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(0, 13, RangeFileName);
            cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(0, 14, RangeFileName);
            cxTextEdit_TKCH1_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(0, 15, RangeFileName);
            cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 16, RangeFileName);
            cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 17, RangeFileName);
            cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(0, 18, RangeFileName);
            cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(0, 19, RangeFileName);
            cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(0, 20, RangeFileName);
            cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 21, RangeFileName);
            cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 22, RangeFileName);
            cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 23, RangeFileName);
            cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
            cxTextEdit_TKCH1_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(0, 25, RangeFileName);

            // In float mode each temperature cell reads key 0/24, the same key used for
            // Output2Alarm2E above. The time cells keep the integer-mode key 4/21, so step times
            // have the same default in both modes.
            for (int j = 0; j < 8; j++)
            {
                TKCH1_TempList[j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH1_TempList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH1_TimeList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
            }
        }
        /// <summary>
        /// Float-mode counterpart for CH2, reading group 0 items 10 to 25 in the same order as
        /// SetCH1FloatDefaultValue.
        /// </summary>
        public void SetCH2FloatDefaultValue(string RangeFileName)
        {
            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 10, RangeFileName);
            cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(0, 11, RangeFileName);
            cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(0, 12, RangeFileName);
            cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(0, 13, RangeFileName);
            cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(0, 14, RangeFileName);
            cxTextEdit_TKCH2_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(0, 15, RangeFileName);
            cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 16, RangeFileName);
            cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 17, RangeFileName);
            cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(0, 18, RangeFileName);
            cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(0, 19, RangeFileName);
            cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(0, 20, RangeFileName);
            cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 21, RangeFileName);
            cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 22, RangeFileName);
            cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 23, RangeFileName);
            cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
            cxTextEdit_TKCH2_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(0, 25, RangeFileName);

            // Fills CH2 steps 0 to 63 as in the CH1 float loop: temperature cells from 0/24 and
            // time cells from 4/21.
            for (int j = 0; j < 8; j++)
            {
                TKCH2_TempList[j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[8 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[16 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[24 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[32 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[40 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[48 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
                TKCH2_TempList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(0,
                    24, RangeFileName);
                TKCH2_TimeList[56 + j].Text = ReadRangeIni.TUEditDefaultValue(4,
                    21, RangeFileName);
            }


        }

        /// <summary>
        /// Picks integer or float defaults for each channel on its own, from that channel's
        /// transmitter-type index. Both channels are always reloaded, whichever combo changed.
        /// </summary>
        public void SetDefaultValueToSelsctedIndexChanged(string RangeFileName)
        {
            // CH1 indexes 1, 2, 3, 4, 5 and 27 take the integer path; any other index, including
            // -1 when nothing is selected, takes the float path. This is the same set used by
            // SetCH1OnlineSVE and IsCH1TemperatureSensorType, so all three must be changed
            // together.
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3
               || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4
               || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5
               || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2
               || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1
               || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                SetCH1IntDefaultValue(RangeFileName);
            }
            else
            {
                SetCH1FloatDefaultValue(RangeFileName);
            }

            // The CH2 list has no 27, so on CH2 index 27 loads float defaults while on CH1 it
            // loads integer ones. The set matches SetCH2OnlineSVE and IsCH2TemperatureSensorType.
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3
               || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4
               || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5
               || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2
               || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
            {
                SetCH2IntDefaultValue(RangeFileName);
            }
            else
            {
                SetCH2FloatDefaultValue(RangeFileName);
            }
        }
        #endregion


        /// <summary>
        /// Parses the CH1 set-value box and writes it through a fresh OnlineMonitor rather than the
        /// shared TK_Module_Online. Text that is not a number makes the method return with nothing
        /// written and no message shown.
        /// </summary>
        public void SetCH1OnlineSVE()
        {
            int offset = 0;
            int SetValue = 0;
            int ch = 1;
            double doTemp = 0.0;
            if (double.TryParse(cxTextEdit_TKCH1_SetSVE.Text, out doTemp))
            {
                // Integer-type sensors must hold a whole number that fits in a short. For example,
                // "12.5" passes the double check but fails short.TryParse, and "40000" overflows
                // it; in both cases the method returns silently.
                if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3
                   || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4
                   || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5
                   || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2
                   || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1
                   || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
                {
                    short shTemp;
                    if (!short.TryParse(cxTextEdit_TKCH1_SetSVE.Text, out shTemp))
                    {
                        return;
                    }
                    SetValue = shTemp;
                }
                else
                {
                    // Float-type values are sent in tenths, with the cast truncating toward zero.
                    // For example, "25.37" becomes 253.7 and is sent as 253, and "-1.25" becomes
                    // -12.5 and is sent as -12.
                    SetValue = (int)(float.Parse(cxTextEdit_TKCH1_SetSVE.Text) * 10);
                }
            }
            else
            {
                return;
            }
            // The offset and channel number come from the selected page, not from the method name.
            // The CH1 page gives offset 4, ch 1; any other page gives offset 5, ch 2.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                offset = 4;
                ch = 1;
            }
            else
            {
                offset = 5;
                ch = 2;
            }

            OnlineMonitor onlineMonitor = new OnlineMonitor();
            // The TU write also receives the TU module id. If there is no TU id and the TK id is
            // not one of the three DVP02TK values, nothing is written.
            if (CurTUModuleID_ParaFrm != -1)
            {
                onlineMonitor.Write_TUCH1_SETVALUE_Monitor(offset, SetValue, this, ch, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                onlineMonitor.Write_CH1_SETVALUE_Monitor(offset, SetValue, this, ch);
            }
        }
        /// <summary>
        /// CH2 counterpart of SetCH1OnlineSVE, reading the CH2 set-value box and using the CH2 type
        /// list, which has no index 27.
        /// </summary>
        public void SetCH2OnlineSVE()
        {
            int offset = 0;
            int SetValue = 0;
            int ch = 1;
            double doTemp = 0.0;
            if (double.TryParse(cxTextEdit_TKCH2_SetSVE.Text, out doTemp))
            {
                // Only indexes 1 to 5 count as integer here, so index 27 is scaled by ten on CH2.
                if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3
                   || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4
                   || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5
                   || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2
                   || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
                {
                    short shTemp;
                    if (!short.TryParse(cxTextEdit_TKCH2_SetSVE.Text, out shTemp))
                    {
                        return;
                    }
                    SetValue = shTemp;
                }
                else
                {
                    // Sends the value in tenths truncated toward zero, the same as CH1: "100.09"
                    // becomes 1000.9 and is sent as 1000.
                    SetValue = (int)(float.Parse(cxTextEdit_TKCH2_SetSVE.Text) * 10);
                }
            }
            else
            {
                return;
            }
            // The selected page is checked here as well, so with the CH1 page showing this CH2
            // write uses offset 4 and ch 1.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                offset = 4;
                ch = 1;
            }
            else
            {
                offset = 5;
                ch = 2;
            }

            // Selects Write_TUCH2 for a TU module or Write_CH2 for the three TK ids; with any
            // other id the parsed value is dropped.
            OnlineMonitor onlineMonitor = new OnlineMonitor();
            if (CurTUModuleID_ParaFrm != -1)
            {
                onlineMonitor.Write_TUCH2_SETVALUE_Monitor(offset, SetValue, this, ch, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                onlineMonitor.Write_CH2_SETVALUE_Monitor(offset, SetValue, this, ch);
            }
        }


        /// <summary>
        /// Validates an edit box when it loses focus. sender is cast directly to TextBox, so an
        /// event raised by any other control type throws InvalidCastException. A valid whole number
        /// within range returns without further action. Text that is not an integer shows message
        /// M205, and an out-of-range integer shows M138.
        /// </summary>
        private void cxTextEdit_TKCH1_001_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            int result;
            if (int.TryParse(text.Text, out result))
            {
                // The range check always uses GarsaTia_MainFrm.FileName rather than a per-channel
                // file name.
                bool IsRange = IsIntTKValueRange(text, GarsaTia_MainFrm.FileName);
                if (IsRange)
                {
                    return;
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(byte)MessageTable.M138_ValueRangeERR], "TK Soft",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(byte)MessageTable.M205_TypeIsNotTrueErr], "TK Soft",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Reached only after one of the two error messages; returns focus to the box so the
            // user stays on the bad value.
            text.Focus();
        }

        /// <summary>
        /// Returns false for the same CH1 indexes that take the integer default and integer
        /// set-value paths (1 to 5 and 27), and true for every other index, including -1.
        /// </summary>
        private bool IsCH1TemperatureSensorType()
        {
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3
                      || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4
                      || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5
                      || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2
                      || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1
                      || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Uses the CH2 set without 27, so CH2 index 27 returns true while CH1 index 27 returns
        /// false.
        /// </summary>
        private bool IsCH2TemperatureSensorType()
        {
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3
                      || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4
                      || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5
                      || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2
                      || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Any value other than Channel.CH1 falls through to the CH2 check.
        /// </summary>
        private bool IsTemperatureSensorType(Channel channel)
        {
            if (channel == Channel.CH1)
            {
                return IsCH1TemperatureSensorType();
            }
            else return IsCH2TemperatureSensorType();
        }

        /// <summary>
        /// The value must pass both the float and the integer range check against the given file.
        /// The float check runs first, and if it fails the integer check is skipped and false is
        /// returned at once.
        /// </summary>
        public bool IsTKValueRange(TextBox pcxTextEdit, string FileName)
        {
            bool RetValue;

            RetValue = IsFloatTKValueRange(pcxTextEdit, FileName);
            if (!RetValue)
            {
                return false;
            }
            RetValue = IsIntTKValueRange(pcxTextEdit, FileName);
            if (!RetValue)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
