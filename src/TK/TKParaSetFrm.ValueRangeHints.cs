/*
 * Shows a value-range hint for each parameter text box of two controller channels when the mouse
 * rests on it, and also checks that communication settings exist. Each MouseHover handler casts
 * its sender to TextBox and either lets GetSensorTypeTKValueHint choose a lookup by that channel's
 * sensor type, or calls one of the two lookups directly. CheckFloatTKValueHint and
 * CheckIntTKValueHint map the box's Name, or failing that its Tag, to a pair of numbers. They pass
 * that pair, with GarsaTia_MainFrm.FileName, to TUEditValueRangeAsHint. COMMGRSetting is separate
 * from the hints: when the communication check fails it turns monitoring off, resets the online
 * button and opens the communication dialog modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarsaTia.TK.Utility;
using GarsaTia.TK;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Picks the argument pair for the float variant by matching the box's Name against the
        /// names of both channels, so a CH1 box and its CH2 twin always get the same pair and the
        /// hint depends on the setting, not the channel. Branches are tested top to bottom and the
        /// first match wins. A box whose Name matches nothing and whose Tag is not 88 gets no hint
        /// call at all. Every call passes 0 as the first number except the last four, which pass 2.
        /// </summary>
        public void CheckFloatTKValueHint(TextBox pcxTextEdit)
        {
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // For example, hovering cxTextEdit_TKCH2_SetSVE stops at this first branch and
                // calls TUEditValueRangeAsHint(box, 0, 10, GarsaTia_MainFrm.FileName); the second
                // numbers in the 0 group then run from 10 to 31 in branch order.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 10, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 11, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 12, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 14, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 16, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 17, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 18, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 19, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 20, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 21, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 22, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 23, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 24, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 25, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 26, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 27, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 28, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 29, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 30, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 31, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
            {
                // From here the first argument becomes 2 and the second restarts at 14, so the two
                // numbers must be read together: (2, 14) for KcKpE and (0, 14) for ERRDBWE are
                // different pairs.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 14, GarsaTia_MainFrm.FileName);
            }

            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 16, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 17, GarsaTia_MainFrm.FileName);
            }
        }


        /// <summary>
        /// Same lookup shape as CheckFloatTKValueHint, but with its own pairs. It is used when the
        /// channel's sensor is not a temperature type, or when a handler calls it directly. Besides
        /// the shared settings it covers FactorE, Output1CycE, Output2CycE, Alpha, Beta and Tag 99.
        /// The MV, Bias, Mout, DefaultIntegerValue and PID boxes have no branch here, so they get
        /// no hint call. First arguments range from 0 to 4 and the second numbers are not in branch
        /// order, so each pair must be edited on its own.
        /// </summary>
        public void CheckIntTKValueHint(TextBox pcxTextEdit)
        {
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // SetSVE is the only branch here with first argument 0. For example, a CH1 SetSVE
                // box shows (0, 4) here when the sensor is not a temperature type, and (0, 10)
                // from the float variant when it is.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 4, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 14, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 41, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                // ERRDBWE and, further down, Hystersis use first argument 2 here, while the float
                // variant gives both first argument 0.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 20, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 39, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 35, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 36, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 25, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 32, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 33, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 27, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 28, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 29, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 30, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                // (3, 26) is the only pair in either lookup with first argument 3.
                TUEditValueRangeAsHint(pcxTextEdit, 3, 26, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                TUEditValueRangeAsHint(pcxTextEdit, 4, 11, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 23, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 24, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 26, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 99)
            {
                TUEditValueRangeAsHint(pcxTextEdit, 4, 21, GarsaTia_MainFrm.FileName);
            }
        }
        #region 【滑鼠經過output設定文字方塊，顯示其數值範圍】
        /// <summary>
        /// Chooses between the two lookups by asking IsTemperatureSensorType about the given
        /// channel, so the same box can show a different range after that channel's sensor type
        /// changes. The channel only steers this choice; both lookups still go by the box's Name
        /// and Tag.
        /// </summary>
        private void GetSensorTypeTKValueHint(TextBox pcxTextEdit,Channel channel)
        {
            // True selects the float pairs and false the integer pairs; no other input affects the
            // choice.
            bool b = IsTemperatureSensorType(channel);
            if (b)
            {
                CheckFloatTKValueHint(pcxTextEdit);
            }
            else
            {
                CheckIntTKValueHint(pcxTextEdit);
            }
        }
        /// <summary>
        /// The CH1 handlers from here to Output2Alarm2E all go through the sensor-type check with
        /// Channel.CH1. The cast requires each handler to be wired to a TextBox, otherwise it
        /// throws InvalidCastException.
        /// </summary>
        private void cxTextEdit_TKCH1_SetSVE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            // Channel.CH1 tells IsTemperatureSensorType which channel's sensor to check; the box's
            // own Name plays no part in that choice.
            GetSensorTypeTKValueHint(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_TempDifE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_TempScopeE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_ShowPV_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_ERRDBWE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_DeadBand_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_HeatAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_CoolAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Hystersis_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_MissMaxE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_MissMinE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output1AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output1Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output2AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output2Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH1);
        }

        /// <summary>
        /// BiasE, MoutE, MVMax, MVMin, DefaultIntegerValue and the PID boxes below have branches
        /// only in CheckFloatTKValueHint. Routing them through the sensor-type check would leave
        /// them without a hint whenever the sensor is not a temperature type, so they call the
        /// float lookup directly, whatever the sensor type.
        /// </summary>
        private void cxTextEdit_TKCH1_BiasE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_MoutE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_MVMax_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_MVMin_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_DefaultIntegerValue_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_KcKpE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_TiKiE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_TdKdE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_TfE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        /// <summary>
        /// FactorE, Output1CycE, Output2CycE, Alpha and Beta have branches only in
        /// CheckIntTKValueHint, so these handlers call it directly and always show the integer
        /// pairs.
        /// </summary>
        private void cxTextEdit_TKCH1_FactorE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_Output1CycE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_Output2CycE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_Alpha_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH1_Beta_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }






        /// <summary>
        /// Mirror of the CH1 handlers using Channel.CH2, so the second channel's sensor type
        /// decides which lookup runs. Both lookups match the CH1 and CH2 names in one branch, so
        /// the resulting pairs are the same as for CH1.
        /// </summary>
        private void cxTextEdit_TKCH2_SetSVE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_TempDifE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_TempScopeE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_ShowPV_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_ERRDBWE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_DeadBand_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_HeatAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_CoolAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Hystersis_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_MissMaxE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_MissMinE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output1AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output1Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output2AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output2Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            GetSensorTypeTKValueHint(textBox,Channel.CH2);
        }

        /// <summary>
        /// As for CH1, these boxes skip the sensor check and always use the float lookup, the only
        /// one with branches for them.
        /// </summary>
        private void cxTextEdit_TKCH2_BiasE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_MoutE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_MVMax_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_MVMin_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_DefaultIntegerValue_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_KcKpE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_TiKiE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_TdKdE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_TfE_MouseHover(object sender, EventArgs e)
        {
            CheckFloatTKValueHint((TextBox)sender);
        }

        /// <summary>
        /// As for CH1, these boxes exist only in the integer lookup, so it is called directly.
        /// </summary>
        private void cxTextEdit_TKCH2_FactorE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_Output1CycE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_Output2CycE_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_Alpha_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        }

        private void cxTextEdit_TKCH2_Beta_MouseHover(object sender, EventArgs e)
        {
            CheckIntTKValueHint((TextBox)sender);
        } 
        #endregion

        /// <summary>
        /// 容錯機制 (通訊參數是否有設定)
        /// </summary>
        public void COMMGRSetting()
        {
            // Passed as out and filled by CheckCOMMGRStatus, but that text is replaced by
            // MsgList[155] below before anything is shown.
            string NoTUSetCom = string.Empty;
            // Everything in this block runs only when CheckCOMMGRStatus returns false; when it
            // returns true, the method does nothing.
            if (!CommSetInfo.CheckCOMMGRStatus(out NoTUSetCom))
            {
                // The title and the message are both read from GarsaTia_MainFrm.MsgList by index,
                // so that list must hold at least 156 entries.
                string title          = GarsaTia_MainFrm.MsgList[150];
                NoTUSetCom = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(NoTUSetCom, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Monitoring is switched off and the online button is unchecked and returned to
                // the system button colour before the dialog opens, so the form does not look
                // online while the settings are missing.
                ProjectInfo.IsMonitor = false;
                dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                dxBarButton_TU_Online.BackColor  = SystemColors.ButtonFace;
                // ShowDialog blocks until the user closes the dialog. Its result is not read and
                // the status is not checked again, so the method returns either way.
                using (CommSetForm commSetFrom = new CommSetForm())
                {
                    commSetFrom.ShowDialog();
                }
            }
        } 

    }
}
