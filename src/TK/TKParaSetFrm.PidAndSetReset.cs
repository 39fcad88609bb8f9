/*
 * Fills and drives a two-channel PID parameter form. The Update methods take values supplied by
 * callers and show them in the CH1/CH2 text boxes and labels. The button handlers send set-value
 * and output set/reset commands back through a new OnlineMonitor. Floating-point PID terms arrive
 * as two 16-bit words, which are joined into 32 bits and reinterpreted as an IEEE 754 single;
 * integer terms are shown as they are. Each command handler picks its target the same way: a
 * CurTUModuleID_ParaFrm other than -1 selects the TU path, otherwise one of three DVP02TK ids
 * selects the single TK struct, otherwise nothing is sent. Auto-tune flags live in static fields
 * of GarsaTia_MainFrm, so every form instance sees the same values, and OK writes the controls
 * back into the current struct before closing.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Globalization;
using System.Threading;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Reads a static flag on GarsaTia_MainFrm, so the answer is shared by every form instance
        /// rather than kept per form.
        /// </summary>
        public bool IsOnlineCH2_SetAutoTune_TunPar()
        {
            return GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar;
        }
    
        /// <summary>
        /// The value is used directly as the combo box index, so it must follow the item order of
        /// cxComboBox_TKCH2_AutoTuneE.
        /// </summary>
        public void UpdateTKCH2_AutoTuneE(int AutoTuneE)
        {
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = AutoTuneE;
        }

        /// <summary>
        /// Writes the shared static flag that IsAutoTuneCH2_from_TunPar_to_Ctrl below reads back.
        /// </summary>
        public void SetAutoTuneCH2_from_TunPar_to_Ctrl(bool CH2_SetAutoTune)
        {
            GarsaTia_MainFrm.AutoTuneTKCH2_from_TunPar_to_Ctrl = CH2_SetAutoTune;
        }

        public bool IsAutoTuneCH2_from_TunPar_to_Ctrl()
        {
            return GarsaTia_MainFrm.AutoTuneTKCH2_from_TunPar_to_Ctrl;
        }

        /// <summary>
        /// Returns the form's IsNew_SupportFloatFrimware flag. The float update methods below
        /// expect each term split into two 16-bit words, while the integer ones take whole values.
        /// </summary>
        public bool TKCH1_SupportFloatPID()
        {
            return IsNew_SupportFloatFrimware;
        }

        /// <summary>
        /// Integer form of the CH1 update: every value is shown as plain decimal text with no
        /// scaling, in the same boxes that the float methods fill.
        /// </summary>
        public void UpdateCH1KcKp_TiKi(long TKCH1_Alpha, long TKCH1_KcKp, long TKCH1_TiKi, long TKCH1_TdKd, long TKCH1_Tf, long TUCH1_Beta)
        {
            cxTextEdit_TKCH1_Alpha.Text = TKCH1_Alpha.ToString();
            cxTextEdit_TKCH1_KcKpE.Text = TKCH1_KcKp.ToString();
            cxTextEdit_TKCH1_TiKiE.Text = TKCH1_TiKi.ToString();
            cxTextEdit_TKCH1_TdKdE.Text = TKCH1_TdKd.ToString();
            cxTextEdit_TKCH1_TfE.Text = TKCH1_Tf.ToString();
            cxTextEdit_TKCH1_Beta.Text = TUCH1_Beta.ToString();
        }

        //更新本地PID参数
        public void UpdateCH1_FloatPID(long TUCH1_Alpha, Int16 TUCH1_KcKp_Low, Int16 TUCH1_KcKp_Hih, Int16 TUCH1_TiKi_Low, Int16 TUCH1_TiKi_Hih,
                                       Int16 TUCH1_TdKd_Low, Int16 TUCH1_TdKd_Hih, Int16 TUCH1_Tf_Low, Int16 TUCH1_Tf_Hih, long TUCH1_Beta)
        {
            // Alpha and Beta are written as integers even in the float form; only the four PID
            // terms are reassembled from word pairs.
            cxTextEdit_TKCH1_Alpha.Text = TUCH1_Alpha.ToString();
            cxTextEdit_TKCH1_Beta.Text = TUCH1_Beta.ToString();

            // The high word is widened to int and shifted into the top 16 bits. The low word is
            // masked so that a negative Int16 cannot sign-extend over those bits. Example: Hih
            // 0x3F80 (16256) with Low 0 gives 0x3F800000, which reads back as 1.0; Low -1 adds
            // 0x0000FFFF, not -1.
            int tmpAsInt = ((int)TUCH1_KcKp_Hih << 16) + (TUCH1_KcKp_Low & 0xffff);
            // GetBytes and ToSingle use the same host byte order, so together they only
            // reinterpret the 32 bits as a single-precision float and change no bit.
            byte[] tmpBytes = BitConverter.GetBytes(tmpAsInt);
            float tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            // "0.####" keeps at most four decimals and drops trailing zeros, so 1.0 shows as "1"
            // and 0.12345 as "0.1235". The current culture supplies the decimal separator.
            cxTextEdit_TKCH1_KcKpE.Text = tmpAsFloat.ToString("0.####");

            // Same join and reinterpretation for the next term, reusing tmpAsInt, tmpBytes and
            // tmpAsFloat, which are each assigned afresh.
            tmpAsInt = ((int)TUCH1_TiKi_Hih << 16) + (TUCH1_TiKi_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TiKiE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH1_TdKd_Hih << 16) + (TUCH1_TdKd_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TdKdE.Text = tmpAsFloat.ToString("0.####");

            // A word pair whose bits form a NaN or infinity pattern is shown as the current
            // culture's NaN or infinity text, not as a number.
            tmpAsInt = ((int)TUCH1_Tf_Hih << 16) + (TUCH1_Tf_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TfE.Text = tmpAsFloat.ToString("0.####");

        }

        /// <summary>
        /// Variant that takes long words and skips Alpha and Beta. The join is done in 64 bits, so
        /// GetBytes yields eight bytes and ToSingle reads only the first four. On a little-endian
        /// host those four bytes are the low 32 bits, the same bits the Int16 methods build.
        /// </summary>
        public void UpdateCH1_FloatKp_Ki_Kd_Tf(long TUCH1_KcKp_Low, long TUCH1_KcKp_Hih, long TUCH1_TiKi_Low, long TUCH1_TiKi_Hih,
                                               long TUCH1_TdKd_Low, long TUCH1_TdKd_Hih, long TUCH1_Tf_Low, long TUCH1_Tf_Hih)
        {
            // Example: a high word of -16512 gives 0xFFFFFFFFBF800000 and a high word of 49024
            // gives 0x00000000BF800000. The low 32 bits, 0xBF800000, are the same in both cases
            // and read as -1.0.
            long tmpAsInt = ((long)TUCH1_KcKp_Hih << 16) + (TUCH1_KcKp_Low & 0xffff);
            byte[] tmpBytes = BitConverter.GetBytes(tmpAsInt);
            float tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_KcKpE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((long)TUCH1_TiKi_Hih << 16) + (TUCH1_TiKi_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TiKiE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((long)TUCH1_TdKd_Hih << 16) + (TUCH1_TdKd_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TdKdE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((long)TUCH1_Tf_Hih << 16) + (TUCH1_Tf_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH1_TfE.Text = tmpAsFloat.ToString("0.####");
        }

        /// <summary>
        /// CH2 counterpart of the float join for the four PID terms only; the Alpha and Beta boxes
        /// keep whatever text they already hold.
        /// </summary>
        public void UpdateCH2_FloatKp_Ki_Kd_Tf(Int16 TUCH2_KcKp_Low, Int16 TUCH2_KcKp_Hih, Int16 TUCH2_TiKi_Low,
                                               Int16 TUCH2_TiKi_Hih, Int16 TUCH2_TdKd_Low, Int16 TUCH2_TdKd_Hih, Int16 TUCH2_Tf_Low, Int16 TUCH2_Tf_Hih)
        {

            // Same 16+16 bit join as for CH1. Example: Hih -16512 (0xBF80) widened to int and
            // shifted gives 0xBF800000, which is -1.0.
            int tmpAsInt = ((int)TUCH2_KcKp_Hih << 16) + (TUCH2_KcKp_Low & 0xffff);
            byte[] tmpBytes = BitConverter.GetBytes(tmpAsInt);
            float tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_KcKpE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_TiKi_Hih << 16) + (TUCH2_TiKi_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TiKiE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_TdKd_Hih << 16) + (TUCH2_TdKd_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TdKdE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_Tf_Hih << 16) + (TUCH2_Tf_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TfE.Text = tmpAsFloat.ToString("0.####");
        }

        /// <summary>
        /// Integer CH2 update that writes all six boxes as decimal text; it sets the same controls,
        /// in the same way, as UpdateCH2KcKp_TiKi below.
        /// </summary>
        public void UpdateCH2_INTPID(long TKCH2_Alpha, long TUCH2_KcKp, long TUCH2_TiKi, long TUCH2_TdKd, long TUCH2_Tf, long TKCH2_Beta)
        {
            cxTextEdit_TKCH2_Alpha.Text = TKCH2_Alpha.ToString();
            cxTextEdit_TKCH2_KcKpE.Text = TUCH2_KcKp.ToString();
            cxTextEdit_TKCH2_TiKiE.Text = TUCH2_TiKi.ToString();
            cxTextEdit_TKCH2_TdKdE.Text = TUCH2_TdKd.ToString();
            cxTextEdit_TKCH2_TfE.Text = TUCH2_Tf.ToString();
            cxTextEdit_TKCH2_Beta.Text = TKCH2_Beta.ToString();
        }

        /// <summary>
        /// Full CH2 float update: Alpha and Beta are written as integers, and the four PID terms
        /// are rebuilt from word pairs as in UpdateCH1_FloatPID.
        /// </summary>
        public void UpdateCH2_FloatPID(long TUCH2_Alpha, Int16 TUCH2_KcKp_Low, Int16 TUCH2_KcKp_Hih, Int16 TUCH2_TiKi_Low,
             Int16 TUCH2_TiKi_Hih, Int16 TUCH2_TdKd_Low, Int16 TUCH2_TdKd_Hih, Int16 TUCH2_Tf_Low, Int16 TUCH2_Tf_Hih, long TKCH2_Beta)
        {
            cxTextEdit_TKCH2_Alpha.Text = TUCH2_Alpha.ToString();
            cxTextEdit_TKCH2_Beta.Text = TKCH2_Beta.ToString();

            int tmpAsInt = ((int)TUCH2_KcKp_Hih << 16) + (TUCH2_KcKp_Low & 0xffff);
            byte[] tmpBytes = BitConverter.GetBytes(tmpAsInt);
            float tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_KcKpE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_TiKi_Hih << 16) + (TUCH2_TiKi_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TiKiE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_TdKd_Hih << 16) + (TUCH2_TdKd_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TdKdE.Text = tmpAsFloat.ToString("0.####");

            tmpAsInt = ((int)TUCH2_Tf_Hih << 16) + (TUCH2_Tf_Low & 0xffff);
            tmpBytes = BitConverter.GetBytes(tmpAsInt);
            tmpAsFloat = BitConverter.ToSingle(tmpBytes, 0);
            cxTextEdit_TKCH2_TfE.Text = tmpAsFloat.ToString("0.####");
        }

        /// <summary>
        /// Integer CH2 update of all six values, written as plain decimal text with no range check.
        /// </summary>
        public void UpdateCH2KcKp_TiKi(long TKCH2_Alpha, long TKCH2_KcKp, long TKCH2_TiKi, long TKCH2_TdKd, long TKCH2_Tf, long TUCH2_Beta)
        {
            cxTextEdit_TKCH2_Alpha.Text = TKCH2_Alpha.ToString();
            cxTextEdit_TKCH2_KcKpE.Text = TKCH2_KcKp.ToString();
            cxTextEdit_TKCH2_TiKiE.Text = TKCH2_TiKi.ToString();
            cxTextEdit_TKCH2_TdKdE.Text = TKCH2_TdKd.ToString();
            cxTextEdit_TKCH2_TfE.Text = TKCH2_Tf.ToString();
            cxTextEdit_TKCH2_Beta.Text = TUCH2_Beta.ToString();
        }

        /// <summary>
        /// Shows the ExeStyle, ExeStep and StepTime values as label text, unformatted and without
        /// range checks; UpdateCH2_Page2 does the same for CH2.
        /// </summary>
        public void UpdateCH1_Page2(long TKCH1_ExeStyleE, long TKCH1_ExeStepE, long TKCH1_StepTimeE)
        {
            cxLabel_TKCH1_ExeStyleE.Text = TKCH1_ExeStyleE.ToString();
            cxLabel_TKCH1_ExeStepE.Text = TKCH1_ExeStepE.ToString();
            cxLabel_TKCH1_StepTimeE.Text = TKCH1_StepTimeE.ToString();
        }
        public void UpdateCH2_Page2(long TKCH2_ExeStyleE, long TKCH2_ExeStepE, long TKCH2_StepTimeE)
        {
            cxLabel_TKCH2_ExeStyleE.Text = TKCH2_ExeStyleE.ToString();
            cxLabel_TKCH2_ExeStepE.Text = TKCH2_ExeStepE.ToString();
            cxLabel_TKCH2_StepTimeE.Text = TKCH2_StepTimeE.ToString();
        }
        /// <summary>
        /// The second value is a 32-bit quantity split into low and high words. The low word is
        /// masked to 16 bits and the high word is shifted above it, so IMVEH 1 with IMVEL 5 gives
        /// 65541, and an IMVEL of -1 contributes 65535. The high word is not masked, so its sign
        /// carries into the result.
        /// </summary>
        public void UpdateCH1_MV(long TKCH1_Output1MVE, long TKCH1_IMVEL, long TKCH1_IMVEH)
        {
            cxTextEdit_TKCH1_Output1MVE.Text = TKCH1_Output1MVE.ToString();
            cxTextEdit_TKCH1_IMVE.Text = ((TKCH1_IMVEH << 16) | (TKCH1_IMVEL & 0xffff)).ToString();
        }
        /// <summary>
        /// Same word join as UpdateCH1_MV, applied to the CH2 controls.
        /// </summary>
        public void UpdateCH2_MV(long TKCH2_Output1MVE, long TKCH2_IMVEL, long TKCH2_IMVEH)
        {
            cxTextEdit_TKCH2_Output1MVE.Text = TKCH2_Output1MVE.ToString();
            cxTextEdit_TKCH2_IMVE.Text = ((TKCH2_IMVEH << 16) | (TKCH2_IMVEL & 0xffff)).ToString();
        }

        /// <summary>
        /// Integer-only PID update for CH1 that leaves Alpha and Beta untouched;
        /// UpdateCH2Kp_Ki_Kd_Tf mirrors it for CH2.
        /// </summary>
        public void UpdateCH1Kp_Ki_Kd_Tf(long TKCH1_KcKp, long TKCH1_TiKi, long TKCH1_TdKd, long TKCH1_Tf)
        {
            cxTextEdit_TKCH1_KcKpE.Text = TKCH1_KcKp.ToString();
            cxTextEdit_TKCH1_TiKiE.Text = TKCH1_TiKi.ToString();
            cxTextEdit_TKCH1_TdKdE.Text = TKCH1_TdKd.ToString();
            cxTextEdit_TKCH1_TfE.Text = TKCH1_Tf.ToString();
        }
        public void UpdateCH2Kp_Ki_Kd_Tf(long TKCH2_KcKp, long TKCH2_TiKi, long TKCH2_TdKd, long TKCH2_Tf)
        {
            cxTextEdit_TKCH2_KcKpE.Text = TKCH2_KcKp.ToString();
            cxTextEdit_TKCH2_TiKiE.Text = TKCH2_TiKi.ToString();
            cxTextEdit_TKCH2_TdKdE.Text = TKCH2_TdKd.ToString();
            cxTextEdit_TKCH2_TfE.Text = TKCH2_Tf.ToString();
        }

        public void UpdateTKCH1_OutputMonit(long TKCH1_OutputMonit)
        {
            cxLabel_TKCH1_OutputMonit.Text = TKCH1_OutputMonit.ToString();
        }
        /// <summary>
        /// The output states arrive as colours chosen by the caller; the form only paints the two
        /// label backgrounds.
        /// </summary>
        public void Update_TKCH1_Output(Color TKCH1_Output1, Color TKCH1_Output2)
        {
            cxLabel_TKCH1_Output1.BackColor = TKCH1_Output1;
            cxLabel_TKCH1_Output2.BackColor = TKCH1_Output2;
        }

        public void UpdateTKCH2_OutputMonit(long TKCH2_OutputMonit)
        {
            cxLabel_TKCH2_OutputMonit.Text = TKCH2_OutputMonit.ToString();
        }
        public void Update_TKCH2_Output(Color TKCH2_Output1, Color TKCH2_Output2)
        {
            cxLabel_TKCH2_Output1.BackColor = TKCH2_Output1;
            cxLabel_TKCH2_Output2.BackColor = TKCH2_Output2;
        }

        /// <summary>
        /// Each set/reset handler builds a new OnlineMonitor per click and dispatches on the
        /// current module. The TU branch passes all eight TU structs plus CurTUModuleID_ParaFrm;
        /// the TK branch passes the single TK struct. When neither branch matches, the click does
        /// nothing.
        /// </summary>
        private void cxButton_TKCH1_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            // -1 means no TU module is selected; any other value is passed on as the TU module id.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                // Collects slots 0 to 7 from the main form, so the write call gets the whole set
                // rather than only the selected module.
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH1SetOut1_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH1SetOut1_Monitor(ref gTKDCTemp, this);
            }
            #endregion
        }

        /// <summary>
        /// Reset counterpart of CH1 Set Out1; the dispatch is the same and only the write method
        /// called differs.
        /// </summary>
        private void cxButton_TKCH1_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH1ReSetOut1_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH1ReSetOut1_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }
        /// <summary>
        /// Set Out2 for CH1, with the same TU/TK dispatch as the Out1 handlers.
        /// </summary>
        private void cxButton_TKCH1_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH1SetOut2_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH1SetOut2_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }

        /// <summary>
        /// Reset Out2 for CH1, with the same TU/TK dispatch as the other output handlers.
        /// </summary>
        private void cxButton_TKCH1_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH1ReSetOut2_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH1ReSetOut2_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }
        /// <summary>
        /// Checks the CH1 set-value box before any command is sent. The text must parse as an Int32
        /// and lie in 0 to 4000 inclusive; otherwise the shared error message is shown and the
        /// handler returns. Example: "4000" passes, while "4001" and "abc" are rejected.
        /// </summary>
        private void cxButton_TKCH1_SETVALUE_Click(object sender, EventArgs e)
        {
            Int32 CmdID = 0;
            Int16 CmdData = 0;
            short Stage = 1;
            Int32 retVal;

            if (Int32.TryParse(cxTextEdit_TKCH1_SETVALUE.Text, out retVal))
            {
                // The upper bound of 4000 keeps the value below Int16.MaxValue (32767), so
                // Convert.ToInt16 cannot overflow here.
                if (int.Parse(cxTextEdit_TKCH1_SETVALUE.Text) >= 0 && int.Parse(cxTextEdit_TKCH1_SETVALUE.Text) <= 4000)
                    CmdData = Convert.ToInt16(cxTextEdit_TKCH1_SETVALUE.Text);
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(Int32)GarsaTia_MsgInfo_Const.Msg_SetValueShouldInZeroAnd1000], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(Int32)GarsaTia_MsgInfo_Const.Msg_SetValueShouldInZeroAnd1000], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The selected tab, not the button, decides the command: the CH1 tab gives CmdID 4 and
            // Stage 1, and any other tab gives CmdID 5 and Stage 2.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                CmdID = 4;
                Stage = 1;
            }
            else
            {
                CmdID = 5;
                Stage = 2;
            }
            OnlineMonitor _TUModule_Online = new OnlineMonitor();
            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            // The TU path also passes the module id; the TK path needs one of the three DVP02TK
            // ids, otherwise no write happens.
            if (CurTUModuleID_ParaFrm != -1)
            {
                _TUModule_Online.Write_TUCH1_SETVALUE_Monitor(CmdID, CmdData, this, Stage, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                _TUModule_Online.Write_CH1_SETVALUE_Monitor(CmdID, CmdData, this, Stage);
            }
            #endregion


        }

        /// <summary>
        /// Same validation and the same tab-based CmdID/Stage choice as the CH1 handler, but it
        /// reads cxTextEdit_TKCH2_SETVALUE and calls the CH2 write methods. Its error box uses a
        /// fixed caption instead of the form title.
        /// </summary>
        private void cxButton_TKCH2_SETVALUE_Click(object sender, EventArgs e)
        {
            Int32 CmdID = 0;
            Int16 CmdData = 0;
            short Stage = 1;
            Int32 retVal;

            if (Int32.TryParse(cxTextEdit_TKCH2_SETVALUE.Text, out retVal))
            {
                if (int.Parse(cxTextEdit_TKCH2_SETVALUE.Text) >= 0 && int.Parse(cxTextEdit_TKCH2_SETVALUE.Text) <= 4000)
                    CmdData = Convert.ToInt16(cxTextEdit_TKCH2_SETVALUE.Text);
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(Int32)GarsaTia_MsgInfo_Const.Msg_SetValueShouldInZeroAnd1000], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[(Int32)GarsaTia_MsgInfo_Const.Msg_SetValueShouldInZeroAnd1000], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // As in the CH1 handler, only the tab decides CmdID and Stage here.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                CmdID = 4;
                Stage = 1;
            }
            else
            {
                CmdID = 5;
                Stage = 2;
            }
            OnlineMonitor _TUModule_Online = new OnlineMonitor();
            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                _TUModule_Online.Write_TUCH2_SETVALUE_Monitor(CmdID, CmdData, this, Stage, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                _TUModule_Online.Write_CH2_SETVALUE_Monitor(CmdID, CmdData, this, Stage);
            }
            #endregion

        }

        /// <summary>
        /// CH2 Set Out1, with the same dispatch as the CH1 handlers but calling the CH2 write
        /// methods.
        /// </summary>
        private void cxButton_TKCH2_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH2SetOut1_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH2SetOut1_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }

        /// <summary>
        /// CH2 Reset Out1, with the same TU/TK dispatch.
        /// </summary>
        private void cxButton_TKCH2_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH2ReSetOut1_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH2ReSetOut1_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }
        /// <summary>
        /// CH2 Set Out2, with the same TU/TK dispatch.
        /// </summary>
        private void cxButton_TKCH2_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH2SetOut2_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH2SetOut2_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }

        /// <summary>
        /// CH2 Reset Out2, with the same TU/TK dispatch.
        /// </summary>
        private void cxButton_TKCH2_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _TUModule_Online = new OnlineMonitor();

            #region 2005-04-07 根据参数返回调用对应模块的相应函数
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _TUModule_Online.Write_TUCH2ReSetOut2_Monitor(ref gTKDCTemp, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct gTKDCTemp = new TUstruct();
                gTKDCTemp = tkMainfrm.get_curTKstr();
                _TUModule_Online.Write_CH2ReSetOut2_Monitor(ref gTKDCTemp, this);
            }
            #endregion

        }
        

        /// <summary>
        /// These getters and setters expose the static auto-tune flags for both channels; a write
        /// here is seen by every reader of GarsaTia_MainFrm, not only this form.
        /// </summary>
        public bool GetTK_IsAutoTuneTKCH1()
        {
            return GarsaTia_MainFrm.IsAutoTuneTKCH1;
        }

        public void Set_OnlineTKCH1_SetAutoTune_TunPar(bool p)
        {
            GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar = p;
        }

        public void Set_IsAutoTuneTKCH1(bool p)
        {
            GarsaTia_MainFrm.IsAutoTuneTKCH1 = p;
        }

        public bool GetTK_IsAutoTuneTKCH2()
        {
            return GarsaTia_MainFrm.IsAutoTuneTKCH2;
        }

        public void Set_OnlineTKCH2_SetAutoTune_TunPar(bool p)
        {
            GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = p;
        }

        public void Set_IsAutoTuneTKCH2(bool p)
        {
            GarsaTia_MainFrm.IsAutoTuneTKCH2 = p;
        }

        /// <summary>
        /// Saves before closing. The current struct is fetched, TU_FormToStruct fills it from the
        /// controls, and the matching setter stores it back. The TU branch uses
        /// CurTUModuleID_ParaFrm as the index into the main form's TU structs.
        /// </summary>
        private void cxButton_TK_OK_Click(object sender, EventArgs e)
        {
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct tmpTUStruct = tkMainfrm.get_curTUstr(CurTUModuleID_ParaFrm);
                TU_FormToStruct(tmpTUStruct);

                // Stored back explicitly so the edits reach the main form whether or not the
                // getter returned a copy.
                tkMainfrm.set_curTUstr(tmpTUStruct);
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
            {
                TUstruct tmpTKStruct = tkMainfrm.get_curTKstr();
                TU_FormToStruct(tmpTKStruct);

                tkMainfrm.set_curTKstr(tmpTKStruct);
            }

            // If online monitoring is on, it is switched off before the form closes. The toolbar
            // button is unchecked, and a monitor is created if none exists so that DisableMonitor
            // has an object to call. Every CH1/CH2 monitor label is then cleared to empty text and
            // the ButtonShadow colour.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                if (TK_Module_Online == null)
                {
                    TK_Module_Online = new OnlineMonitor();
                }
                TK_Module_Online.DisableMonitor();
                cxLabel_TKCH1_MoniPVE.Text = "";
                cxLabel_TKCH1_MoniStatus.Text = "";
                cxLabel_TKCH1_OutputMonit.Text = "";

                cxLabel_TKCH1_Output1.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH1_Output2.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH1_MoniStatus.BackColor = SystemColors.ButtonShadow;

                cxLabel_TKCH2_MoniPVE.Text = "";
                cxLabel_TKCH2_MoniStatus.Text = "";
                cxLabel_TKCH2_OutputMonit.Text = "";

                cxLabel_TKCH2_Output1.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH2_Output2.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH2_MoniStatus.BackColor = SystemColors.ButtonShadow;
            }
            // Close runs on every path, whether or not a module branch matched.
            this.Close();
        }

        /// <summary>
        /// Same monitor shutdown as OK but without writing the controls back, so edits made on the
        /// form are not stored.
        /// </summary>
        private void cxButton_TK_Cancel_Click(object sender, EventArgs e)
        {
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                if (TK_Module_Online == null)
                {
                    TK_Module_Online = new OnlineMonitor();
                }
                TK_Module_Online.DisableMonitor();
                cxLabel_TKCH1_MoniPVE.Text = "";
                cxLabel_TKCH1_MoniStatus.Text = "";
                cxLabel_TKCH1_OutputMonit.Text = "";

                cxLabel_TKCH1_Output1.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH1_Output2.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH1_MoniStatus.BackColor = SystemColors.ButtonShadow;

                cxLabel_TKCH2_MoniPVE.Text = "";
                cxLabel_TKCH2_MoniStatus.Text = "";
                cxLabel_TKCH2_OutputMonit.Text = "";

                cxLabel_TKCH2_Output1.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH2_Output2.BackColor = SystemColors.ButtonShadow;
                cxLabel_TKCH2_MoniStatus.BackColor = SystemColors.ButtonShadow;
            }
            this.Close();
        }

        /// <summary>
        /// Relabels items 2 and 3 of all four output-option combo boxes each time the CH1 Output1
        /// list opens, so each combo needs at least four items.
        /// </summary>
        private void cxComboBox_TKCH1_Output1OptE_DropDown(object sender, EventArgs e)
        {
            short _MachineType = 0;

            if (CurTUModuleID_ParaFrm != -1)
            {
                // All eight structs are gathered only to read one entry, so CurTUModuleID_ParaFrm
                // must be 0 to 7 here or the index throws.
                TUstruct[] gTKDCTemp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                    gTKDCTemp[i] = tkMainfrm.get_curTUstr(i);

                _MachineType = gTKDCTemp[CurTUModuleID_ParaFrm].TU_DetailInfo.MachineType;
            }
            else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL)
                _MachineType = GarsaTia_MainFrm.DVP02TKL;

            // AIO_DVP02TUL and DVP02TKL get the Msg_FAN plus Msg_ON text at index 2 and plain
            // Msg_VACUUM at index 3. Any other machine type gets plain Msg_FAN and Msg_VACUUM plus
            // Msg_ON. For DVP02TKN and DVP02TKR, _MachineType stays 0 and is compared with that
            // value.
            if (_MachineType == GarsaTia_MainFrm.AIO_DVP02TUL || _MachineType == GarsaTia_MainFrm.DVP02TKL)
            {
                cxComboBox_TKCH1_Output1OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH1_Output2OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH2_Output1OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH2_Output2OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH1_Output1OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM];
                cxComboBox_TKCH1_Output2OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM];
                cxComboBox_TKCH2_Output1OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM];
                cxComboBox_TKCH2_Output2OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM];
            }
            else
            {
                cxComboBox_TKCH1_Output1OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN];
                cxComboBox_TKCH1_Output2OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN];
                cxComboBox_TKCH2_Output1OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN];
                cxComboBox_TKCH2_Output2OptE.Items[2] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_FAN];
                cxComboBox_TKCH1_Output1OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH1_Output2OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH2_Output1OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
                cxComboBox_TKCH2_Output2OptE.Items[3] = GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_VACUUM] + " " + GarsaTia_MainFrm.MsgList[(int)GarsaTia_MsgInfo_Const.Msg_ON];
            }
        }

        /// <summary>
        /// Switches the UI culture to en-US. The LCID is read after the assignment, so it reflects
        /// the thread's UI culture once CultureManager has applied the change.
        /// </summary>
        private void Menu_enUS_Click(object sender, EventArgs e)
        {
            CultureManager.ApplicationUICulture = new CultureInfo("en-US");
            //设置当前控件的LCID参换成用户选择的LCID
            Utility.ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;
        }
    }
}
