/*
 * Enables or disables each channel's parameter controls on the temperature-control parameter form,
 * so that only the fields that apply to the current module type and control mode accept input. The
 * single method picks a branch from form state. A TU module id other than -1 takes priority;
 * otherwise CurTKModuleID_ParaFrm must be one of three listed ids, and any other module leaves the
 * form untouched. Within each branch, one flag selects the layout and the channel number picks
 * which channel's controls change. In the isDVP02TUL layout every call also shows a modal warning,
 * resets the channel's control combo box to its first entry and calls TK_PID_RelAuto.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Resource;
using EvriLor;

namespace GarsaTia.TK
{
    #region TKParaSetFrm 温控参数设置界面类定义
    /// <summary>
    /// 时控等公用界面
    /// </summary>
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iChannel"></param>
        /// <param name="isVisible"></param>
        /// <param name="isDVP02TKL"></param>
        /// <param name="isDVP02TUL"></param>
        private void TK_PID_OnOff(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)
        {
            // The TU module id is checked first. Whenever it is not -1, this branch runs and
            // CurTKModuleID_ParaFrm is never read. Inside it only isDVP02TUL matters and
            // isDVP02TKL is ignored. The isVisible argument is applied to Enabled, not Visible, so
            // the controls stay on screen and are only greyed out. An iChannel other than 1 or 2
            // matches no block, and the call then changes nothing.
            if (CurTUModuleID_ParaFrm != -1)
            {
                // When isDVP02TUL is false, the tuning fields follow isVisible and the dead-band
                // and heat/cool adjustment fields are forced on. No message is shown and the
                // control selection is not changed.
                if (!isDVP02TUL)//如果是DVP02TK-L这样的模块
                {//TU-L没有这种模块
                    // Channel 1 and channel 2 are tested with separate if statements, not else-if.
                    // Because both test the same integer argument, at most one of them can match.
                    if (iChannel == 1)
                    {
                        #region AT自动调整参数
                        // Each label is set together with its editor, so a caption is greyed out
                        // exactly when its input is. For example, isVisible false disables every
                        // pair in this run down to the MV limits, and a later call with isVisible
                        // true enables them again.
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;//12
                        // In this layout the output-control pair follows isVisible. In the
                        // isDVP02TUL layout it is forced off whatever isVisible is.
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;//12
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;//12
                        cxLabel_TKCH1_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        // The MV upper and lower limit pairs get the same isVisible value as the
                        // other tuning fields, even though their labels are named label_ rather
                        // than cxLabel_.
                        label_CH1_MVMax.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;//12
                        label_CH1_MVMin.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;//12

                        // These three pairs are set to true, not to isVisible, so they stay
                        // editable even when the tuning fields above are disabled. They also undo
                        // the false left by the isDVP02TUL layout if the flags change between
                        // calls.
                        cxLabel_TKCH1_DeadBand.Enabled = true;//5
                        cxTextEdit_TKCH1_DeadBand.Enabled = true;//5
                        cxLabel_TKCH1_HeatAdjust.Enabled = true;//5
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = true;//5
                        cxLabel_TKCH1_CoolAdjust.Enabled = true;//5
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = true;//5
                        #endregion
                    }
                    // Channel 2 repeats the channel 1 pattern on the TKCH2 controls. The tuning
                    // fields and the output-control pair follow isVisible, and the dead-band, heat
                    // and cool adjustment pairs are forced on.
                    if (iChannel == 2)
                    {
                        #region AT自动调整参数
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;//12
                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;//12
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;//12
                        cxLabel_TKCH2_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        #endregion
                        // As for channel 1, these pairs are enabled whatever isVisible is.
                        cxLabel_TKCH2_DeadBand.Enabled = true;//5
                        cxTextEdit_TKCH2_DeadBand.Enabled = true;//5
                        cxLabel_TKCH2_HeatAdjust.Enabled = true;//5
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = true;//5
                        cxLabel_TKCH2_CoolAdjust.Enabled = true;//5
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = true;//5
                    }
                }
                else//如果是DVP02TU-L这样的模块
                {
                    // With isDVP02TUL true, this layout is entered for either value of isVisible.
                    // The warning below and the reset of the control selection therefore happen
                    // both when fields are being enabled and when they are being disabled.
                    if (iChannel == 1)
                    {
                        #region AT自动调整参数
                        // The message text and its caption are read from GarsaTia_MainFrm.MsgList at
                        // indexes 199 and 163 each time this layout is entered.
                        string msg = GarsaTia_MainFrm.MsgList[199];
                        string msg_title = GarsaTia_MainFrm.MsgList[163];
                        // XtraMessageBox.Show is modal, so none of the control updates below run
                        // until the user closes the dialog. The returned result is not read.
                        XtraMessageBox.Show(msg, msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // The tuning fields still follow isVisible here. The output-control pair
                        // is left out of this run and handled in the OFF block instead.
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;//12

                        cxLabel_TKCH1_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        label_CH1_MVMax.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;//12
                        label_CH1_MVMin.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;//12
                        #endregion
                        #region OFF
                        // The OFF block ignores isVisible, so output control, dead band and
                        // heat/cool adjustment are always disabled in this layout. In the other
                        // layout the last three are always enabled.
                        cxLabel_TKCH1_OutCtrl.Enabled = false;//12
                        cxComboBox_TKCH1_OutCtrl.Enabled = false;//12
                        cxLabel_TKCH1_DeadBand.Enabled = false;//5
                        cxTextEdit_TKCH1_DeadBand.Enabled = false;//5
                        cxLabel_TKCH1_HeatAdjust.Enabled = false;//5
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = false;//5
                        cxLabel_TKCH1_CoolAdjust.Enabled = false;//5
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = false;//5

                        // The Output2Opt label is cleared here and assigned again after the reset,
                        // so its final state matches isVisible.
                        cxLabel_TKCH1_Output2Opt.Enabled = false;//5
                        // Moving the control combo box back to index 0 can raise the editor's
                        // selection-change event, so any handler attached to it runs here, before
                        // TK_PID_RelAuto and before the label's final assignment.
                        cxComboBox_TKCH1_CtrlE.SelectedIndex = 0;
                        // TK_PID_RelAuto is called with the fixed arguments 1 and false after the
                        // combo box reset, so it runs against the reset selection.
                        TK_PID_RelAuto(1, false);
                        #endregion
                        // This last assignment decides the label's state. Moving it above the OFF
                        // block would let the false set there take effect instead.
                        cxLabel_TKCH1_Output2Opt.Enabled = isVisible;//5
                    }
                    // Channel 2 in this layout mirrors channel 1. It shows the same warning, the
                    // tuning fields follow isVisible, the output-control, dead-band and heat/cool
                    // pairs are forced off, and this channel's CtrlE combo box is reset.
                    if (iChannel == 2)
                    {
                        #region AT自动调整参数
                        // The same two MsgList entries are used, so calling once per channel shows
                        // the warning twice in a row.
                        string msg = GarsaTia_MainFrm.MsgList[199];
                        string msg_title = GarsaTia_MainFrm.MsgList[163];
                        XtraMessageBox.Show(msg, msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        // Tuning fields follow isVisible, while the output-control pair is handled
                        // in the OFF block below.
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;//12

                        cxLabel_TKCH2_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        #endregion
                        #region OFF
                        // These pairs are forced off whatever isVisible is. The Output2Opt label
                        // is cleared in between and set again at the end of the block.
                        cxLabel_TKCH2_OutCtrl.Enabled = false;//12
                        cxComboBox_TKCH2_OutCtrl.Enabled = false;//12
                        cxLabel_TKCH2_DeadBand.Enabled = false;//5
                        cxTextEdit_TKCH2_DeadBand.Enabled = false;//5

                        cxLabel_TKCH2_HeatAdjust.Enabled = false;//5
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = false;//5

                        cxLabel_TKCH2_Output2Opt.Enabled = false;//5

                        cxLabel_TKCH2_CoolAdjust.Enabled = false;//5
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = false;//5
                        // Resets this channel's control combo box to its first entry. As for
                        // channel 1, this can raise the editor's change event before the following
                        // call.
                        cxComboBox_TKCH2_CtrlE.SelectedIndex = 0;
                        TK_PID_RelAuto(2, false);
                        #endregion
                        // As for channel 1, this final assignment makes the channel 2 Output2Opt
                        // label follow isVisible.
                        cxLabel_TKCH2_Output2Opt.Enabled = isVisible;//5
                    }
                }
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                // This branch is reached only when the TU id is -1 and CurTKModuleID_ParaFrm
                // equals one of the three listed ids; any other TK id leaves all controls
                // unchanged. Here isDVP02TKL selects the layout and isDVP02TUL is ignored.
                if (!isDVP02TKL)
                {
                    // With isDVP02TKL false, the result is the same as the TU layout without the
                    // TU-L flag. The tuning and output-control pairs follow isVisible and the
                    // adjustment pairs are forced on.
                    if (iChannel == 1)
                    {
                        #region AT自动调整参数
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;//12

                        // Output control follows isVisible in this layout as well.
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;//12
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;//12
                        cxLabel_TKCH1_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        label_CH1_MVMax.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;//12
                        label_CH1_MVMin.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;//12
                        #endregion
                        // These pairs are forced on whatever isVisible is, as in the TU branch, so
                        // both module families give the same editable set for this layout.
                        cxLabel_TKCH1_DeadBand.Enabled = true;//5
                        cxTextEdit_TKCH1_DeadBand.Enabled = true;//5
                        cxLabel_TKCH1_HeatAdjust.Enabled = true;//5
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = true;//5
                        cxLabel_TKCH1_CoolAdjust.Enabled = true;//5
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = true;//5
                    }
                    // Channel 2 counterpart on the TKCH2 controls, with the same split between
                    // pairs that follow isVisible and pairs that are forced on.
                    if (iChannel == 2)
                    {
                        #region AT自动调整参数
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;//12

                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;//12
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;//12
                        cxLabel_TKCH2_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        #endregion
                        cxLabel_TKCH2_DeadBand.Enabled = true;//5
                        cxTextEdit_TKCH2_DeadBand.Enabled = true;//5
                        cxLabel_TKCH2_HeatAdjust.Enabled = true;//5
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = true;//5
                        cxLabel_TKCH2_CoolAdjust.Enabled = true;//5
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = true;//5
                    }
                }
                else//如果是DVP02TK-L这样的模块
                {
                    // With isDVP02TKL true, the same fields are disabled as in the isDVP02TUL
                    // layout, but without any side effects. No message is shown, the control combo
                    // box keeps its selection, and TK_PID_RelAuto is not called.
                    if (iChannel == 1)
                    {
                        #region AT自动调整参数
                        // The tuning fields and MV limits follow isVisible. The output-control
                        // pair is excluded here and handled in the OFF block.
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;//12

                        cxLabel_TKCH1_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;//12
                        label_CH1_MVMax.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;//12
                        label_CH1_MVMin.Enabled = isVisible;//12
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;//12
                        #endregion
                        #region OFF
                        // These pairs are always disabled in this layout, so a later call with
                        // isVisible true does not enable output control, dead band or heat/cool
                        // adjustment again. Only a call that takes one of the other layouts sets
                        // them back.
                        cxLabel_TKCH1_OutCtrl.Enabled = false;//12
                        cxComboBox_TKCH1_OutCtrl.Enabled = false;//12
                        cxLabel_TKCH1_DeadBand.Enabled = false;//5
                        cxTextEdit_TKCH1_DeadBand.Enabled = false;//5

                        cxLabel_TKCH1_HeatAdjust.Enabled = false;//5
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = false;//5

                        cxLabel_TKCH1_CoolAdjust.Enabled = false;//5
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = false;//5
                        #endregion
                    }
                    // Channel 2 counterpart of the layout without side effects, on the TKCH2
                    // controls.
                    if (iChannel == 2)
                    {
                        #region AT自动调整参数
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;//12
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;//12
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;//12
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Bias.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;//12
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;//12
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Tf.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;//12
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;//12
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Mout.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;//12
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;//12
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;//12

                        cxLabel_TKCH2_Beta.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;//12
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;//12
                        #endregion
                        #region OFF
                        // These pairs are forced off as for channel 1. This layout does not touch
                        // the Output2Opt label, so it keeps the state left by earlier calls.
                        cxLabel_TKCH2_OutCtrl.Enabled = false;//12
                        cxComboBox_TKCH2_OutCtrl.Enabled = false;//12
                        cxLabel_TKCH2_DeadBand.Enabled = false;//5
                        cxTextEdit_TKCH2_DeadBand.Enabled = false;//5
                        cxLabel_TKCH2_HeatAdjust.Enabled = false;//5
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = false;//5
                        cxLabel_TKCH2_CoolAdjust.Enabled = false;//5
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = false;//5
                        #endregion
                    }
                }
            }
        }
    }
    #endregion
}
