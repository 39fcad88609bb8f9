/*
 * Validates numbers typed into the TK parameter text boxes when each box loses focus, using limits
 * from the range file named by GarsaTia_MainFrm.FileName. Each Leave handler casts its sender to a
 * TextBox and passes it to one of three checkers: one picks float or integer parsing from the
 * channel's sensor type, one always parses as float, and one always parses as integer. Each
 * checker parses the text first and then calls IsFloatTKValueRange or IsIntTKValueRange. Those two
 * map the box's Name, or a Tag of 88 or 99, to a page and index pair and hand it to
 * ReadRangeIni.CheckRagnge. When a check fails, the checker puts focus back on the box and, in
 * most paths, shows an error text from GarsaTia_MainFrm.MsgList. TUEditValueRangeAsHint reads a
 * page and index range the same way and shows it as a tooltip.
 */
using System;
using System.Windows.Forms;
using GarsaTia;
using DevExpress.XtraEditors;


namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        #region "TK Value Range Check"
        
        /// <summary>
        /// Returns the range verdict for a box whose text is read as a double. The first branch
        /// whose Name test matches decides the result. The CH1 and CH2 boxes of each parameter
        /// always share one range entry, because both names lead to the same page and index. A box
        /// that no branch matches returns true, so it is never rejected here. The page and index
        /// pairs in this method differ from those in IsIntTKValueRange for the same box name.
        /// Changing a pair here has no effect on the integer path.
        /// </summary>
        public bool IsFloatTKValueRange(TextBox pcxTextEdit, String FileName)
        {
            double lvalue = System.Convert.ToDouble(pcxTextEdit.Text);

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // Arguments are passed in the order page, index, value, file. Pairs in this method
                // use page 0 for most parameters and page 2 for the four gain and filter boxes
                // near the end.
                return ReadRangeIni.CheckRagnge(0, 10, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                return ReadRangeIni.CheckRagnge(0, 11, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                return ReadRangeIni.CheckRagnge(0, 12, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                return ReadRangeIni.CheckRagnge(0, 13, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                return ReadRangeIni.CheckRagnge(0, 14, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                return ReadRangeIni.CheckRagnge(0, 15, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                return ReadRangeIni.CheckRagnge(0, 16, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                return ReadRangeIni.CheckRagnge(0, 17, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                return ReadRangeIni.CheckRagnge(0, 18, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                return ReadRangeIni.CheckRagnge(0, 19, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                return ReadRangeIni.CheckRagnge(0, 20, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                return ReadRangeIni.CheckRagnge(0, 21, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                return ReadRangeIni.CheckRagnge(0, 22, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                return ReadRangeIni.CheckRagnge(0, 23, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                return ReadRangeIni.CheckRagnge(0, 24, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                return ReadRangeIni.CheckRagnge(0, 25, lvalue, FileName);
            }
            // A Tag test sits between the name tests, so order matters. Any box whose Name matched
            // an earlier branch never reaches it. Convert.ToInt16 returns 0 for a null Tag, so
            // untagged boxes fall through. A Tag holding non-numeric text would throw here and
            // stop the remaining name tests.
            if (System.Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                return ReadRangeIni.CheckRagnge(0, 26, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
            {
                return ReadRangeIni.CheckRagnge(0, 27, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
            {
                return ReadRangeIni.CheckRagnge(0, 28, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
            {
                return ReadRangeIni.CheckRagnge(0, 29, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
            {
                return ReadRangeIni.CheckRagnge(0, 30, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
            {
                return ReadRangeIni.CheckRagnge(0, 31, lvalue, FileName);
            }
            // These four boxes switch from page 0 to page 2. Moving them above the Tag test would
            // only matter for a box that both carries Tag 88 and has one of these names.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
            {
                return ReadRangeIni.CheckRagnge(2, 14, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
            {
                return ReadRangeIni.CheckRagnge(2, 15, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
            {
                return ReadRangeIni.CheckRagnge(2, 16, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                return ReadRangeIni.CheckRagnge(2, 17, lvalue, FileName);
            }
            // Unmatched boxes, including any whose Name has no branch above, are accepted by
            // default.
            return true;
        }

        /// <summary>
        /// Integer counterpart of IsFloatTKValueRange. It has the same first-match chain and the
        /// same default of true, but its own page and index pairs, which range over pages 0 through
        /// 4. Some boxes, such as FactorE, the Output cycle boxes, Alpha and Beta, appear only
        /// here. MVMax, MVMin, BiasE, MoutE and the gain boxes appear only in the float method, so
        /// they return true if routed here.
        /// </summary>
        public bool IsIntTKValueRange(TextBox pcxTextEdit, String FileName)
        {
            // Convert.ToInt32 throws on decimal or non-numeric text. Callers run int.TryParse
            // first, so text like "1.5" is reported as unparsable before it reaches this line.
            int lvalue = System.Convert.ToInt32(pcxTextEdit.Text);

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                return ReadRangeIni.CheckRagnge(0, 4, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                // The same box name can use a different page here than in the float method. For
                // example, TempDifE is checked at page 1, index 13 as an integer but at page 0,
                // index 11 as a float. The sensor type alone decides which entry applies.
                return ReadRangeIni.CheckRagnge(1, 13, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                return ReadRangeIni.CheckRagnge(1, 14, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                return ReadRangeIni.CheckRagnge(1, 41, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                return ReadRangeIni.CheckRagnge(2, 20, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                return ReadRangeIni.CheckRagnge(1, 39, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                return ReadRangeIni.CheckRagnge(1, 35, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                return ReadRangeIni.CheckRagnge(1, 36, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                return ReadRangeIni.CheckRagnge(2, 25, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                return ReadRangeIni.CheckRagnge(1, 32, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                return ReadRangeIni.CheckRagnge(1, 33, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                return ReadRangeIni.CheckRagnge(1, 27, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                return ReadRangeIni.CheckRagnge(1, 28, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                return ReadRangeIni.CheckRagnge(1, 29, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                return ReadRangeIni.CheckRagnge(1, 30, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                return ReadRangeIni.CheckRagnge(3, 26, lvalue, FileName);
            }
            // Tag 88 is also tested here but maps to a different page and index than in the float
            // method. As there, it is only reached when no earlier Name branch matched.
            if (System.Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                return ReadRangeIni.CheckRagnge(4, 11, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")
            {
                return ReadRangeIni.CheckRagnge(1, 15, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")
            {
                return ReadRangeIni.CheckRagnge(1, 23, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")
            {
                return ReadRangeIni.CheckRagnge(1, 24, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")
            {
                return ReadRangeIni.CheckRagnge(2, 13, lvalue, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")
            {
                return ReadRangeIni.CheckRagnge(2, 26, lvalue, FileName);
            }
            // The Tag 99 test comes last, after all name tests. A box is checked against this
            // entry only if it carries Tag 99 and its Name matches none of the branches above.
            if (System.Convert.ToInt16(pcxTextEdit.Tag) == 99)
            {
                return ReadRangeIni.CheckRagnge(4, 21, lvalue, FileName);
            }
            return true;
        }

        /// <summary>
        /// Shared checker for parameters whose unit depends on the sensor. If
        /// IsTemperatureSensorType reports true for the channel, the text must parse as a double
        /// and is checked by the float table. Otherwise it must parse as an int and is checked by
        /// the integer table. For example, "12.5" passes the parse on a temperature channel but
        /// fails int.TryParse on another channel, which shows MsgList[205].
        /// </summary>
        private void CheckSensorTypeTKValueRange(TextBox pcxTextEdit, Channel channel)
        {   
            Boolean isTemperatureSensorType = IsTemperatureSensorType(channel);
            if (isTemperatureSensorType)
            {
                double lvFloatValue = 0.00;
                // Only the success flag is used. The parsed value in lvFloatValue is discarded,
                // and IsFloatTKValueRange converts the text again itself.
                bool lvSucceed = double.TryParse(pcxTextEdit.Text, out lvFloatValue);
                if (lvSucceed)
                {
                    // The range file name is read from GarsaTia_MainFrm each time, so a file
                    // switched elsewhere takes effect on the next check without rebuilding this
                    // form.
                    bool lvResult = IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName);
                    if (lvResult == false)
                    {
                        // MsgList[138] is the out-of-range text and MsgList[205] the
                        // unparsable-text text throughout this file. Renumbering either entry
                        // changes the message shown by every checker.
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning focus to the box keeps the user on the field that failed. The
                        // invalid text is left in place, not cleared or restored.
                        pcxTextEdit.Focus();
                    }
                    else
                        return;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pcxTextEdit.Focus();
                }
            }
            else
            {
                int lvIntValue = 0;
                // Same flow as the float branch, but the text must be a whole number. "007" parses
                // to 7, while "7.0" fails and shows MsgList[205].
                bool lvSucceed = int.TryParse(pcxTextEdit.Text, out lvIntValue);
                if (lvSucceed)
                {
                    bool lvResult = IsIntTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName);
                    if (lvResult == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pcxTextEdit.Focus();
                    }
                    else
                        return;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pcxTextEdit.Focus();
                }
            }
        }

        /// <summary>
        /// Integer-only checker, used by boxes whose value is a whole number regardless of sensor
        /// type. A parse failure shows MsgList[205]. A range failure shows MsgList[138]. In both
        /// cases focus returns to the box.
        /// </summary>
        public void CheckIntTKValueRange(TextBox pcxTextEdit)
        {
            int lvIntValue = 0;
            bool lvSucceed = int.TryParse(pcxTextEdit.Text, out lvIntValue);
            if (lvSucceed)
            {
                bool lvResult = IsIntTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName);
                if (lvResult == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pcxTextEdit.Focus();
                }
                // This return runs whether or not the range check passed, so the failure message
                // is only followed by the Focus call above it.
                return;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pcxTextEdit.Focus();
            }
        }

        /// <summary>
        /// Float-only checker for boxes that take decimals on every sensor type. It differs from
        /// the others on a parse failure: no message is shown, and control falls through to the
        /// Focus call at the end. Only an out-of-range value shows MsgList[138].
        /// </summary>
        public void CheckFloatTKValueRange(TextBox pcxTextEdit)
        {
            double lvFloatValue = 0.00;
            bool lvSucceed = double.TryParse(pcxTextEdit.Text, out lvFloatValue);
            if (lvSucceed)
            {
                bool lvResult = IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName);
                if (lvResult == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pcxTextEdit.Focus();
                }
                else
                    return;
            }
            // Reached both when parsing failed and after the out-of-range message, since that
            // branch has no return. Focus is set in either case.
            pcxTextEdit.Focus();
        }
        
        #region "CH1 Leave"
        /// <summary>
        /// Leave handlers for the CH1 boxes. Each casts sender to TextBox, which throws
        /// InvalidCastException if the handler is attached to another control type. The channel
        /// argument only affects which parse type the sensor checker picks. The range entry still
        /// comes from the box's Name.
        /// </summary>
        private void cxTextEdit_TKCH1_SetSVE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_TempDifE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_TempScopeE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_ShowPV_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_ERRDBWE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_DeadBand_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_HeatAdjust_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_CoolAdjust_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Hystersis_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_MissMaxE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_MissMinE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output1AlarmE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output1Alarm2E_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output2AlarmE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output2Alarm2E_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH1);
        }
        /// <summary>
        /// From here on, the CH1 handlers ignore the sensor type. BiasE, MoutE, MVMax, MVMin,
        /// DefaultIntegerValue and the four gain and filter boxes always go through the float
        /// checker, even DefaultIntegerValue, so "3.5" is accepted as parsable there.
        /// </summary>
        private void cxTextEdit_TKCH1_BiasE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_MoutE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_MVMax_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_MVMin_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_DefaultIntegerValue_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_KcKpE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_TiKiE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_TdKdE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH1_TfE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        /// <summary>
        /// These CH1 boxes always use the integer checker. Their names appear in
        /// IsIntTKValueRange's table only, so routing them to the float checker would make them
        /// always pass.
        /// </summary>
        private void cxTextEdit_TKCH1_FactorE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Output1CycE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Output2CycE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Alpha_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Beta_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        #endregion

        #region "CH2 Leave"
        /// <summary>
        /// The CH2 handlers mirror the CH1 set one for one and pass Channel.CH2. With the same
        /// parameter name they reach the same range entries as CH1, so the two channels differ only
        /// through IsTemperatureSensorType.
        /// </summary>
        private void cxTextEdit_TKCH2_SetSVE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_TempDifE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_TempScopeE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_ShowPV_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_ERRDBWE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_DeadBand_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_HeatAdjust_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_CoolAdjust_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Hystersis_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_MissMaxE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_MissMinE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output1AlarmE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2); 
        }
        private void cxTextEdit_TKCH2_Output1Alarm2E_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output2AlarmE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output2Alarm2E_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckSensorTypeTKValueRange(pcxTextEdit, Channel.CH2);
        }
        /// <summary>
        /// The CH2 float-only boxes use the same routing as their CH1 counterparts and are checked
        /// without regard to sensor type.
        /// </summary>
        private void cxTextEdit_TKCH2_BiasE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_MoutE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_MVMax_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_MVMin_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_DefaultIntegerValue_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_KcKpE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_TiKiE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_TdKdE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        private void cxTextEdit_TKCH2_TfE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueRange(pcxTextEdit);
        }

        /// <summary>
        /// The CH2 integer-only boxes follow the same routing as the matching CH1 handlers.
        /// </summary>
        private void cxTextEdit_TKCH2_FactorE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Output1CycE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Output2CycE_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Alpha_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Beta_Leave(object sender, System.EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueRange(pcxTextEdit);
        }
        #endregion

        /// <summary>
        /// Shows the allowed range of a box as its tooltip. The caller supplies the page and index
        /// pair directly, unlike the checkers, which derive it from the box name. A caller must
        /// pass the same pair the matching table uses for the hint to agree with the check.
        /// </summary>
        public void TUEditValueRangeAsHint(TextBox pcxTextEdit, int iPageNo, int iCRNo, String FileName)
        {
            ReadRangeIni.Ranger lvRanger = new ReadRangeIni.Ranger();

            // getRagnge fills lvRanger through the ref argument and returns whether an entry was
            // found. The fresh Ranger made above is only a container for that output.
            if (ReadRangeIni.getRagnge(iPageNo, iCRNo, ref lvRanger, FileName))
            {
                // Joins the limits as min, a tilde, then max. Despite its name, lvMaxValue holds
                // the whole range text. For example, a range of 0 to 100 yields the tooltip
                // "0~100".
                String lvMaxValue = System.Convert.ToString(lvRanger.v_Min) + "~" + System.Convert.ToString(lvRanger.v_Max);
                toolTip1.SetToolTip(pcxTextEdit, lvMaxValue);
            }
            else
            {
                // When no range is found, an empty tip replaces any older hint rather than leaving
                // a stale range on the box.
                toolTip1.SetToolTip(pcxTextEdit, "");
            }
        }

        #endregion
    }
}
