/*
 * Handles part of a parameter window for one selected module, which is either a voltage regulator
 * or a temperature controller. A regulator ID other than -1 takes precedence; otherwise only the
 * controller IDs 1103, 1359 and 1615 are acted on, and for any other ID most handlers do nothing.
 * Output-option combo handlers first disable their alarm and tolerance fields through
 * TK_Alarm_Enabled and TK_Prop_Enabled, then re-enable the group that the selected option needs.
 * Online handlers act only while the online toolbar button is checked, and pass a channel mask or
 * CR number plus the combo index to an OnlineMonitor write. Value-entry handlers parse and
 * range-check edited text, then reload the temperature/time lists and redraw the CH1 program
 * chart. UpdateCurMachineType sets the two module IDs that every branch here reads, so it must run
 * before these handlers give the intended result.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infralution.Localization;
using Resource;
namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        #region ---------- 增加警報顯示及屬性顯示的判斷  ----------
        private void TK_Alarm_Enabled(int iChannel, bool isVisible, int isAlarmID, bool isDVP02TKL, bool isDVP02TUL)//警報
        {
            // The regulator flag isDVP02TUL governs this branch and the controller flag isDVP02TKL
            // governs the next; when neither module condition holds, no control is touched.
            // Channels other than 1 or 2 are ignored, and any alarm ID other than 1 selects the
            // Alarm2/Output2 group.
            if (CurTUModuleID_ParaFrm != -1)//调压器
            {
                // With the flag false, the chosen group of a label, combo and two text edits
                // follows isVisible. With it true, the same group is always disabled, whatever
                // isVisible asks for.
                if (isDVP02TUL == false) //不带CH2二级警报
                {
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                            cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;

                            cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;

                            cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                            cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;

                            cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;

                            cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                            cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;

                            cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;

                            cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                            cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;

                            cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;

                            cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                }
                else  //带CH2二级警报
                {
                    // Both channels and both alarm groups are forced off here, so a later call
                    // with isVisible true cannot enable them while the flag is set.
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH1_Alarm1.Enabled = false;
                            cxComboBox_TKCH1_Alarm1E.Enabled = false;

                            cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;

                            cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            cxLabel_TKCH1_Alarm2.Enabled = false;
                            cxComboBox_TKCH1_Alarm2E.Enabled = false;

                            cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;

                            cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                        }
                    }
                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH2_Alarm1.Enabled = false;
                            cxComboBox_TKCH2_Alarm1E.Enabled = false;

                            cxLabel_TKCH2_Output1Alarm.Enabled = false;
                            cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;

                            cxLabel_TKCH2_Output1Alarm2.Enabled = false;
                            cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            cxLabel_TKCH2_Alarm2.Enabled = false;
                            cxComboBox_TKCH2_Alarm2E.Enabled = false;

                            cxLabel_TKCH2_Output2Alarm.Enabled = false;
                            cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;

                            cxLabel_TKCH2_Output2Alarm2.Enabled = false;
                            cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                        }
                    }
                }
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)//溫控器
            {
                if (isDVP02TKL == false) //不带CH2二级警报
                {
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                            cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;

                            cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;

                            cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                            cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;

                            cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;

                            cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                            cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;

                            cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;

                            cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                            cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;

                            cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;

                            cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;
                            cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                }
                else  //带CH2二级警报
                {
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH1_Alarm1.Enabled = false;
                            cxComboBox_TKCH1_Alarm1E.Enabled = false;

                            cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;

                            cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            cxLabel_TKCH1_Alarm2.Enabled = false;
                            cxComboBox_TKCH1_Alarm2E.Enabled = false;

                            cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;

                            cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                        }
                    }
                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            cxLabel_TKCH2_Alarm1.Enabled = false;
                            cxComboBox_TKCH2_Alarm1E.Enabled = false;

                            cxLabel_TKCH2_Output1Alarm.Enabled = false;
                            cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;

                            cxLabel_TKCH2_Output1Alarm2.Enabled = false;
                            cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            cxLabel_TKCH2_Alarm2.Enabled = false;
                            cxComboBox_TKCH2_Alarm2E.Enabled = false;

                            cxLabel_TKCH2_Output2Alarm.Enabled = false;
                            cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;

                            cxLabel_TKCH2_Output2Alarm2.Enabled = false;
                            cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enables the MissMax/MissMin label and text-edit pairs of one channel. The flag logic is
        /// the reverse of TK_Alarm_Enabled: a true flag lets isVisible decide, and a false flag
        /// always disables.
        /// </summary>
        private void TK_Prop_Enabled(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)//屬性
        {
            if (CurTUModuleID_ParaFrm != -1)//调压器
            {
                // Channel values other than 1 and 2 change nothing in either flag case.
                if (isDVP02TUL == true)//带CH2
                {
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_MissMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MissMaxE.Enabled = isVisible;

                        cxLabel_TKCH1_MissMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MissMinE.Enabled = isVisible;
                    }
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_MissMax.Enabled = isVisible;
                        cxTextEdit_TKCH2_MissMaxE.Enabled = isVisible;

                        cxLabel_TKCH2_MissMin.Enabled = isVisible;
                        cxTextEdit_TKCH2_MissMinE.Enabled = isVisible;
                    }
                }
                else //不带CH2
                {
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_MissMax.Enabled = false;
                        cxTextEdit_TKCH1_MissMaxE.Enabled = false;

                        cxLabel_TKCH1_MissMin.Enabled = false;
                        cxTextEdit_TKCH1_MissMinE.Enabled = false;
                    }
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_MissMax.Enabled = false;
                        cxTextEdit_TKCH2_MissMaxE.Enabled = false;

                        cxLabel_TKCH2_MissMin.Enabled = false;
                        cxTextEdit_TKCH2_MissMinE.Enabled = false;
                    }
                }
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)//溫控器
            {
                if (isDVP02TKL == true)//带CH2
                {
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_MissMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MissMaxE.Enabled = isVisible;

                        cxLabel_TKCH1_MissMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MissMinE.Enabled = isVisible;
                    }
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_MissMax.Enabled = isVisible;
                        cxTextEdit_TKCH2_MissMaxE.Enabled = isVisible;

                        cxLabel_TKCH2_MissMin.Enabled = isVisible;
                        cxTextEdit_TKCH2_MissMinE.Enabled = isVisible;
                    }
                }
                else //不带CH2
                {
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_MissMax.Enabled = false;
                        cxTextEdit_TKCH1_MissMaxE.Enabled = false;

                        cxLabel_TKCH1_MissMin.Enabled = false;
                        cxTextEdit_TKCH1_MissMinE.Enabled = false;
                    }
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_MissMax.Enabled = false;
                        cxTextEdit_TKCH2_MissMaxE.Enabled = false;

                        cxLabel_TKCH2_MissMin.Enabled = false;
                        cxTextEdit_TKCH2_MissMinE.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Both groups are disabled first so that changing from option 2 to option 3, or back,
        /// never leaves the previous group enabled. Option 2 then enables alarm group 1 and option
        /// 3 enables the tolerance fields. Options 0 and 1, or an empty selection (-1), leave both
        /// disabled.
        /// </summary>
        private void cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged(object sender, EventArgs e)  
        {
            TK_Alarm_Enabled(1, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
            TK_Prop_Enabled(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//屬性

            switch (cxComboBox_TKCH1_Output1OptE.SelectedIndex)
            {
                case 2:
                    TK_Alarm_Enabled(1, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
                    break;
                case 3:
                    TK_Prop_Enabled(1, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//屬性
                    break;
                case 0:
                case 1:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Only alarm group 2 depends on this combo, so the tolerance fields are not reset here.
        /// Option 2 enables it; every other index, including -1, leaves it disabled.
        /// </summary>
        private void cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged(object sender, EventArgs e)  
        {
            TK_Alarm_Enabled(1, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
            switch (cxComboBox_TKCH1_Output2OptE.SelectedIndex)
            {
                case 2:
                    TK_Alarm_Enabled(1, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
                    break;
                case 0:
                case 1:
                case 3:
                    break;
                default:
                    break;
            }
        }
        #endregion
 
        #region ---------- 線上控制 ----------
        /// <summary>
        /// Writes only while the online button is checked; offline, changing the combo just updates
        /// the form. Each case passes mask 0x01 for CH1 and a control value equal to the index: 0
        /// stop, 1 run, 2 fixed output. An index of -1 or above 2 matches no case, so nothing is
        /// written.
        /// </summary>
        private void cxComboBox_TKCH1_TKState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                switch (cxComboBox_TKCH1_TKState.SelectedIndex)
                {
                    case 0://停止
                        int iCtrlE0 = 0;
                        int iMask0 = 0x01;//ch1
                        OnlineMonitor OnlineMonitor0 = new OnlineMonitor();
                        // The regulator write also takes the module ID; the controller write does
                        // not.
                        if (CurTUModuleID_ParaFrm != -1)//调压器
                        {
                            OnlineMonitor0.Write_TUTKState_Monitor(iMask0, iCtrlE0, this, CurTUModuleID_ParaFrm);
                        }
                        else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                            OnlineMonitor0.Write_TKState_Monitor(iMask0, iCtrlE0, this);
                        break;
                    case 1://運作
                        int iCtrlE1 = 1;
                        int iMask1 = 0x01;//ch1
                        OnlineMonitor OnlineMonitor1 = new OnlineMonitor();
                        if (CurTUModuleID_ParaFrm != -1)//调压器
                        {
                            OnlineMonitor1.Write_TUTKState_Monitor(iMask1, iCtrlE1, this, CurTUModuleID_ParaFrm);
                        }
                        else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                            OnlineMonitor1.Write_TKState_Monitor(iMask1, iCtrlE1, this);
                        break;
                    case 2://固定輸出控制
                        int iCtrlE2 = 2;
                        int iMask2 = 0x01;//ch1
                        OnlineMonitor OnlineMonitor2 = new OnlineMonitor();
                        if (CurTUModuleID_ParaFrm != -1)//调压器
                        {
                            OnlineMonitor2.Write_TUTKState_Monitor(iMask2, iCtrlE2, this, CurTUModuleID_ParaFrm);
                        }
                        else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                            OnlineMonitor2.Write_TKState_Monitor(iMask2, iCtrlE2, this);
                        break;
                }
            }
        }
        /// <summary>
        /// Offline, the selection only changes the form. Online, TK_Online_Click runs before the
        /// write, and two static flags on GarsaTia_MainFrm are raised for CH1 auto-tuning. The
        /// selected index is passed unchanged as the auto-tune value.
        /// </summary>
        private void cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                int iAutoTuneE = cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
                int iMask = 0x01;//ch1
                GarsaTia_MainFrm.IsAutoTuneTKCH1 = true;
                GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar = true;
                OnlineMonitor oMonitor = new OnlineMonitor();
                if (CurTUModuleID_ParaFrm != -1)//调压器
                {
                    oMonitor.Write_TUCH1_AutoTuneE_Monitor(iAutoTuneE, this, iMask, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                    oMonitor.Write_TKCH1_AutoTuneE_Monitor(iAutoTuneE, this, iMask);
            }
        }
        /// <summary>
        /// The channel comes from the visible tab, not from the combo that raised the event: the
        /// CH1 tab sends CR number 0x01 with the CH1 combo's index, and any other tab sends 0x0B
        /// with the CH2 combo's index. Both use register 0x0B.
        /// </summary>
        private void cxComboBox_TKCH1_MoutAutoE_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iCRNo = 0;
            int iRegAddress = 0;
            int iSetValue = 0;
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                {
                    iCRNo = 0x01;
                    iRegAddress = 0x0B; /* 1112	手动输出 自动手动切换	bit00:CH1自动手动切换		bit01:CH2自动手动切换*/
                    iSetValue = cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
                    if (iSetValue == -1)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    OnlineMonitor OnlineMonitor1 = new OnlineMonitor();
                    // Both module IDs are read again from the main form before the write path is
                    // chosen, so this handler acts on the main form's current module even if
                    // UpdateCurMachineType has not been called since the last change.
                    CurTUModuleID_ParaFrm = tkMainfrm.getTUModuleID();
                    CurTKModuleID_ParaFrm = tkMainfrm.getTKModuleID();
                    if (CurTUModuleID_ParaFrm != -1)//调压器
                    {
                        OnlineMonitor1.Write_TUMoutAutoE_Monitor(iCRNo, iRegAddress, iSetValue, this, CurTUModuleID_ParaFrm);
                    }
                    else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                        OnlineMonitor1.Write_MoutAutoE_Monitor(iCRNo, iRegAddress, iSetValue, this);
                }
                else
                {
                    iCRNo = 0x0B;
                    iRegAddress = 0x0B; /* 1112	手动输出 自动手动切换	bit00:CH1自动手动切换		bit01:CH2自动手动切换*/
                    iSetValue = cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
                    if (iSetValue == -1)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    OnlineMonitor OnlineMonitor1 = new OnlineMonitor();
                    CurTUModuleID_ParaFrm = tkMainfrm.getTUModuleID();
                    CurTKModuleID_ParaFrm = tkMainfrm.getTKModuleID();
                    if (CurTUModuleID_ParaFrm != -1)//调压器
                    {
                        OnlineMonitor1.Write_TUMoutAutoE_Monitor(iCRNo, iRegAddress, iSetValue, this, CurTUModuleID_ParaFrm);
                    }
                    else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                        OnlineMonitor1.Write_MoutAutoE_Monitor(iCRNo, iRegAddress, iSetValue, this);
                }
            }
        }
        #endregion

        #region ---------- 設定數值 蓋印浮動範圍檢查 ----------
        /// <summary>
        /// Shows the allowed range of one parameter as a tooltip. The stored range is in tenths:
        /// each limit is cast to int and then scaled by 0.1, so v_Min -200 and v_Max 8000 show as
        /// "-20~800". When no range is found for the page and CR number, the tooltip is set to an
        /// empty string.
        /// </summary>
        public void TUEditFloatValueRangeAsHint(System.Windows.Forms.TextBox pcxTextEdit, int iPageNo, int iCRNo, string FileName)
        {
            ReadRangeIni.Ranger curRagne = new ReadRangeIni.Ranger();
            String str_Hint;
            // The form's own toolTip1 is reused on every call.

            if (ReadRangeIni.getRagnge(iPageNo, iCRNo, ref curRagne, FileName))
            {
                str_Hint = Convert.ToString((int)curRagne.v_Min * 0.1) + "~" + Convert.ToString((int)curRagne.v_Max * 0.1);
                toolTip1.SetToolTip(pcxTextEdit, str_Hint);
            }
            else
                toolTip1.SetToolTip(pcxTextEdit, "");
        }
        /// <summary>
        /// Validates a CH1 value when Enter is pressed. For transfer types 1, 2, 3, 4, 5 and 27 the
        /// text must parse as an integer, so "12.5" fails; all other types accept any double.
        /// </summary>
        private void cxTextEdit_TKCH1_000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.TextBox cxTextEdit = (System.Windows.Forms.TextBox)sender;
                if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
                {
                    int degreeTemp = 0;
                    bool isN = int.TryParse(cxTextEdit.Text, out degreeTemp);
                    if (isN == true)//整数数据
                    {
                        // On success, the temperature/time lists for both channels are reloaded,
                        // only the CH1 chart is redrawn, and the method returns without moving
                        // focus.
                        if (CheckTKValueRange(cxTextEdit, GarsaTia_MainFrm.FileName) == true)
                        {
                            ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                            DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
                            return;
                        }
                        else
                        {
                            // Message 138 is used when the value parses but falls outside the
                            // range.
                            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);//输入错误,不在规定范围内!
                        }
                    }
                    else
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);//输入文字和标点符号
                }
                else
                {
                    double degreeTemp = 0;
                    bool isN = double.TryParse(cxTextEdit.Text, out degreeTemp);
                    if (isN == true)//数值数据
                    {
                        if (CheckTKValueRange(cxTextEdit, GarsaTia_MainFrm.FileName) == true)
                        {
                            ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                            DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);//输入错误,不在规定范围内!
                        }
                    }
                }
                // Reached on every failure, so focus stays in the box the user typed into.
                cxTextEdit.Focus();
            }
        }
        /// <summary>
        /// The parameters hide the fields of the same names, so whatever list and chart are passed
        /// in are drawn. Each PointD's X is a temperature, plotted on the Y axis, and its Y is a
        /// duration added to a running time on the X axis.
        /// </summary>
        void DrawTKProgramming(System.Collections.Generic.List<ReadRangeIni.PointD> TKCH1_TempTimeD, System.Windows.Forms.DataVisualization.Charting.Chart Chart_TKCH1)
        {
            Chart_TKCH1.Series[0].Points.Clear();
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0:0.0}";
            // Every curve starts from (0,0). For [(100,10),(200,20)] the plotted points are (0,0),
            // (10,100) and (30,200), the Y maximum becomes 220 and the X maximum 30.
            Chart_TKCH1.Series[0].Points.AddXY(0, 0);
            double count = TKCH1_TempTimeD.Count;
            double sum = 0;
            double maxTempTemp = 0;
            for (int i = 0; i < count; i++)
            {
                // The maximum starts at 0, so a list of only negative temperatures leaves it at 0.
                // An empty list sets both axis maxima to 0.
                if (TKCH1_TempTimeD[i].X >= maxTempTemp)
                {
                    maxTempTemp = TKCH1_TempTimeD[i].X;
                }
                sum = sum + TKCH1_TempTimeD[i].Y;
                Chart_TKCH1.Series[0].Points.AddXY(sum, TKCH1_TempTimeD[i].X);
            }
            // The Y axis gets 10% headroom above the highest temperature; the X axis ends exactly
            // at the total time.
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisY.Maximum = maxTempTemp * 1.1;
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisX.Maximum = sum;
        }
        /// <summary>
        /// Runs the same parse and range check as the Enter handler whenever focus leaves the box.
        /// It uses the same integer rule for transfer types 1 to 5 and 27.
        /// </summary>
        private void cxTextEdit_TKCH1_000_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox cxTextEdit = (System.Windows.Forms.TextBox)sender;
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                int degreeTemp = 0;
                bool isN = int.TryParse(cxTextEdit.Text, out degreeTemp);
                if (isN == true && CheckTKValueRange(cxTextEdit, GarsaTia_MainFrm.FileName) == true)//整数数据
                {
                    ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                    DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
                    return;
                }
            }
            else
            {
                double degreeTemp = 0;
                bool isN = double.TryParse(cxTextEdit.Text, out degreeTemp);
                if (isN == true && CheckTKValueRange(cxTextEdit, GarsaTia_MainFrm.FileName) == true)//数值数据
                {
                    ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                    DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
                    return;
                }
            }
            // A parse failure and an out-of-range value both end here with message 205. Focus is
            // then moved back, so the user cannot leave the box while the value is invalid.
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);//输入文字和标点符号
            cxTextEdit.Focus();
        }
        #endregion

        /// <summary>
        /// For a regulator, all eight TUstruct slots are fetched from the main form and passed by
        /// reference to the upload. The slot at CurTUModuleID_ParaFrm is then copied into the form,
        /// so this path needs that ID to be in the range 0 to 7.
        /// </summary>
        private void dxBarButton_TU_Upload_Click(object sender, EventArgs e)
        {
            UpDownevent MyEvent = new UpDownevent();
            if (CurTUModuleID_ParaFrm != -1)//调压器
            {
                TUstruct[] myTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                {
                    myTemp[i] = tkMainfrm.get_curTUstr(i);
                }
                MyEvent.TU_Upload_Click(ref myTemp, this, CurTUModuleID_ParaFrm);
                TU_StructToForm(ref myTemp[CurTUModuleID_ParaFrm]);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)//溫控器
            {
                // Controller path: a single struct is fetched and uploaded, and no struct-to-form
                // copy follows in this handler.
                TUstruct myTemp = new TUstruct();
                myTemp = tkMainfrm.get_curTKstr();
                MyEvent.TK_Upload_Click(ref myTemp, this);
            }
            else
            {
                //参数界面初始化出错
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the module IDs that every branch in this form checks. The RS485 settings group is
        /// hidden for a regulator and shown for the three controller IDs; for any other pair its
        /// visibility is left as it was.
        /// </summary>
        public void UpdateCurMachineType(int CurTKModuleID, int CurTUModuleID)
        {
            CurTKModuleID_ParaFrm = CurTKModuleID;
            CurTUModuleID_ParaFrm = CurTUModuleID;
            if (CurTUModuleID_ParaFrm != -1)//调压器
            {
                gCl_RS485Setting.Visible = false;
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)//溫控器
                gCl_RS485Setting.Visible = true;
        }

        #region ---------- CH2操控 ----------
        /// <summary>
        /// Shows all CH2 controls first, then re-runs both CH2 output-option handlers so their
        /// alarm and tolerance fields again match the current selections. Those handlers ignore
        /// sender and e, so passing this and null is enough. The output-cycle fields are then
        /// turned off before the control mode hides its own group.
        /// </summary>
        private void cxComboBox_TKCH2_CtrlE_SelectedIndexChanged(object sender, EventArgs e)
        {
            TK_SetAllControlVisible(2, true);
            cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged(this, null);  
            cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged(this, null);  
            TK_OutputCyc_Ctrl(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//輸出週期
            // Index 0 goes to TK_PID_RelAuto, 1 to TK_PID_Man, 2 to TK_PID_Auto and 3 to
            // TK_PID_OnOff, each called with false. An empty selection skips all four.
            switch (cxComboBox_TKCH2_CtrlE.SelectedIndex)
            {
                case 0:
                    TK_PID_RelAuto(2, false); //单模式控制时关闭
                    break;
                case 2:
                    TK_PID_Auto(2, false);
                    break;
                case 1:
                    TK_PID_Man(2, false);
                    break;
                case 3:
                    TK_PID_OnOff(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);  
                    break;
            }
            // Online only: TK_Online_Click runs first. Then CR number 0x0A, register 16 and the
            // mode index are written, with channel argument 2 given to the CH1-named write
            // methods.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                //更新线上温控器
                int iCRNo = 0x0A;//10--表示通道2设置改变了
                int iRegAddress = 16;//0x10 H 
                int iSetValue = cxComboBox_TKCH2_CtrlE.SelectedIndex;
                OnlineMonitor OnlineMonitor1 = new OnlineMonitor();
                if (CurTUModuleID_ParaFrm != -1)//调压器
                {
                    OnlineMonitor1.Write_TUCH1_CtrlE_Monitor(iCRNo, iRegAddress, iSetValue, this, 2, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                    OnlineMonitor1.Write_TKCH1_CtrlE_Monitor(iCRNo, iRegAddress, iSetValue, this, 2); 
            }
        }
        /// <summary>
        /// Same reset-then-enable pattern as the CH1 handler: option 2 enables alarm group 1 and
        /// option 3 enables the CH2 tolerance fields. Any other index leaves both disabled. Also
        /// called directly from the CH2 control-mode handler.
        /// </summary>
        private void cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged(object sender, EventArgs e)
        {
            TK_Alarm_Enabled(2, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
            TK_Prop_Enabled(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//屬性

            switch (cxComboBox_TKCH2_Output1OptE.SelectedIndex)
            {
                case 2:
                    TK_Alarm_Enabled(2, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
                    break;
                case 3:
                    TK_Prop_Enabled(2, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//屬性
                    break;
                case 0:
                case 1:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Only CH2 alarm group 2 is reset and then enabled for option 2. Also called directly from
        /// the CH2 control-mode handler with a null event argument.
        /// </summary>
        private void cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged(object sender, EventArgs e)
        {
            TK_Alarm_Enabled(2, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
            switch (cxComboBox_TKCH2_Output2OptE.SelectedIndex)
            {
                case 2:
                    TK_Alarm_Enabled(2, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);//警报
                    break;
                case 0:
                case 1:
                case 3:
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
