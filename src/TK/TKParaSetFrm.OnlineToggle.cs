/*
 * Handles the online side of the TK/TU parameter form: ribbon button handlers that download form
 * values to a module or open PID auto-tune and manual-control monitors, and helpers that switch
 * the form's controls between online and offline layouts and start or stop monitoring. Every
 * module action picks its target the same way. It uses a TU module when CurTUModuleID_ParaFrm is
 * not -1, otherwise a TK module only when CurTKModuleID_ParaFrm equals one of the three DVP02TK
 * ids, and does nothing otherwise. TU paths gather all eight structs from tkMainfrm and pass the
 * whole array with the selected index, while TK paths use the single struct from get_curTKstr.
 * Downloads copy the form into the struct with TU_FormToStruct and raise the shared static
 * GarsaTia_MainFrm.TK_DownloadParaOnly flag only around the transfer call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Download handler with three gates in order: TriggerCombobox, then the COMMGR status
        /// check, then a Yes/No prompt. Only after all three does it write the current form's
        /// parameters to the selected module.
        /// </summary>
        private void dxBarButton_TU_DownloadPara_Click(object sender, EventArgs e)
        {
            // A false result from TriggerCombobox ends the handler before any communication check
            // or prompt is shown.
            bool isTriggerCombobox = this.TriggerCombobox();
            if (!isTriggerCombobox)
            {
                return;
            }

            String msg, caption;
            // When CheckCOMMGRStatus reports failure, the text it returned in msg is replaced by a
            // fixed list message and an error box is shown. The communication settings dialog then
            // opens modally, and the handler returns whatever the user does there, so the download
            // has to be started again.
            if (!CommSetInfo.CheckCOMMGRStatus(out msg))
            {
                caption = GarsaTia_MainFrm.MsgList[150]; //錯誤
                msg = GarsaTia_MainFrm.MsgList[155];//檢查COMMGR是否通訊正常才可進行動作
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The using block disposes the settings form as soon as ShowDialog returns.
                using (CommSetForm NewCommSetForm = new CommSetForm())
                    NewCommSetForm.ShowDialog();
                return;
            }

            String messagestr = GarsaTia_MainFrm.MsgList[193]; //是否開啟連線等待模組回應
            DialogResult answer1 = XtraMessageBox.Show(messagestr, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No cancels; any other dialog result proceeds to the download.
            if (answer1 != DialogResult.No)
            {
                // A new UpDownevent is created on each click and is used only inside the branches
                // below.
                UpDownevent class_UpDown = new UpDownevent();
                // TU selection takes precedence: the TK id is checked only when the TU id is -1.
                // If neither matches, nothing is sent and no message is shown.
                if (this.CurTUModuleID_ParaFrm != -1)
                {
                    // All eight slots are loaded so the download call receives the full set. The
                    // selected index must lie in 0..7, otherwise the indexer below throws
                    // IndexOutOfRangeException.
                    TUstruct[] TUstrarryDownload = new TUstruct[8];
                    for (int i = 0; i < 8; i++)
                    {
                        TUstrarryDownload[i] = tkMainfrm.get_curTUstr(i);
                    }
                    // Only the selected module's entry is refreshed from the form's current
                    // values; the other seven keep what tkMainfrm returned.
                    TU_FormToStruct(TUstrarryDownload[this.CurTUModuleID_ParaFrm]);
                    // The static flag is true only while TU_Download_Click runs and is set back to
                    // false when that call returns.
                    GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                    class_UpDown.TU_Download_Click(TUstrarryDownload, this.CurTUModuleID_ParaFrm);
                    GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                }
                else if ( (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                          (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                          (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
                {
                    // The freshly constructed instance is immediately replaced by the result of
                    // get_curTKstr.
                    TUstruct TKDownloadstr = new TUstruct();
                    TKDownloadstr = tkMainfrm.get_curTKstr();
                    // Form values are written into the TK struct before it is sent, the same order
                    // as in the TU branch.
                    TU_FormToStruct(TKDownloadstr);
                    GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                    // The TK download takes just the single struct; there is no index because
                    // there is only one TK target.
                    class_UpDown.TK_Download_Click(TKDownloadstr);
                    GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                }
            }
        }

        /// <summary>
        /// Opens the PID auto-tune monitor after a Yes/No prompt. Unlike the download handler, it
        /// runs no TriggerCombobox or CheckCOMMGRStatus gate and calls COMMGRSetting instead.
        /// </summary>
        private void dxBarButton_TU_PIDAuto_Click(object sender, EventArgs e)
        {
            String messagestr, msgtitle;
            msgtitle = this.Text;
            messagestr = GarsaTia_MainFrm.MsgList[201]; //開啟線上監視功能

            DialogResult answer1 = XtraMessageBox.Show(messagestr, msgtitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer1 != DialogResult.No)
            {
                // COMMGRSetting is called before the OnlineMonitor is created and before any
                // struct is read.
                COMMGRSetting();
                // A new OnlineMonitor is created on each confirmed click, even when neither module
                // branch below applies.
                OnlineMonitor NewOnlineMonitor = new OnlineMonitor();
                if (this.CurTUModuleID_ParaFrm != -1)
                {
                    // The array is filled straight from tkMainfrm without TU_FormToStruct, so
                    // edits on the form that were not yet copied are not part of what the monitor
                    // receives.
                    TUstruct[] TUstrarry = new TUstruct[8];
                    for(int i = 0 ; i < 8 ;i ++)
                    {
                        TUstrarry[i] = (TUstruct)tkMainfrm.get_curTUstr(i);
                    }
                    // The array goes by ref together with this form and the selected index, so the
                    // monitor can replace the array reference; the local variable is dropped when
                    // the handler returns.
                    NewOnlineMonitor.Write_TUPIDAuto_Monitor(ref TUstrarry, this, this.CurTUModuleID_ParaFrm);
                }
                else if ((this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                         (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                         (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
                {
                    TUstruct TKstr = new TUstruct();
                    TKstr = tkMainfrm.get_curTKstr();
                    // TK counterpart: the single struct is passed by ref along with this form,
                    // with no module index.
                    NewOnlineMonitor.Write_PIDAuto_Monitor(ref TKstr, this);
                }
            }
        }

        /// <summary>
        /// Same flow as the PID auto-tune handler, with its own list message for the prompt, but it
        /// opens the manual-control monitor.
        /// </summary>
        private void dxBarButton_TU_ManualCtrl_Click(object sender, EventArgs e)
        {
            String messagestr, msgtitle;
            msgtitle = this.Text;
            messagestr = GarsaTia_MainFrm.MsgList[202];

            DialogResult answer1 = XtraMessageBox.Show(messagestr, msgtitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer1 != DialogResult.No)
            {
                COMMGRSetting();
                OnlineMonitor NewOnlineMonitor = new OnlineMonitor();
                if (this.CurTUModuleID_ParaFrm != -1)
                {
                    TUstruct[] TUstrarry = new TUstruct[8];
                    for (int i = 0; i < 8; i++)
                    {
                        // As in the auto-tune handler, all eight structs come from tkMainfrm
                        // unchanged by the form.
                        TUstrarry[i] = (TUstruct)tkMainfrm.get_curTUstr(i);
                    }
                    NewOnlineMonitor.Write_TUManualCtrl_Monitor(ref TUstrarry, this, this.CurTUModuleID_ParaFrm);
                }
                else if ((this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                         (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                         (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
                {
                    // The TK struct is read fresh from tkMainfrm here as well, again without
                    // copying form values into it.
                    TUstruct TKstr = new TUstruct();
                    TKstr = tkMainfrm.get_curTKstr();
                    NewOnlineMonitor.Write_ManualCtrl_Monitor(ref TKstr, this);
                }
            }
        }

        /// <summary>
        /// Despite its name, sets the Enabled state of the Upload, Download and DownloadPara
        /// buttons to isVisable. It paints the Online button with GradientActiveCaption whatever
        /// the argument is.
        /// </summary>
        public void IsTooltipEnabled(Boolean isVisable)
        {
            dxBarButton_TU_Online.BackColor = SystemColors.GradientActiveCaption;
            this.dxBarButton_TU_Upload.Enabled = isVisable;
            this.dxBarButton_TU_Download.Enabled = isVisable;
            this.dxBarButton_TU_DownloadPara.Enabled = isVisable;
        }

        /// <summary>
        /// Sets the Enabled state of the setpoint, control mode, state and auto-tune label/editor
        /// pairs on both channels to isVisable.
        /// </summary>
        public void IsOnlineTextboxEnabled(Boolean isVisable)
        {
            this.cxLabel_TKCH1_SetSV.Enabled = isVisable;
            this.cxTextEdit_TKCH1_SetSVE.Enabled = isVisable;
            this.cxLabel_TKCH1_Ctrl.Enabled = isVisable;
            this.cxComboBox_TKCH1_CtrlE.Enabled = isVisable;
            this.cxLabel_TKCH1_TUState.Enabled = isVisable ;
            this.cxComboBox_TKCH1_TKState.Enabled = isVisable;
            this.cxLabel_TKCH1_AutoTune.Enabled = isVisable ;
            this.cxComboBox_TKCH1_AutoTuneE.Enabled = isVisable;

            this.cxLabel_TKCH2_SetSV.Enabled = isVisable;
            this.cxTextEdit_TKCH2_SetSVE.Enabled = isVisable;
            this.cxLabel_TKCH2_Ctrl.Enabled = isVisable;
            this.cxComboBox_TKCH2_CtrlE.Enabled = isVisable;
            this.cxLabel_TKCH2_TUState.Enabled = isVisable;
            this.cxComboBox_TKCH2_TKState.Enabled = isVisable;
            this.cxLabel_TKCH2_AutoTune.Enabled = isVisable;
            this.cxComboBox_TKCH2_AutoTuneE.Enabled = isVisable;
        }
        /// <summary>
        /// Sets the Enabled state of the Output1 and Output2 option labels and combo boxes on both
        /// channels to isVisable; a true argument enables them despite the method name.
        /// </summary>
        public void IsOnlineTextboxDisable(Boolean isVisable)
        {
            this.cxLabel_TKCH1_Output1Opt.Enabled = isVisable;
            this.cxComboBox_TKCH1_Output1OptE.Enabled = isVisable;
            this.cxLabel_TKCH1_Output2Opt.Enabled = isVisable;
            this.cxComboBox_TKCH1_Output2OptE.Enabled = isVisable;
            this.cxLabel_TKCH2_Output1Opt.Enabled = isVisable;
            this.cxComboBox_TKCH2_Output1OptE.Enabled = isVisable;
            this.cxLabel_TKCH2_Output2Opt.Enabled = isVisable;
            this.cxComboBox_TKCH2_Output2OptE.Enabled = isVisable;
        }

        /// <summary>
        /// The two flags drive different groups: isDisable goes to the transfer buttons and
        /// isEnable to the setpoint/control fields. For example, (true, false) enables setpoint and
        /// control editing while blocking upload and download.
        /// </summary>
        public void IsOnlineEnableTest(Boolean isEnable, Boolean isDisable)
        {
            IsTooltipEnabled(isDisable);
            IsOnlineTextboxEnabled(isEnable);
        }

        /// <summary>
        /// Online layout: locks the transfer buttons and the configuration fields, shows the
        /// monitor output groups and SET/RESET panels, and leaves setpoint and auto-tune editable
        /// on both channels. IsOffLineEnable reverses most of these settings.
        /// </summary>
        public void IsOnLineEnable()
        {

            // This background colour marks the Online button as active; IsOffLineEnable restores
            // ButtonFace.
            dxBarButton_TU_Online.BackColor = SystemColors.GradientActiveCaption;
            this.dxBarButton_TU_Upload.Enabled = false;
            this.dxBarButton_TU_Download.Enabled = false;
            this.dxBarButton_TU_DownloadPara.Enabled = false;


            // PID gain and filter editors are locked in this layout and are re-enabled in
            // IsOffLineEnable.
            this.cxTextEdit_TKCH1_KcKpE.Enabled = false;
            this.cxTextEdit_TKCH1_TiKiE.Enabled = false;
            this.cxTextEdit_TKCH1_TdKdE.Enabled = false;
            this.cxTextEdit_TKCH1_TfE.Enabled = false;
            this.cxLabel_TKCH1_KcKp.Enabled = false;
            this.cxLabel_TKCH1_TiKi.Enabled = false;
            this.cxLabel_TKCH1_TdKd.Enabled = false;
            this.cxLabel_TKCH1_Tf.Enabled = false;
            // The auto-tune combo boxes are enabled in both the online and the offline layout.
            this.cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            // The monitor output group and the SET/RESET panel are shown only in this layout;
            // IsOffLineEnable hides both again.
            this.cxGroupBox_TKCH1_MonitOutput.Visible = true;
            this.Panel_TKCH1_SET_RESET_CR45.Visible = true;
            
            this.Panel_TKCH2_SET_RESET_CR45.Visible = true;

            this.cxTextEdit_TKCH2_KcKpE.Enabled = false;
            this.cxTextEdit_TKCH2_TiKiE.Enabled = false;
            this.cxTextEdit_TKCH2_TdKdE.Enabled = false;
            this.cxTextEdit_TKCH2_TfE.Enabled = false;
            this.cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            this.cxGroupBox_TKCH2_MonitOutput.Visible = true;

            TK_ControlStatus_AutoManualMode(false); //在線控制狀態下為手自動 SET RESET 切換


            this.cxLabel_TKCH1_Output1Opt.Enabled = false;
            this.cxLabel_TKCH2_Output1Opt.Enabled = false;
            this.cxComboBox_TKCH1_Output1OptE.Enabled = false;
            this.cxComboBox_TKCH2_Output1OptE.Enabled = false;

            this.cxLabel_TKCH1_Output2Opt.Enabled = false;
            this.cxLabel_TKCH2_Output2Opt.Enabled = false;
            this.cxLabel_TKCH1_TransType.Enabled = false;
            this.cxLabel_TKCH2_TransType.Enabled = false;
            this.cxComboBox_TKCH1_TransTypeE.Enabled = false;
            this.cxComboBox_TKCH2_TransTypeE.Enabled = false;

            this.cxLabel_TKCH1_TempUnit.Enabled = false;
            this.cxLabel_TKCH2_TempUnit.Enabled = false;
            this.cxComboBox_TKCH1_TempUnitE.Enabled = false;
            this.cxComboBox_TKCH2_TempUnitE.Enabled = false;

            this.cxLabel_TKCH1_TempDif.Enabled = false;
            this.cxLabel_TKCH2_TempDif.Enabled = false;
            this.cxTextEdit_TKCH1_TempDifE.Enabled = false;
            this.cxTextEdit_TKCH2_TempDifE.Enabled = false;

            this.cxLabel_TKCH1_TempScope.Enabled = false;
            this.cxLabel_TKCH2_TempScope.Enabled = false;
            this.cxTextEdit_TKCH1_TempScopeE.Enabled = false;
            this.cxTextEdit_TKCH2_TempScopeE.Enabled = false;

            this.cxLabel_TKCH1_Factor.Enabled = false;
            this.cxLabel_TKCH2_Factor.Enabled = false;
            this.cxTextEdit_TKCH1_FactorE.Enabled = false;
            this.cxTextEdit_TKCH2_FactorE.Enabled = false;

            this.cxLabel_TKCH1_ShowPV.Enabled = false;
            this.cxLabel_TKCH2_ShowPV.Enabled = false;
            this.cxTextEdit_TKCH1_ShowPV.Enabled = false;
            this.cxTextEdit_TKCH2_ShowPV.Enabled = false;

            this.cxLabel_TKCH1_PIDEQ.Enabled = false;
            this.cxComboBox_TKCH1_PIDEQE.Enabled = false;
            this.cxLabel_TKCH1_PIDDE.Enabled = false;
            this.cxComboBox_TKCH1_PIDDEE.Enabled = false;
            this.cxLabel_TKCH1_ERRDBW.Enabled = false;
            this.cxTextEdit_TKCH1_ERRDBWE.Enabled = false;
            this.cxLabel_TKCH1_Bias.Enabled = false;
            this.cxTextEdit_TKCH1_BiasE.Enabled = false;
            this.cxLabel_TKCH1_Hysteresis.Enabled = false;
            this.cxTextEdit_TKCH1_Hystersis.Enabled = false;
            this.cxLabel_TKCH1_Alpha.Enabled = false;
            this.cxTextEdit_TKCH1_Alpha.Enabled = false;
            this.cxLabel_TKCH1_DefaultIntegerValue.Enabled = false;
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = false;
            this.cxLabel_TKCH1_Beta.Enabled = false;
            this.cxTextEdit_TKCH1_Beta.Enabled = false;

            this.cxLabel_TKCH1_Output1MV.Enabled = false;
            this.cxLabel_TKCH2_Output1MV.Enabled = false;
            this.cxLabel_TKCH1_IMV.Enabled = false;
            this.cxLabel_TKCH2_IMV.Enabled = false;
            this.cxLabel_TKCH1_AnalogMode.Enabled = false;
            this.cxLabel_TKCH2_AnalogMode.Enabled = false;
            this.cxComboBox_TKCH1_AnalogMode.Enabled = false;
            this.cxComboBox_TKCH2_AnalogMode.Enabled = false;
            this.cxLabel_TKCH1_ErrorLED.Enabled = false;
            this.cxLabel_TKCH2_ErrorLED.Enabled = false;
            this.cxComboBox_TKCH1_ErrorLED.Enabled = false;
            this.cxComboBox_TKCH2_ErrorLED.Enabled = false;

            this.label_CH1_MVMax.Enabled = false;
            this.label_CH2_MVMax.Enabled = false;
            this.cxTextEdit_TKCH1_MVMax.Enabled = false;
            this.cxTextEdit_TKCH2_MVMax.Enabled = false;
            this.label_CH1_MVMin.Enabled = false;
            this.label_CH2_MVMin.Enabled = false;
            this.cxTextEdit_TKCH1_MVMin.Enabled = false;
            this.cxTextEdit_TKCH2_MVMin.Enabled = false;

            this.cxComboBox_TKCH2_PIDEQE.Enabled = false;
            this.cxComboBox_TKCH2_PIDDEE.Enabled = false;
            this.cxTextEdit_TKCH2_ERRDBWE.Enabled = false;
            this.cxTextEdit_TKCH2_BiasE.Enabled = false;
            this.cxTextEdit_TKCH2_Alpha.Enabled = false;
            this.cxTextEdit_TKCH2_Hystersis.Enabled = false;
            this.cxTextEdit_TKCH2_Beta.Enabled = false;
            this.cxLabel_TKCH2_Beta.Enabled = false;

            this.cxComboBox_TKCH1_ErrorLED.Enabled = false;
            this.cxComboBox_TKCH2_ErrorLED.Enabled = false;

            this.cxTextEdit_TKCH1_MissMaxE.Enabled = false;
            this.cxTextEdit_TKCH1_MissMinE.Enabled = false;
            
            this.cxTextEdit_TKCH2_MissMaxE.Enabled = false;
            this.cxTextEdit_TKCH2_MissMinE.Enabled = false;


            this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
            this.cxLabel_TKCH1_Output2Cyc.Enabled = false;
            this.cxLabel_TKCH2_Output1Cyc.Enabled = false;
            this.cxLabel_TKCH2_Output2Cyc.Enabled = false;

            this.cxLabel_TKCH1_OutCtrl.Enabled = false;
            this.cxLabel_TKCH2_OutCtrl.Enabled = false;
            this.cxComboBox_TKCH1_OutCtrl.Enabled = false;
            this.cxComboBox_TKCH2_OutCtrl.Enabled = false;

            this.cxLabel_TKCH2_PIDEQ.Enabled = false;
            this.cxLabel_TKCH2_PIDDE.Enabled = false;
            this.cxLabel_TKCH2_ERRDBW.Enabled = false;
            this.cxLabel_TKCH2_Bias.Enabled = false;
            this.cxLabel_TKCH2_KcKp.Enabled = false;
            this.cxLabel_TKCH2_TiKi.Enabled = false;
            this.cxLabel_TKCH2_TdKd.Enabled = false;
            this.cxLabel_TKCH2_Tf.Enabled = false;
            this.cxLabel_TKCH2_Hysteresis.Enabled = false;
            this.cxLabel_TKCH2_Alpha.Enabled = false;
            this.cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;
            
            // These trailing assignments leave the auto-tune label and the setpoint label and
            // editor enabled for both channels in the online layout.
            this.cxLabel_TKCH1_AutoTune.Enabled = true;
            this.cxLabel_TKCH1_DeadBand.Enabled = false;
            this.cxLabel_TKCH1_HeatAdjust.Enabled = false;
            this.cxLabel_TKCH1_CoolAdjust.Enabled = false;
            this.cxLabel_TKCH1_Alarm2.Enabled = false;
            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
            this.cxLabel_TKCH1_MoutAuto.Enabled = false;
            this.cxComboBox_TKCH1_MoutAutoE.Enabled = false;
            this.cxLabel_TKCH1_Mout.Enabled = false;
            this.cxTextEdit_TKCH1_MoutE.Enabled = false;
            this.cxLabel_TKCH1_SetSV.Enabled = true;
            this.cxTextEdit_TKCH1_SetSVE.Enabled = true;

            this.cxLabel_TKCH2_SetSV.Enabled = true;
            this.cxTextEdit_TKCH2_SetSVE.Enabled = true;

        }

        /// <summary>
        /// Offline layout: restores the Online button colour and the transfer buttons, hides the
        /// monitor panels, and re-enables configuration fields. A model check near the end decides
        /// which output-cycle, Output2 option and analog-mode controls are usable.
        /// </summary>
        public void IsOffLineEnable()
        {
            dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;
            this.dxBarButton_TU_Upload.Enabled = true;
            this.dxBarButton_TU_Download.Enabled = true;
            this.dxBarButton_TU_DownloadPara.Enabled = true;
            this.cxTextEdit_TKCH1_KcKpE.Enabled = true;
            this.cxTextEdit_TKCH1_TiKiE.Enabled = true;
            this.cxTextEdit_TKCH1_TdKdE.Enabled = true;
            this.cxTextEdit_TKCH1_TfE.Enabled = true;
            this.cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            // Hiding the monitor group and the SET/RESET panels here undoes what IsOnLineEnable
            // showed.
            this.cxGroupBox_TKCH1_MonitOutput.Visible = false;
            this.Panel_TKCH1_SET_RESET_CR45.Visible = false;

            this.Panel_TKCH2_SET_RESET_CR45.Visible = false;

            this.cxTextEdit_TKCH2_KcKpE.Enabled = true;
            this.cxTextEdit_TKCH2_TiKiE.Enabled = true;
            this.cxTextEdit_TKCH2_TdKdE.Enabled = true;
            this.cxTextEdit_TKCH2_TfE.Enabled = true;
            this.cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            this.cxGroupBox_TKCH2_MonitOutput.Visible = false;
            TK_ControlStatus_AutoManualMode(true); //離線控制狀態下為SET RESET

            this.cxComboBox_TKCH1_TransTypeE.Enabled = true;
            this.cxComboBox_TKCH1_TempUnitE.Enabled = true;
            this.cxTextEdit_TKCH1_TempDifE.Enabled = true;
            this.cxTextEdit_TKCH1_TempScopeE.Enabled = true;
            this.cxTextEdit_TKCH1_FactorE.Enabled = true;
            this.cxTextEdit_TKCH1_ShowPV.Enabled = true;

            this.cxComboBox_TKCH2_TransTypeE.Enabled = true;
            this.cxComboBox_TKCH2_TempUnitE.Enabled = true;
            this.cxTextEdit_TKCH2_TempDifE.Enabled = true;
            this.cxTextEdit_TKCH2_TempScopeE.Enabled = true;
            this.cxTextEdit_TKCH2_FactorE.Enabled = true;
            this.cxTextEdit_TKCH2_ShowPV.Enabled = true;

            this.cxComboBox_TKCH1_PIDEQE.Enabled = true;
            this.cxComboBox_TKCH1_PIDDEE.Enabled = true;
            this.cxTextEdit_TKCH1_ERRDBWE.Enabled = true;
            this.cxTextEdit_TKCH1_BiasE.Enabled = true;
            this.cxTextEdit_TKCH1_Alpha.Enabled = true;
            this.cxTextEdit_TKCH1_Hystersis.Enabled = true;
            this.cxTextEdit_TKCH1_Beta.Enabled = true;
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = true;
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = true;
            this.cxTextEdit_TKCH1_MVMax.Enabled = true;
            this.cxTextEdit_TKCH2_MVMax.Enabled = true;
            this.cxTextEdit_TKCH1_MVMin.Enabled = true;
            this.cxTextEdit_TKCH2_MVMin.Enabled = true;

            this.cxComboBox_TKCH2_PIDEQE.Enabled = true;
            this.cxComboBox_TKCH2_PIDDEE.Enabled = true;
            this.cxTextEdit_TKCH2_ERRDBWE.Enabled = true;
            this.cxTextEdit_TKCH2_BiasE.Enabled = true;
            this.cxTextEdit_TKCH2_Alpha.Enabled = true;
            this.cxTextEdit_TKCH2_Hystersis.Enabled = true;
            this.cxTextEdit_TKCH2_Beta.Enabled = true;
            this.cxComboBox_TKCH1_OutCtrl.Enabled = true;
            this.cxComboBox_TKCH2_OutCtrl.Enabled = true;
            this.cxComboBox_TKCH1_ErrorLED.Enabled = true;
            this.cxComboBox_TKCH2_ErrorLED.Enabled = true;
            this.cxLabel_TKCH1_Output1Opt.Enabled = true;
            this.cxLabel_TKCH2_Output1Opt.Enabled = true;
            this.cxLabel_TKCH1_TransType.Enabled = true;
            this.cxLabel_TKCH1_TempUnit.Enabled = true;
            this.cxLabel_TKCH1_TempDif.Enabled = true;
            this.cxLabel_TKCH1_TempScope.Enabled = true;
            this.cxLabel_TKCH1_Factor.Enabled = true;
            this.cxLabel_TKCH1_ShowPV.Enabled = true;
            this.cxLabel_TKCH1_PIDEQ.Enabled = true;
            this.cxLabel_TKCH1_PIDDE.Enabled = true;
            this.cxLabel_TKCH1_ERRDBW.Enabled = true;
            this.cxLabel_TKCH1_Bias.Enabled = true;

            this.cxLabel_TKCH2_TransType.Enabled = true;
            this.cxLabel_TKCH2_TempUnit.Enabled = true;
            this.cxLabel_TKCH2_TempDif.Enabled = true;
            this.cxLabel_TKCH2_TempScope.Enabled = true;
            this.cxLabel_TKCH2_Factor.Enabled = true;
            this.cxLabel_TKCH2_ShowPV.Enabled = true;
            this.cxLabel_TKCH2_PIDEQ.Enabled = true;
            this.cxLabel_TKCH2_PIDDE.Enabled = true;
            this.cxLabel_TKCH2_ERRDBW.Enabled = true;
            this.cxLabel_TKCH2_Bias.Enabled = true;
            this.cxLabel_TKCH1_KcKp.Enabled = true;
            this.cxLabel_TKCH1_TiKi.Enabled = true;
            this.cxLabel_TKCH1_TdKd.Enabled = true;
            this.cxLabel_TKCH1_Tf.Enabled = true;
            this.label_CH1_MVMax.Enabled = true;
            this.label_CH1_MVMin.Enabled = true;
            this.cxLabel_TKCH1_Hysteresis.Enabled = true;
            this.cxLabel_TKCH1_Alpha.Enabled = true;

            this.cxLabel_TKCH2_KcKp.Enabled = true;
            this.cxLabel_TKCH2_TiKi.Enabled = true;
            this.cxLabel_TKCH2_TdKd.Enabled = true;
            this.cxLabel_TKCH2_Tf.Enabled = true;
            this.label_CH2_MVMax.Enabled = true;
            this.label_CH2_MVMin.Enabled = true;
            this.cxLabel_TKCH2_Hysteresis.Enabled = true;
            this.cxLabel_TKCH2_Alpha.Enabled = true;
            this.cxLabel_TKCH1_ErrorLED.Enabled = true;
            this.cxLabel_TKCH1_DefaultIntegerValue.Enabled = true;
            this.cxLabel_TKCH1_OutCtrl.Enabled = true;
            this.cxLabel_TKCH1_Beta.Enabled = true;

            this.cxLabel_TKCH2_ErrorLED.Enabled = true;
            this.cxLabel_TKCH2_DefaultIntegerValue.Enabled = true;
            this.cxLabel_TKCH2_OutCtrl.Enabled = true;
            this.cxLabel_TKCH2_Beta.Enabled = true;

            // The cycle labels and editors are enabled unconditionally here, then switched off
            // again in the DVP02TKL/DVP02TUL branch below. That branch must therefore stay after
            // these lines, or those models would keep them enabled.
            this.cxLabel_TKCH1_Output1Cyc.Enabled = true;
            this.cxLabel_TKCH1_Output2Cyc.Enabled = true;
            this.cxLabel_TKCH2_Output1Cyc.Enabled = true;
            this.cxLabel_TKCH2_Output2Cyc.Enabled = true;

            this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
            this.cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            this.cxTextEdit_TKCH1_Output2CycE.Enabled = true;
            this.cxTextEdit_TKCH2_Output2CycE.Enabled = true;
            // Model-dependent part. For DVP02TKL or DVP02TUL, it disables the cycle-time fields
            // and the Output2 option combos and enables analog mode. For other models, it enables
            // the Output2 option and Output1 cycle and disables the analog mode combos.
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                this.cxLabel_TKCH1_AnalogMode.Enabled = true;
                this.cxLabel_TKCH2_AnalogMode.Enabled = true;

                this.cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                this.cxTextEdit_TKCH2_Output1CycE.Enabled = false;
                this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
                this.cxLabel_TKCH1_Output2Cyc.Enabled = false;
                this.cxLabel_TKCH2_Output1Cyc.Enabled = false;
                this.cxLabel_TKCH2_Output2Cyc.Enabled = false;

                this.cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                this.cxTextEdit_TKCH2_Output2CycE.Enabled = false;

                this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                this.cxComboBox_TKCH2_Output2OptE.Enabled = false;

                this.cxComboBox_TKCH1_AnalogMode.Enabled = true;
                this.cxComboBox_TKCH2_AnalogMode.Enabled = true;

            }
            else
            {
                this.cxLabel_TKCH1_Output2Opt.Enabled = true;
                this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                this.cxLabel_TKCH2_Output2Opt.Enabled = true;
                this.cxComboBox_TKCH2_Output2OptE.Enabled = true;

                this.cxComboBox_TKCH1_AnalogMode.Enabled = false;
                this.cxComboBox_TKCH2_AnalogMode.Enabled = false;

                this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                this.cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            }
            // Setpoint label and editor end enabled for both channels in the offline layout as
            // well.
            this.cxLabel_TKCH1_SetSV.Enabled = true;
            this.cxTextEdit_TKCH1_SetSVE.Enabled = true;

            this.cxLabel_TKCH2_SetSV.Enabled = true;
            this.cxTextEdit_TKCH2_SetSVE.Enabled = true;
        }

        /// <summary>
        /// Sets IsNew_SupportFloatFrimware from the firmware label text. It strips every "v" and
        /// "." and compares the remaining digits as one integer against 410.
        /// </summary>
        public void CheckFirmVersion()
        {
            String fwVer = this.cxLabel_TKFWversion_E.Text;
            // Replace is case-sensitive, so an uppercase "V" would stay in the text. It, or any
            // other non-digit character left behind, makes Convert.ToInt32 throw FormatException.
            fwVer = fwVer.Replace("v", "");
            fwVer = fwVer.Replace(".", "");
            int fwVersion = Convert.ToInt32(fwVer);
            // Example: "v4.10" becomes "410", which is not below 410, so the flag is true; "v4.09"
            // becomes "409" and the flag is false. The digits are simply joined, so "v4.9" gives
            // 49 and also yields false.
            if (fwVersion < 410)
            {
                IsNew_SupportFloatFrimware = false;
            }
            else
            {
                IsNew_SupportFloatFrimware = true;
            }
        }
        /// <summary>
        /// Downloads and then starts monitoring, with no prompt or COMMGR check of its own. The
        /// form is copied into the struct, sent, and the same data is handed to TK_Module_Online to
        /// begin monitoring.
        /// </summary>
        public void UploadAndOnline()
        {
            UpDownevent class_UpDown = new UpDownevent();
            if (this.CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] TUstrarryDownload = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                {
                    TUstrarryDownload[i] = tkMainfrm.get_curTUstr(i);
                }
                TU_FormToStruct(TUstrarryDownload[this.CurTUModuleID_ParaFrm]);
                GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                // The TU path uses TU_Download_OnLineClick rather than the TU_Download_Click used
                // by the download button.
                class_UpDown.TU_Download_OnLineClick(TUstrarryDownload,this.CurTUModuleID_ParaFrm);
                GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                // The monitor receives the same array that now holds the form values, and is
                // started only after the download flag has been cleared.
                TK_Module_Online.Enable_TUMonitor(ref TUstrarryDownload,this, this.CurTUModuleID_ParaFrm);
            }
            else if ((this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                      (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                      (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
            {
                TUstruct TKstr = new TUstruct();
                TKstr = tkMainfrm.get_curTKstr();
                TU_FormToStruct(TKstr);
                GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                // The TK path uses the same TK_Download_Click as the download button, then starts
                // monitoring with that struct.
                class_UpDown.TK_Download_Click(TKstr);
                GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                TK_Module_Online.EnableMonitor(ref TKstr, this);
            }
        }
        /// <summary>
        /// Starts monitoring without downloading. Structs come straight from tkMainfrm, so form
        /// edits not yet copied by TU_FormToStruct are not included.
        /// </summary>
        public void OpenOnline()
        {
            if (this.CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] TUstrarryDownload = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                {
                    TUstrarryDownload[i] = tkMainfrm.get_curTUstr(i);
                }
                
                // The TU monitor gets the full eight-entry array and the selected index, as in
                // UploadAndOnline.
                TK_Module_Online.Enable_TUMonitor(ref TUstrarryDownload,this, this.CurTUModuleID_ParaFrm);
            }
            else if ((this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                     (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                     (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
            {
                TUstruct TKstr = new TUstruct();
                TKstr = tkMainfrm.get_curTKstr();
                
                TK_Module_Online.EnableMonitor(ref TKstr, this);
            }
        }
        /// <summary>
        /// For each channel and output, resets the alarm with a false call, then enables it only
        /// when that output's option combo is at index 2. The final state is enabled exactly when
        /// the index is 2; -1 or any other value leaves it disabled.
        /// </summary>
        public void SettingAlarm()
        {
            // The first argument is the channel (1 or 2) and the third is the output (1 or 2),
            // matching the combo read in each pair. The two model flags are passed through
            // unchanged.
            TK_Alarm_Enabled(1, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if (this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            TK_Alarm_Enabled(1, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if (this.cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            TK_Alarm_Enabled(2, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if (this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            TK_Alarm_Enabled(2, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if (this.cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
        }
        /// <summary>
        /// Applies each channel's control-mode combo: indices 0 to 3 each call one of four TK_PID_*
        /// methods with the channel number and false. Any other index, including -1 for no
        /// selection, calls nothing for that channel.
        /// </summary>
        public void ControlManner()
        {
            int curSelectIndex = this.cxComboBox_TKCH1_CtrlE.SelectedIndex;
            switch (curSelectIndex)
            {
                case 0:
                    TK_PID_RelAuto(1, false);
                    break;
                case 1:
                    TK_PID_Man(1, false);
                    break;
                case 2:
                    TK_PID_Auto(1, false);
                    break;
                case 3:
                    TK_PID_OnOff(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    break;
                default:
                    break;
            }
            // Channel 2 is mapped the same way, independently of what channel 1 selected.
            curSelectIndex = this.cxComboBox_TKCH2_CtrlE.SelectedIndex;
            switch (curSelectIndex)
            {
                case 0:
                    TK_PID_RelAuto(2, false);
                    break;
                case 1:
                    TK_PID_Man(2, false);
                    break;
                case 2:
                    TK_PID_Auto(2, false);
                    break;
                case 3:
                    TK_PID_OnOff(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same reset-then-set pattern as SettingAlarm, keyed on index 3 of each channel's Output1
        /// option combo only. Output2 does not affect this.
        /// </summary>
        public void PropEnabled()
        {
            TK_Prop_Enabled(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if(this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(1, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            TK_Prop_Enabled(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            if (this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(2, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

        }
        /// <summary>
        /// Stops monitoring using the same target selection as OpenOnline. If the ids have changed
        /// since monitoring began, the branch chosen here follows the current ids.
        /// </summary>
        public void CloseOnline()
        {
            if (this.CurTUModuleID_ParaFrm != -1)
            {
                // TU monitoring stops through DisableMonitorTU and TK monitoring through
                // DisableMonitor; when neither id matches, nothing is stopped.
                TK_Module_Online.DisableMonitorTU();
            }
            else if ((this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) ||
                     (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) ||
                     (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
            {
                TK_Module_Online.DisableMonitor();
            }
        }
    }
}
