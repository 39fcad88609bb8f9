/*
 * Handles events on the second channel (CH2) page of the temperature-module parameter form. While
 * the online button is checked, combo changes build an OnlineMonitor and write a value. The target
 * is the selected TU module, or, when no TU module is selected (ID -1), a TK module whose ID
 * matches one of the three DVP02TK constants. A max-step change enables or greys out an 8×8 grid
 * of temperature and time boxes. Pressing Enter in, or leaving, one of those boxes validates its
 * text, reloads the temperature/time lists and redraws the CH2 chart. The download button checks
 * focus, communication status and user confirmation before filling a TUstruct from the form and
 * handing it to UpDownevent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using GarsaTia.TK.Utility;

using System.Windows.Forms.DataVisualization.Charting;
using EvriLor;
using DevExpress.XtraEditors;

/******************************************************************
 * 
 * TK1800單一溫度模組設定值(TKParaSetFrm)Class
 * 
 *******************************************************************/
namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {

        #region TK和TU模組監控狀態

        //TK模組控制狀態改變(TKCH2模組).
        private void cxComboBox_TKCH2_TKState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is written unless the online button is checked, so changing this combo while
            // offline only changes what it displays.
            if (dxBarButton_TU_Online.CheckState != CheckState.Checked)
            {
                return;
            }

            // The selected index maps straight to the value written: index 0 writes 0, 1 writes 1
            // and 2 writes 2. Any other index, including -1 when the selection is cleared, falls
            // to the default case and writes nothing.
            switch (cxComboBox_TKCH2_TKState.SelectedIndex)
            {
                case 0:
                    {
                        int writevalue0 = 0;
                        // The write happens only while the CH2 tab is the visible page, so a
                        // change made to this combo while another tab is showing never reaches the
                        // device.
                        if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                        {
                            // The same locality value, 2, is passed as the first argument of the
                            // monitor write in all three cases.
                            int islocal1 = 2;
                            OnlineMonitor onlinemonitor1 = new OnlineMonitor();
                            // A TU module ID of -1 means no TU module is selected. A TU write
                            // carries the module ID, while a TK write does not.
                            if (CurTUModuleID_ParaFrm != -1)
                            {
                                onlinemonitor1.Write_TUTKState_Monitor(islocal1, writevalue0, this, CurTUModuleID_ParaFrm);
                            }
                            else
                            {
                                // With no TU module selected, only the three DVP02TK model IDs
                                // lead to a write; any other TK ID skips it without a message.
                                if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                                {
                                    onlinemonitor1.Write_TKState_Monitor(islocal1, writevalue0, this);
                                }
                            }
                        }
                        break;
                    }
                // Same path as case 0, except that the value written is 1.
                case 1:
                    {
                        int writevalue1 = 1;
                        if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                        {
                            int islocal2 = 2;
                            OnlineMonitor onlinemonitor2 = new OnlineMonitor();
                            if (CurTUModuleID_ParaFrm != -1)
                            {
                                onlinemonitor2.Write_TUTKState_Monitor(islocal2, writevalue1, this, CurTUModuleID_ParaFrm);
                            }
                            else
                            {
                                if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                                {
                                    onlinemonitor2.Write_TKState_Monitor(islocal2, writevalue1, this);
                                }
                            }
                        }
                        break;
                    }
                // Same path as case 0, except that the value written is 2.
                case 2:
                    {
                        int writevalue2 = 2;
                        if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                        {
                            int islocal3 = 2;
                            OnlineMonitor onlinemonitor3 = new OnlineMonitor();
                            if (CurTUModuleID_ParaFrm != -1)
                            {
                                onlinemonitor3.Write_TUTKState_Monitor(islocal3, writevalue2, this, CurTUModuleID_ParaFrm);
                            }
                            else
                            {
                                if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                                {
                                    onlinemonitor3.Write_TKState_Monitor(islocal3, writevalue2, this);
                                }
                            }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        //TK模組參數自整狀態改變(TKCH2模組).
        private void cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while online. TK_Online_Click runs before the value is written and before
            // the shared flags below are set.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                // The selected index itself is the value sent to the module.
                int writevalue = cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
                int islocal = 2;
                // Sets a static flag on the main form that marks a CH2 auto-tune change for
                // whatever code reads it there.
                GarsaTia_MainFrm.IsAutoTuneTKCH2 = true;
                // Index 1 sets the TunPar flag to false; every other index, including 0, 2 or -1,
                // sets it to true. For example, choosing index 2 leaves the flag true.
                if (cxComboBox_TKCH2_AutoTuneE.SelectedIndex == 1)
                {
                    GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = false;
                }
                else
                {
                    GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = true;
                }
                OnlineMonitor onlinemonitor = new OnlineMonitor();
                // Same target choice as the state handler. Here the locality value 2 is passed
                // third, after the value and the form, rather than first.
                if (CurTUModuleID_ParaFrm != -1)
                {
                    onlinemonitor.Write_TUCH1_AutoTuneE_Monitor(writevalue, this, islocal, CurTUModuleID_ParaFrm);
                }
                else
                {
                    if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                    {
                        onlinemonitor.Write_TKCH1_AutoTuneE_Monitor(writevalue, this, islocal);
                    }
                }
            }
        }


        //TK模組Mout輸出設定狀態改變(TKCH2模組).
        private void cxComboBox_TKCH2_MoutAutoE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These defaults are never sent when offline, because every write below is inside the
            // online check.
            int writevalue = 0;
            int islocal = 0;
            int IH1IH2GEMON = 0;
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                // Branches on the visible tab. The CH1 tab reads CH1's Mout combo and writes value
                // 1; any other tab reads this CH2 combo and writes value 11. The islocal value is
                // 11 in both branches.
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                {

                    writevalue = 1;
                    islocal = 11;
                    IH1IH2GEMON = cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
                    // An empty selection (-1) shows message 138 and returns before any monitor is
                    // created or any write is made.
                    if (IH1IH2GEMON == -1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    OnlineMonitor onlinemonitor = new OnlineMonitor();
                    // A selected TU module receives the write with its ID. Otherwise only the
                    // DVP02TK IDs do.
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        onlinemonitor.Write_TUMoutAutoE_Monitor(writevalue, islocal, IH1IH2GEMON, this, CurTUModuleID_ParaFrm);
                    }
                    else
                    {
                        if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                        {
                            onlinemonitor.Write_MoutAutoE_Monitor(writevalue, islocal, IH1IH2GEMON, this);
                        }
                    }

                }
                else
                {
                    // This differs from the CH1 branch only in the value written (11 instead of 1)
                    // and in which combo supplies the selection.
                    writevalue = 11;
                    islocal = 11;
                    IH1IH2GEMON = cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
                    if (IH1IH2GEMON == -1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    OnlineMonitor onlinemonitor = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        onlinemonitor.Write_TUMoutAutoE_Monitor(writevalue, islocal, IH1IH2GEMON, this, CurTUModuleID_ParaFrm);
                    }
                    else
                    {
                        if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                        {
                            onlinemonitor.Write_MoutAutoE_Monitor(writevalue, islocal, IH1IH2GEMON, this);
                        }
                    }
                }
            }
        }
        #region ComboBox_TKCH2_四段設定資訊檢查
        //TK模組四段溫度設定狀態改變(TKCH2模組).
        private void cxComboBox_TKCH2_MaxStep0_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both values are combo indexes, so each is -1 when its combo has no selection.
            int startstyle = cxComboBox_TKCH2_StartStyleE.SelectedIndex;//起始行數
            int startstep = cxComboBox_TKCH2_StartStepE.SelectedIndex;//起始段數
            int i = 0, j = 0;
            // Walks 8 rows of 8 steps. A cell's index in both TempList and TimeList is i*8+j; for
            // example, row 2, step 3 is entry 19.
            for (i = 0; i < 8; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    // Every step in a row before the start row is disabled. With startstyle -1, no
                    // row lies before it and this branch never runs.
                    if (i < startstyle)
                    {
                        TKCH2_TempList[i * 8 + j].Enabled = false;
                        TKCH2_TimeList[i * 8 + j].Enabled = false;
                        // Background colour follows Enabled throughout this method: disabled boxes
                        // get InactiveCaption and enabled ones get Window.
                        if (TKCH2_TempList[i * 8 + j].Enabled == false)
                        {
                            TKCH2_TempList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                        }
                        if (TKCH2_TimeList[i * 8 + j].Enabled == false)
                        {
                            TKCH2_TimeList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                        }
                    }
                    else
                    {
                        // In the start row, steps before the start step are disabled. For example,
                        // startstyle 1 with startstep 3 disables entries 8, 9 and 10.
                        if (i == startstyle && j < startstep)
                        {
                            TKCH2_TempList[i * 8 + j].Enabled = false;
                            TKCH2_TimeList[i * 8 + j].Enabled = false;
                            if (TKCH2_TempList[i * 8 + j].Enabled == false)
                            {
                                TKCH2_TempList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                            }
                            if (TKCH2_TimeList[i * 8 + j].Enabled == false)
                            {
                                TKCH2_TimeList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                            }
                        }
                        else
                        {
                            // For the rest of the start row and for every later row, a step is
                            // enabled only when its index is at most that row's max-step
                            // selection. A selection of 4 enables steps 0 to 4. An empty max-step
                            // combo (-1) disables every step in that row, since no j is at most
                            // -1.
                            int step = TKCH2_MaxStepList[i].SelectedIndex;
                            if (step >= j)
                            {
                                TKCH2_TempList[i * 8 + j].Enabled = true;
                                TKCH2_TimeList[i * 8 + j].Enabled = true;
                                if (TKCH2_TempList[i * 8 + j].Enabled == true)
                                {
                                    TKCH2_TempList[i * 8 + j].BackColor = SystemColors.Window;
                                }
                                if (TKCH2_TimeList[i * 8 + j].Enabled == true)
                                {
                                    TKCH2_TimeList[i * 8 + j].BackColor = SystemColors.Window;
                                }
                            }
                            else
                            {
                                TKCH2_TempList[i * 8 + j].Enabled = false;
                                TKCH2_TimeList[i * 8 + j].Enabled = false;
                                if (TKCH2_TempList[i * 8 + j].Enabled == false)
                                {
                                    TKCH2_TempList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                                }
                                if (TKCH2_TimeList[i * 8 + j].Enabled == false)
                                {
                                    TKCH2_TimeList[i * 8 + j].BackColor = SystemColors.InactiveCaption;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        #region TextBox_TKCH2_輸入項目資訊檢查
        #region TextBox_TKCH2_輸入項目資訊快速鍵檢查
        //TK模組溫度設定資訊快速鍵檢查(TKCH2模組).
        private void cxTextEdit_TKCH2_000_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers validation; other keys pass through unchanged.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // The cast needs the sender to be a TextBox; any other control type throws
                // InvalidCastException here.
                TextBox ctextbox = (TextBox)sender;
                // TransType indices 1 to 5 require a whole number. Any other index, such as 0 or
                // -1, accepts a decimal number.
                if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
                {
                    int value = 0;
                    // For example, "12.5" fails this parse under indices 1 to 5 and shows message
                    // 205, but the same text passes the double parse under index 0.
                    bool isnumeric = int.TryParse(ctextbox.Text, out value);
                    if (isnumeric)
                    {
                        // The range check is given the text box and the main form's FileName. A
                        // failed check shows message 138.
                        bool checkresult = CheckTKValueRange(ctextbox, GarsaTia_MainFrm.FileName);
                        if (checkresult)
                        {
                            // On success, the CH1 and CH2 temperature/time data and box lists are
                            // all passed by ref for reloading. Only the CH2 chart is then redrawn,
                            // from TKCH2_TempTimeD.
                            ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD,
                                                                   ref TKCH1_TempList, ref TKCH1_TimeList,
                                                                   ref TKCH2_TempList, ref TKCH2_TimeList);
                            DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                            // Returning here skips the refocus at the end, so focus stays wherever
                            // the valid entry left it.
                            return;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    double dvalue = 0;
                    bool disnumeric = double.TryParse(ctextbox.Text, out dvalue);
                    if (disnumeric)
                    {
                        bool checkresult = CheckTKValueRange(ctextbox, GarsaTia_MainFrm.FileName);
                        if (checkresult)
                        {
                            ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD,
                                                                   ref TKCH1_TempList, ref TKCH1_TimeList,
                                                                   ref TKCH2_TempList, ref TKCH2_TimeList);
                            DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                            return;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // After any failed parse or range check, the box takes focus back so the user can
                // correct the value.
                ctextbox.Focus();
            }

        }

        //TK模組溫度設定資訊鍵離開TextBox檢查(TKCH2模組).
        private void cxTextEdit_TKCH2_000_Leave(object sender, EventArgs e)
        {
            // Runs the same checks as the Enter path, but each time focus leaves one of the CH2
            // boxes.
            TextBox ctextbox = (TextBox)sender;
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
            {
                int value = 0;
                bool isnumeric = int.TryParse(ctextbox.Text, out value);
                if (isnumeric)
                {
                    bool checkresult = CheckTKValueRange(ctextbox, GarsaTia_MainFrm.FileName);
                    if (checkresult)
                    {
                        ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD,
                                                               ref TKCH1_TempList, ref TKCH1_TimeList,
                                                               ref TKCH2_TempList, ref TKCH2_TimeList);
                        DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                        return;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // In this decimal branch, a non-numeric entry shows no message; only the refocus
                // below runs.
                double dvalue = 0;
                bool disnumeric = double.TryParse(ctextbox.Text, out dvalue);
                if (disnumeric)
                {
                    bool checkresult = CheckTKValueRange(ctextbox, GarsaTia_MainFrm.FileName);
                    if (checkresult)
                    {
                        ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD,
                                                               ref TKCH1_TempList, ref TKCH1_TimeList,
                                                               ref TKCH2_TempList, ref TKCH2_TimeList);
                        DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                        return;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Reached only after a failed check, because a successful check returns above.
            ctextbox.Focus();
        }
        #endregion
        #endregion


        #region TKTUMonitor相關functions

        /// <summary>
        /// Opens the communication settings dialog modally; the using block disposes the form after
        /// it closes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            using (CommSetForm mform = new CommSetForm())
                mform.ShowDialog();
        }

        /// <summary>
        /// Returns whether focus could be moved to the control-mode combo or the start-row combo of
        /// the visible channel tab. Moving focus off a text box raises that box's Leave event,
        /// which runs its validation. A tab that is neither CH1 nor CH2 returns true without moving
        /// focus.
        /// </summary>
        public bool TriggerCombobox()
        {
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                // The || short-circuits, so the start-row combo is tried only when focusing the
                // control-mode combo fails.
                if (cxComboBox_TKCH1_CtrlE.Focus() || cxComboBox_TKCH1_StartStyleE.Focus())
                    return true;
                else
                    return false;
            }

            else
            {
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                {
                    if (cxComboBox_TKCH2_CtrlE.Focus() || cxComboBox_TKCH2_StartStyleE.Focus())
                        return true;
                    else
                        return false;
                }
                else
                {
                    return true;
                }
            }

        }
        //模組Download按鈕功能
        private void dxBarButton_TU_Download_Click(object sender, EventArgs e)
        {

            // If focus could not be moved, the download stops before any communication check or
            // prompt.
            bool feedback = TriggerCombobox();
            if (!feedback)
            {
                return;
            }

            string caption;
            string message;
            // The status check's own message is replaced by message 155 before display. The
            // settings dialog then opens, and the download ends without retrying.
            if (Utility.CommSetInfo.CheckCOMMGRStatus(out message) == false)
            {
                caption = GarsaTia_MainFrm.MsgList[150];
                message = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                using (CommSetForm mform = new CommSetForm())
                    mform.ShowDialog();
                return;
            }

            string message1 = GarsaTia_MainFrm.MsgList[193];
            // With Yes/No buttons, only an explicit No cancels the download.
            DialogResult ss = DevExpress.XtraEditors.XtraMessageBox.Show(message1, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ss != DialogResult.No)
            {

                UpDownevent UDevnet = new UpDownevent();
                if (CurTUModuleID_ParaFrm != -1)
                {
                    // Fetches all 8 TU structures from the main form and passes the whole array to
                    // the download along with the current ID. CurTUModuleID_ParaFrm must lie
                    // between 0 and 7, or the array index throws.
                    TUstruct[] curTUstr = new TUstruct[8];
                    for (int i = 0; i < 8; i++)
                    {
                        curTUstr[i] = tkMainfrm.get_curTUstr(i);
                    }
                    // Form values go into the current module's entry before the download call
                    // runs.
                    TU_FormToStruct(curTUstr[CurTUModuleID_ParaFrm]);
                    UDevnet.TU_Download_Click(curTUstr, CurTUModuleID_ParaFrm);

                }
                else
                {
                    if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                    {
                        // The new instance is replaced at once by the main form's TK structure,
                        // which is then filled from the form.
                        TUstruct curTKstr = new TUstruct();
                        curTKstr = tkMainfrm.get_curTKstr();
                        TU_FormToStruct(curTKstr);
                        // Only the three DVP02TK IDs download. For any other TK ID, a Yes answer
                        // does nothing further.
                        UDevnet.TK_Download_Click(curTKstr);

                    }
                }
            }

        }
        #endregion

    }
}
