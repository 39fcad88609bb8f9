/*
 * Sets which parameter editors on the two-channel TK/TU parameter form can be used, depending on
 * channel 1's selected control mode, the module type and whether online monitoring is on. When
 * channel 1's control mode changes, every channel-1 editor is first enabled through
 * TK_SetAllControlVisible, and then the output-option handlers, TK_OutputCyc_Ctrl and the helper
 * for the chosen mode adjust them. If the online button is checked, TK_Online_Click then disables
 * parameter editing again for both channels, and the new mode index is written to the module at
 * once. TK_ControlStatus_AutoManualMode is called from that online step and applies the limits for
 * the isDVP02TKL/isDVP02TUL module types, which are read from static flags on GarsaTia_MainFrm.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvriLor;
using Resource;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts the form into its online-monitoring state. It disables upload and download and
        /// nearly all tuning, input, alarm and output editors of both channels, keeps both AutoTune
        /// combos enabled, and shows the monitor-output groups and SET/RESET panels. The only state
        /// it reads is the two control-mode combos, so it can be run again after any handler that
        /// has enabled controls. Its call to TK_ControlStatus_AutoManualMode(false) disables every
        /// alarm, dead-band, heat/cool and output-option editor that method manages.
        /// </summary>
        private void TK_Online_Click()
        {
            dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.GradientActiveCaption;

            // Nothing in this file enables these three buttons again, so they stay disabled after
            // this method runs.
            dxBarButton_TU_Upload.Enabled = false;
            dxBarButton_TU_Download.Enabled = false;
            dxBarButton_TU_DownloadPara.Enabled = false;

            //TK模式下，控制參數設定區均不可被使用
            cxTextEdit_TKCH1_KcKpE.Enabled = false;
            cxTextEdit_TKCH1_TiKiE.Enabled = false;
            cxTextEdit_TKCH1_TdKdE.Enabled = false;
            cxTextEdit_TKCH1_TfE.Enabled = false;
            cxComboBox_TKCH1_AutoTuneE.Enabled = true;//20110110保留自動調諧功能，可以自動調整，no  change

            // These monitor groups and SET/RESET panels are made visible here, and nothing in this
            // file hides them again.
            cxGroupBox_TKCH1_MonitOutput.Visible = true;  //20100720
            Panel_TKCH1_SET_RESET_CR45.Visible = true;
            Panel_TKCH2_SET_RESET_CR45.Visible = true;

            cxTextEdit_TKCH2_KcKpE.Enabled = false;
            cxTextEdit_TKCH2_TiKiE.Enabled = false;
            cxTextEdit_TKCH2_TdKdE.Enabled = false;
            cxTextEdit_TKCH2_TfE.Enabled = false;
            cxComboBox_TKCH2_AutoTuneE.Enabled = true;//20110110保留自動調諧功能，可以自動調整，no  change

            cxGroupBox_TKCH2_MonitOutput.Visible = true;  //20100720
            //TK模式下，控制參數設定區均不可被使用

            //在線修改0-V直接設定在TKSoft_MainFrm.cs里
            TK_ControlStatus_AutoManualMode(false);

            //TK模式下，控制參數設定區均不可被使用
            cxComboBox_TKCH1_TransTypeE.Enabled = false;
            cxComboBox_TKCH1_TempUnitE.Enabled = false;
            cxTextEdit_TKCH1_TempDifE.Enabled = false;
            cxTextEdit_TKCH1_TempScopeE.Enabled = false;
            cxTextEdit_TKCH1_FactorE.Enabled = false;
            cxTextEdit_TKCH1_ShowPV.Enabled = false;

            cxComboBox_TKCH2_TransTypeE.Enabled = false;
            cxComboBox_TKCH2_TempUnitE.Enabled = false;
            cxTextEdit_TKCH2_TempDifE.Enabled = false;
            cxTextEdit_TKCH2_TempScopeE.Enabled = false;
            cxTextEdit_TKCH2_FactorE.Enabled = false;
            cxTextEdit_TKCH2_ShowPV.Enabled = false;

            cxComboBox_TKCH1_PIDEQE.Enabled = false;
            cxComboBox_TKCH1_PIDDEE.Enabled = false;
            cxTextEdit_TKCH1_ERRDBWE.Enabled = false;
            cxTextEdit_TKCH1_BiasE.Enabled = false;
            cxTextEdit_TKCH1_Alpha.Enabled = false;
            cxTextEdit_TKCH1_Hystersis.Enabled = false;
            cxTextEdit_TKCH1_Beta.Enabled = false;

            cxComboBox_TKCH2_PIDEQE.Enabled = false;
            cxComboBox_TKCH2_PIDDEE.Enabled = false;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = false;
            cxTextEdit_TKCH2_BiasE.Enabled = false;
            cxTextEdit_TKCH2_Alpha.Enabled = false;
            cxTextEdit_TKCH2_Hystersis.Enabled = false;
            cxTextEdit_TKCH2_Beta.Enabled = false;

            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;
            //TK模式下，控制參數設定區均不可被使用

            //20130705
            cxTextEdit_TKCH1_MVMax.Enabled = false;
            cxTextEdit_TKCH1_MVMin.Enabled = false;

            cxLabel_TKCH1_MoutAuto.Enabled = true;
            cxLabel_TKCH1_Mout.Enabled = true;
            // The ErrorLED combos of both channels are disabled together with the other parameter
            // editors.
            cxComboBox_TKCH1_ErrorLED.Enabled = false;
            cxComboBox_TKCH2_ErrorLED.Enabled = false;

            cxTextEdit_TKCH1_MissMaxE.Enabled = false;
            cxTextEdit_TKCH1_MissMinE.Enabled = false;
            cxTextEdit_TKCH2_MissMaxE.Enabled = false;
            cxTextEdit_TKCH2_MissMinE.Enabled = false;

            // For channel 2 only the output-option labels are set here, because
            // TK_ControlStatus_AutoManualMode(false) has already disabled its Output1OptE and
            // Output2OptE combos on either module type.
            cxComboBox_TKCH1_OutCtrl.Enabled = false;
            cxComboBox_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH1_Output1Opt.Enabled = false;
            cxComboBox_TKCH1_Output1OptE.Enabled = false;
            cxLabel_TKCH1_Output2Opt.Enabled = false;
            cxComboBox_TKCH1_Output2OptE.Enabled = false;
            cxLabel_TKCH2_Output1Opt.Enabled = false;
            cxLabel_TKCH2_Output2Opt.Enabled = false;

            cxLabel_TKCH1_PIDEQ.Enabled = false;
            cxLabel_TKCH1_PIDDE.Enabled = false;
            cxLabel_TKCH1_ERRDBW.Enabled = false;
            cxLabel_TKCH1_Bias.Enabled = false;

            cxLabel_TKCH2_PIDEQ.Enabled = false;
            cxLabel_TKCH2_PIDDE.Enabled = false;
            cxLabel_TKCH2_ERRDBW.Enabled = false;
            cxLabel_TKCH2_Bias.Enabled = false;

            cxLabel_TKCH1_KcKp.Enabled = false;
            cxLabel_TKCH1_TiKi.Enabled = false;
            cxLabel_TKCH1_TdKd.Enabled = false;
            cxLabel_TKCH1_Tf.Enabled = false;
            cxLabel_TKCH1_Output1Cyc.Enabled = false;
            cxLabel_TKCH1_Output2Cyc.Enabled = false;
            // These lines disable channel 1's MoutAuto and Mout labels whatever was set above, so
            // only the manual-mode check below can leave them enabled.
            cxLabel_TKCH1_MoutAuto.Enabled = false;
            cxLabel_TKCH1_Mout.Enabled = false;

            cxLabel_TKCH2_KcKp.Enabled = false;
            cxLabel_TKCH2_TiKi.Enabled = false;
            cxLabel_TKCH2_TdKd.Enabled = false;
            cxLabel_TKCH2_Tf.Enabled = false;
            cxLabel_TKCH2_Output1Cyc.Enabled = false;
            cxLabel_TKCH2_Output2Cyc.Enabled = false;
            cxLabel_TKCH2_MoutAuto.Enabled = false;
            cxLabel_TKCH2_Mout.Enabled = false;

            // Index 1 is Manual, the same index that cxComboBox_TKCH1_CtrlE_SelectedIndexChanged
            // sends to TK_PID_Man. Only in that mode are this channel's manual-output labels
            // enabled again. Any other index, including -1 when nothing is selected, leaves them
            // disabled.
            if (cxComboBox_TKCH1_CtrlE.SelectedIndex == 1) //Man
            {
                cxLabel_TKCH1_MoutAuto.Enabled = true;
                cxLabel_TKCH1_Mout.Enabled = true;

            }
            // Channel 2 uses its own control-mode combo, so each channel's manual-output labels
            // depend only on that channel's mode.
            if (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1) //Man
            {
                cxLabel_TKCH2_MoutAuto.Enabled = true;
                cxLabel_TKCH2_Mout.Enabled = true;

            }
            // The remaining dead-band, heat/cool adjust, MV limit, hysteresis, alpha, beta,
            // default-integer and output-control labels are disabled to match their editors. Those
            // editors were disabled above or by TK_ControlStatus_AutoManualMode.
            cxLabel_TKCH1_DeadBand.Enabled = false;
            cxLabel_TKCH1_HeatAdjust.Enabled = false;
            cxLabel_TKCH1_CoolAdjust.Enabled = false;
            label_CH1_MVMax.Enabled = false;
            label_CH1_MVMin.Enabled = false;
            cxLabel_TKCH1_Hysteresis.Enabled = false;
            cxLabel_TKCH1_Alpha.Enabled = false;

            cxLabel_TKCH2_Hysteresis.Enabled = false;
            cxLabel_TKCH2_Alpha.Enabled = false;

            cxLabel_TKCH1_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH1_OutCtrl.Enabled = false;
            cxLabel_TKCH1_Beta.Enabled = false;

            cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH2_Beta.Enabled = false;

            cxLabel_TKCH2_DeadBand.Enabled = false;
            cxLabel_TKCH2_HeatAdjust.Enabled = false;
            cxLabel_TKCH2_CoolAdjust.Enabled = false;
        }
        /// <summary>
        /// Sets the enabled state of both channels' alarm, dead-band, heat/cool adjust, analog-mode
        /// and output option/cycle/alarm editors. On isDVP02TKL or isDVP02TUL modules most of these
        /// are always disabled, and only the analog-mode and output-1 option combos follow
        /// isAutoMode. On other modules everything follows isAutoMode except the analog-mode
        /// combos, which are always disabled. With false, the value TK_Online_Click passes, every
        /// control touched here ends up disabled on either module type.
        /// </summary>
        private void TK_ControlStatus_AutoManualMode(bool isAutoMode)
        {

            #region DVP02TK-L 設定不同
            //00是Y0與Y1皆不啟用; 01是Y0啟用Y1不啟用; 10是Y0與Y0不啟用Y1啟用; 11是Y0與Y1皆啟用
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                cxComboBox_TKCH1_Alarm1E.Enabled = false;//20110110於DV-P02TK-L，固定輸出值01，功能無法被使用
                cxComboBox_TKCH1_Alarm2E.Enabled = false;//20110110於DV-P02TK-L，固定輸出值01，功能無法被使用
                cxTextEdit_TKCH1_DeadBand.Enabled = false;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = false;
                // The analog-mode combo can be enabled only on these module types and only when
                // isAutoMode is true; the else branch always disables it.
                cxComboBox_TKCH1_AnalogMode.Enabled = isAutoMode;
                cxComboBox_TKCH2_Alarm1E.Enabled = false;//20110110於DV-P02TK-L，固定輸出值01，功能無法被使用
                cxComboBox_TKCH2_Alarm2E.Enabled = false;//20110110於DV-P02TK-L，固定輸出值01，功能無法被使用
                cxTextEdit_TKCH2_DeadBand.Enabled = false;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = false;
                cxComboBox_TKCH2_AnalogMode.Enabled = isAutoMode;

                // Output 1's option combo is the one output setting that follows isAutoMode here.
                // Its cycle and alarm editors and every output-2 editor are always disabled, and
                // the output-2 labels are disabled as well.
                cxComboBox_TKCH1_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output1CycE.Enabled = false;//20110110於DV-P02TK-L，C點,T點，固定值01，功能無法被使用
                cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                cxComboBox_TKCH1_Output2OptE.Enabled = false;//P頁中02點參數無法使用
                cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                cxComboBox_TKCH2_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output1CycE.Enabled = false; //20110110於DV-P02TK-L，C點,T點，固定值01，功能無法被使用
                cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                cxComboBox_TKCH2_Output2OptE.Enabled = false;//P頁中02點參數無法使用
                cxTextEdit_TKCH2_Output2CycE.Enabled = false;
                cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                cxLabel_TKCH1_Output2Opt.Enabled = false;
                cxLabel_TKCH2_Output2Opt.Enabled = false;
            }
            else
            {
                // On any other module, isAutoMode true enables all alarm, dead-band, heat/cool and
                // output editors of both channels, and false disables them all; analog mode is the
                // exception.
                cxComboBox_TKCH1_Alarm1E.Enabled = isAutoMode;
                cxComboBox_TKCH1_Alarm2E.Enabled = isAutoMode;
                cxTextEdit_TKCH1_DeadBand.Enabled = isAutoMode;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = isAutoMode;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = isAutoMode;
                cxComboBox_TKCH1_AnalogMode.Enabled = false;
                cxComboBox_TKCH2_Alarm1E.Enabled = isAutoMode;
                cxComboBox_TKCH2_Alarm2E.Enabled = isAutoMode;
                cxTextEdit_TKCH2_DeadBand.Enabled = isAutoMode;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = isAutoMode;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = isAutoMode;
                cxComboBox_TKCH2_AnalogMode.Enabled = false;

                // Here both outputs of both channels follow isAutoMode, unlike the branch above,
                // where output 2 is always disabled.
                cxComboBox_TKCH1_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output1CycE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output1AlarmE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isAutoMode;
                cxComboBox_TKCH1_Output2OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output2CycE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output2AlarmE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isAutoMode;
                cxComboBox_TKCH2_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output1CycE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output1AlarmE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isAutoMode;
                cxComboBox_TKCH2_Output2OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output2CycE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output2AlarmE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isAutoMode;

            }
            #endregion
        }
        #region Private method
        /// <summary>
        /// Sets channel 1's editor states again whenever its control mode changes. It enables every
        /// channel-1 control first, then re-runs the two output-option handlers and
        /// TK_OutputCyc_Ctrl, then calls the helper for the chosen mode. Each later step runs after
        /// the blanket enable, so whatever it changes takes precedence. If TK_SetAllControlVisible
        /// ran later instead, it would undo those changes.
        /// </summary>
        private void cxComboBox_TKCH1_CtrlE_SelectedIndexChanged(object sender, EventArgs e)
        {
            TK_SetAllControlVisible(1, true);
            // The option handlers are called directly, with this as sender and null event
            // arguments, so they run again on the controls that were just enabled.
            cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged(this, null);
            cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged(this, null);
            // TK_OutputCyc_Ctrl and TK_PID_OnOff receive the isDVP02TKL and isDVP02TUL flags; the
            // other mode helpers get only the channel number and false.
            TK_OutputCyc_Ctrl(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // Indices 0 to 3 select PID plus ON/OFF, Manual, PID and ON/OFF. Any other index, such
            // as -1 when nothing is selected, falls to default and leaves the states set above
            // unchanged.
            switch (cxComboBox_TKCH1_CtrlE.SelectedIndex)
            {
                case 0: //P.I.D + ON/OFF
                    TK_PID_RelAuto(1, false);
                    break;
                case 1: //Manual
                    TK_PID_Man(1, false);
                    break;
                case 2: //P.I.D.
                    TK_PID_Auto(1, false);
                    break;
                case 3: //ON/OFF
                    TK_PID_OnOff(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    cxLabel_TKCH1_AutoTune.Enabled = false;//不論在什麼模式下都不可使用,C軟體裏面,AT任何模式都不能修改
                    cxComboBox_TKCH1_AutoTuneE.Enabled = false;//不論在什麼模式下都不可使用,C軟體裏面,AT任何模式都不能修改
                    break;
                default:
                    break;
            }
            // The blanket enable above also enables editors that must stay disabled while
            // monitoring, so TK_Online_Click disables them again for both channels. That call also
            // enables both AutoTune combos, so in this state the disable applied for index 3 does
            // not last.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                #region 在線監視時,立刻寫入PLC
                // The fixed addrNum and the raw combo index are passed to the write call; for
                // example, selecting P.I.D. writes the value 2. A new OnlineMonitor is created for
                // every change.
                int addrNum = 16;
                int value = cxComboBox_TKCH1_CtrlE.SelectedIndex;
                OnlineMonitor tkOnline = new OnlineMonitor();

                // A TU module ID other than -1 takes priority, and the TU write is called with
                // that ID. Otherwise the TK write runs only for the DVP02TKL, DVP02TKN or DVP02TKR
                // module IDs. For any other TK module ID nothing is written, but the form is still
                // put in its online state.
                if (CurTUModuleID_ParaFrm != -1)
                {
                    tkOnline.Write_TUCH1_CtrlE_Monitor(0, addrNum, value, this, 1, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                {
                    tkOnline.Write_TKCH1_CtrlE_Monitor(0, addrNum, value, this, 1);
                }
                #endregion
            }
        }
        /// <summary>
        /// Sets the Enabled property, not Visible, of every parameter label, editor and group box
        /// of one channel to isVisible. iChannel must be 1 or 2; any other value changes nothing.
        /// Apart from one output-2 label it ignores module type, so callers must apply module
        /// limits afterwards, as cxComboBox_TKCH1_CtrlE_SelectedIndexChanged does through
        /// TK_OutputCyc_Ctrl and the mode helpers.
        /// </summary>
        private void TK_SetAllControlVisible(int iChannel, bool isVisible)
        {
            #region Channel 1
            if (iChannel == 1)
            {
                cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH1_Bias.Enabled = isVisible;
                cxLabel_TKCH1_Alpha.Enabled = isVisible;
                cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                cxLabel_TKCH1_Beta.Enabled = isVisible;
                cxTextEdit_TKCH1_Beta.Enabled = isVisible;


                cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;

                label_CH1_MVMax.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMax.Enabled = isVisible;

                label_CH1_MVMin.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMin.Enabled = isVisible;

                cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;

                cxLabel_TKCH1_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                cxLabel_TKCH1_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                cxLabel_TKCH1_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                cxLabel_TKCH1_Tf.Enabled = isVisible;
                cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                cxLabel_TKCH1_Mout.Enabled = isVisible;
                cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;

                // The analog-output and alarm group boxes are switched together with the controls
                // listed around them.
                cxGroupBox_TKCH1_AnalogOutput.Enabled = isVisible;

                cxGroupBox_TKCH1_AlarmSet.Enabled = isVisible;//20110110功能參數可以正常被使用

                // On isDVP02TKL or isDVP02TUL modules, the output-2 option label set here is
                // turned off again at the end of this branch, but cxComboBox_TKCH1_Output2OptE
                // keeps the isVisible value.
                cxLabel_TKCH1_Output1Opt.Enabled = isVisible;
                cxComboBox_TKCH1_Output1OptE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Opt.Enabled = isVisible;
                cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;

                // AutoTune is enabled here for every mode; for the ON/OFF index, the control-mode
                // handler disables it again afterwards.
                cxLabel_TKCH1_AutoTune.Enabled = isVisible;
                cxComboBox_TKCH1_AutoTuneE.Enabled = isVisible;
                cxLabel_TKCH1_Alpha.Enabled = isVisible;
                cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                cxLabel_TKCH1_Beta.Enabled = isVisible;
                cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                label_CH1_MVMax.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                label_CH1_MVMin.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMin.Enabled = isVisible;
                cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;

                // The output-set group box is switched together with the alarm controls below, so
                // the whole output and alarm area follows isVisible.
                cxGroupBox_TKCH1_OutputSet.Enabled = isVisible;
                cxGroupBox_TKCH1_AlarmSet.Enabled = isVisible;
                cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;
                cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;
                cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;


                #region DVP02TKL不論什麼情況固定為1點,依先前都不啟運
                //00是Y0與Y1皆不啟用; 01是Y0啟用Y1不啟用; 10是Y0與Y0不啟用Y1啟用; 11是Y0與Y1皆啟用
                if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
                    cxLabel_TKCH1_Output2Opt.Enabled = false;
                #endregion

            }
            #endregion
            #region Channel 2
            else if (iChannel == 2)
            {
                // Channel 2 matches channel 1 using the TKCH2 controls, except that it sets no MV
                // limit controls.
                cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH2_Bias.Enabled = isVisible;
                cxLabel_TKCH2_Alpha.Enabled = isVisible;
                cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                cxLabel_TKCH2_Beta.Enabled = isVisible;
                cxTextEdit_TKCH2_Beta.Enabled = isVisible;

                cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;

                cxLabel_TKCH2_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                cxLabel_TKCH2_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                cxLabel_TKCH2_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                cxLabel_TKCH2_Tf.Enabled = isVisible;
                cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;
                cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                cxLabel_TKCH2_Mout.Enabled = isVisible;
                cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;

                cxGroupBox_TKCH2_AnalogOutput.Enabled = isVisible;

                cxGroupBox_TKCH2_AlarmSet.Enabled = isVisible;//20110110功能參數可以正常被使用

                cxLabel_TKCH2_Output1Opt.Enabled = isVisible;
                cxComboBox_TKCH2_Output1OptE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Opt.Enabled = isVisible;
                cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;

                // As with channel 1, AutoTune is enabled here whatever mode is selected.
                cxLabel_TKCH2_AutoTune.Enabled = isVisible;
                cxComboBox_TKCH2_AutoTuneE.Enabled = isVisible;

                cxLabel_TKCH2_Alpha.Enabled = isVisible;
                cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                cxLabel_TKCH2_Beta.Enabled = isVisible;
                cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;

                // The channel-2 output and alarm group boxes and their individual controls all
                // take the same isVisible value.
                cxGroupBox_TKCH2_OutputSet.Enabled = isVisible;
                cxGroupBox_TKCH2_AlarmSet.Enabled = isVisible;
                cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;
                cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;
                cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;

                #region DVP02TKL不論什麼情況固定為1點,依先前都不啟運
                // On these module types only the label is turned off; cxComboBox_TKCH2_Output2OptE
                // keeps the isVisible value set above.
                if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
                {
                    cxLabel_TKCH2_Output2Opt.Enabled = false;
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
