/*
 * Enables or disables groups of parameter controls for channel 1 or channel 2 of the TK parameter
 * form, one group per control mode. TK_OutputCyc_Ctrl gates the output cycle and output 2 controls
 * on module type: with a TU module id set it acts only when isDVP02TUL is true, otherwise only for
 * three TK module ids and when isDVP02TKL is true. TK_PID_RelAuto, TK_PID_Auto and TK_PID_Man each
 * set a fixed group of controls to the one flag they are passed. The groups overlap (dead band,
 * heat and cool adjust, the output control combo, the SET/RESET panel), so when several of these
 * methods run, the last call decides those controls. A channel number other than 1 or 2 changes
 * nothing.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia.TK;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm
    {
        /// <summary>
        /// For channel 1 or 2, sets Enabled on that channel's output 1 and output 2 cycle edits and
        /// labels, the output control label and combo, and the output 2 option combo, all to
        /// isVisible. When the module check fails or the channel is not 1 or 2, nothing is touched,
        /// so the controls keep whatever state earlier calls left.
        /// </summary>
        private void TK_OutputCyc_Ctrl(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)
        {
            // Any TU module id other than -1 picks this branch, and then CurTKModuleID_ParaFrm and
            // isDVP02TKL are not looked at.
            if (this.CurTUModuleID_ParaFrm != -1)
            {
                // Only the caller's flag is tested here. For example, a TU id of 3 with isDVP02TUL
                // false leaves every control as it was, even when isVisible is true.
                if (isDVP02TUL)
                {
                    if (iChannel == 1)
                    {
                        //Output Cyc时间控制
                        this.cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                        this.cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                        this.cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                        this.cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                        //Output2状态选项
                        this.cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                        this.cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                        //output2内容选项
                        this.cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;
                    }
                    // The two channel checks are separate ifs, but since iChannel holds a single
                    // value at most one of them runs.
                    if (iChannel == 2)
                    {
                        this.cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                        this.cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;
                        this.cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                        this.cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                        //Output2状态选项
                        this.cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                        this.cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                        //output2内容选项
                        this.cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;
                    }
                }
            }
            else
            {
                // In the TK branch the module id must equal one of these three main form
                // constants. Any other id leaves the controls unchanged, even when isDVP02TKL is
                // true.
                if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN ||
                    CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                {
                    // Both the module id match and the caller's isDVP02TKL flag are needed. This
                    // branch then touches the same controls as the TU branch.
                    if (isDVP02TKL)
                    {
                        if (iChannel == 1)
                        {
                            //Output Cyc时间控制
                            this.cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                            //Output2状态选项
                            this.cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                            this.cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                            //output2内容选项
                            this.cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;
                        }
                        if (iChannel == 2)
                        {
                            this.cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                            //Output2状态选项
                            this.cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                            this.cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                            //output2内容选项
                            this.cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Enabled on the selected channel's MoutAuto combo, Mout edit, dead band, heat adjust
        /// and cool adjust controls, with their labels. Unlike TK_PID_Auto, it leaves the SET/RESET
        /// panel's visibility alone.
        /// </summary>
        private void TK_PID_RelAuto(int iChannel, bool isVisible)
        {
            if (iChannel == 1)
            {
                //PID相对运行 Auto
                this.cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                this.cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                this.cxLabel_TKCH1_Mout.Enabled = isVisible;
                this.cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                this.cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;
            }
            // Channel 2 takes the same steps on the TKCH2 controls.
            if (iChannel == 2)
            {
                //PID相对运行 Auto
                this.cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                this.cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                this.cxLabel_TKCH2_Mout.Enabled = isVisible;
                this.cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                this.cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;
            }
        }

        /// <summary>
        /// Sets the same controls as TK_PID_RelAuto and also shows or hides the channel's SET/RESET
        /// panel. The panel is the only control whose Visible is set, and not its Enabled.
        /// </summary>
        private void TK_PID_Auto(int iChannel, bool isVisible)
        {
            if (iChannel == 1)
            {
                //PID-AT
                this.Panel_TKCH1_SET_RESET_CR45.Visible = isVisible;
                //PID相对运行 Auto
                this.cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                // These dead band, heat adjust and cool adjust controls are also set by
                // TK_PID_RelAuto and TK_PID_Man. Calling TK_PID_Auto(1, true) and then
                // TK_PID_Man(1, false) leaves them disabled.
                this.cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                this.cxLabel_TKCH1_Mout.Enabled = isVisible;
                this.cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                this.cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;

            }
            // Channel 2 mirrors channel 1, including the panel's Visible flag.
            if (iChannel == 2)
            {
                //PID-AT
                this.Panel_TKCH2_SET_RESET_CR45.Visible = isVisible;
                //PID相对运行 Auto
                this.cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                this.cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                this.cxLabel_TKCH2_Mout.Enabled = isVisible;
                this.cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                this.cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;
            }
        }

        /// <summary>
        /// Sets the largest group for the selected channel: the SET/RESET panel's visibility, and
        /// Enabled on the PIDEQ and PIDDE combos, the ERRDBW, Bias, KcKp, TiKi, TdKd and Tf edits,
        /// the dead band, heat and cool adjust, Alpha, hysteresis, output control, Beta and
        /// DefaultIntegerValue controls, with their labels.
        /// </summary>
        private void TK_PID_Man(int iChannel, bool isVisible)
        {
            if (iChannel == 1)
            {
                //PID -Man
                this.Panel_TKCH1_SET_RESET_CR45.Visible = isVisible;
                // The panel line above is the same one TK_PID_Auto sets, so the later of the two
                // calls decides whether the panel shows.
                this.cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                this.cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                this.cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                this.cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                this.cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                this.cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                this.cxLabel_TKCH1_Bias.Enabled = isVisible;
                this.cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                this.cxLabel_TKCH1_KcKp.Enabled = isVisible;
                this.cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                this.cxLabel_TKCH1_TiKi.Enabled = isVisible;
                this.cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                this.cxLabel_TKCH1_TdKd.Enabled = isVisible;
                this.cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                this.cxLabel_TKCH1_Tf.Enabled = isVisible;
                this.cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                // Dead band, heat adjust and cool adjust overlap with both auto methods, so the
                // order of mode calls matters for these edits.
                this.cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;
                this.cxLabel_TKCH1_Alpha.Enabled = isVisible;
                this.cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                this.cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                this.cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                // TK_OutputCyc_Ctrl also sets the output control label and combo. A call here with
                // false, made after TK_OutputCyc_Ctrl enabled them, disables them again.
                this.cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                this.cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                this.cxLabel_TKCH1_Beta.Enabled = isVisible;
                this.cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                this.cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                this.cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;

            }
            // Channel 2 repeats the channel 1 group on the TKCH2 controls in the same order.
            if (iChannel == 2)
            {
                //PID -Man
                this.Panel_TKCH2_SET_RESET_CR45.Visible = isVisible;
                this.cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                this.cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                this.cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                this.cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                this.cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                this.cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                this.cxLabel_TKCH2_Bias.Enabled = isVisible;
                this.cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                this.cxLabel_TKCH2_KcKp.Enabled = isVisible;
                this.cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                this.cxLabel_TKCH2_TiKi.Enabled = isVisible;
                this.cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                this.cxLabel_TKCH2_TdKd.Enabled = isVisible;
                this.cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                this.cxLabel_TKCH2_Tf.Enabled = isVisible;
                this.cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                this.cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                this.cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                this.cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                this.cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                this.cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;
                this.cxLabel_TKCH2_Alpha.Enabled = isVisible;
                this.cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                this.cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                this.cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                // As in channel 1, this output control pair is shared with TK_OutputCyc_Ctrl, so
                // whichever method runs last sets its Enabled state.
                this.cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                this.cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                this.cxLabel_TKCH2_Beta.Enabled = isVisible;
                this.cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                this.cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                this.cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
            }
        }
    }
}
