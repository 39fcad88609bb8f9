using System;
using System.Windows.Forms;
using EvriLor;

namespace GarsaTia.TK
{
	public partial class TKParaSetFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 根据配置文件修改可用字段
		/// </summary>
		/// <param name="FileName">要检查的文件</param>
		#region 根据配置文件修改可用字段
        public void CheckTUModuleFieldEnableOrDisable(string FileName)
        {
            string str = GarsaTia_MainFrm.FileName;

            //默认状态，处理读状态时会出现0
            if (cxComboBox_TKCH1_TKState.SelectedIndex < 0)
            {
                cxComboBox_TKCH1_TKState.SelectedIndex = 0;
            }
            if (cxComboBox_TKCH2_TKState.SelectedIndex < 0)
            {
                cxComboBox_TKCH2_TKState.SelectedIndex = 0;
            }
            //输出2选择
            if (ReadRangeIni.getEnableAttribute(1, 18, FileName))
            {
                this.cxComboBox_TKCH1_Output2OptE.Enabled = true;
                this.cxComboBox_TKCH2_Output2OptE.Enabled = true;
            }
            else
            {
                this.cxLabel_TKCH1_Output2Opt.Enabled = false;
                this.cxLabel_TKCH2_Output2Opt.Enabled = false;
                this.cxComboBox_TKCH1_Output2OptE.Enabled = false;
                this.cxComboBox_TKCH2_Output2OptE.Enabled = false;
                //附加清空
                this.cxLabel_TKCH1_Output1MV.Enabled = false;
                this.cxLabel_TKCH2_Output1MV.Enabled = false;
                this.cxLabel_TKCH1_IMV.Enabled = false;
                this.cxLabel_TKCH2_IMV.Enabled = false;
            }
            //输出1周期
            if (ReadRangeIni.getEnableAttribute(1, 23, FileName))
            {
                this.cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                this.cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                this.cxTextEdit_TKCH2_Output1CycE.Enabled = false;
                this.cxLabel_TKCH1_Output1Cyc.Enabled = false;
                this.cxLabel_TKCH2_Output1Cyc.Enabled = false;
            }
            //输出2周期
            if (ReadRangeIni.getEnableAttribute(1, 24, FileName))
            {
                this.cxTextEdit_TKCH1_Output2CycE.Enabled = true;
                this.cxTextEdit_TKCH2_Output2CycE.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                this.cxTextEdit_TKCH2_Output2CycE.Enabled = false;
                this.cxLabel_TKCH1_Output2Cyc.Enabled = false;
                this.cxLabel_TKCH2_Output2Cyc.Enabled = false;
            }
            //报警1类型
            if (ReadRangeIni.getEnableAttribute(1, 25, FileName) && this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                this.cxComboBox_TKCH1_Alarm1E.Enabled = true;
                this.cxLabel_TKCH1_Alarm1.Enabled = true;
            }
            else
            {
                this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                this.cxLabel_TKCH1_Alarm1.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 25, FileName) && this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                this.cxComboBox_TKCH2_Alarm1E.Enabled = true;
                this.cxLabel_TKCH2_Alarm1.Enabled = true;
            }
            else
            {
                this.cxComboBox_TKCH2_Alarm1E.Enabled = false;
                this.cxLabel_TKCH2_Alarm1.Enabled = false;
            }

            //报警2类型
            if (ReadRangeIni.getEnableAttribute(1, 26, FileName) && this.cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                this.cxComboBox_TKCH1_Alarm2E.Enabled = true;
                this.cxLabel_TKCH1_Alarm2.Enabled = true;
            }
            else
            {
                this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                this.cxLabel_TKCH1_Alarm2.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 26, FileName) && this.cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                this.cxComboBox_TKCH2_Alarm2E.Enabled = true;
                this.cxLabel_TKCH2_Alarm2.Enabled = true;
            }
            else
            {
                this.cxComboBox_TKCH2_Alarm2E.Enabled = false;
                this.cxLabel_TKCH2_Alarm2.Enabled = false;
            }
            //报警1下限值
            if (ReadRangeIni.getEnableAttribute(1, 27, FileName) && this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                this.cxLabel_TKCH1_Output1Alarm.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 27, FileName) && this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = true;
                this.cxLabel_TKCH2_Output1Alarm.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                this.cxLabel_TKCH2_Output1Alarm.Enabled = false;
            }

            //报警1上限值
            if (ReadRangeIni.getEnableAttribute(1, 28, FileName) && this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                this.cxLabel_TKCH1_Output1Alarm2.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 28, FileName) && this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = true;
                this.cxLabel_TKCH2_Output1Alarm2.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                this.cxLabel_TKCH2_Output1Alarm2.Enabled = false;
            }

            //报警2下限值
            if (ReadRangeIni.getEnableAttribute(1, 29, FileName) && this.cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                this.cxLabel_TKCH1_Output2Alarm.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 29, FileName) && this.cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = true;
                this.cxLabel_TKCH2_Output2Alarm.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                this.cxLabel_TKCH2_Output2Alarm.Enabled = false;
            }

            //报警2上限值
            if (ReadRangeIni.getEnableAttribute(1, 30, FileName) && this.cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                this.cxLabel_TKCH1_Output2Alarm2.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 30, FileName) && this.cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = true;
                this.cxLabel_TKCH2_Output2Alarm2.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                this.cxLabel_TKCH2_Output2Alarm2.Enabled = false;
            }

            ///偏差范围最大值
            if (ReadRangeIni.getEnableAttribute(1, 32, FileName) && this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH1_MissMaxE.Enabled = true;
                this.cxLabel_TKCH1_MissMax.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_MissMaxE.Enabled = false;
                this.cxLabel_TKCH1_MissMax.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 32, FileName) && this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH2_MissMaxE.Enabled = true;
                this.cxLabel_TKCH2_MissMax.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_MissMaxE.Enabled = false;
                this.cxLabel_TKCH2_MissMax.Enabled = false;
            }

            //偏差范围最小值
            if (ReadRangeIni.getEnableAttribute(1, 33, FileName) && this.cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH1_MissMinE.Enabled = true;
                this.cxLabel_TKCH1_MissMin.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_MissMinE.Enabled = false;
                this.cxLabel_TKCH1_MissMin.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 33, FileName) && this.cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH2_MissMinE.Enabled = true;
                this.cxLabel_TKCH2_MissMin.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_MissMinE.Enabled = false;
                this.cxLabel_TKCH2_MissMin.Enabled = false;
            }

            ///死区控系数
            if (ReadRangeIni.getEnableAttribute(1, 39, FileName) && this.cxComboBox_TKCH1_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH1_DeadBand.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_DeadBand.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 39, FileName) && this.cxComboBox_TKCH2_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH2_DeadBand.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_DeadBand.Enabled = false;
            }

            //加热比例增益修改系数
            if (ReadRangeIni.getEnableAttribute(1, 35, FileName) && this.cxComboBox_TKCH1_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH1_HeatAdjust.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 35, FileName) && this.cxComboBox_TKCH2_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH2_HeatAdjust.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
            }

            //冷却比例增益修改系数
            if (ReadRangeIni.getEnableAttribute(1, 36, FileName) && this.cxComboBox_TKCH1_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH1_CoolAdjust.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH1_CoolAdjust.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 36, FileName) && this.cxComboBox_TKCH2_CtrlE.SelectedIndex == 3)
            {
                this.cxTextEdit_TKCH2_CoolAdjust.Enabled = true;
            }
            else
            {
                this.cxTextEdit_TKCH2_CoolAdjust.Enabled = false;
            }
            //模拟输入模式
            if (ReadRangeIni.getEnableAttribute(1, 37, FileName))
            {
                this.cxComboBox_TKCH1_AnalogMode.Enabled = true;
                this.cxComboBox_TKCH2_AnalogMode.Enabled = true;
            }
            else
            {
                this.cxLabel_TKCH1_AnalogMode.Enabled = false;
                this.cxLabel_TKCH2_AnalogMode.Enabled = false;
                this.cxComboBox_TKCH1_AnalogMode.Enabled = false;
                this.cxComboBox_TKCH2_AnalogMode.Enabled = false;
                //附加清空
                this.cxLabel_TKCH1_Output1MV.Enabled = false;
                this.cxLabel_TKCH2_Output1MV.Enabled = false;
                this.cxLabel_TKCH1_IMV.Enabled = false;
                this.cxLabel_TKCH2_IMV.Enabled = false;
            }
            //控制类型标签说明
            if (ReadRangeIni.getEnableAttribute(1, 21, FileName) && this.cxComboBox_TKCH1_CtrlE.SelectedIndex == 3)
            {
                this.cxLabel_TKCH1_OutCtrl.Enabled = false;
                this.cxComboBox_TKCH1_OutCtrl.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 21, FileName) && this.cxComboBox_TKCH2_CtrlE.SelectedIndex == 3)
            {
                this.cxLabel_TKCH2_OutCtrl.Enabled = false;
                this.cxComboBox_TKCH2_OutCtrl.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 21, FileName) && this.cxComboBox_TKCH1_CtrlE.SelectedIndex == 1)
            {
                this.cxLabel_TKCH1_OutCtrl.Enabled = false;
                this.cxComboBox_TKCH1_OutCtrl.Enabled = false;
            }
            if (ReadRangeIni.getEnableAttribute(1, 21, FileName) && this.cxComboBox_TKCH2_CtrlE.SelectedIndex == 1)
            {
                this.cxLabel_TKCH2_OutCtrl.Enabled = false;
                this.cxComboBox_TKCH2_OutCtrl.Enabled = false;
            }
        }
		#endregion

		#region 轮巡温度段数修改
		private void cxComboBox_TKCH1_MaxStep0_SelectedValueChanged(object sender, EventArgs e)
        {
            int Style = this.cxComboBox_TKCH1_StartStyleE.SelectedIndex;
            int Step = this.cxComboBox_TKCH1_StartStepE.SelectedIndex;
            int i = 0, j = 0;
            for (i = 0; i < 8; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    if (i < Style)
                    {
                        //小于起始状态，则全部无效，原有参数清空
                        TKCH1_TempList[i * 8 + j].Enabled = false;
                        TKCH1_TimeList[i * 8 + j].Enabled = false;
                        //temp
                        if (TKCH1_TempList[i * 8 + j].Enabled == false)
                        {
                            TKCH1_TempList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                            TKCH1_TempList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                        }
                        //time
                        if (TKCH1_TimeList[i * 8 + j].Enabled == false)
                        {
                            TKCH1_TimeList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                            TKCH1_TimeList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                        }
                        continue;
                    }
                    if (i == Style)
                    {
                        //等于起始状态开始部分为无效，原有参数清空
                        if (j < Step)
                        {
                            TKCH1_TempList[i * 8 + j].Enabled = false;
                            TKCH1_TimeList[i * 8 + j].Enabled = false;
                            //temp
                            if (TKCH1_TempList[i * 8 + j].Enabled == false)
                            {
                                TKCH1_TempList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                                TKCH1_TempList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                            }
                            //time
                            if (TKCH1_TimeList[i * 8 + j].Enabled == false)
                            {
                                TKCH1_TimeList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                                TKCH1_TimeList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                            }
                            continue;
                        }
                    }
                    //超过预设的最大值，然后改回预设
                    int max = TKCH1_MaxStepList[i].SelectedIndex;
                    if (max < j)
                    {
                        TKCH1_TempList[i * 8 + j].Enabled = false;
                        TKCH1_TimeList[i * 8 + j].Enabled = false;

                        //temp
                        if (TKCH1_TempList[i * 8 + j].Enabled == false)
                        {
                            TKCH1_TempList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                            TKCH1_TempList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                        }
                        //time
                        if (TKCH1_TimeList[i * 8 + j].Enabled == false)
                        {
                            TKCH1_TimeList[i * 8 + j].BackColor = System.Drawing.SystemColors.InactiveCaption;
                            TKCH1_TimeList[i * 8 + j].ForeColor = System.Drawing.Color.Transparent;
                        }
                        continue;
                    }
                    else
                    {
                        TKCH1_TempList[i * 8 + j].Enabled = true;
                        TKCH1_TimeList[i * 8 + j].Enabled = true;
                        //temp
                        if (TKCH1_TempList[i * 8 + j].Enabled == true)
                        {
                            TKCH1_TempList[i * 8 + j].BackColor = System.Drawing.SystemColors.Window;
                            TKCH1_TempList[i * 8 + j].ForeColor = System.Drawing.SystemColors.WindowText;
                        }
                        //time
                        if (TKCH1_TimeList[i * 8 + j].Enabled == true)
                        {
                            TKCH1_TimeList[i * 8 + j].BackColor = System.Drawing.SystemColors.Window;
                            TKCH1_TimeList[i * 8 + j].ForeColor = System.Drawing.SystemColors.WindowText;
                        }
                    }
                }
            }
        }
		#endregion
	}
}
