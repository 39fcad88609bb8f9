/*
 * Switches the TK/TU parameter form between online monitoring and offline editing, and writes
 * monitored readings and states into its controls. The online toolbar button handler first checks
 * the combo boxes through TriggerCombobox. It then asks whether to upload, sets up communication,
 * lazily creates the shared TK_Module_Online object and runs the chosen online sequence; Cancel or
 * unchecking runs the offline sequence instead. IsOnlineEnableTest locks the parameter editors.
 * Update_CancelOnlineMonitor reverses that lock, reapplies the rules that depend on the model and
 * the output options, and then stops monitoring through TK_Module_Online. The remaining members
 * are small setters and getters over labels, colors, panel visibility and static flags kept on
 * GarsaTia_MainFrm.
 */
namespace GarsaTia.TK
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Xml.Serialization;
    using GarsaTia;
    using GarsaTia.TK;

    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// 不可Online狀態
        /// </summary>
        public void IsOnlineEnableTest()
        {
            // The caption-style background marks the online button as active;
            // Update_CancelOnlineMonitor and DisableOnlineMode set it back to ButtonFace.
            dxBarButton_TU_Online.BackColor = SystemColors.GradientActiveCaption;

            // Upload and both download actions are blocked for as long as the form stays in this
            // locked state. Update_CancelOnlineMonitor is the method here that enables them again.
            dxBarButton_TU_Upload.Enabled = false;
            dxBarButton_TU_Download.Enabled = false;
            dxBarButton_TU_DownloadPara.Enabled = false;

            #region CH1_Panel_SETRESET
            // Both SET/RESET panels are shown, but this method makes visible only the CH2
            // monitor-output group box. The CH1 group box's visibility is left to Update_CH1CR45
            // and to the cancel path, which hides both group boxes.
            Panel_TKCH1_SET_RESET_CR45.Visible = true;

            Panel_TKCH2_SET_RESET_CR45.Visible = true;

            cxGroupBox_TKCH2_MonitOutput.Visible = true;

            // This method passes false and Update_CancelOnlineMonitor passes true, so the two
            // calls must stay paired for the auto/manual controls to return to their previous
            // state.
            TK_ControlStatus_AutoManualMode(false);

            // From here to the end of the region every CH1 parameter label and editor is disabled,
            // each label together with its editor. The auto-tune, control-mode, analog-mode and
            // start set-value editors are not touched here, so they keep whatever Enabled state
            // they already had.
            cxLabel_TKCH1_Output1Opt.Enabled = false;

            cxComboBox_TKCH1_Output1OptE.Enabled = false;

            cxLabel_TKCH1_Output2Opt.Enabled = false;

            cxComboBox_TKCH1_Output2OptE.Enabled = false;

            cxLabel_TKCH1_TransType.Enabled = false;

            cxComboBox_TKCH1_TransTypeE.Enabled = false;

            cxLabel_TKCH1_TempUnit.Enabled = false;

            cxComboBox_TKCH1_TempUnitE.Enabled = false;

            cxLabel_TKCH1_TempDif.Enabled = false;

            cxTextEdit_TKCH1_TempDifE.Enabled = false;

            cxLabel_TKCH1_TempScope.Enabled = false;

            cxTextEdit_TKCH1_TempScopeE.Enabled = false;

            cxLabel_TKCH1_Factor.Enabled = false;

            cxTextEdit_TKCH1_FactorE.Enabled = false;

            cxLabel_TKCH1_ShowPV.Enabled = false;

            cxTextEdit_TKCH1_ShowPV.Enabled = false;

            cxLabel_TKCH1_PIDEQ.Enabled = false;

            cxComboBox_TKCH1_PIDEQE.Enabled = false;

            cxLabel_TKCH1_PIDDE.Enabled = false;

            cxComboBox_TKCH1_PIDDEE.Enabled = false;

            cxLabel_TKCH1_ERRDBW.Enabled = false;

            cxTextEdit_TKCH1_ERRDBWE.Enabled = false;

            cxLabel_TKCH1_Bias.Enabled = false;

            cxTextEdit_TKCH1_BiasE.Enabled = false;

            cxLabel_TKCH1_Hysteresis.Enabled = false;

            cxTextEdit_TKCH1_Hystersis.Enabled = false;

            cxLabel_TKCH1_Alpha.Enabled = false;

            cxTextEdit_TKCH1_Alpha.Enabled = false;

            cxLabel_TKCH1_DefaultIntegerValue.Enabled = false;
           
            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = false;

            cxLabel_TKCH1_OutCtrl.Enabled = false;

            cxComboBox_TKCH1_OutCtrl.Enabled = false;

            cxLabel_TKCH1_Beta.Enabled = false;

            cxTextEdit_TKCH1_Beta.Enabled = false;

            cxLabel_TKCH1_KcKp.Enabled = false;

            cxTextEdit_TKCH1_KcKpE.Enabled = false;

            cxLabel_TKCH1_TiKi.Enabled = false;

            cxTextEdit_TKCH1_TiKiE.Enabled = false;

            cxLabel_TKCH1_TdKd.Enabled = false;

            cxTextEdit_TKCH1_TdKdE.Enabled = false;

            cxLabel_TKCH1_Tf.Enabled = false;

            cxTextEdit_TKCH1_TfE.Enabled = false;

            cxLabel_TKCH1_Output1Cyc.Enabled = false;

            cxTextEdit_TKCH1_Output1CycE.Enabled = false;

            cxLabel_TKCH1_Output2Cyc.Enabled = false;

            cxTextEdit_TKCH1_Output2CycE.Enabled = false;

            // The MV limit labels use the plain label_ prefix rather than cxLabel_, so a search
            // for cxLabel_TKCH1 alone will not find them.
            label_CH1_MVMax.Enabled = false;

            cxTextEdit_TKCH1_MVMax.Enabled = false;

            label_CH1_MVMin.Enabled = false;

            cxTextEdit_TKCH1_MVMin.Enabled = false;

            cxLabel_TKCH1_ErrorLED.Enabled = false;

            cxComboBox_TKCH1_ErrorLED.Enabled = false;
            #endregion

            #region CH2_Panel_SETRESET
            // This repeats the CH1 sequence control for control on channel 2. Any editor added to
            // one channel's list needs a matching line in the other channel's list and in
            // Update_CancelOnlineMonitor; otherwise it stays locked, or stays editable, after the
            // mode changes.
            cxLabel_TKCH2_Output1Opt.Enabled = false;

            cxComboBox_TKCH2_Output1OptE.Enabled = false;

            cxLabel_TKCH2_Output2Opt.Enabled = false;

            cxComboBox_TKCH2_Output2OptE.Enabled = false;

            cxLabel_TKCH2_TransType.Enabled = false;

            cxComboBox_TKCH2_TransTypeE.Enabled = false;

            cxLabel_TKCH2_TempUnit.Enabled = false;

            cxComboBox_TKCH2_TempUnitE.Enabled = false;

            cxLabel_TKCH2_TempDif.Enabled = false;

            cxTextEdit_TKCH2_TempDifE.Enabled = false;

            cxLabel_TKCH2_TempScope.Enabled = false;

            cxTextEdit_TKCH2_TempScopeE.Enabled = false;

            cxLabel_TKCH2_Factor.Enabled = false;

            cxTextEdit_TKCH2_FactorE.Enabled = false;

            cxLabel_TKCH2_ShowPV.Enabled = false;

            cxTextEdit_TKCH2_ShowPV.Enabled = false;

            cxLabel_TKCH2_PIDEQ.Enabled = false;

            cxComboBox_TKCH2_PIDEQE.Enabled = false;

            cxLabel_TKCH2_PIDDE.Enabled = false;

            cxComboBox_TKCH2_PIDDEE.Enabled = false;

            cxLabel_TKCH2_ERRDBW.Enabled = false;

            cxTextEdit_TKCH2_ERRDBWE.Enabled = false;

            cxLabel_TKCH2_Bias.Enabled = false;

            cxTextEdit_TKCH2_BiasE.Enabled = false;

            cxLabel_TKCH2_Hysteresis.Enabled = false;

            cxTextEdit_TKCH2_Hystersis.Enabled = false;

            cxLabel_TKCH2_Alpha.Enabled = false;

            cxTextEdit_TKCH2_Alpha.Enabled = false;

            cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;

            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;

            cxLabel_TKCH2_OutCtrl.Enabled = false;

            cxComboBox_TKCH2_OutCtrl.Enabled = false;

            cxLabel_TKCH2_Beta.Enabled = false;

            cxTextEdit_TKCH2_Beta.Enabled = false;

            cxLabel_TKCH2_KcKp.Enabled = false;

            cxTextEdit_TKCH2_KcKpE.Enabled = false;

            cxLabel_TKCH2_TiKi.Enabled = false;

            cxTextEdit_TKCH2_TiKiE.Enabled = false;

            cxLabel_TKCH2_TdKd.Enabled = false;

            cxTextEdit_TKCH2_TdKdE.Enabled = false;

            cxLabel_TKCH2_Tf.Enabled = false;

            cxTextEdit_TKCH2_TfE.Enabled = false;

            cxLabel_TKCH2_Output1Cyc.Enabled = false;

            cxTextEdit_TKCH2_Output1CycE.Enabled = false;

            cxLabel_TKCH2_Output2Cyc.Enabled = false;

            cxTextEdit_TKCH2_Output2CycE.Enabled = false;

            label_CH2_MVMax.Enabled = false;

            cxTextEdit_TKCH2_MVMax.Enabled = false;

            label_CH2_MVMin.Enabled = false;

            cxTextEdit_TKCH2_MVMin.Enabled = false;

            cxLabel_TKCH2_ErrorLED.Enabled = false;

            cxComboBox_TKCH2_ErrorLED.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Online監視
        /// </summary>
        private void dxBarButton_TU_Online_Click(object sender, EventArgs e)
        {
            // CheckState holds the state after the click has toggled it, so Checked means the user
            // is asking to go online and Unchecked means the user is asking to go offline.
            if (dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked)
            { 
                #region 確認是否Combobox勾選
                // When TriggerCombobox returns false, the handler returns before any dialog or
                // communication setup runs. The button keeps the check state that the click gave
                // it.
                bool bRet = TriggerCombobox();

                if (!bRet)
                {
                    return;
                }
                #endregion

                // Yes and No run the same setup and differ only in the final call. Cancel does not
                // connect at all and falls through to the offline sequence.
                DialogResult ret = XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[207], "TK Soft", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); //上傳?

                if (ret == DialogResult.Yes)
                {
                    
                    // COMMGRSetting runs before the monitor object is created or checked. The
                    // Cancel and unchecked paths skip it entirely.
                    COMMGRSetting();

                    //Online Class
                    if (TK_Module_Online == null)
                    {
                        // The object is created lazily in every branch, because every later step
                        // and Update_CancelOnlineMonitor call methods on it without checking it
                        // for null themselves.
                        TK_Module_Online = new TK.OnlineMonitor();
                    }
                  
                        // The form state is switched before the firmware check, and the firmware
                        // check comes before the upload or connect call.
                        IsOnLineEnable();
                        CheckFirmVersion();
                        // UploadAndOnline is the only step that separates the Yes answer from the
                        // No answer below.
                        UploadAndOnline();

                     
                }
                else if (ret == DialogResult.No) //No
                {
                
                    COMMGRSetting();

                    //Online Class
                    if (TK_Module_Online == null)
                    {
                        TK_Module_Online = new TK.OnlineMonitor();
                    }

                    IsOnLineEnable();
                    CheckFirmVersion();
                    // Here the sequence goes online through OpenOnline with no upload step first.
                    OpenOnline();
                        
                }
                else //Cancel
                {
                    //Online Class
                    if (TK_Module_Online == null)
                    {
                        // Cancel still creates the object, because CloseOnline and the offline
                        // helpers that follow can use it.
                        TK_Module_Online = new TK.OnlineMonitor();
                    }

                    #region CheckBox is not Check on TU OffLine

                    // This offline sequence is identical to the one in the unchecked branch. The
                    // alarm, control-mode and proportional-band rules are reapplied before the
                    // connection is closed.
                    IsOffLineEnable();
                    SettingAlarm();

                    //控制方式
                    ControlManner();

                    PropEnabled();
                    CloseOnline();

                    // The button is set back to unchecked because the click had already checked
                    // it, so the toolbar would otherwise show an online state that was never
                    // entered. The unchecked branch below has no need to do this.
                    dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                    #endregion
                
                }
                
            }
            else
            {
                //Online Class
                if (TK_Module_Online == null)
                {
                    TK_Module_Online = new TK.OnlineMonitor();
                }

                #region CheckBox is not Check on TU OffLine
                // The button is already unchecked on this path, so only the offline controls and
                // the connection are reset.
                IsOffLineEnable();
                SettingAlarm();

                //控制方式
                ControlManner();

                PropEnabled();
                // CloseOnline is the last step, after the control rules have been reapplied, which
                // matches the Cancel branch.
                CloseOnline();
                
                #endregion
            }

            
      }

        /// <summary>
        /// Reverses IsOnlineEnableTest and ends monitoring. It unchecks the button, re-enables the
        /// editors, and then reapplies the enabling rules that depend on the model, the output
        /// options and the control type. The rule sections run after the broad re-enable so that
        /// their disables are the ones that last. The final step detaches TK_Module_Online from the
        /// TU or TK monitor.
        /// </summary>
        public void Update_CancelOnlineMonitor()
        {
            // Unchecking the button means the next click runs the online branch of
            // dxBarButton_TU_Online_Click again.
            dxBarButton_TU_Online.CheckState = CheckState.Unchecked;

            // The monitor object is needed at the end of this method, so it is created here if no
            // earlier click has created it.
            if (TK_Module_Online == null)
            {
                TK_Module_Online = new TK.OnlineMonitor();
            }

            dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;

            dxBarButton_TU_Upload.Enabled = true;
            dxBarButton_TU_Download.Enabled = true;
            dxBarButton_TU_DownloadPara.Enabled = true;

            //  CH1
            cxTextEdit_TKCH1_KcKpE.Enabled = true;
            // The PID gain editors are enabled unconditionally at this point. The control-type
            // switch near the end may then restrict them again through the TK_PID_* helpers.
            cxTextEdit_TKCH1_TiKiE.Enabled = true;
            cxTextEdit_TKCH1_TdKdE.Enabled = true;
            cxTextEdit_TKCH1_TfE.Enabled = true;

            cxComboBox_TKCH1_AutoTuneE.Enabled = true;

            // Both SET/RESET panels and both monitor-output group boxes are hidden, which undoes
            // what IsOnlineEnableTest made visible.
            cxGroupBox_TKCH1_MonitOutput.Visible = false;
            Panel_TKCH1_SET_RESET_CR45.Visible = false;

            Panel_TKCH2_SET_RESET_CR45.Visible = false;

            //  CH2
            cxTextEdit_TKCH2_KcKpE.Enabled = true;
            cxTextEdit_TKCH2_TiKiE.Enabled = true;
            cxTextEdit_TKCH2_TdKdE.Enabled = true;
            cxTextEdit_TKCH2_TfE.Enabled = true;

            cxComboBox_TKCH2_AutoTuneE.Enabled = true;

            cxGroupBox_TKCH2_MonitOutput.Visible = false;

            // This is the true half of the auto/manual call pair; IsOnlineEnableTest makes the
            // false call.
            TK_ControlStatus_AutoManualMode(true);

            #region CH1
            // Transfer type, unit, range, factor and PV display editors are re-enabled for both
            // channels. IsOnlineEnableTest had disabled all of them.
            cxComboBox_TKCH1_TransTypeE.Enabled = true;

            cxComboBox_TKCH1_TempUnitE.Enabled = true;

            cxTextEdit_TKCH1_TempDifE.Enabled = true;

            cxTextEdit_TKCH1_TempScopeE.Enabled = true;

            cxTextEdit_TKCH1_FactorE.Enabled = true;

            cxTextEdit_TKCH1_ShowPV.Enabled = true;
            #endregion

            #region CH2
            cxComboBox_TKCH2_TransTypeE.Enabled = true;

            cxComboBox_TKCH2_TempUnitE.Enabled = true;

            cxTextEdit_TKCH2_TempDifE.Enabled = true;

            cxTextEdit_TKCH2_TempScopeE.Enabled = true;

            cxTextEdit_TKCH2_FactorE.Enabled = true;

            cxTextEdit_TKCH2_ShowPV.Enabled = true;
            #endregion 

            #region CH1 
            cxComboBox_TKCH1_PIDEQE.Enabled = true;

            cxComboBox_TKCH1_PIDDEE.Enabled = true;
            
            cxTextEdit_TKCH1_ERRDBWE.Enabled = true;
            
            cxTextEdit_TKCH1_BiasE.Enabled = true;
            
            cxTextEdit_TKCH1_Alpha.Enabled = true;
            
            cxTextEdit_TKCH1_Hystersis.Enabled = true;

            cxTextEdit_TKCH1_Beta.Enabled = true;

            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = true;
            #endregion

            #region CH2
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = true;

            // The MV limit editors of both channels are enabled together here, inside the CH2
            // region.
            cxTextEdit_TKCH1_MVMax.Enabled = true;
            cxTextEdit_TKCH2_MVMax.Enabled = true;
            cxTextEdit_TKCH1_MVMin.Enabled = true;
            cxTextEdit_TKCH2_MVMin.Enabled = true;

            cxComboBox_TKCH2_PIDEQE.Enabled = true;

            cxComboBox_TKCH2_PIDDEE.Enabled = true;

            cxTextEdit_TKCH2_ERRDBWE.Enabled = true;

            cxTextEdit_TKCH2_BiasE.Enabled = true;

            cxTextEdit_TKCH2_Alpha.Enabled = true;

            cxTextEdit_TKCH2_Hystersis.Enabled = true;

            cxTextEdit_TKCH2_Beta.Enabled = true;


            cxTextEdit_TKCH1_Output2CycE.Enabled = true;
            cxLabel_TKCH2_Output1Cyc.Enabled = true;

            cxComboBox_TKCH2_OutCtrl.Enabled = true;
            

            cxComboBox_TKCH1_ErrorLED.Enabled = true;

            cxComboBox_TKCH2_ErrorLED.Enabled = true;
            #endregion

            #region TU TK一覽表
                // In this region only the Output1 option labels are enabled. The Output1 option
                // combo boxes are not set anywhere in this method.
                cxLabel_TKCH1_Output1Opt.Enabled = true;

                cxLabel_TKCH2_Output1Opt.Enabled = true;

            #region 全部
            cxLabel_TKCH1_TransType.Enabled = true;

            cxLabel_TKCH1_TempUnit.Enabled = true;

            cxLabel_TKCH1_TempDif.Enabled = true;

            cxLabel_TKCH1_TempScope.Enabled = true;

            cxLabel_TKCH1_Factor.Enabled = true;

            cxLabel_TKCH1_ShowPV.Enabled = true;

            cxLabel_TKCH1_PIDEQ.Enabled = true;

            cxLabel_TKCH1_PIDDE.Enabled = true;

            cxLabel_TKCH1_ERRDBW.Enabled = true;

            cxLabel_TKCH1_Bias.Enabled = true;

            cxLabel_TKCH2_TransType.Enabled = true;

            cxLabel_TKCH2_TempUnit.Enabled = true;

            cxLabel_TKCH2_TempDif.Enabled = true;

            cxLabel_TKCH2_TempScope.Enabled = true;

            cxLabel_TKCH2_Factor.Enabled = true;

            cxLabel_TKCH2_ShowPV.Enabled = true;

            cxLabel_TKCH2_PIDEQ.Enabled = true;

            cxLabel_TKCH2_PIDDE.Enabled = true;

            cxLabel_TKCH2_ERRDBW.Enabled = true;

            cxLabel_TKCH2_Bias.Enabled = true;
            
            cxLabel_TKCH1_KcKp.Enabled = true;

            cxLabel_TKCH1_TiKi.Enabled = true;

            cxLabel_TKCH1_TdKd.Enabled = true;

            cxLabel_TKCH1_Tf.Enabled = true;

            label_CH1_MVMax.Enabled = true;

            label_CH1_MVMin.Enabled = true;
            
            cxLabel_TKCH1_Hysteresis.Enabled = true;

            cxLabel_TKCH1_Alpha.Enabled = true;

            cxLabel_TKCH2_KcKp.Enabled = true;

            cxLabel_TKCH2_TiKi.Enabled = true;

            cxLabel_TKCH2_TdKd.Enabled = true;

            cxLabel_TKCH2_Tf.Enabled = true;

            label_CH2_MVMax.Enabled = true;

            label_CH2_MVMin.Enabled = true;

            cxLabel_TKCH2_Hysteresis.Enabled = true;

            cxLabel_TKCH2_Alpha.Enabled = true;

            cxLabel_TKCH1_ErrorLED.Enabled = true;

            cxLabel_TKCH1_DefaultIntegerValue.Enabled = true;

            cxLabel_TKCH1_OutCtrl.Enabled = true;

            cxLabel_TKCH1_Beta.Enabled = true;

            cxLabel_TKCH2_ErrorLED.Enabled = true;

            cxLabel_TKCH2_DefaultIntegerValue.Enabled = true;

            cxLabel_TKCH2_OutCtrl.Enabled = true;

            cxLabel_TKCH2_Beta.Enabled = true;
            #endregion

            //合併 DVP02-D-TK 和 DVP02-D-TU 設定
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                // For the L-type TK and TU models, analog mode becomes editable, while the output
                // cycle fields and the Output2 option are locked. For every other model the
                // reverse applies: the Output2 option and the Output1 cycle become editable and
                // analog mode is locked.
                cxLabel_TKCH1_AnalogMode.Enabled = true;

                cxLabel_TKCH2_AnalogMode.Enabled = true;

                cxTextEdit_TKCH1_Output1CycE.Enabled = false;

                cxTextEdit_TKCH2_Output1CycE.Enabled = false;

                cxLabel_TKCH1_Output1Cyc.Enabled = false;

                cxLabel_TKCH1_Output2Cyc.Enabled = false;

                cxLabel_TKCH2_Output1Cyc.Enabled = false;

                cxLabel_TKCH2_Output2Cyc.Enabled = false;

                cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                cxTextEdit_TKCH2_Output2CycE.Enabled = false;

                cxComboBox_TKCH1_Output2OptE.Enabled = false;
                cxComboBox_TKCH2_Output2OptE.Enabled = false;

                cxComboBox_TKCH1_AnalogMode.Enabled = true;
                cxComboBox_TKCH2_AnalogMode.Enabled = true;

            }
            else
            {
                // Only the Output1 cycle editors are re-enabled in this branch. The Output2 cycle
                // editors keep the state set earlier in the method.
                cxLabel_TKCH1_Output2Opt.Enabled = true;

                cxComboBox_TKCH1_Output2OptE.Enabled = true;

                cxLabel_TKCH2_Output2Opt.Enabled = true;

                cxComboBox_TKCH2_Output2OptE.Enabled = true;

                cxComboBox_TKCH1_AnalogMode.Enabled = false;
                cxComboBox_TKCH2_AnalogMode.Enabled = false;

                cxTextEdit_TKCH1_Output1CycE.Enabled = true;

                cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            }
            #endregion

            #region TU 啟動設值一覽表
            // The start set-value controls of both channels are enabled here. UpdateSetValue can
            // later change them one by one.
            cxLabel_TKCH1_SetSV.Enabled = true;

            cxTextEdit_TKCH1_SetSVE.Enabled = true;

            cxLabel_TKCH2_SetSV.Enabled = true;

            cxTextEdit_TKCH2_SetSVE.Enabled = true;
            #endregion

            #region 1016 不可代入條件 1016半導體修改
            // Each alarm group is first disabled and then enabled only when its output option
            // index is 2. For example, CH1 Output1 at index 2 leads to a false call followed by a
            // true call, so it ends enabled; at index 0 only the false call runs and it stays
            // disabled.
            TK_Alarm_Enabled(1, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            TK_Alarm_Enabled(1, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            TK_Alarm_Enabled(2, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            TK_Alarm_Enabled(2, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            #endregion

            #region TU TK 不可代入PID變數

            // The switch order is 0, 2, 1, 3, so cases are matched by value rather than by
            // position. Any other index, including -1 when nothing is selected, calls no helper
            // and leaves the PID editors enabled.
            int IntPIDTypeE = cxComboBox_TKCH1_CtrlE.SelectedIndex;

            switch (IntPIDTypeE)
            {
                case 0: TK_PID_RelAuto(1, false);
                    break;
                case 2: TK_PID_Auto(1, false);
                    break;
                case 1: TK_PID_Man(1, false);
                    break;
                // On/off control is the only case that also passes the model flags. Its
                // restrictions can therefore differ between the L-type models and the others.
                case 3: TK_PID_OnOff(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    break;
            }

            IntPIDTypeE = cxComboBox_TKCH2_CtrlE.SelectedIndex;

            switch (IntPIDTypeE)
            {
                case 0: 
                    TK_PID_RelAuto(2, false);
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
            #endregion

            #region TU TK 不可代入比例帶 1016半導體修改
            // The proportional band follows the same reset-then-enable pattern as the alarms, and
            // it depends only on the Output1 option. For example, index 3 disables and then
            // re-enables it; any other index leaves it disabled.
            TK_Prop_Enabled(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(1, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            TK_Prop_Enabled(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            if (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(2, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
            #endregion
            #region Online Monitor//切離Online Monitor
            // A TU module ID other than -1 takes priority, and the TU monitor is detached.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TK_Module_Online.DisableMonitorTU();
            }
            else
            {
                // When no TU module ID is set, the TK monitor is detached only if the module ID
                // matches one of the three TK models. Any other ID leaves the monitor object
                // untouched.
                if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)//TK-L, TK-N, TK-R
                {
                    TK_Module_Online.DisableMonitor();

                }
            }
            
            #endregion
        }

        /// <summary>
        /// 更新:cxLabel_TKModuleType_E以及TU和TK Title
        /// </summary>
        /// <param name="MachineType"></param>
        public void UpdatecxLabel_TKModuleType_E(short MachineType)
        {
            // TU models are compared against the AIO_-prefixed constants, while TK models are
            // compared against the DVP02TK constants. A new model needs a constant from the
            // matching group.
            if (MachineType == GarsaTia_MainFrm.AIO_DVP02TUL)
            {
                cxLabel_TKModuleType_E.Text = "TU-L";
            }
            else if (MachineType == GarsaTia_MainFrm.AIO_DVP02TUN)
            {
                cxLabel_TKModuleType_E.Text = "TU-N";
            }
            #region 新增TU-R 20161116
            else if (MachineType == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                cxLabel_TKModuleType_E.Text = "TU-R";
            }
            #endregion 

            else if (MachineType == GarsaTia_MainFrm.DVP02TKL)
            {
                cxLabel_TKModuleType_E.Text = "TK-L";
            }
            else if (MachineType == GarsaTia_MainFrm.DVP02TKN)
            {
                cxLabel_TKModuleType_E.Text = "TK-N";
            }
            #region 新增TK-R 20161020
            else if (MachineType == GarsaTia_MainFrm.DVP02TKR)
            {
                cxLabel_TKModuleType_E.Text = "TK-R";
            }
            #endregion
            else
            {
                // Any ID that matches no branch, including 0 or an uninitialised value, shows the
                // fallback text.
                cxLabel_TKModuleType_E.Text = "Unknown";
            }
        }

        /// <summary>
        /// 更新:cxLabel_TKFWversion_E
        /// </summary>
        public void UpdatecxLabel_TKFWversion_E(string Ver1, string Ver2)
        {
            // Both parts are joined as strings with no parsing or padding. For example, "1" and
            // "02" give "v1.02", and a null part is concatenated as an empty string.
            cxLabel_TKFWversion_E.Text = "v" + Ver1 + "." + Ver2;
        }

        /// <summary>
        /// 更新:cxLabel_TUErrorCode_E
        /// </summary>
        public void UpdatecxLabel_TUErrorCode_E(int ErrorBit)
        {
            // Each error bit from 0 through 5 maps to one fixed English message. Although the
            // method name says TU, it writes to the TK error label.
            if (ErrorBit == 0)
            {
                cxLabel_TKErrorCode_E.Text = "Power abnormal";
            }
            else if (ErrorBit == 1)
            {
                cxLabel_TKErrorCode_E.Text = "Hardware abnormal";
            }
            else if (ErrorBit == 2)
            {
                cxLabel_TKErrorCode_E.Text = "CH1 transfered abnormal";
            }
            else if (ErrorBit == 3)
            {
                cxLabel_TKErrorCode_E.Text = "CH2 transfered abnormal";
            }
            else if (ErrorBit == 4)
            {
                cxLabel_TKErrorCode_E.Text = "CH1 loop control running error";
            }
            else if (ErrorBit == 5)
            {
                cxLabel_TKErrorCode_E.Text = "CH2 loop control running error";
            }
            else
            {
                // An unknown bit number returns early and leaves the label showing the previous
                // message rather than clearing it.
                return;
            }
        }

        /// <summary>
        /// 更新可否自/手動
        /// </summary>
        /// <param name="checkAutoManual"></param>
        public void UpdateCR43(bool checkAutoManual)
        {
        }

        /// <summary>
        /// 還原Online Monitor背景
        /// </summary>
        public void DisableOnlineMode()
        {
            // Only the button color is reset here. The check state and the editor locks stay as
            // they are, unlike in Update_CancelOnlineMonitor.
            dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;
        }

        /// <summary>
        /// 狀態顯示OutMonit
        /// </summary>
        public void UpdateOutputMonit(bool TKCH1_Output1, bool TKCH1_Output2, bool TKCH2_Output1, bool TKCH2_Output2, bool TKCH1_OutputMonit, bool TKCH2_OutputMonit)
        {
            // Each flag directly sets the visibility of one output indicator label, so false hides
            // that indicator rather than greying it out.
            cxLabel_TKCH1_Output1.Visible = TKCH1_Output1;

            cxLabel_TKCH1_Output2.Visible = TKCH1_Output2;

            cxLabel_TKCH2_Output1.Visible = TKCH2_Output1;

            cxLabel_TKCH2_Output2.Visible = TKCH2_Output2;

            // The output-monitor labels are also driven by Update_CH1CR45 and Update_CH2CR45, so
            // the most recent call among these methods decides whether they are visible.
            cxLabel_TKCH1_OutputMonit.Visible = TKCH1_OutputMonit;

            cxLabel_TKCH2_OutputMonit.Visible = TKCH2_OutputMonit;
        }

        /// <summary>
        /// SET/RESET/設定設定值Panel狀態更新
        /// </summary>
        public void Update_CH1CR45(bool TKCH1_SETOUT1, bool TKCH1_RESETOUT1, bool TKCH1_SETOUT2, bool TKCH1_RESETOUT2, bool TKCH1_SETVALUE_tex, bool TKCH1_SETVALUE_btn, bool Label_TKCH1_OutputMonit, bool GroupBox_TKCH1_MonitOutput)
        {
            // The eight flags map one-to-one, in order, onto the CH1 SET/RESET buttons, the
            // set-value text box and button, the monitor label and the group box.
            cxButton_TKCH1_SETOUT1.Visible = TKCH1_SETOUT1;

            cxButton_TKCH1_RESETOUT1.Visible = TKCH1_RESETOUT1;

            cxButton_TKCH1_SETOUT2.Visible = TKCH1_SETOUT2;

            cxButton_TKCH1_RESETOUT2.Visible = TKCH1_RESETOUT2;

            cxTextEdit_TKCH1_SETVALUE.Visible = TKCH1_SETVALUE_tex;

            cxButton_TKCH1_SETVALUE.Visible = TKCH1_SETVALUE_btn;

            cxLabel_TKCH1_OutputMonit.Visible = Label_TKCH1_OutputMonit;

            cxGroupBox_TKCH1_MonitOutput.Visible = GroupBox_TKCH1_MonitOutput;
        }

        /// <summary>
        /// TU啟動設值Outmonit狀態更新
        /// </summary>
        public void UpdateSetValue(bool TKCH1_SetSV, bool TKCH1_SetSVE, bool TKCH2_SetSV, bool TKCH2_SetSVE)
        {
            // Unlike the other Update methods, this one sets Enabled instead of Visible, so the
            // start set-value fields stay on screen but become read-only.
            cxLabel_TKCH1_SetSV.Enabled = TKCH1_SetSV;

            cxTextEdit_TKCH1_SetSVE.Enabled = TKCH1_SetSVE;

            cxLabel_TKCH2_SetSV.Enabled = TKCH2_SetSV;

            cxTextEdit_TKCH2_SetSVE.Enabled = TKCH2_SetSVE;
        }

        /// <summary>
        /// SET/RESET狀態更新
        /// </summary>
        public void Update_CH2CR45(bool TKCH2_SETOUT1, bool TKCH2_RESETOUT1, bool TKCH2_SETOUT2, bool TKCH2_RESETOUT2, bool TKCH2_SETVALUE_tex, bool TKCH2_SETVALUE_btn, bool Label_TKCH2_OutputMonit, bool GroupBox_TKCH2_MonitOutput )
        {
            cxButton_TKCH2_SETOUT1.Visible = TKCH2_SETOUT1;

            cxButton_TKCH2_RESETOUT1.Visible = TKCH2_RESETOUT1;

            cxButton_TKCH2_SETOUT2.Visible = TKCH2_SETOUT2;

            cxButton_TKCH2_RESETOUT2.Visible = TKCH2_RESETOUT2;

            cxTextEdit_TKCH2_SETVALUE.Visible = TKCH2_SETVALUE_tex;

            cxButton_TKCH2_SETVALUE.Visible = TKCH2_SETVALUE_btn;

            cxLabel_TKCH2_OutputMonit.Visible = Label_TKCH2_OutputMonit;

            cxGroupBox_TKCH2_MonitOutput.Visible = GroupBox_TKCH2_MonitOutput;
        }

        /// <summary>
        /// TU/TK目前CH1轉換型式
        /// </summary>
        public int TKCH1_TransType()
        {
            // This returns the raw selected index, which is -1 when nothing is selected. Callers
            // get a position in the combo list, not a device code.
            int TransType = cxComboBox_TKCH1_TransTypeE.SelectedIndex;

            return TransType;
        }

        /// <summary>
        /// TU/TK目前CH1運轉狀態:實際量測值+單位
        /// </summary>
        public void UpdateTKCH1_MoniPVE(string TKCH1CR46)
        {
            // The same reading is written to the monitor view and the program view so that the two
            // always show the same text.
            cxLabel_TKCH1_MoniPVE.Text = TKCH1CR46;
            cxLabel_TKCH1_Program_PV2.Text = TKCH1CR46;
        }

        /// <summary>
        /// TU/TK目前CH1溫度單位
        /// </summary>
        public int TKCH1_TempUnitE()
        {
            int TempUnit = cxComboBox_TKCH1_TempUnitE.SelectedIndex;
            return TempUnit;
        }

        /// <summary>
        /// TU/TK目前CH2轉換型式
        /// </summary>
        public int TKCH2_TransType()
        {
            int TransType = cxComboBox_TKCH2_TransTypeE.SelectedIndex;

            return TransType;
        }

        /// <summary>
        /// TU/TK目前CH2運轉狀態:實際量測值+單位
        /// </summary>
        public void UpdateTKCH2_MoniPVE(string TKCH2CR47)
        {
            cxLabel_TKCH2_MoniPVE.Text = TKCH2CR47;
            cxLabel_TKCH2_Program_PV2.Text = TKCH2CR47;
        }

        /// <summary>
        /// TU/TK目前CH2溫度單位
        /// </summary>
        public int TKCH2_TempUnitE()
        {
            int TempUnit = cxComboBox_TKCH2_TempUnitE.SelectedIndex;
            return TempUnit;
        }

        /// <summary>
        /// 更新:CH1 目前狀態更新
        /// </summary>
        public void UpdateTKCH1_MoniStatus(long TKCH1CR6)
        {
            // States 0, 1 and 2 each get their own message from the shared list and a fixed color:
            // red, lime green, or the button shadow color. Each handled state returns right after
            // it is applied.
            if (TKCH1CR6 == 0)//0:RESET
            {
                cxLabel_TKCH1_MoniStatus.Text = GarsaTia_MainFrm.MsgList[105];

                cxLabel_TKCH1_MoniStatus.BackColor = Color.Red;

                return;
            }
            else if (TKCH1CR6 == 1)
            {
                cxLabel_TKCH1_MoniStatus.Text = GarsaTia_MainFrm.MsgList[101];

                cxLabel_TKCH1_MoniStatus.BackColor = Color.LimeGreen;

                return;
            }
            else if (TKCH1CR6 == 2)
            {
                // State 2 uses the same neutral shadow color as an unknown state and differs from
                // it only in its message text.
                cxLabel_TKCH1_MoniStatus.Text = GarsaTia_MainFrm.MsgList[170];

                cxLabel_TKCH1_MoniStatus.BackColor = SystemColors.ButtonShadow;

                return;
            }
            else
            {
                // Any other value clears the text and applies the shadow color, so a stale RESET
                // or RUN color is never left on screen.
                cxLabel_TKCH1_MoniStatus.Text = "";

                cxLabel_TKCH1_MoniStatus.BackColor = SystemColors.ButtonShadow;
            }
        }

        /// <summary>
        /// 更新:CH2 目前狀態更新
        /// </summary>
        public void UpdateTKCH2_MoniStatus(long TKCH2CR7)
        {
            // CH2 follows the same mapping of states to colors as CH1 but takes its messages from
            // different list entries.
            if (TKCH2CR7 == 0)//0:RESET
            {
                cxLabel_TKCH2_MoniStatus.Text = GarsaTia_MainFrm.MsgList[106];

                cxLabel_TKCH2_MoniStatus.BackColor = Color.Red;

                return;
            }
            else if (TKCH2CR7 == 1)
            {
                cxLabel_TKCH2_MoniStatus.Text = GarsaTia_MainFrm.MsgList[102];

                cxLabel_TKCH2_MoniStatus.BackColor = Color.LimeGreen;

                return;
            }
            else if (TKCH2CR7 == 2)
            {
                cxLabel_TKCH2_MoniStatus.Text = GarsaTia_MainFrm.MsgList[171];

                cxLabel_TKCH2_MoniStatus.BackColor = SystemColors.ButtonShadow;

                return;
            }
            else
            {
                cxLabel_TKCH2_MoniStatus.Text = "";

                cxLabel_TKCH2_MoniStatus.BackColor = SystemColors.ButtonShadow;
            }
        }

        /// <summary>
        /// 自動尋優設定框更新
        /// </summary>
        public void UpdateTKCH1_AutoTuneE(int AutoTuneE)
        {
            // The value is used directly as a list position, so it must be a valid index into the
            // auto-tune combo box items.
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = AutoTuneE;
        }

        /// <summary>
        /// Online CH1自動尋優參數設定狀態
        /// </summary>
        public bool IsOnlineCH1_SetAutoTune_TunPar()
        {
            // The flag is read from a static field on GarsaTia_MainFrm, so every form and object
            // that reaches that class sees the same value.
            return GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar;
        }

        public void test_SetAutoTune_TunPar() 
        {
        }

        public void test2_SetAutoTune_TunPar(long CH1_CR8)
        { 
        }
        /// <summary>
        /// Ch1自動尋優位元
        /// </summary>
        public void SetAutoTuneCH1_from_TunPar_to_Ctrl(bool CH1_SetAutoTune)
        {
            // Writes the shared static flag that IsAutoTuneCH1_from_TunPar_to_Ctrl reads back. The
            // flag is not tied to this form instance.
            GarsaTia_MainFrm.AutoTuneTKCH1_from_TunPar_to_Ctrl = CH1_SetAutoTune;
        }
        /// <summary>
        /// Returns the value most recently stored by SetAutoTuneCH1_from_TunPar_to_Ctrl, or
        /// anything else that assigned the static field.
        /// </summary>
        public bool IsAutoTuneCH1_from_TunPar_to_Ctrl()
        {
            return GarsaTia_MainFrm.AutoTuneTKCH1_from_TunPar_to_Ctrl;
        }
	}
}
