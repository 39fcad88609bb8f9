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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.cxPageControl_TKModule = new System.Windows.Forms.TabControl();
            this.cxPageControl_TKParaSetCH1 = new System.Windows.Forms.TabPage();
            this.cxTabSheet_TKCH1 = new System.Windows.Forms.TabControl();
            this.cxTabSheet_TKCH1_General = new System.Windows.Forms.TabPage();
            this.cxGroupBox_TKCH1_MonitOutput = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH1_OutputMonit = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output2 = new System.Windows.Forms.Label();
            this.Panel_TKCH1_SET_RESET_CR45 = new System.Windows.Forms.Panel();
            this.cxButton_TKCH1_SETVALUE = new System.Windows.Forms.Button();
            this.cxTextEdit_TKCH1_SETVALUE = new System.Windows.Forms.TextBox();
            this.cxButton_TKCH1_RESETOUT2 = new System.Windows.Forms.Button();
            this.cxButton_TKCH1_SETOUT2 = new System.Windows.Forms.Button();
            this.cxButton_TKCH1_RESETOUT1 = new System.Windows.Forms.Button();
            this.cxButton_TKCH1_SETOUT1 = new System.Windows.Forms.Button();
            this.cxLabel_TKCH1_Output1 = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH1_Monit = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH1_MoniStatus = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_MoniPVE = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Status = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_MoniPV = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH1_Beta = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Beta = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_OutCtrl = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH1_AlarmSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH1_Output2Alarm2E = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output2AlarmE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output1Alarm2E = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output1AlarmE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Output2Alarm = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output2Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output1Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output1Alarm = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Alarm1 = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH1_AnalogOutput = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH1_MissMinE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_MissMaxE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_MissMin = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_MissMax = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH1_OutputSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH1_CoolAdjust = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_HeatAdjust = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_DeadBand = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_TfE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_TdKdE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_TiKiE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_KcKpE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_MoutE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output2CycE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output1CycE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_CoolAdjust = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_HeatAdjust = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_DeadBand = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Mout = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_MoutAuto = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output1Cyc = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output2Cyc = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Tf = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TdKd = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TiKi = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_KcKp = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH1_IutputSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH1_ShowPV = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_TempDifE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_FactorE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_TempScopeE = new System.Windows.Forms.TextBox();
            this.cxComboBox_TKCH1_TransTypeE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxLabel_TKCH1_Factor = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_ShowPV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TempScope = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TempDif = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TempUnit = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TransType = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH1_Alpha = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Hystersis = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_IMVE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_Output1MVE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_BiasE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_ERRDBWE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_PIDDE = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Bias = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_ERRDBW = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_PIDEQ = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH1_SetSVE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Ctrl = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Hysteresis = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Alpha = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_ErrorLED = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_AnalogMode = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_IMV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output1MV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output1Opt = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_Output2Opt = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_AutoTune = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_TUState = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_SetSV = new System.Windows.Forms.Label();
            this.cxTabSheet_TKCH1_Programming = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_071 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_061 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_051 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_041 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_031 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_021 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_011 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_001 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_070 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_060 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_050 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_040 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_030 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_020 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_010 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step0ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_000 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step0TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step0 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cxLabel_TKCH1_Style7 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style6 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style5 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style4 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style3 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style2 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style1 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Style0 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_MaxStep = new DevExpress.XtraEditors.LabelControl();
            this.cxGroupBox_TKCH1_StartSet = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH1_StartStep = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_StartStyle = new System.Windows.Forms.Label();
            this.Chart_TKCH1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_771 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_761 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_751 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_741 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_731 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_721 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_711 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_701 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_770 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_760 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_750 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_740 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_730 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_720 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_710 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step7ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_700 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step7TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step7 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_671 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_661 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_651 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_641 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_631 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_621 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_611 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_601 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_670 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_660 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_650 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_640 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_630 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_620 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_610 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step6ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_600 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step6TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step6 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_571 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_561 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_551 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_541 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_531 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_521 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_511 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_501 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_570 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_560 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_550 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_540 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_530 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_520 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_510 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step5ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_500 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step5TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step5 = new DevExpress.XtraEditors.LabelControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_471 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_461 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_451 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_441 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_431 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_421 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_411 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_401 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_470 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_460 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_450 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_440 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_430 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_420 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_410 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step4ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_400 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step4TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step4 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_371 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_361 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_351 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_341 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_331 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_321 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_311 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_301 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_370 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_360 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_350 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_340 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_330 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_320 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_310 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step3ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_300 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step3TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step3 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_171 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_161 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_151 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_141 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_131 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_121 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_111 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_101 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_170 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_160 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_150 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_140 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_130 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_120 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_110 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step1ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_100 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step1TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step1 = new DevExpress.XtraEditors.LabelControl();
            this.cxGroupBox_TKCH1_Monitor = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH1_Program_PV2 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_StepTimeE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Program_PV1 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_StepTime = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_ExeStepE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_ExeStyleE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_ExeStep = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_ExeStyle = new System.Windows.Forms.Label();
            this.cxLabel_TKCH1_RepeatNum = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH1_RepeatNumE = new System.Windows.Forms.TextBox();
            this.cxPageControl_TKParaSetCH2 = new System.Windows.Forms.TabPage();
            this.cxPageControl1 = new System.Windows.Forms.TabControl();
            this.cxTabSheet_TKCH2_General = new System.Windows.Forms.TabPage();
            this.cxTextEdit_TKCH2_Beta = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Beta = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_OutCtrl = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_AlarmSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH2_Output2Alarm2E = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output2AlarmE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output1Alarm2E = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output1AlarmE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Output2Alarm = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output2Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output1Alarm2 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output1Alarm = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Alarm1 = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_AnalogOutput = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH2_MissMinE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_MissMaxE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_MissMin = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_MissMax = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_OutputSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH2_CoolAdjust = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_HeatAdjust = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_DeadBand = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_TfE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_TdKdE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_TiKiE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_KcKpE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_MoutE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output2CycE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output1CycE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_CoolAdjust = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_HeatAdjust = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_DeadBand = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Mout = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_MoutAuto = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output1Cyc = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output2Cyc = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Tf = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TdKd = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TiKi = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_KcKp = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_IutputSet = new DevExpress.XtraEditors.GroupControl();
            this.cxTextEdit_TKCH2_ShowPV = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_TempDifE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_FactorE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_TempScopeE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Factor = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_ShowPV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TempScope = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TempDif = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TempUnit = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TransType = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_MonitOutput = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH2_OutputMonit = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output2 = new System.Windows.Forms.Label();
            this.Panel_TKCH2_SET_RESET_CR45 = new System.Windows.Forms.Panel();
            this.cxButton_TKCH2_SETVALUE = new System.Windows.Forms.Button();
            this.cxTextEdit_TKCH2_SETVALUE = new System.Windows.Forms.TextBox();
            this.cxButton_TKCH2_RESETOUT2 = new System.Windows.Forms.Button();
            this.cxButton_TKCH2_SETOUT2 = new System.Windows.Forms.Button();
            this.cxButton_TKCH2_RESETOUT1 = new System.Windows.Forms.Button();
            this.cxButton_TKCH2_SETOUT1 = new System.Windows.Forms.Button();
            this.cxLabel_TKCH2_Output1 = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_Monit = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH2_MoniStatus = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_MoniPVE = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Status = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_MoniPV = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_Alpha = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Hystersis = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_IMVE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_Output1MVE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_BiasE = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_ERRDBWE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_PIDDE = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Bias = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_ERRDBW = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_PIDEQ = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_SetSVE = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Ctrl = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Hysteresis = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Alpha = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_ErrorLED = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_AnalogMode = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_IMV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output1MV = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output1Opt = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_Output2Opt = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_AutoTune = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_TUState = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_SetSV = new System.Windows.Forms.Label();
            this.cxTabSheet_TKCH2_Programming = new System.Windows.Forms.TabPage();
            this.Chart_TKCH2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_771 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_761 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_751 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_741 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_731 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_721 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_711 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_701 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_770 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_760 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_750 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_740 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_730 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_720 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_710 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step7ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_700 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step7TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step7 = new DevExpress.XtraEditors.LabelControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_671 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_661 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_651 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_641 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_631 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_621 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_611 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_601 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_670 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_660 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_650 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_640 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_630 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_620 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_610 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step6ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_600 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step6TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step6 = new DevExpress.XtraEditors.LabelControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_571 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_561 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_551 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_541 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_531 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_521 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_511 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_501 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_570 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_560 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_550 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_540 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_530 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_520 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_510 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step5ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_500 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step5TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step5 = new DevExpress.XtraEditors.LabelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_471 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_461 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_451 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_441 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_431 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_421 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_411 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_401 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_470 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_460 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_450 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_440 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_430 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_420 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_410 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step4ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_400 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step4TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step4 = new DevExpress.XtraEditors.LabelControl();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_371 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_361 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_351 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_341 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_331 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_321 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_311 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_301 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_370 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_360 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_350 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_340 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_330 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_320 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_310 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step3ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_300 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step3TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step3 = new DevExpress.XtraEditors.LabelControl();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_271 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_261 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_251 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_241 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_231 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_221 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_211 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_201 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_270 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_260 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_250 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_240 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_230 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_220 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_210 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step2ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_200 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step2TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step2 = new DevExpress.XtraEditors.LabelControl();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_171 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_161 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_151 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_141 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_131 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_121 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_111 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_101 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_170 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_160 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_150 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_140 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_130 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_120 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_110 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step1ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_100 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step1TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step1 = new DevExpress.XtraEditors.LabelControl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH2_071 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_061 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_051 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_041 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_031 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_021 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_011 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_001 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_070 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_060 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_050 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_040 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_030 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_020 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_010 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step0ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH2_000 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_Step0TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Step0 = new DevExpress.XtraEditors.LabelControl();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cxLabel_TKCH2_Style7 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style6 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style5 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style4 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style3 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style2 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style1 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Style0 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_MaxStep = new DevExpress.XtraEditors.LabelControl();
            this.cxGroupBox_TKCH2_Monitor = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH2_Program_PV2 = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_StepTimeE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_Program_PV1 = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_StepTime = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_ExeStepE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_ExeStyleE = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH2_ExeStep = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_ExeStyle = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_RepeatNum = new System.Windows.Forms.Label();
            this.cxGroupBox_TKCH2_StartSet = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKCH2_StartStep = new System.Windows.Forms.Label();
            this.cxLabel_TKCH2_StartStyle = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_RepeatNumE = new System.Windows.Forms.TextBox();
            this.cxTabSheet_TKModuleInfo = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cxButton_TKReadInfo = new System.Windows.Forms.Button();
            this.cxButton_TKResetFactory = new System.Windows.Forms.Button();
            this.cxLabel_TKFWversion = new System.Windows.Forms.Label();
            this.cxLabel_TKErrorCode_E = new System.Windows.Forms.Label();
            this.cxLabel_TKModuleType = new System.Windows.Forms.Label();
            this.cxLabel_TKFWversion_E = new System.Windows.Forms.Label();
            this.cxLabel_TKErrorCode = new System.Windows.Forms.Label();
            this.cxLabel_TKModuleType_E = new System.Windows.Forms.Label();
            this.cxButton_TK_Cancel = new System.Windows.Forms.Button();
            this.cxButton_TK_OK = new System.Windows.Forms.Button();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.dxBarButton_TU_Upload = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_Download = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_DownloadPara = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dxBarButton_TU_PIDAuto = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_ManualCtrl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dxBarButton_TU_Online = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cxTextEdit_TKCH1_271 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_261 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_251 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_241 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_231 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_221 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_211 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_201 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_270 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_260 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_250 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_240 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_230 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_220 = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_210 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step2ET = new DevExpress.XtraEditors.LabelControl();
            this.cxTextEdit_TKCH1_200 = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_Step2TT = new DevExpress.XtraEditors.LabelControl();
            this.cxLabel_TKCH1_Step2 = new DevExpress.XtraEditors.LabelControl();
            this.cultureManager_2 = new Infralution.Localization.CultureManager(this.components);
            this.cxLabel_TKCH1_WaitFunction = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH1_WaitFunction = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_WaitFunction = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_WaitFunction = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_DefaultIntegerValue = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH1_DefaultIntegerValue = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_DefaultIntegerValue = new System.Windows.Forms.TextBox();
            this.cxLabel_TKCH2_DefaultIntegerValue = new System.Windows.Forms.Label();
            this.gCl_RS485Setting = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TKTransfer = new System.Windows.Forms.Label();
            this.cxLabel_TKStopBit = new System.Windows.Forms.Label();
            this.cxLabel_TKParity = new System.Windows.Forms.Label();
            this.cxLabel_TKData = new System.Windows.Forms.Label();
            this.cxLabel_TKBaudRate = new System.Windows.Forms.Label();
            this.cxButton_TKSend = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.UpDown_Station = new System.Windows.Forms.NumericUpDown();
            this.cxTextEdit_TKCH1_MVMin = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH1_MVMax = new System.Windows.Forms.TextBox();
            this.label_CH1_MVMin = new System.Windows.Forms.Label();
            this.label_CH1_MVMax = new System.Windows.Forms.Label();
            this.cxTextEdit_TKCH2_MVMin = new System.Windows.Forms.TextBox();
            this.cxTextEdit_TKCH2_MVMax = new System.Windows.Forms.TextBox();
            this.label_CH2_MVMin = new System.Windows.Forms.Label();
            this.label_CH2_MVMax = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cxComboBox_TKCH1_OutCtrl = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_Alarm2E = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_Alarm1E = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MoutAutoE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_TempUnitE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_ErrorLED = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_AnalogMode = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_PIDDEE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_PIDEQE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_Output2OptE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_Output1OptE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_AutoTuneE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_TKState = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_CtrlE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep7 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep6 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep5 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep4 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep3 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep2 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep1 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_MaxStep0 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_StartStepE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH1_StartStyleE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_OutCtrl = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_Alarm2E = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_Alarm1E = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MoutAutoE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_TempUnitE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_TransTypeE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_ErrorLED = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_AnalogMode = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_PIDDEE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_PIDEQE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_Output2OptE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_Output1OptE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_AutoTuneE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_TKState = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_CtrlE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep7 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep6 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep5 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep4 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep3 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep2 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep1 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_MaxStep0 = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_StartStepE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKCH2_StartStyleE = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKTransfer = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKStopBit = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKParity = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKBaudRate = new GarsaTia.CommonControl.ComboBoxEx();
            this.cxComboBox_TKData = new GarsaTia.CommonControl.ComboBoxEx();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Main.SuspendLayout();
            this.cxPageControl_TKModule.SuspendLayout();
            this.cxPageControl_TKParaSetCH1.SuspendLayout();
            this.cxTabSheet_TKCH1.SuspendLayout();
            this.cxTabSheet_TKCH1_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_IutputSet)).BeginInit();
            this.cxGroupBox_TKCH1_IutputSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AnalogOutput)).BeginInit();
            this.cxGroupBox_TKCH1_AnalogOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monit)).BeginInit();
            this.cxGroupBox_TKCH1_Monit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_OutputSet)).BeginInit();
            this.cxGroupBox_TKCH1_OutputSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AlarmSet)).BeginInit();
            this.cxGroupBox_TKCH1_AlarmSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_MonitOutput)).BeginInit();
            this.cxGroupBox_TKCH1_MonitOutput.SuspendLayout();
            this.Panel_TKCH1_SET_RESET_CR45.SuspendLayout();
            this.cxTabSheet_TKCH1_Programming.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_StartSet)).BeginInit();
            this.cxGroupBox_TKCH1_StartSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monitor)).BeginInit();
            this.cxGroupBox_TKCH1_Monitor.SuspendLayout();
            this.cxPageControl_TKParaSetCH2.SuspendLayout();
            this.cxPageControl1.SuspendLayout();
            this.cxTabSheet_TKCH2_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_IutputSet)).BeginInit();
            this.cxGroupBox_TKCH2_IutputSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AnalogOutput)).BeginInit();
            this.cxGroupBox_TKCH2_AnalogOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monit)).BeginInit();
            this.cxGroupBox_TKCH2_Monit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_OutputSet)).BeginInit();
            this.cxGroupBox_TKCH2_OutputSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AlarmSet)).BeginInit();
            this.cxGroupBox_TKCH2_AlarmSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_MonitOutput)).BeginInit();
            this.cxGroupBox_TKCH2_MonitOutput.SuspendLayout();
            this.Panel_TKCH2_SET_RESET_CR45.SuspendLayout();
            this.cxTabSheet_TKCH2_Programming.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_StartSet)).BeginInit();
            this.cxGroupBox_TKCH2_StartSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monitor)).BeginInit();
            this.cxGroupBox_TKCH2_Monitor.SuspendLayout();
            this.cxTabSheet_TKModuleInfo.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCl_RS485Setting)).BeginInit();
            this.gCl_RS485Setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Station)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip_Main
            // 
            resources.ApplyResources(this.toolStrip_Main, "toolStrip_Main");
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.dxBarButton_TU_Upload, this.dxBarButton_TU_Download, this.dxBarButton_TU_DownloadPara, this.toolStripSeparator1, this.dxBarButton_TU_PIDAuto, this.dxBarButton_TU_ManualCtrl, this.toolStripSeparator4, this.dxBarButton_TU_Online, this.toolStripButton2, this.toolStripSeparator7, this.toolStripButton5, this.toolStripButton1});
            this.toolStrip_Main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_Main.Name = "toolStrip_Main";
            resources.ApplyResources(this.dxBarButton_TU_Upload, "dxBarButton_TU_Upload");
            this.dxBarButton_TU_Upload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_Upload.Name = "dxBarButton_TU_Upload";
            this.dxBarButton_TU_Upload.Click += new System.EventHandler(this.dxBarButton_TU_Upload_Click);
            resources.ApplyResources(this.dxBarButton_TU_Download, "dxBarButton_TU_Download");
            this.dxBarButton_TU_Download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_Download.Name = "dxBarButton_TU_Download";
            this.dxBarButton_TU_Download.Click += new System.EventHandler(this.dxBarButton_TU_Download_Click);
            resources.ApplyResources(this.dxBarButton_TU_DownloadPara, "dxBarButton_TU_DownloadPara");
            this.dxBarButton_TU_DownloadPara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_DownloadPara.Name = "dxBarButton_TU_DownloadPara";
            this.dxBarButton_TU_DownloadPara.Click += new System.EventHandler(this.dxBarButton_TU_DownloadPara_Click);
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.dxBarButton_TU_PIDAuto, "dxBarButton_TU_PIDAuto");
            this.dxBarButton_TU_PIDAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_PIDAuto.Name = "dxBarButton_TU_PIDAuto";
            this.dxBarButton_TU_PIDAuto.Click += new System.EventHandler(this.dxBarButton_TU_PIDAuto_Click);
            resources.ApplyResources(this.dxBarButton_TU_ManualCtrl, "dxBarButton_TU_ManualCtrl");
            this.dxBarButton_TU_ManualCtrl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_ManualCtrl.Name = "dxBarButton_TU_ManualCtrl";
            this.dxBarButton_TU_ManualCtrl.Click += new System.EventHandler(this.dxBarButton_TU_ManualCtrl_Click);
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.dxBarButton_TU_Online, "dxBarButton_TU_Online");
            this.dxBarButton_TU_Online.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dxBarButton_TU_Online.CheckOnClick = true;
            this.dxBarButton_TU_Online.Name = "dxBarButton_TU_Online";
            this.dxBarButton_TU_Online.Click += new System.EventHandler(this.dxBarButton_TU_Online_Click);
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cxPageControl_TKModule
            // 
            resources.ApplyResources(this.cxPageControl_TKModule, "cxPageControl_TKModule");
            this.cxPageControl_TKModule.Controls.Add(this.cxPageControl_TKParaSetCH1);
            this.cxPageControl_TKModule.Controls.Add(this.cxPageControl_TKParaSetCH2);
            this.cxPageControl_TKModule.Controls.Add(this.cxTabSheet_TKModuleInfo);
            this.cxPageControl_TKModule.SelectedIndex = 0;
            this.cxPageControl_TKModule.Name = "cxPageControl_TKModule";
            // 
            // cxPageControl_TKParaSetCH1
            // 
            resources.ApplyResources(this.cxPageControl_TKParaSetCH1, "cxPageControl_TKParaSetCH1");
            this.cxPageControl_TKParaSetCH1.Controls.Add(this.cxTabSheet_TKCH1);
            this.cxPageControl_TKParaSetCH1.Name = "cxPageControl_TKParaSetCH1";
            // 
            // cxTabSheet_TKCH1
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH1, "cxTabSheet_TKCH1");
            this.cxTabSheet_TKCH1.Controls.Add(this.cxTabSheet_TKCH1_General);
            this.cxTabSheet_TKCH1.Controls.Add(this.cxTabSheet_TKCH1_Programming);
            this.cxTabSheet_TKCH1.SelectedIndex = 0;
            this.cxTabSheet_TKCH1.Name = "cxTabSheet_TKCH1";
            this.cxTabSheet_TKCH1.SelectedIndexChanged += new System.EventHandler(this.cxTabSheet_TKCH1_SelectedIndexChanged);
            // 
            // cxTabSheet_TKCH1_General
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH1_General, "cxTabSheet_TKCH1_General");
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_IutputSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_SetSV);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_SetSVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Ctrl);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_CtrlE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_TUState);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_TKState);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_AutoTune);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_AutoTuneE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_PIDEQ);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_PIDEQE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_PIDDE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_PIDDEE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Alpha);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Alpha);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Beta);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Beta);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Hysteresis);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Hystersis);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_ERRDBW);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_ERRDBWE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Bias);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_BiasE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_IMV);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_IMVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Output1MV);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Output1MVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_AnalogOutput);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_Monit);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_OutputSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_AlarmSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_MonitOutput);
            this.cxTabSheet_TKCH1_General.Name = "cxTabSheet_TKCH1_General";
            // 
            // cxGroupBox_TKCH1_IutputSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_IutputSet, "cxGroupBox_TKCH1_IutputSet");
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TransType);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxComboBox_TKCH1_TransTypeE);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempUnit);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxComboBox_TKCH1_TempUnitE);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempScope);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_TempScopeE);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempDif);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_TempDifE);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_Factor);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_FactorE);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_ShowPV);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_ShowPV);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_ErrorLED);
            this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxComboBox_TKCH1_ErrorLED);
            this.cxGroupBox_TKCH1_IutputSet.Name = "cxGroupBox_TKCH1_IutputSet";
            resources.ApplyResources(this.cxLabel_TKCH1_TransType, "cxLabel_TKCH1_TransType");
            this.cxLabel_TKCH1_TransType.Name = "cxLabel_TKCH1_TransType";
            resources.ApplyResources(this.cxComboBox_TKCH1_TransTypeE, "cxComboBox_TKCH1_TransTypeE");
            this.cxComboBox_TKCH1_TransTypeE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_TransTypeE.Items.AddRange(new object[] {"Disable", "0~5V", "0~10V", "0~20mA", "4~20mA", "0~50mV", "PT100", "JPt100", "Pt1000", "J", "K", "R", "S", "T", "E", "N", "B", "L", "U", "TXK", "C", "PLII", "Cu50", "Cu100", "Ni100", "Ni1000", "LG-Ni1000", "Quick10"});
            this.cxComboBox_TKCH1_TransTypeE.Name = "cxComboBox_TKCH1_TransTypeE";
            this.cxComboBox_TKCH1_TransTypeE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_TransTypeE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_TempUnit, "cxLabel_TKCH1_TempUnit");
            this.cxLabel_TKCH1_TempUnit.Name = "cxLabel_TKCH1_TempUnit";
            resources.ApplyResources(this.cxComboBox_TKCH1_TempUnitE, "cxComboBox_TKCH1_TempUnitE");
            this.cxComboBox_TKCH1_TempUnitE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_TempUnitE.Items.AddRange(new object[] {"℃", "℉"});
            this.cxComboBox_TKCH1_TempUnitE.Name = "cxComboBox_TKCH1_TempUnitE";
            resources.ApplyResources(this.cxLabel_TKCH1_TempScope, "cxLabel_TKCH1_TempScope");
            this.cxLabel_TKCH1_TempScope.Name = "cxLabel_TKCH1_TempScope";
            resources.ApplyResources(this.cxTextEdit_TKCH1_TempScopeE, "cxTextEdit_TKCH1_TempScopeE");
            this.cxTextEdit_TKCH1_TempScopeE.Name = "cxTextEdit_TKCH1_TempScopeE";
            this.cxTextEdit_TKCH1_TempScopeE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TempScopeE_Leave);
            this.cxTextEdit_TKCH1_TempScopeE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TempScopeE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_TempDif, "cxLabel_TKCH1_TempDif");
            this.cxLabel_TKCH1_TempDif.Name = "cxLabel_TKCH1_TempDif";
            resources.ApplyResources(this.cxTextEdit_TKCH1_TempDifE, "cxTextEdit_TKCH1_TempDifE");
            this.cxTextEdit_TKCH1_TempDifE.Name = "cxTextEdit_TKCH1_TempDifE";
            this.cxTextEdit_TKCH1_TempDifE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TempDifE_Leave);
            this.cxTextEdit_TKCH1_TempDifE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TempDifE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Factor, "cxLabel_TKCH1_Factor");
            this.cxLabel_TKCH1_Factor.Name = "cxLabel_TKCH1_Factor";
            resources.ApplyResources(this.cxTextEdit_TKCH1_FactorE, "cxTextEdit_TKCH1_FactorE");
            this.cxTextEdit_TKCH1_FactorE.Name = "cxTextEdit_TKCH1_FactorE";
            this.cxTextEdit_TKCH1_FactorE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_FactorE_Leave);
            this.cxTextEdit_TKCH1_FactorE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_FactorE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_ShowPV, "cxLabel_TKCH1_ShowPV");
            this.cxLabel_TKCH1_ShowPV.Name = "cxLabel_TKCH1_ShowPV";
            resources.ApplyResources(this.cxTextEdit_TKCH1_ShowPV, "cxTextEdit_TKCH1_ShowPV");
            this.cxTextEdit_TKCH1_ShowPV.Name = "cxTextEdit_TKCH1_ShowPV";
            this.cxTextEdit_TKCH1_ShowPV.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_ShowPV_Leave);
            this.cxTextEdit_TKCH1_ShowPV.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_ShowPV_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_ErrorLED, "cxLabel_TKCH1_ErrorLED");
            this.cxLabel_TKCH1_ErrorLED.Name = "cxLabel_TKCH1_ErrorLED";
            resources.ApplyResources(this.cxComboBox_TKCH1_ErrorLED, "cxComboBox_TKCH1_ErrorLED");
            this.cxComboBox_TKCH1_ErrorLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_ErrorLED.Name = "cxComboBox_TKCH1_ErrorLED";
            resources.ApplyResources(this.cxLabel_TKCH1_SetSV, "cxLabel_TKCH1_SetSV");
            this.cxLabel_TKCH1_SetSV.Name = "cxLabel_TKCH1_SetSV";
            resources.ApplyResources(this.cxTextEdit_TKCH1_SetSVE, "cxTextEdit_TKCH1_SetSVE");
            this.cxTextEdit_TKCH1_SetSVE.Name = "cxTextEdit_TKCH1_SetSVE";
            this.cxTextEdit_TKCH1_SetSVE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH1_SetSVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
            this.cxTextEdit_TKCH1_SetSVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Ctrl, "cxLabel_TKCH1_Ctrl");
            this.cxLabel_TKCH1_Ctrl.Name = "cxLabel_TKCH1_Ctrl";
            resources.ApplyResources(this.cxComboBox_TKCH1_CtrlE, "cxComboBox_TKCH1_CtrlE");
            this.cxComboBox_TKCH1_CtrlE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_CtrlE.Name = "cxComboBox_TKCH1_CtrlE";
            this.cxComboBox_TKCH1_CtrlE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_CtrlE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_TUState, "cxLabel_TKCH1_TUState");
            this.cxLabel_TKCH1_TUState.Name = "cxLabel_TKCH1_TUState";
            resources.ApplyResources(this.cxComboBox_TKCH1_TKState, "cxComboBox_TKCH1_TKState");
            this.cxComboBox_TKCH1_TKState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_TKState.Name = "cxComboBox_TKCH1_TKState";
            this.cxComboBox_TKCH1_TKState.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_TKState_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_AutoTune, "cxLabel_TKCH1_AutoTune");
            this.cxLabel_TKCH1_AutoTune.Name = "cxLabel_TKCH1_AutoTune";
            resources.ApplyResources(this.cxComboBox_TKCH1_AutoTuneE, "cxComboBox_TKCH1_AutoTuneE");
            this.cxComboBox_TKCH1_AutoTuneE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_AutoTuneE.Name = "cxComboBox_TKCH1_AutoTuneE";
            this.cxComboBox_TKCH1_AutoTuneE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_PIDEQ, "cxLabel_TKCH1_PIDEQ");
            this.cxLabel_TKCH1_PIDEQ.Name = "cxLabel_TKCH1_PIDEQ";
            resources.ApplyResources(this.cxComboBox_TKCH1_PIDEQE, "cxComboBox_TKCH1_PIDEQE");
            this.cxComboBox_TKCH1_PIDEQE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_PIDEQE.Name = "cxComboBox_TKCH1_PIDEQE";
            resources.ApplyResources(this.cxLabel_TKCH1_PIDDE, "cxLabel_TKCH1_PIDDE");
            this.cxLabel_TKCH1_PIDDE.Name = "cxLabel_TKCH1_PIDDE";
            resources.ApplyResources(this.cxComboBox_TKCH1_PIDDEE, "cxComboBox_TKCH1_PIDDEE");
            this.cxComboBox_TKCH1_PIDDEE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_PIDDEE.Name = "cxComboBox_TKCH1_PIDDEE";
            resources.ApplyResources(this.cxLabel_TKCH1_Alpha, "cxLabel_TKCH1_Alpha");
            this.cxLabel_TKCH1_Alpha.Name = "cxLabel_TKCH1_Alpha";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Alpha, "cxTextEdit_TKCH1_Alpha");
            this.cxTextEdit_TKCH1_Alpha.Name = "cxTextEdit_TKCH1_Alpha";
            this.cxTextEdit_TKCH1_Alpha.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Alpha_Leave);
            this.cxTextEdit_TKCH1_Alpha.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Alpha_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Beta, "cxLabel_TKCH1_Beta");
            this.cxLabel_TKCH1_Beta.Name = "cxLabel_TKCH1_Beta";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Beta, "cxTextEdit_TKCH1_Beta");
            this.cxTextEdit_TKCH1_Beta.Name = "cxTextEdit_TKCH1_Beta";
            this.cxTextEdit_TKCH1_Beta.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Beta_Leave);
            this.cxTextEdit_TKCH1_Beta.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Beta_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Hysteresis, "cxLabel_TKCH1_Hysteresis");
            this.cxLabel_TKCH1_Hysteresis.Name = "cxLabel_TKCH1_Hysteresis";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Hystersis, "cxTextEdit_TKCH1_Hystersis");
            this.cxTextEdit_TKCH1_Hystersis.Name = "cxTextEdit_TKCH1_Hystersis";
            this.cxTextEdit_TKCH1_Hystersis.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Hystersis_Leave);
            this.cxTextEdit_TKCH1_Hystersis.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Hystersis_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_ERRDBW, "cxLabel_TKCH1_ERRDBW");
            this.cxLabel_TKCH1_ERRDBW.Name = "cxLabel_TKCH1_ERRDBW";
            resources.ApplyResources(this.cxTextEdit_TKCH1_ERRDBWE, "cxTextEdit_TKCH1_ERRDBWE");
            this.cxTextEdit_TKCH1_ERRDBWE.Name = "cxTextEdit_TKCH1_ERRDBWE";
            this.cxTextEdit_TKCH1_ERRDBWE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_ERRDBWE_Leave);
            this.cxTextEdit_TKCH1_ERRDBWE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_ERRDBWE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Bias, "cxLabel_TKCH1_Bias");
            this.cxLabel_TKCH1_Bias.Name = "cxLabel_TKCH1_Bias";
            resources.ApplyResources(this.cxTextEdit_TKCH1_BiasE, "cxTextEdit_TKCH1_BiasE");
            this.cxTextEdit_TKCH1_BiasE.Name = "cxTextEdit_TKCH1_BiasE";
            this.cxTextEdit_TKCH1_BiasE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_BiasE_Leave);
            this.cxTextEdit_TKCH1_BiasE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_BiasE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_IMV, "cxLabel_TKCH1_IMV");
            this.cxLabel_TKCH1_IMV.Name = "cxLabel_TKCH1_IMV";
            resources.ApplyResources(this.cxTextEdit_TKCH1_IMVE, "cxTextEdit_TKCH1_IMVE");
            this.cxTextEdit_TKCH1_IMVE.Name = "cxTextEdit_TKCH1_IMVE";
            resources.ApplyResources(this.cxLabel_TKCH1_Output1MV, "cxLabel_TKCH1_Output1MV");
            this.cxLabel_TKCH1_Output1MV.Name = "cxLabel_TKCH1_Output1MV";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1MVE, "cxTextEdit_TKCH1_Output1MVE");
            this.cxTextEdit_TKCH1_Output1MVE.Name = "cxTextEdit_TKCH1_Output1MVE";
            // 
            // cxGroupBox_TKCH1_AnalogOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_AnalogOutput, "cxGroupBox_TKCH1_AnalogOutput");
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_AnalogMode);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxComboBox_TKCH1_AnalogMode);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_DefaultIntegerValue);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_DefaultIntegerValue);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_MissMax);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MissMaxE);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_MissMin);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MissMinE);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.label_CH1_MVMax);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MVMax);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.label_CH1_MVMin);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MVMin);
            this.cxGroupBox_TKCH1_AnalogOutput.Name = "cxGroupBox_TKCH1_AnalogOutput";
            resources.ApplyResources(this.cxLabel_TKCH1_AnalogMode, "cxLabel_TKCH1_AnalogMode");
            this.cxLabel_TKCH1_AnalogMode.Name = "cxLabel_TKCH1_AnalogMode";
            resources.ApplyResources(this.cxComboBox_TKCH1_AnalogMode, "cxComboBox_TKCH1_AnalogMode");
            this.cxComboBox_TKCH1_AnalogMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_AnalogMode.Items.AddRange(new object[] {"0~10V", "4~20mA"});
            this.cxComboBox_TKCH1_AnalogMode.Name = "cxComboBox_TKCH1_AnalogMode";
            resources.ApplyResources(this.cxLabel_TKCH1_DefaultIntegerValue, "cxLabel_TKCH1_DefaultIntegerValue");
            this.cxLabel_TKCH1_DefaultIntegerValue.Name = "cxLabel_TKCH1_DefaultIntegerValue";
            resources.ApplyResources(this.cxTextEdit_TKCH1_DefaultIntegerValue, "cxTextEdit_TKCH1_DefaultIntegerValue");
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Name = "cxTextEdit_TKCH1_DefaultIntegerValue";
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_DefaultIntegerValue_Leave);
            this.cxTextEdit_TKCH1_DefaultIntegerValue.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_DefaultIntegerValue_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_MissMax, "cxLabel_TKCH1_MissMax");
            this.cxLabel_TKCH1_MissMax.Name = "cxLabel_TKCH1_MissMax";
            resources.ApplyResources(this.cxTextEdit_TKCH1_MissMaxE, "cxTextEdit_TKCH1_MissMaxE");
            this.cxTextEdit_TKCH1_MissMaxE.Name = "cxTextEdit_TKCH1_MissMaxE";
            this.cxTextEdit_TKCH1_MissMaxE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MissMaxE_Leave);
            this.cxTextEdit_TKCH1_MissMaxE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MissMaxE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_MissMin, "cxLabel_TKCH1_MissMin");
            this.cxLabel_TKCH1_MissMin.Name = "cxLabel_TKCH1_MissMin";
            resources.ApplyResources(this.cxTextEdit_TKCH1_MissMinE, "cxTextEdit_TKCH1_MissMinE");
            this.cxTextEdit_TKCH1_MissMinE.Name = "cxTextEdit_TKCH1_MissMinE";
            this.cxTextEdit_TKCH1_MissMinE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MissMinE_Leave);
            this.cxTextEdit_TKCH1_MissMinE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MissMinE_MouseHover);
            resources.ApplyResources(this.label_CH1_MVMax, "label_CH1_MVMax");
            this.label_CH1_MVMax.Name = "label_CH1_MVMax";
            resources.ApplyResources(this.cxTextEdit_TKCH1_MVMax, "cxTextEdit_TKCH1_MVMax");
            this.cxTextEdit_TKCH1_MVMax.Name = "cxTextEdit_TKCH1_MVMax";
            this.cxTextEdit_TKCH1_MVMax.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MVMax_Leave);
            this.cxTextEdit_TKCH1_MVMax.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MVMax_MouseHover);
            resources.ApplyResources(this.label_CH1_MVMin, "label_CH1_MVMin");
            this.label_CH1_MVMin.Name = "label_CH1_MVMin";
            resources.ApplyResources(this.cxTextEdit_TKCH1_MVMin, "cxTextEdit_TKCH1_MVMin");
            this.cxTextEdit_TKCH1_MVMin.Name = "cxTextEdit_TKCH1_MVMin";
            this.cxTextEdit_TKCH1_MVMin.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MVMin_Leave);
            this.cxTextEdit_TKCH1_MVMin.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MVMin_MouseHover);
            // 
            // cxGroupBox_TKCH1_Monit
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_Monit, "cxGroupBox_TKCH1_Monit");
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniPV);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniPVE);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_Status);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniStatus);
            this.cxGroupBox_TKCH1_Monit.Name = "cxGroupBox_TKCH1_Monit";
            resources.ApplyResources(this.cxLabel_TKCH1_MoniPV, "cxLabel_TKCH1_MoniPV");
            this.cxLabel_TKCH1_MoniPV.Name = "cxLabel_TKCH1_MoniPV";
            resources.ApplyResources(this.cxLabel_TKCH1_MoniPVE, "cxLabel_TKCH1_MoniPVE");
            this.cxLabel_TKCH1_MoniPVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_MoniPVE.Name = "cxLabel_TKCH1_MoniPVE";
            resources.ApplyResources(this.cxLabel_TKCH1_Status, "cxLabel_TKCH1_Status");
            this.cxLabel_TKCH1_Status.Name = "cxLabel_TKCH1_Status";
            resources.ApplyResources(this.cxLabel_TKCH1_MoniStatus, "cxLabel_TKCH1_MoniStatus");
            this.cxLabel_TKCH1_MoniStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_MoniStatus.Name = "cxLabel_TKCH1_MoniStatus";
            // 
            // cxGroupBox_TKCH1_OutputSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_OutputSet, "cxGroupBox_TKCH1_OutputSet");
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_OutCtrl);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxComboBox_TKCH1_OutCtrl);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output1Opt);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxComboBox_TKCH1_Output1OptE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output2Opt);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxComboBox_TKCH1_Output2OptE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_MoutAuto);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxComboBox_TKCH1_MoutAutoE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Mout);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_MoutE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output1Cyc);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_Output1CycE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output2Cyc);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_Output2CycE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_KcKp);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_KcKpE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_TiKi);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TiKiE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_TdKd);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TdKdE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Tf);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TfE);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_DeadBand);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_DeadBand);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_HeatAdjust);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_HeatAdjust);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_CoolAdjust);
            this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_CoolAdjust);
            this.cxGroupBox_TKCH1_OutputSet.Name = "cxGroupBox_TKCH1_OutputSet";
            resources.ApplyResources(this.cxLabel_TKCH1_OutCtrl, "cxLabel_TKCH1_OutCtrl");
            this.cxLabel_TKCH1_OutCtrl.Name = "cxLabel_TKCH1_OutCtrl";
            resources.ApplyResources(this.cxComboBox_TKCH1_OutCtrl, "cxComboBox_TKCH1_OutCtrl");
            this.cxComboBox_TKCH1_OutCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_OutCtrl.Name = "cxComboBox_TKCH1_OutCtrl";
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Opt, "cxLabel_TKCH1_Output1Opt");
            this.cxLabel_TKCH1_Output1Opt.Name = "cxLabel_TKCH1_Output1Opt";
            resources.ApplyResources(this.cxComboBox_TKCH1_Output1OptE, "cxComboBox_TKCH1_Output1OptE");
            this.cxComboBox_TKCH1_Output1OptE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_Output1OptE.Name = "cxComboBox_TKCH1_Output1OptE";
            this.cxComboBox_TKCH1_Output1OptE.DropDown += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_DropDown);
            this.cxComboBox_TKCH1_Output1OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Opt, "cxLabel_TKCH1_Output2Opt");
            this.cxLabel_TKCH1_Output2Opt.Name = "cxLabel_TKCH1_Output2Opt";
            resources.ApplyResources(this.cxComboBox_TKCH1_Output2OptE, "cxComboBox_TKCH1_Output2OptE");
            this.cxComboBox_TKCH1_Output2OptE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_Output2OptE.Name = "cxComboBox_TKCH1_Output2OptE";
            this.cxComboBox_TKCH1_Output2OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_MoutAuto, "cxLabel_TKCH1_MoutAuto");
            this.cxLabel_TKCH1_MoutAuto.Name = "cxLabel_TKCH1_MoutAuto";
            resources.ApplyResources(this.cxComboBox_TKCH1_MoutAutoE, "cxComboBox_TKCH1_MoutAutoE");
            this.cxComboBox_TKCH1_MoutAutoE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MoutAutoE.Name = "cxComboBox_TKCH1_MoutAutoE";
            this.cxComboBox_TKCH1_MoutAutoE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_MoutAutoE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Mout, "cxLabel_TKCH1_Mout");
            this.cxLabel_TKCH1_Mout.Name = "cxLabel_TKCH1_Mout";
            resources.ApplyResources(this.cxTextEdit_TKCH1_MoutE, "cxTextEdit_TKCH1_MoutE");
            this.cxTextEdit_TKCH1_MoutE.Name = "cxTextEdit_TKCH1_MoutE";
            this.cxTextEdit_TKCH1_MoutE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_MoutE_KeyDown);
            this.cxTextEdit_TKCH1_MoutE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MoutE_Leave);
            this.cxTextEdit_TKCH1_MoutE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MoutE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Cyc, "cxLabel_TKCH1_Output1Cyc");
            this.cxLabel_TKCH1_Output1Cyc.Name = "cxLabel_TKCH1_Output1Cyc";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1CycE, "cxTextEdit_TKCH1_Output1CycE");
            this.cxTextEdit_TKCH1_Output1CycE.Name = "cxTextEdit_TKCH1_Output1CycE";
            this.cxTextEdit_TKCH1_Output1CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1CycE_Leave);
            this.cxTextEdit_TKCH1_Output1CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1CycE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Cyc, "cxLabel_TKCH1_Output2Cyc");
            this.cxLabel_TKCH1_Output2Cyc.Name = "cxLabel_TKCH1_Output2Cyc";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output2CycE, "cxTextEdit_TKCH1_Output2CycE");
            this.cxTextEdit_TKCH1_Output2CycE.Name = "cxTextEdit_TKCH1_Output2CycE";
            this.cxTextEdit_TKCH1_Output2CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2CycE_Leave);
            this.cxTextEdit_TKCH1_Output2CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2CycE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_KcKp, "cxLabel_TKCH1_KcKp");
            this.cxLabel_TKCH1_KcKp.Name = "cxLabel_TKCH1_KcKp";
            resources.ApplyResources(this.cxTextEdit_TKCH1_KcKpE, "cxTextEdit_TKCH1_KcKpE");
            this.cxTextEdit_TKCH1_KcKpE.Name = "cxTextEdit_TKCH1_KcKpE";
            this.cxTextEdit_TKCH1_KcKpE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_KcKpE_Leave);
            this.cxTextEdit_TKCH1_KcKpE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_KcKpE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_TiKi, "cxLabel_TKCH1_TiKi");
            this.cxLabel_TKCH1_TiKi.Name = "cxLabel_TKCH1_TiKi";
            resources.ApplyResources(this.cxTextEdit_TKCH1_TiKiE, "cxTextEdit_TKCH1_TiKiE");
            this.cxTextEdit_TKCH1_TiKiE.Name = "cxTextEdit_TKCH1_TiKiE";
            this.cxTextEdit_TKCH1_TiKiE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TiKiE_Leave);
            this.cxTextEdit_TKCH1_TiKiE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TiKiE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_TdKd, "cxLabel_TKCH1_TdKd");
            this.cxLabel_TKCH1_TdKd.Name = "cxLabel_TKCH1_TdKd";
            resources.ApplyResources(this.cxTextEdit_TKCH1_TdKdE, "cxTextEdit_TKCH1_TdKdE");
            this.cxTextEdit_TKCH1_TdKdE.Name = "cxTextEdit_TKCH1_TdKdE";
            this.cxTextEdit_TKCH1_TdKdE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TdKdE_Leave);
            this.cxTextEdit_TKCH1_TdKdE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TdKdE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Tf, "cxLabel_TKCH1_Tf");
            this.cxLabel_TKCH1_Tf.Name = "cxLabel_TKCH1_Tf";
            resources.ApplyResources(this.cxTextEdit_TKCH1_TfE, "cxTextEdit_TKCH1_TfE");
            this.cxTextEdit_TKCH1_TfE.Name = "cxTextEdit_TKCH1_TfE";
            this.cxTextEdit_TKCH1_TfE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TfE_Leave);
            this.cxTextEdit_TKCH1_TfE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TfE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_DeadBand, "cxLabel_TKCH1_DeadBand");
            this.cxLabel_TKCH1_DeadBand.Name = "cxLabel_TKCH1_DeadBand";
            resources.ApplyResources(this.cxTextEdit_TKCH1_DeadBand, "cxTextEdit_TKCH1_DeadBand");
            this.cxTextEdit_TKCH1_DeadBand.Name = "cxTextEdit_TKCH1_DeadBand";
            this.cxTextEdit_TKCH1_DeadBand.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_DeadBand_Leave);
            this.cxTextEdit_TKCH1_DeadBand.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_DeadBand_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_HeatAdjust, "cxLabel_TKCH1_HeatAdjust");
            this.cxLabel_TKCH1_HeatAdjust.Name = "cxLabel_TKCH1_HeatAdjust";
            resources.ApplyResources(this.cxTextEdit_TKCH1_HeatAdjust, "cxTextEdit_TKCH1_HeatAdjust");
            this.cxTextEdit_TKCH1_HeatAdjust.Name = "cxTextEdit_TKCH1_HeatAdjust";
            this.cxTextEdit_TKCH1_HeatAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_HeatAdjust_Leave);
            this.cxTextEdit_TKCH1_HeatAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_HeatAdjust_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_CoolAdjust, "cxLabel_TKCH1_CoolAdjust");
            this.cxLabel_TKCH1_CoolAdjust.Name = "cxLabel_TKCH1_CoolAdjust";
            resources.ApplyResources(this.cxTextEdit_TKCH1_CoolAdjust, "cxTextEdit_TKCH1_CoolAdjust");
            this.cxTextEdit_TKCH1_CoolAdjust.Name = "cxTextEdit_TKCH1_CoolAdjust";
            this.cxTextEdit_TKCH1_CoolAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_CoolAdjust_Leave);
            this.cxTextEdit_TKCH1_CoolAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_CoolAdjust_MouseHover);
            // 
            // cxGroupBox_TKCH1_AlarmSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_AlarmSet, "cxGroupBox_TKCH1_AlarmSet");
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Alarm1);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxComboBox_TKCH1_Alarm1E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output1Alarm);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output1AlarmE);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output1Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output1Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxComboBox_TKCH1_Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output2Alarm);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output2AlarmE);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output2Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output2Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Name = "cxGroupBox_TKCH1_AlarmSet";
            resources.ApplyResources(this.cxLabel_TKCH1_Alarm1, "cxLabel_TKCH1_Alarm1");
            this.cxLabel_TKCH1_Alarm1.Name = "cxLabel_TKCH1_Alarm1";
            resources.ApplyResources(this.cxComboBox_TKCH1_Alarm1E, "cxComboBox_TKCH1_Alarm1E");
            this.cxComboBox_TKCH1_Alarm1E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_Alarm1E.Name = "cxComboBox_TKCH1_Alarm1E";
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Alarm, "cxLabel_TKCH1_Output1Alarm");
            this.cxLabel_TKCH1_Output1Alarm.Name = "cxLabel_TKCH1_Output1Alarm";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1AlarmE, "cxTextEdit_TKCH1_Output1AlarmE");
            this.cxTextEdit_TKCH1_Output1AlarmE.Name = "cxTextEdit_TKCH1_Output1AlarmE";
            this.cxTextEdit_TKCH1_Output1AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1AlarmE_Leave);
            this.cxTextEdit_TKCH1_Output1AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1AlarmE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Alarm2, "cxLabel_TKCH1_Output1Alarm2");
            this.cxLabel_TKCH1_Output1Alarm2.Name = "cxLabel_TKCH1_Output1Alarm2";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1Alarm2E, "cxTextEdit_TKCH1_Output1Alarm2E");
            this.cxTextEdit_TKCH1_Output1Alarm2E.Name = "cxTextEdit_TKCH1_Output1Alarm2E";
            this.cxTextEdit_TKCH1_Output1Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1Alarm2E_Leave);
            this.cxTextEdit_TKCH1_Output1Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1Alarm2E_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Alarm2, "cxLabel_TKCH1_Alarm2");
            this.cxLabel_TKCH1_Alarm2.Name = "cxLabel_TKCH1_Alarm2";
            resources.ApplyResources(this.cxComboBox_TKCH1_Alarm2E, "cxComboBox_TKCH1_Alarm2E");
            this.cxComboBox_TKCH1_Alarm2E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_Alarm2E.Name = "cxComboBox_TKCH1_Alarm2E";
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Alarm, "cxLabel_TKCH1_Output2Alarm");
            this.cxLabel_TKCH1_Output2Alarm.Name = "cxLabel_TKCH1_Output2Alarm";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output2AlarmE, "cxTextEdit_TKCH1_Output2AlarmE");
            this.cxTextEdit_TKCH1_Output2AlarmE.Name = "cxTextEdit_TKCH1_Output2AlarmE";
            this.cxTextEdit_TKCH1_Output2AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2AlarmE_Leave);
            this.cxTextEdit_TKCH1_Output2AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2AlarmE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Alarm2, "cxLabel_TKCH1_Output2Alarm2");
            this.cxLabel_TKCH1_Output2Alarm2.Name = "cxLabel_TKCH1_Output2Alarm2";
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output2Alarm2E, "cxTextEdit_TKCH1_Output2Alarm2E");
            this.cxTextEdit_TKCH1_Output2Alarm2E.Name = "cxTextEdit_TKCH1_Output2Alarm2E";
            this.cxTextEdit_TKCH1_Output2Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2Alarm2E_Leave);
            this.cxTextEdit_TKCH1_Output2Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2Alarm2E_MouseHover);
            // 
            // cxGroupBox_TKCH1_MonitOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_MonitOutput, "cxGroupBox_TKCH1_MonitOutput");
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_Output1);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_Output2);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_OutputMonit);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.Panel_TKCH1_SET_RESET_CR45);
            this.cxGroupBox_TKCH1_MonitOutput.Name = "cxGroupBox_TKCH1_MonitOutput";
            resources.ApplyResources(this.cxLabel_TKCH1_Output1, "cxLabel_TKCH1_Output1");
            this.cxLabel_TKCH1_Output1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_Output1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cxLabel_TKCH1_Output1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cxLabel_TKCH1_Output1.Name = "cxLabel_TKCH1_Output1";
            resources.ApplyResources(this.cxLabel_TKCH1_Output2, "cxLabel_TKCH1_Output2");
            this.cxLabel_TKCH1_Output2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_Output2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cxLabel_TKCH1_Output2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cxLabel_TKCH1_Output2.Name = "cxLabel_TKCH1_Output2";
            resources.ApplyResources(this.cxLabel_TKCH1_OutputMonit, "cxLabel_TKCH1_OutputMonit");
            this.cxLabel_TKCH1_OutputMonit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_OutputMonit.Name = "cxLabel_TKCH1_OutputMonit";
            // 
            // Panel_TKCH1_SET_RESET_CR45
            // 
            resources.ApplyResources(this.Panel_TKCH1_SET_RESET_CR45, "Panel_TKCH1_SET_RESET_CR45");
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETOUT1);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_RESETOUT1);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETOUT2);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_RESETOUT2);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxTextEdit_TKCH1_SETVALUE);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETVALUE);
            this.Panel_TKCH1_SET_RESET_CR45.Name = "Panel_TKCH1_SET_RESET_CR45";
            resources.ApplyResources(this.cxButton_TKCH1_SETOUT1, "cxButton_TKCH1_SETOUT1");
            this.cxButton_TKCH1_SETOUT1.Name = "cxButton_TKCH1_SETOUT1";
            this.cxButton_TKCH1_SETOUT1.Click += new System.EventHandler(this.cxButton_TKCH1_SETOUT1_Click);
            resources.ApplyResources(this.cxButton_TKCH1_RESETOUT1, "cxButton_TKCH1_RESETOUT1");
            this.cxButton_TKCH1_RESETOUT1.Name = "cxButton_TKCH1_RESETOUT1";
            this.cxButton_TKCH1_RESETOUT1.Click += new System.EventHandler(this.cxButton_TKCH1_RESETOUT1_Click);
            resources.ApplyResources(this.cxButton_TKCH1_SETOUT2, "cxButton_TKCH1_SETOUT2");
            this.cxButton_TKCH1_SETOUT2.Name = "cxButton_TKCH1_SETOUT2";
            this.cxButton_TKCH1_SETOUT2.Click += new System.EventHandler(this.cxButton_TKCH1_SETOUT2_Click);
            resources.ApplyResources(this.cxButton_TKCH1_RESETOUT2, "cxButton_TKCH1_RESETOUT2");
            this.cxButton_TKCH1_RESETOUT2.Name = "cxButton_TKCH1_RESETOUT2";
            this.cxButton_TKCH1_RESETOUT2.Click += new System.EventHandler(this.cxButton_TKCH1_RESETOUT2_Click);
            resources.ApplyResources(this.cxTextEdit_TKCH1_SETVALUE, "cxTextEdit_TKCH1_SETVALUE");
            this.cxTextEdit_TKCH1_SETVALUE.Name = "cxTextEdit_TKCH1_SETVALUE";
            resources.ApplyResources(this.cxButton_TKCH1_SETVALUE, "cxButton_TKCH1_SETVALUE");
            this.cxButton_TKCH1_SETVALUE.Name = "cxButton_TKCH1_SETVALUE";
            this.cxButton_TKCH1_SETVALUE.Click += new System.EventHandler(this.cxButton_TKCH1_SETVALUE_Click);
            // 
            // cxTabSheet_TKCH1_Programming
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH1_Programming, "cxTabSheet_TKCH1_Programming");
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel1);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel3);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel2);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel4);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel5);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel6);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel7);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel8);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel9);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.cxGroupBox_TKCH1_StartSet);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.cxGroupBox_TKCH1_Monitor);
            this.cxTabSheet_TKCH1_Programming.Controls.Add(this.Chart_TKCH1);
            this.cxTabSheet_TKCH1_Programming.Name = "cxTabSheet_TKCH1_Programming";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cxLabel_TKCH1_MaxStep);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style0);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep0);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style1);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep1);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style2);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep2);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style3);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep3);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style4);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep4);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style5);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep5);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style6);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep6);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style7);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep7);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.cxLabel_TKCH1_MaxStep, "cxLabel_TKCH1_MaxStep");
            this.cxLabel_TKCH1_MaxStep.Name = "cxLabel_TKCH1_MaxStep";
            resources.ApplyResources(this.cxLabel_TKCH1_Style0, "cxLabel_TKCH1_Style0");
            this.cxLabel_TKCH1_Style0.Name = "cxLabel_TKCH1_Style0";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep0, "cxComboBox_TKCH1_MaxStep0");
            this.cxComboBox_TKCH1_MaxStep0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep0.Name = "cxComboBox_TKCH1_MaxStep0";
            this.cxComboBox_TKCH1_MaxStep0.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style1, "cxLabel_TKCH1_Style1");
            this.cxLabel_TKCH1_Style1.Name = "cxLabel_TKCH1_Style1";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep1, "cxComboBox_TKCH1_MaxStep1");
            this.cxComboBox_TKCH1_MaxStep1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep1.Name = "cxComboBox_TKCH1_MaxStep1";
            this.cxComboBox_TKCH1_MaxStep1.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style2, "cxLabel_TKCH1_Style2");
            this.cxLabel_TKCH1_Style2.Name = "cxLabel_TKCH1_Style2";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep2, "cxComboBox_TKCH1_MaxStep2");
            this.cxComboBox_TKCH1_MaxStep2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep2.Name = "cxComboBox_TKCH1_MaxStep2";
            this.cxComboBox_TKCH1_MaxStep2.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style3, "cxLabel_TKCH1_Style3");
            this.cxLabel_TKCH1_Style3.Name = "cxLabel_TKCH1_Style3";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep3, "cxComboBox_TKCH1_MaxStep3");
            this.cxComboBox_TKCH1_MaxStep3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep3.Name = "cxComboBox_TKCH1_MaxStep3";
            this.cxComboBox_TKCH1_MaxStep3.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style4, "cxLabel_TKCH1_Style4");
            this.cxLabel_TKCH1_Style4.Name = "cxLabel_TKCH1_Style4";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep4, "cxComboBox_TKCH1_MaxStep4");
            this.cxComboBox_TKCH1_MaxStep4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep4.Name = "cxComboBox_TKCH1_MaxStep4";
            this.cxComboBox_TKCH1_MaxStep4.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style5, "cxLabel_TKCH1_Style5");
            this.cxLabel_TKCH1_Style5.Name = "cxLabel_TKCH1_Style5";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep5, "cxComboBox_TKCH1_MaxStep5");
            this.cxComboBox_TKCH1_MaxStep5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep5.Name = "cxComboBox_TKCH1_MaxStep5";
            this.cxComboBox_TKCH1_MaxStep5.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style6, "cxLabel_TKCH1_Style6");
            this.cxLabel_TKCH1_Style6.Name = "cxLabel_TKCH1_Style6";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep6, "cxComboBox_TKCH1_MaxStep6");
            this.cxComboBox_TKCH1_MaxStep6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep6.Name = "cxComboBox_TKCH1_MaxStep6";
            this.cxComboBox_TKCH1_MaxStep6.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_Style7, "cxLabel_TKCH1_Style7");
            this.cxLabel_TKCH1_Style7.Name = "cxLabel_TKCH1_Style7";
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep7, "cxComboBox_TKCH1_MaxStep7");
            this.cxComboBox_TKCH1_MaxStep7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_MaxStep7.Name = "cxComboBox_TKCH1_MaxStep7";
            this.cxComboBox_TKCH1_MaxStep7.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0);
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0TT);
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0ET);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_000);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_010);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_020);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_030);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_040);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_050);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_060);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_070);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_001);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_011);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_021);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_031);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_041);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_051);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_061);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_071);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Name = "panel3";
            resources.ApplyResources(this.cxLabel_TKCH1_Step0, "cxLabel_TKCH1_Step0");
            this.cxLabel_TKCH1_Step0.Name = "cxLabel_TKCH1_Step0";
            resources.ApplyResources(this.cxLabel_TKCH1_Step0TT, "cxLabel_TKCH1_Step0TT");
            this.cxLabel_TKCH1_Step0TT.Name = "cxLabel_TKCH1_Step0TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step0ET, "cxLabel_TKCH1_Step0ET");
            this.cxLabel_TKCH1_Step0ET.Name = "cxLabel_TKCH1_Step0ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_000, "cxTextEdit_TKCH1_000");
            this.cxTextEdit_TKCH1_000.Tag = "88";
            this.cxTextEdit_TKCH1_000.Name = "cxTextEdit_TKCH1_000";
            this.cxTextEdit_TKCH1_000.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_000.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_010, "cxTextEdit_TKCH1_010");
            this.cxTextEdit_TKCH1_010.Tag = "88";
            this.cxTextEdit_TKCH1_010.Name = "cxTextEdit_TKCH1_010";
            this.cxTextEdit_TKCH1_010.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_010.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_020, "cxTextEdit_TKCH1_020");
            this.cxTextEdit_TKCH1_020.Tag = "88";
            this.cxTextEdit_TKCH1_020.Name = "cxTextEdit_TKCH1_020";
            this.cxTextEdit_TKCH1_020.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_020.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_030, "cxTextEdit_TKCH1_030");
            this.cxTextEdit_TKCH1_030.Tag = "88";
            this.cxTextEdit_TKCH1_030.Name = "cxTextEdit_TKCH1_030";
            this.cxTextEdit_TKCH1_030.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_030.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_040, "cxTextEdit_TKCH1_040");
            this.cxTextEdit_TKCH1_040.Tag = "88";
            this.cxTextEdit_TKCH1_040.Name = "cxTextEdit_TKCH1_040";
            this.cxTextEdit_TKCH1_040.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_040.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_050, "cxTextEdit_TKCH1_050");
            this.cxTextEdit_TKCH1_050.Tag = "88";
            this.cxTextEdit_TKCH1_050.Name = "cxTextEdit_TKCH1_050";
            this.cxTextEdit_TKCH1_050.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_050.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_060, "cxTextEdit_TKCH1_060");
            this.cxTextEdit_TKCH1_060.Tag = "88";
            this.cxTextEdit_TKCH1_060.Name = "cxTextEdit_TKCH1_060";
            this.cxTextEdit_TKCH1_060.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_060.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_070, "cxTextEdit_TKCH1_070");
            this.cxTextEdit_TKCH1_070.Tag = "88";
            this.cxTextEdit_TKCH1_070.Name = "cxTextEdit_TKCH1_070";
            this.cxTextEdit_TKCH1_070.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_070.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_001, "cxTextEdit_TKCH1_001");
            this.cxTextEdit_TKCH1_001.Tag = "99";
            this.cxTextEdit_TKCH1_001.Name = "cxTextEdit_TKCH1_001";
            this.cxTextEdit_TKCH1_001.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_001.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_011, "cxTextEdit_TKCH1_011");
            this.cxTextEdit_TKCH1_011.Tag = "99";
            this.cxTextEdit_TKCH1_011.Name = "cxTextEdit_TKCH1_011";
            this.cxTextEdit_TKCH1_011.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_011.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_021, "cxTextEdit_TKCH1_021");
            this.cxTextEdit_TKCH1_021.Tag = "99";
            this.cxTextEdit_TKCH1_021.Name = "cxTextEdit_TKCH1_021";
            this.cxTextEdit_TKCH1_021.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_021.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_031, "cxTextEdit_TKCH1_031");
            this.cxTextEdit_TKCH1_031.Tag = "99";
            this.cxTextEdit_TKCH1_031.Name = "cxTextEdit_TKCH1_031";
            this.cxTextEdit_TKCH1_031.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_031.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_041, "cxTextEdit_TKCH1_041");
            this.cxTextEdit_TKCH1_041.Tag = "99";
            this.cxTextEdit_TKCH1_041.Name = "cxTextEdit_TKCH1_041";
            this.cxTextEdit_TKCH1_041.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_041.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_051, "cxTextEdit_TKCH1_051");
            this.cxTextEdit_TKCH1_051.Tag = "99";
            this.cxTextEdit_TKCH1_051.Name = "cxTextEdit_TKCH1_051";
            this.cxTextEdit_TKCH1_051.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_051.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_061, "cxTextEdit_TKCH1_061");
            this.cxTextEdit_TKCH1_061.Tag = "99";
            this.cxTextEdit_TKCH1_061.Name = "cxTextEdit_TKCH1_061";
            this.cxTextEdit_TKCH1_061.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_061.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_071, "cxTextEdit_TKCH1_071");
            this.cxTextEdit_TKCH1_071.Tag = "99";
            this.cxTextEdit_TKCH1_071.Name = "cxTextEdit_TKCH1_071";
            this.cxTextEdit_TKCH1_071.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_071.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.cxLabel_TKCH1_Step1);
            this.panel2.Controls.Add(this.cxLabel_TKCH1_Step1TT);
            this.panel2.Controls.Add(this.cxLabel_TKCH1_Step1ET);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_100);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_110);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_120);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_130);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_140);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_150);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_160);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_170);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_101);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_111);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_121);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_131);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_141);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_151);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_161);
            this.panel2.Controls.Add(this.cxTextEdit_TKCH1_171);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.cxLabel_TKCH1_Step1, "cxLabel_TKCH1_Step1");
            this.cxLabel_TKCH1_Step1.Name = "cxLabel_TKCH1_Step1";
            resources.ApplyResources(this.cxLabel_TKCH1_Step1TT, "cxLabel_TKCH1_Step1TT");
            this.cxLabel_TKCH1_Step1TT.Name = "cxLabel_TKCH1_Step1TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step1ET, "cxLabel_TKCH1_Step1ET");
            this.cxLabel_TKCH1_Step1ET.Name = "cxLabel_TKCH1_Step1ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_100, "cxTextEdit_TKCH1_100");
            this.cxTextEdit_TKCH1_100.Tag = "88";
            this.cxTextEdit_TKCH1_100.Name = "cxTextEdit_TKCH1_100";
            this.cxTextEdit_TKCH1_100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_100.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_110, "cxTextEdit_TKCH1_110");
            this.cxTextEdit_TKCH1_110.Tag = "88";
            this.cxTextEdit_TKCH1_110.Name = "cxTextEdit_TKCH1_110";
            this.cxTextEdit_TKCH1_110.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_110.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_120, "cxTextEdit_TKCH1_120");
            this.cxTextEdit_TKCH1_120.Tag = "88";
            this.cxTextEdit_TKCH1_120.Name = "cxTextEdit_TKCH1_120";
            this.cxTextEdit_TKCH1_120.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_120.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_130, "cxTextEdit_TKCH1_130");
            this.cxTextEdit_TKCH1_130.Tag = "88";
            this.cxTextEdit_TKCH1_130.Name = "cxTextEdit_TKCH1_130";
            this.cxTextEdit_TKCH1_130.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_130.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_140, "cxTextEdit_TKCH1_140");
            this.cxTextEdit_TKCH1_140.Tag = "88";
            this.cxTextEdit_TKCH1_140.Name = "cxTextEdit_TKCH1_140";
            this.cxTextEdit_TKCH1_140.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_140.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_150, "cxTextEdit_TKCH1_150");
            this.cxTextEdit_TKCH1_150.Tag = "88";
            this.cxTextEdit_TKCH1_150.Name = "cxTextEdit_TKCH1_150";
            this.cxTextEdit_TKCH1_150.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_150.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_160, "cxTextEdit_TKCH1_160");
            this.cxTextEdit_TKCH1_160.Tag = "88";
            this.cxTextEdit_TKCH1_160.Name = "cxTextEdit_TKCH1_160";
            this.cxTextEdit_TKCH1_160.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_160.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_170, "cxTextEdit_TKCH1_170");
            this.cxTextEdit_TKCH1_170.Tag = "88";
            this.cxTextEdit_TKCH1_170.Name = "cxTextEdit_TKCH1_170";
            this.cxTextEdit_TKCH1_170.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_170.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_101, "cxTextEdit_TKCH1_101");
            this.cxTextEdit_TKCH1_101.Tag = "99";
            this.cxTextEdit_TKCH1_101.Name = "cxTextEdit_TKCH1_101";
            this.cxTextEdit_TKCH1_101.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_101.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_111, "cxTextEdit_TKCH1_111");
            this.cxTextEdit_TKCH1_111.Tag = "99";
            this.cxTextEdit_TKCH1_111.Name = "cxTextEdit_TKCH1_111";
            this.cxTextEdit_TKCH1_111.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_111.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_121, "cxTextEdit_TKCH1_121");
            this.cxTextEdit_TKCH1_121.Tag = "99";
            this.cxTextEdit_TKCH1_121.Name = "cxTextEdit_TKCH1_121";
            this.cxTextEdit_TKCH1_121.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_121.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_131, "cxTextEdit_TKCH1_131");
            this.cxTextEdit_TKCH1_131.Tag = "99";
            this.cxTextEdit_TKCH1_131.Name = "cxTextEdit_TKCH1_131";
            this.cxTextEdit_TKCH1_131.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_131.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_141, "cxTextEdit_TKCH1_141");
            this.cxTextEdit_TKCH1_141.Tag = "99";
            this.cxTextEdit_TKCH1_141.Name = "cxTextEdit_TKCH1_141";
            this.cxTextEdit_TKCH1_141.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_141.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_151, "cxTextEdit_TKCH1_151");
            this.cxTextEdit_TKCH1_151.Tag = "99";
            this.cxTextEdit_TKCH1_151.Name = "cxTextEdit_TKCH1_151";
            this.cxTextEdit_TKCH1_151.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_151.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_161, "cxTextEdit_TKCH1_161");
            this.cxTextEdit_TKCH1_161.Tag = "99";
            this.cxTextEdit_TKCH1_161.Name = "cxTextEdit_TKCH1_161";
            this.cxTextEdit_TKCH1_161.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_161.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_171, "cxTextEdit_TKCH1_171");
            this.cxTextEdit_TKCH1_171.Tag = "99";
            this.cxTextEdit_TKCH1_171.Name = "cxTextEdit_TKCH1_171";
            this.cxTextEdit_TKCH1_171.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_171.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.cxLabel_TKCH1_Step2);
            this.panel4.Controls.Add(this.cxLabel_TKCH1_Step2TT);
            this.panel4.Controls.Add(this.cxLabel_TKCH1_Step2ET);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_200);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_210);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_220);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_230);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_240);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_250);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_260);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_270);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_201);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_211);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_221);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_231);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_241);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_251);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_261);
            this.panel4.Controls.Add(this.cxTextEdit_TKCH1_271);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Name = "panel4";
            resources.ApplyResources(this.cxLabel_TKCH1_Step2, "cxLabel_TKCH1_Step2");
            this.cxLabel_TKCH1_Step2.Name = "cxLabel_TKCH1_Step2";
            resources.ApplyResources(this.cxLabel_TKCH1_Step2TT, "cxLabel_TKCH1_Step2TT");
            this.cxLabel_TKCH1_Step2TT.Name = "cxLabel_TKCH1_Step2TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step2ET, "cxLabel_TKCH1_Step2ET");
            this.cxLabel_TKCH1_Step2ET.Name = "cxLabel_TKCH1_Step2ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_200, "cxTextEdit_TKCH1_200");
            this.cxTextEdit_TKCH1_200.Tag = "88";
            this.cxTextEdit_TKCH1_200.Name = "cxTextEdit_TKCH1_200";
            this.cxTextEdit_TKCH1_200.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_200.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_210, "cxTextEdit_TKCH1_210");
            this.cxTextEdit_TKCH1_210.Tag = "88";
            this.cxTextEdit_TKCH1_210.Name = "cxTextEdit_TKCH1_210";
            this.cxTextEdit_TKCH1_210.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_210.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_220, "cxTextEdit_TKCH1_220");
            this.cxTextEdit_TKCH1_220.Tag = "88";
            this.cxTextEdit_TKCH1_220.Name = "cxTextEdit_TKCH1_220";
            this.cxTextEdit_TKCH1_220.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_220.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_230, "cxTextEdit_TKCH1_230");
            this.cxTextEdit_TKCH1_230.Tag = "88";
            this.cxTextEdit_TKCH1_230.Name = "cxTextEdit_TKCH1_230";
            this.cxTextEdit_TKCH1_230.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_230.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_240, "cxTextEdit_TKCH1_240");
            this.cxTextEdit_TKCH1_240.Tag = "88";
            this.cxTextEdit_TKCH1_240.Name = "cxTextEdit_TKCH1_240";
            this.cxTextEdit_TKCH1_240.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_240.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_250, "cxTextEdit_TKCH1_250");
            this.cxTextEdit_TKCH1_250.Tag = "88";
            this.cxTextEdit_TKCH1_250.Name = "cxTextEdit_TKCH1_250";
            this.cxTextEdit_TKCH1_250.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_250.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_260, "cxTextEdit_TKCH1_260");
            this.cxTextEdit_TKCH1_260.Tag = "88";
            this.cxTextEdit_TKCH1_260.Name = "cxTextEdit_TKCH1_260";
            this.cxTextEdit_TKCH1_260.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_260.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_270, "cxTextEdit_TKCH1_270");
            this.cxTextEdit_TKCH1_270.Tag = "88";
            this.cxTextEdit_TKCH1_270.Name = "cxTextEdit_TKCH1_270";
            this.cxTextEdit_TKCH1_270.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_270.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_201, "cxTextEdit_TKCH1_201");
            this.cxTextEdit_TKCH1_201.Tag = "99";
            this.cxTextEdit_TKCH1_201.Name = "cxTextEdit_TKCH1_201";
            this.cxTextEdit_TKCH1_201.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_201.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_211, "cxTextEdit_TKCH1_211");
            this.cxTextEdit_TKCH1_211.Tag = "99";
            this.cxTextEdit_TKCH1_211.Name = "cxTextEdit_TKCH1_211";
            this.cxTextEdit_TKCH1_211.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_211.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_221, "cxTextEdit_TKCH1_221");
            this.cxTextEdit_TKCH1_221.Tag = "99";
            this.cxTextEdit_TKCH1_221.Name = "cxTextEdit_TKCH1_221";
            this.cxTextEdit_TKCH1_221.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_221.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_231, "cxTextEdit_TKCH1_231");
            this.cxTextEdit_TKCH1_231.Tag = "99";
            this.cxTextEdit_TKCH1_231.Name = "cxTextEdit_TKCH1_231";
            this.cxTextEdit_TKCH1_231.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_231.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_241, "cxTextEdit_TKCH1_241");
            this.cxTextEdit_TKCH1_241.Tag = "99";
            this.cxTextEdit_TKCH1_241.Name = "cxTextEdit_TKCH1_241";
            this.cxTextEdit_TKCH1_241.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_241.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_251, "cxTextEdit_TKCH1_251");
            this.cxTextEdit_TKCH1_251.Tag = "99";
            this.cxTextEdit_TKCH1_251.Name = "cxTextEdit_TKCH1_251";
            this.cxTextEdit_TKCH1_251.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_251.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_261, "cxTextEdit_TKCH1_261");
            this.cxTextEdit_TKCH1_261.Tag = "99";
            this.cxTextEdit_TKCH1_261.Name = "cxTextEdit_TKCH1_261";
            this.cxTextEdit_TKCH1_261.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_261.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_271, "cxTextEdit_TKCH1_271");
            this.cxTextEdit_TKCH1_271.Tag = "99";
            this.cxTextEdit_TKCH1_271.Name = "cxTextEdit_TKCH1_271";
            this.cxTextEdit_TKCH1_271.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_271.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.cxLabel_TKCH1_Step3);
            this.panel5.Controls.Add(this.cxLabel_TKCH1_Step3TT);
            this.panel5.Controls.Add(this.cxLabel_TKCH1_Step3ET);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_300);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_310);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_320);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_330);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_340);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_350);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_360);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_370);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_301);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_311);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_321);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_331);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_341);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_351);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_361);
            this.panel5.Controls.Add(this.cxTextEdit_TKCH1_371);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Name = "panel5";
            resources.ApplyResources(this.cxLabel_TKCH1_Step3, "cxLabel_TKCH1_Step3");
            this.cxLabel_TKCH1_Step3.Name = "cxLabel_TKCH1_Step3";
            resources.ApplyResources(this.cxLabel_TKCH1_Step3TT, "cxLabel_TKCH1_Step3TT");
            this.cxLabel_TKCH1_Step3TT.Name = "cxLabel_TKCH1_Step3TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step3ET, "cxLabel_TKCH1_Step3ET");
            this.cxLabel_TKCH1_Step3ET.Name = "cxLabel_TKCH1_Step3ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_300, "cxTextEdit_TKCH1_300");
            this.cxTextEdit_TKCH1_300.Tag = "88";
            this.cxTextEdit_TKCH1_300.Name = "cxTextEdit_TKCH1_300";
            this.cxTextEdit_TKCH1_300.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_300.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_310, "cxTextEdit_TKCH1_310");
            this.cxTextEdit_TKCH1_310.Tag = "88";
            this.cxTextEdit_TKCH1_310.Name = "cxTextEdit_TKCH1_310";
            this.cxTextEdit_TKCH1_310.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_310.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_320, "cxTextEdit_TKCH1_320");
            this.cxTextEdit_TKCH1_320.Tag = "88";
            this.cxTextEdit_TKCH1_320.Name = "cxTextEdit_TKCH1_320";
            this.cxTextEdit_TKCH1_320.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_320.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_330, "cxTextEdit_TKCH1_330");
            this.cxTextEdit_TKCH1_330.Tag = "88";
            this.cxTextEdit_TKCH1_330.Name = "cxTextEdit_TKCH1_330";
            this.cxTextEdit_TKCH1_330.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_330.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_340, "cxTextEdit_TKCH1_340");
            this.cxTextEdit_TKCH1_340.Tag = "88";
            this.cxTextEdit_TKCH1_340.Name = "cxTextEdit_TKCH1_340";
            this.cxTextEdit_TKCH1_340.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_340.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_350, "cxTextEdit_TKCH1_350");
            this.cxTextEdit_TKCH1_350.Tag = "88";
            this.cxTextEdit_TKCH1_350.Name = "cxTextEdit_TKCH1_350";
            this.cxTextEdit_TKCH1_350.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_350.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_360, "cxTextEdit_TKCH1_360");
            this.cxTextEdit_TKCH1_360.Tag = "88";
            this.cxTextEdit_TKCH1_360.Name = "cxTextEdit_TKCH1_360";
            this.cxTextEdit_TKCH1_360.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_360.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_370, "cxTextEdit_TKCH1_370");
            this.cxTextEdit_TKCH1_370.Tag = "88";
            this.cxTextEdit_TKCH1_370.Name = "cxTextEdit_TKCH1_370";
            this.cxTextEdit_TKCH1_370.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_370.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_301, "cxTextEdit_TKCH1_301");
            this.cxTextEdit_TKCH1_301.Tag = "99";
            this.cxTextEdit_TKCH1_301.Name = "cxTextEdit_TKCH1_301";
            this.cxTextEdit_TKCH1_301.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_301.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_311, "cxTextEdit_TKCH1_311");
            this.cxTextEdit_TKCH1_311.Tag = "99";
            this.cxTextEdit_TKCH1_311.Name = "cxTextEdit_TKCH1_311";
            this.cxTextEdit_TKCH1_311.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_311.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_321, "cxTextEdit_TKCH1_321");
            this.cxTextEdit_TKCH1_321.Tag = "99";
            this.cxTextEdit_TKCH1_321.Name = "cxTextEdit_TKCH1_321";
            this.cxTextEdit_TKCH1_321.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_321.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_331, "cxTextEdit_TKCH1_331");
            this.cxTextEdit_TKCH1_331.Tag = "99";
            this.cxTextEdit_TKCH1_331.Name = "cxTextEdit_TKCH1_331";
            this.cxTextEdit_TKCH1_331.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_331.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_341, "cxTextEdit_TKCH1_341");
            this.cxTextEdit_TKCH1_341.Tag = "99";
            this.cxTextEdit_TKCH1_341.Name = "cxTextEdit_TKCH1_341";
            this.cxTextEdit_TKCH1_341.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_341.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_351, "cxTextEdit_TKCH1_351");
            this.cxTextEdit_TKCH1_351.Tag = "99";
            this.cxTextEdit_TKCH1_351.Name = "cxTextEdit_TKCH1_351";
            this.cxTextEdit_TKCH1_351.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_351.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_361, "cxTextEdit_TKCH1_361");
            this.cxTextEdit_TKCH1_361.Tag = "99";
            this.cxTextEdit_TKCH1_361.Name = "cxTextEdit_TKCH1_361";
            this.cxTextEdit_TKCH1_361.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_361.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_371, "cxTextEdit_TKCH1_371");
            this.cxTextEdit_TKCH1_371.Tag = "99";
            this.cxTextEdit_TKCH1_371.Name = "cxTextEdit_TKCH1_371";
            this.cxTextEdit_TKCH1_371.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_371.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.cxLabel_TKCH1_Step4);
            this.panel6.Controls.Add(this.cxLabel_TKCH1_Step4TT);
            this.panel6.Controls.Add(this.cxLabel_TKCH1_Step4ET);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_400);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_410);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_420);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_430);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_440);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_450);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_460);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_470);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_401);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_411);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_421);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_431);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_441);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_451);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_461);
            this.panel6.Controls.Add(this.cxTextEdit_TKCH1_471);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Name = "panel6";
            resources.ApplyResources(this.cxLabel_TKCH1_Step4, "cxLabel_TKCH1_Step4");
            this.cxLabel_TKCH1_Step4.Name = "cxLabel_TKCH1_Step4";
            resources.ApplyResources(this.cxLabel_TKCH1_Step4TT, "cxLabel_TKCH1_Step4TT");
            this.cxLabel_TKCH1_Step4TT.Name = "cxLabel_TKCH1_Step4TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step4ET, "cxLabel_TKCH1_Step4ET");
            this.cxLabel_TKCH1_Step4ET.Name = "cxLabel_TKCH1_Step4ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_400, "cxTextEdit_TKCH1_400");
            this.cxTextEdit_TKCH1_400.Tag = "88";
            this.cxTextEdit_TKCH1_400.Name = "cxTextEdit_TKCH1_400";
            this.cxTextEdit_TKCH1_400.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_400.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_410, "cxTextEdit_TKCH1_410");
            this.cxTextEdit_TKCH1_410.Tag = "88";
            this.cxTextEdit_TKCH1_410.Name = "cxTextEdit_TKCH1_410";
            this.cxTextEdit_TKCH1_410.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_410.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_420, "cxTextEdit_TKCH1_420");
            this.cxTextEdit_TKCH1_420.Tag = "88";
            this.cxTextEdit_TKCH1_420.Name = "cxTextEdit_TKCH1_420";
            this.cxTextEdit_TKCH1_420.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_420.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_430, "cxTextEdit_TKCH1_430");
            this.cxTextEdit_TKCH1_430.Tag = "88";
            this.cxTextEdit_TKCH1_430.Name = "cxTextEdit_TKCH1_430";
            this.cxTextEdit_TKCH1_430.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_430.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_440, "cxTextEdit_TKCH1_440");
            this.cxTextEdit_TKCH1_440.Tag = "88";
            this.cxTextEdit_TKCH1_440.Name = "cxTextEdit_TKCH1_440";
            this.cxTextEdit_TKCH1_440.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_440.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_450, "cxTextEdit_TKCH1_450");
            this.cxTextEdit_TKCH1_450.Tag = "88";
            this.cxTextEdit_TKCH1_450.Name = "cxTextEdit_TKCH1_450";
            this.cxTextEdit_TKCH1_450.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_450.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_460, "cxTextEdit_TKCH1_460");
            this.cxTextEdit_TKCH1_460.Tag = "88";
            this.cxTextEdit_TKCH1_460.Name = "cxTextEdit_TKCH1_460";
            this.cxTextEdit_TKCH1_460.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_460.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_470, "cxTextEdit_TKCH1_470");
            this.cxTextEdit_TKCH1_470.Tag = "88";
            this.cxTextEdit_TKCH1_470.Name = "cxTextEdit_TKCH1_470";
            this.cxTextEdit_TKCH1_470.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_470.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_401, "cxTextEdit_TKCH1_401");
            this.cxTextEdit_TKCH1_401.Tag = "99";
            this.cxTextEdit_TKCH1_401.Name = "cxTextEdit_TKCH1_401";
            this.cxTextEdit_TKCH1_401.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_401.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_411, "cxTextEdit_TKCH1_411");
            this.cxTextEdit_TKCH1_411.Tag = "99";
            this.cxTextEdit_TKCH1_411.Name = "cxTextEdit_TKCH1_411";
            this.cxTextEdit_TKCH1_411.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_411.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_421, "cxTextEdit_TKCH1_421");
            this.cxTextEdit_TKCH1_421.Tag = "99";
            this.cxTextEdit_TKCH1_421.Name = "cxTextEdit_TKCH1_421";
            this.cxTextEdit_TKCH1_421.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_421.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_431, "cxTextEdit_TKCH1_431");
            this.cxTextEdit_TKCH1_431.Tag = "99";
            this.cxTextEdit_TKCH1_431.Name = "cxTextEdit_TKCH1_431";
            this.cxTextEdit_TKCH1_431.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_431.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_441, "cxTextEdit_TKCH1_441");
            this.cxTextEdit_TKCH1_441.Tag = "99";
            this.cxTextEdit_TKCH1_441.Name = "cxTextEdit_TKCH1_441";
            this.cxTextEdit_TKCH1_441.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_441.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_451, "cxTextEdit_TKCH1_451");
            this.cxTextEdit_TKCH1_451.Tag = "99";
            this.cxTextEdit_TKCH1_451.Name = "cxTextEdit_TKCH1_451";
            this.cxTextEdit_TKCH1_451.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_451.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_461, "cxTextEdit_TKCH1_461");
            this.cxTextEdit_TKCH1_461.Tag = "99";
            this.cxTextEdit_TKCH1_461.Name = "cxTextEdit_TKCH1_461";
            this.cxTextEdit_TKCH1_461.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_461.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_471, "cxTextEdit_TKCH1_471");
            this.cxTextEdit_TKCH1_471.Tag = "99";
            this.cxTextEdit_TKCH1_471.Name = "cxTextEdit_TKCH1_471";
            this.cxTextEdit_TKCH1_471.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_471.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.cxLabel_TKCH1_Step5);
            this.panel7.Controls.Add(this.cxLabel_TKCH1_Step5TT);
            this.panel7.Controls.Add(this.cxLabel_TKCH1_Step5ET);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_500);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_510);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_520);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_530);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_540);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_550);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_560);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_570);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_501);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_511);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_521);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_531);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_541);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_551);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_561);
            this.panel7.Controls.Add(this.cxTextEdit_TKCH1_571);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Name = "panel7";
            resources.ApplyResources(this.cxLabel_TKCH1_Step5, "cxLabel_TKCH1_Step5");
            this.cxLabel_TKCH1_Step5.Name = "cxLabel_TKCH1_Step5";
            resources.ApplyResources(this.cxLabel_TKCH1_Step5TT, "cxLabel_TKCH1_Step5TT");
            this.cxLabel_TKCH1_Step5TT.Name = "cxLabel_TKCH1_Step5TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step5ET, "cxLabel_TKCH1_Step5ET");
            this.cxLabel_TKCH1_Step5ET.Name = "cxLabel_TKCH1_Step5ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_500, "cxTextEdit_TKCH1_500");
            this.cxTextEdit_TKCH1_500.Tag = "88";
            this.cxTextEdit_TKCH1_500.Name = "cxTextEdit_TKCH1_500";
            this.cxTextEdit_TKCH1_500.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_500.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_510, "cxTextEdit_TKCH1_510");
            this.cxTextEdit_TKCH1_510.Tag = "88";
            this.cxTextEdit_TKCH1_510.Name = "cxTextEdit_TKCH1_510";
            this.cxTextEdit_TKCH1_510.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_510.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_520, "cxTextEdit_TKCH1_520");
            this.cxTextEdit_TKCH1_520.Tag = "88";
            this.cxTextEdit_TKCH1_520.Name = "cxTextEdit_TKCH1_520";
            this.cxTextEdit_TKCH1_520.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_520.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_530, "cxTextEdit_TKCH1_530");
            this.cxTextEdit_TKCH1_530.Tag = "88";
            this.cxTextEdit_TKCH1_530.Name = "cxTextEdit_TKCH1_530";
            this.cxTextEdit_TKCH1_530.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_530.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_540, "cxTextEdit_TKCH1_540");
            this.cxTextEdit_TKCH1_540.Tag = "88";
            this.cxTextEdit_TKCH1_540.Name = "cxTextEdit_TKCH1_540";
            this.cxTextEdit_TKCH1_540.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_540.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_550, "cxTextEdit_TKCH1_550");
            this.cxTextEdit_TKCH1_550.Tag = "88";
            this.cxTextEdit_TKCH1_550.Name = "cxTextEdit_TKCH1_550";
            this.cxTextEdit_TKCH1_550.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_550.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_560, "cxTextEdit_TKCH1_560");
            this.cxTextEdit_TKCH1_560.Tag = "88";
            this.cxTextEdit_TKCH1_560.Name = "cxTextEdit_TKCH1_560";
            this.cxTextEdit_TKCH1_560.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_560.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_570, "cxTextEdit_TKCH1_570");
            this.cxTextEdit_TKCH1_570.Tag = "88";
            this.cxTextEdit_TKCH1_570.Name = "cxTextEdit_TKCH1_570";
            this.cxTextEdit_TKCH1_570.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_570.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_501, "cxTextEdit_TKCH1_501");
            this.cxTextEdit_TKCH1_501.Tag = "99";
            this.cxTextEdit_TKCH1_501.Name = "cxTextEdit_TKCH1_501";
            this.cxTextEdit_TKCH1_501.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_501.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_511, "cxTextEdit_TKCH1_511");
            this.cxTextEdit_TKCH1_511.Tag = "99";
            this.cxTextEdit_TKCH1_511.Name = "cxTextEdit_TKCH1_511";
            this.cxTextEdit_TKCH1_511.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_511.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_521, "cxTextEdit_TKCH1_521");
            this.cxTextEdit_TKCH1_521.Tag = "99";
            this.cxTextEdit_TKCH1_521.Name = "cxTextEdit_TKCH1_521";
            this.cxTextEdit_TKCH1_521.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_521.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_531, "cxTextEdit_TKCH1_531");
            this.cxTextEdit_TKCH1_531.Tag = "99";
            this.cxTextEdit_TKCH1_531.Name = "cxTextEdit_TKCH1_531";
            this.cxTextEdit_TKCH1_531.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_531.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_541, "cxTextEdit_TKCH1_541");
            this.cxTextEdit_TKCH1_541.Tag = "99";
            this.cxTextEdit_TKCH1_541.Name = "cxTextEdit_TKCH1_541";
            this.cxTextEdit_TKCH1_541.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_541.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_551, "cxTextEdit_TKCH1_551");
            this.cxTextEdit_TKCH1_551.Tag = "99";
            this.cxTextEdit_TKCH1_551.Name = "cxTextEdit_TKCH1_551";
            this.cxTextEdit_TKCH1_551.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_551.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_561, "cxTextEdit_TKCH1_561");
            this.cxTextEdit_TKCH1_561.Tag = "99";
            this.cxTextEdit_TKCH1_561.Name = "cxTextEdit_TKCH1_561";
            this.cxTextEdit_TKCH1_561.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_561.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_571, "cxTextEdit_TKCH1_571");
            this.cxTextEdit_TKCH1_571.Tag = "99";
            this.cxTextEdit_TKCH1_571.Name = "cxTextEdit_TKCH1_571";
            this.cxTextEdit_TKCH1_571.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_571.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.cxLabel_TKCH1_Step6);
            this.panel8.Controls.Add(this.cxLabel_TKCH1_Step6TT);
            this.panel8.Controls.Add(this.cxLabel_TKCH1_Step6ET);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_600);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_610);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_620);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_630);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_640);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_650);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_660);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_670);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_601);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_611);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_621);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_631);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_641);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_651);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_661);
            this.panel8.Controls.Add(this.cxTextEdit_TKCH1_671);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Name = "panel8";
            resources.ApplyResources(this.cxLabel_TKCH1_Step6, "cxLabel_TKCH1_Step6");
            this.cxLabel_TKCH1_Step6.Name = "cxLabel_TKCH1_Step6";
            resources.ApplyResources(this.cxLabel_TKCH1_Step6TT, "cxLabel_TKCH1_Step6TT");
            this.cxLabel_TKCH1_Step6TT.Name = "cxLabel_TKCH1_Step6TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step6ET, "cxLabel_TKCH1_Step6ET");
            this.cxLabel_TKCH1_Step6ET.Name = "cxLabel_TKCH1_Step6ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_600, "cxTextEdit_TKCH1_600");
            this.cxTextEdit_TKCH1_600.Tag = "88";
            this.cxTextEdit_TKCH1_600.Name = "cxTextEdit_TKCH1_600";
            this.cxTextEdit_TKCH1_600.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_600.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_610, "cxTextEdit_TKCH1_610");
            this.cxTextEdit_TKCH1_610.Tag = "88";
            this.cxTextEdit_TKCH1_610.Name = "cxTextEdit_TKCH1_610";
            this.cxTextEdit_TKCH1_610.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_610.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_620, "cxTextEdit_TKCH1_620");
            this.cxTextEdit_TKCH1_620.Tag = "88";
            this.cxTextEdit_TKCH1_620.Name = "cxTextEdit_TKCH1_620";
            this.cxTextEdit_TKCH1_620.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_620.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_630, "cxTextEdit_TKCH1_630");
            this.cxTextEdit_TKCH1_630.Tag = "88";
            this.cxTextEdit_TKCH1_630.Name = "cxTextEdit_TKCH1_630";
            this.cxTextEdit_TKCH1_630.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_630.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_640, "cxTextEdit_TKCH1_640");
            this.cxTextEdit_TKCH1_640.Tag = "88";
            this.cxTextEdit_TKCH1_640.Name = "cxTextEdit_TKCH1_640";
            this.cxTextEdit_TKCH1_640.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_640.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_650, "cxTextEdit_TKCH1_650");
            this.cxTextEdit_TKCH1_650.Tag = "88";
            this.cxTextEdit_TKCH1_650.Name = "cxTextEdit_TKCH1_650";
            this.cxTextEdit_TKCH1_650.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_650.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_660, "cxTextEdit_TKCH1_660");
            this.cxTextEdit_TKCH1_660.Tag = "88";
            this.cxTextEdit_TKCH1_660.Name = "cxTextEdit_TKCH1_660";
            this.cxTextEdit_TKCH1_660.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_660.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_670, "cxTextEdit_TKCH1_670");
            this.cxTextEdit_TKCH1_670.Tag = "88";
            this.cxTextEdit_TKCH1_670.Name = "cxTextEdit_TKCH1_670";
            this.cxTextEdit_TKCH1_670.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_670.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_601, "cxTextEdit_TKCH1_601");
            this.cxTextEdit_TKCH1_601.Tag = "99";
            this.cxTextEdit_TKCH1_601.Name = "cxTextEdit_TKCH1_601";
            this.cxTextEdit_TKCH1_601.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_601.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_611, "cxTextEdit_TKCH1_611");
            this.cxTextEdit_TKCH1_611.Tag = "99";
            this.cxTextEdit_TKCH1_611.Name = "cxTextEdit_TKCH1_611";
            this.cxTextEdit_TKCH1_611.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_611.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_621, "cxTextEdit_TKCH1_621");
            this.cxTextEdit_TKCH1_621.Tag = "99";
            this.cxTextEdit_TKCH1_621.Name = "cxTextEdit_TKCH1_621";
            this.cxTextEdit_TKCH1_621.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_621.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_631, "cxTextEdit_TKCH1_631");
            this.cxTextEdit_TKCH1_631.Tag = "99";
            this.cxTextEdit_TKCH1_631.Name = "cxTextEdit_TKCH1_631";
            this.cxTextEdit_TKCH1_631.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_631.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_641, "cxTextEdit_TKCH1_641");
            this.cxTextEdit_TKCH1_641.Tag = "99";
            this.cxTextEdit_TKCH1_641.Name = "cxTextEdit_TKCH1_641";
            this.cxTextEdit_TKCH1_641.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_641.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_651, "cxTextEdit_TKCH1_651");
            this.cxTextEdit_TKCH1_651.Tag = "99";
            this.cxTextEdit_TKCH1_651.Name = "cxTextEdit_TKCH1_651";
            this.cxTextEdit_TKCH1_651.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_651.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_661, "cxTextEdit_TKCH1_661");
            this.cxTextEdit_TKCH1_661.Tag = "99";
            this.cxTextEdit_TKCH1_661.Name = "cxTextEdit_TKCH1_661";
            this.cxTextEdit_TKCH1_661.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_661.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_671, "cxTextEdit_TKCH1_671");
            this.cxTextEdit_TKCH1_671.Tag = "99";
            this.cxTextEdit_TKCH1_671.Name = "cxTextEdit_TKCH1_671";
            this.cxTextEdit_TKCH1_671.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_671.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7);
            this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7TT);
            this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7ET);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_700);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_710);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_720);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_730);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_740);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_750);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_760);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_770);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_701);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_711);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_721);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_731);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_741);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_751);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_761);
            this.panel9.Controls.Add(this.cxTextEdit_TKCH1_771);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Name = "panel9";
            resources.ApplyResources(this.cxLabel_TKCH1_Step7, "cxLabel_TKCH1_Step7");
            this.cxLabel_TKCH1_Step7.Name = "cxLabel_TKCH1_Step7";
            resources.ApplyResources(this.cxLabel_TKCH1_Step7TT, "cxLabel_TKCH1_Step7TT");
            this.cxLabel_TKCH1_Step7TT.Name = "cxLabel_TKCH1_Step7TT";
            resources.ApplyResources(this.cxLabel_TKCH1_Step7ET, "cxLabel_TKCH1_Step7ET");
            this.cxLabel_TKCH1_Step7ET.Name = "cxLabel_TKCH1_Step7ET";
            resources.ApplyResources(this.cxTextEdit_TKCH1_700, "cxTextEdit_TKCH1_700");
            this.cxTextEdit_TKCH1_700.Tag = "88";
            this.cxTextEdit_TKCH1_700.Name = "cxTextEdit_TKCH1_700";
            this.cxTextEdit_TKCH1_700.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_700.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_710, "cxTextEdit_TKCH1_710");
            this.cxTextEdit_TKCH1_710.Tag = "88";
            this.cxTextEdit_TKCH1_710.Name = "cxTextEdit_TKCH1_710";
            this.cxTextEdit_TKCH1_710.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_710.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_720, "cxTextEdit_TKCH1_720");
            this.cxTextEdit_TKCH1_720.Tag = "88";
            this.cxTextEdit_TKCH1_720.Name = "cxTextEdit_TKCH1_720";
            this.cxTextEdit_TKCH1_720.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_720.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_730, "cxTextEdit_TKCH1_730");
            this.cxTextEdit_TKCH1_730.Tag = "88";
            this.cxTextEdit_TKCH1_730.Name = "cxTextEdit_TKCH1_730";
            this.cxTextEdit_TKCH1_730.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_730.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_740, "cxTextEdit_TKCH1_740");
            this.cxTextEdit_TKCH1_740.Tag = "88";
            this.cxTextEdit_TKCH1_740.Name = "cxTextEdit_TKCH1_740";
            this.cxTextEdit_TKCH1_740.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_740.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_750, "cxTextEdit_TKCH1_750");
            this.cxTextEdit_TKCH1_750.Tag = "88";
            this.cxTextEdit_TKCH1_750.Name = "cxTextEdit_TKCH1_750";
            this.cxTextEdit_TKCH1_750.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_750.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_760, "cxTextEdit_TKCH1_760");
            this.cxTextEdit_TKCH1_760.Tag = "88";
            this.cxTextEdit_TKCH1_760.Name = "cxTextEdit_TKCH1_760";
            this.cxTextEdit_TKCH1_760.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_760.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_770, "cxTextEdit_TKCH1_770");
            this.cxTextEdit_TKCH1_770.Tag = "88";
            this.cxTextEdit_TKCH1_770.Name = "cxTextEdit_TKCH1_770";
            this.cxTextEdit_TKCH1_770.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_770.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_701, "cxTextEdit_TKCH1_701");
            this.cxTextEdit_TKCH1_701.Tag = "99";
            this.cxTextEdit_TKCH1_701.Name = "cxTextEdit_TKCH1_701";
            this.cxTextEdit_TKCH1_701.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_701.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_711, "cxTextEdit_TKCH1_711");
            this.cxTextEdit_TKCH1_711.Tag = "99";
            this.cxTextEdit_TKCH1_711.Name = "cxTextEdit_TKCH1_711";
            this.cxTextEdit_TKCH1_711.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_711.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_721, "cxTextEdit_TKCH1_721");
            this.cxTextEdit_TKCH1_721.Tag = "99";
            this.cxTextEdit_TKCH1_721.Name = "cxTextEdit_TKCH1_721";
            this.cxTextEdit_TKCH1_721.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_721.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_731, "cxTextEdit_TKCH1_731");
            this.cxTextEdit_TKCH1_731.Tag = "99";
            this.cxTextEdit_TKCH1_731.Name = "cxTextEdit_TKCH1_731";
            this.cxTextEdit_TKCH1_731.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_731.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_741, "cxTextEdit_TKCH1_741");
            this.cxTextEdit_TKCH1_741.Tag = "99";
            this.cxTextEdit_TKCH1_741.Name = "cxTextEdit_TKCH1_741";
            this.cxTextEdit_TKCH1_741.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_741.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_751, "cxTextEdit_TKCH1_751");
            this.cxTextEdit_TKCH1_751.Tag = "99";
            this.cxTextEdit_TKCH1_751.Name = "cxTextEdit_TKCH1_751";
            this.cxTextEdit_TKCH1_751.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_751.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_761, "cxTextEdit_TKCH1_761");
            this.cxTextEdit_TKCH1_761.Tag = "99";
            this.cxTextEdit_TKCH1_761.Name = "cxTextEdit_TKCH1_761";
            this.cxTextEdit_TKCH1_761.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_761.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH1_771, "cxTextEdit_TKCH1_771");
            this.cxTextEdit_TKCH1_771.Tag = "99";
            this.cxTextEdit_TKCH1_771.Name = "cxTextEdit_TKCH1_771";
            this.cxTextEdit_TKCH1_771.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_771.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_001_Leave);
            // 
            // cxGroupBox_TKCH1_StartSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_StartSet, "cxGroupBox_TKCH1_StartSet");
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_StartStyle);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_StartStyleE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_StartStep);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_StartStepE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_RepeatNum);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxTextEdit_TKCH1_RepeatNumE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_WaitFunction);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxTextEdit_TKCH1_WaitFunction);
            this.cxGroupBox_TKCH1_StartSet.Name = "cxGroupBox_TKCH1_StartSet";
            resources.ApplyResources(this.cxLabel_TKCH1_StartStyle, "cxLabel_TKCH1_StartStyle");
            this.cxLabel_TKCH1_StartStyle.Name = "cxLabel_TKCH1_StartStyle";
            resources.ApplyResources(this.cxComboBox_TKCH1_StartStyleE, "cxComboBox_TKCH1_StartStyleE");
            this.cxComboBox_TKCH1_StartStyleE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_StartStyleE.Name = "cxComboBox_TKCH1_StartStyleE";
            this.cxComboBox_TKCH1_StartStyleE.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_StartStep, "cxLabel_TKCH1_StartStep");
            this.cxLabel_TKCH1_StartStep.Name = "cxLabel_TKCH1_StartStep";
            resources.ApplyResources(this.cxComboBox_TKCH1_StartStepE, "cxComboBox_TKCH1_StartStepE");
            this.cxComboBox_TKCH1_StartStepE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH1_StartStepE.Name = "cxComboBox_TKCH1_StartStepE";
            this.cxComboBox_TKCH1_StartStepE.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH1_RepeatNum, "cxLabel_TKCH1_RepeatNum");
            this.cxLabel_TKCH1_RepeatNum.Name = "cxLabel_TKCH1_RepeatNum";
            resources.ApplyResources(this.cxTextEdit_TKCH1_RepeatNumE, "cxTextEdit_TKCH1_RepeatNumE");
            this.cxTextEdit_TKCH1_RepeatNumE.Name = "cxTextEdit_TKCH1_RepeatNumE";
            resources.ApplyResources(this.cxLabel_TKCH1_WaitFunction, "cxLabel_TKCH1_WaitFunction");
            this.cxLabel_TKCH1_WaitFunction.Name = "cxLabel_TKCH1_WaitFunction";
            resources.ApplyResources(this.cxTextEdit_TKCH1_WaitFunction, "cxTextEdit_TKCH1_WaitFunction");
            this.cxTextEdit_TKCH1_WaitFunction.Name = "cxTextEdit_TKCH1_WaitFunction";
            // 
            // cxGroupBox_TKCH1_Monitor
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_Monitor, "cxGroupBox_TKCH1_Monitor");
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_Program_PV1);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_Program_PV2);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_StepTime);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_StepTimeE);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStyle);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStyleE);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStep);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStepE);
            this.cxGroupBox_TKCH1_Monitor.Name = "cxGroupBox_TKCH1_Monitor";
            resources.ApplyResources(this.cxLabel_TKCH1_Program_PV1, "cxLabel_TKCH1_Program_PV1");
            this.cxLabel_TKCH1_Program_PV1.Name = "cxLabel_TKCH1_Program_PV1";
            this.cxLabel_TKCH1_Program_PV2.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH1_Program_PV2, "cxLabel_TKCH1_Program_PV2");
            this.cxLabel_TKCH1_Program_PV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_Program_PV2.Name = "cxLabel_TKCH1_Program_PV2";
            resources.ApplyResources(this.cxLabel_TKCH1_StepTime, "cxLabel_TKCH1_StepTime");
            this.cxLabel_TKCH1_StepTime.Name = "cxLabel_TKCH1_StepTime";
            this.cxLabel_TKCH1_StepTimeE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH1_StepTimeE, "cxLabel_TKCH1_StepTimeE");
            this.cxLabel_TKCH1_StepTimeE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_StepTimeE.Name = "cxLabel_TKCH1_StepTimeE";
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStyle, "cxLabel_TKCH1_ExeStyle");
            this.cxLabel_TKCH1_ExeStyle.Name = "cxLabel_TKCH1_ExeStyle";
            this.cxLabel_TKCH1_ExeStyleE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStyleE, "cxLabel_TKCH1_ExeStyleE");
            this.cxLabel_TKCH1_ExeStyleE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_ExeStyleE.Name = "cxLabel_TKCH1_ExeStyleE";
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStep, "cxLabel_TKCH1_ExeStep");
            this.cxLabel_TKCH1_ExeStep.Name = "cxLabel_TKCH1_ExeStep";
            this.cxLabel_TKCH1_ExeStepE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStepE, "cxLabel_TKCH1_ExeStepE");
            this.cxLabel_TKCH1_ExeStepE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_ExeStepE.Name = "cxLabel_TKCH1_ExeStepE";
            // 
            // Chart_TKCH1
            // 
            chartArea1.Name = "ChartArea1";
            this.Chart_TKCH1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.Chart_TKCH1, "Chart_TKCH1");
            this.Chart_TKCH1.Name = "Chart_TKCH1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Series2";
            this.Chart_TKCH1.Series.Add(series1);
            this.Chart_TKCH1.Series.Add(series2);
            // 
            // cxPageControl_TKParaSetCH2
            // 
            resources.ApplyResources(this.cxPageControl_TKParaSetCH2, "cxPageControl_TKParaSetCH2");
            this.cxPageControl_TKParaSetCH2.Controls.Add(this.cxPageControl1);
            this.cxPageControl_TKParaSetCH2.Name = "cxPageControl_TKParaSetCH2";
            // 
            // cxPageControl1
            // 
            resources.ApplyResources(this.cxPageControl1, "cxPageControl1");
            this.cxPageControl1.Controls.Add(this.cxTabSheet_TKCH2_General);
            this.cxPageControl1.Controls.Add(this.cxTabSheet_TKCH2_Programming);
            this.cxPageControl1.SelectedIndex = 0;
            this.cxPageControl1.Name = "cxPageControl1";
            this.cxPageControl1.SelectedIndexChanged += new System.EventHandler(this.cxPageControl1_SelectedIndexChanged);
            // 
            // cxTabSheet_TKCH2_General
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH2_General, "cxTabSheet_TKCH2_General");
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_IutputSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_SetSV);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_SetSVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Ctrl);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_CtrlE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_TUState);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_TKState);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_AutoTune);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_AutoTuneE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_PIDEQ);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_PIDEQE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_PIDDE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_PIDDEE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Alpha);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Alpha);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Beta);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Beta);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Hysteresis);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Hystersis);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_ERRDBW);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_ERRDBWE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Bias);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_BiasE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_IMV);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_IMVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Output1MV);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Output1MVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_AnalogOutput);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_Monit);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_OutputSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_AlarmSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_MonitOutput);
            this.cxTabSheet_TKCH2_General.Name = "cxTabSheet_TKCH2_General";
            // 
            // cxGroupBox_TKCH2_IutputSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_IutputSet, "cxGroupBox_TKCH2_IutputSet");
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TransType);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxComboBox_TKCH2_TransTypeE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempUnit);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxComboBox_TKCH2_TempUnitE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempScope);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_TempScopeE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempDif);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_TempDifE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_Factor);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_FactorE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_ShowPV);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_ShowPV);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_ErrorLED);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxComboBox_TKCH2_ErrorLED);
            this.cxGroupBox_TKCH2_IutputSet.Name = "cxGroupBox_TKCH2_IutputSet";
            resources.ApplyResources(this.cxLabel_TKCH2_TransType, "cxLabel_TKCH2_TransType");
            this.cxLabel_TKCH2_TransType.Name = "cxLabel_TKCH2_TransType";
            resources.ApplyResources(this.cxComboBox_TKCH2_TransTypeE, "cxComboBox_TKCH2_TransTypeE");
            this.cxComboBox_TKCH2_TransTypeE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_TransTypeE.Items.AddRange(new object[] {"Disable", "0~5V", "0~10V", "0~20mA", "4~20mA", "0~50mV", "PT100", "JPt100", "Pt1000", "J", "K", "R", "S", "T", "E", "N", "B", "L", "U", "TXK", "C", "PLII", "Cu50", "Cu100", "Ni100", "Ni1000", "LG-Ni1000", "Quick10"});
            this.cxComboBox_TKCH2_TransTypeE.Name = "cxComboBox_TKCH2_TransTypeE";
            this.cxComboBox_TKCH2_TransTypeE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_TransTypeE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_TempUnit, "cxLabel_TKCH2_TempUnit");
            this.cxLabel_TKCH2_TempUnit.Name = "cxLabel_TKCH2_TempUnit";
            resources.ApplyResources(this.cxComboBox_TKCH2_TempUnitE, "cxComboBox_TKCH2_TempUnitE");
            this.cxComboBox_TKCH2_TempUnitE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_TempUnitE.Items.AddRange(new object[] {"℃", "℉"});
            this.cxComboBox_TKCH2_TempUnitE.Name = "cxComboBox_TKCH2_TempUnitE";
            resources.ApplyResources(this.cxLabel_TKCH2_TempScope, "cxLabel_TKCH2_TempScope");
            this.cxLabel_TKCH2_TempScope.Name = "cxLabel_TKCH2_TempScope";
            resources.ApplyResources(this.cxTextEdit_TKCH2_TempScopeE, "cxTextEdit_TKCH2_TempScopeE");
            this.cxTextEdit_TKCH2_TempScopeE.Name = "cxTextEdit_TKCH2_TempScopeE";
            this.cxTextEdit_TKCH2_TempScopeE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TempScopeE_Leave);
            this.cxTextEdit_TKCH2_TempScopeE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TempScopeE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_TempDif, "cxLabel_TKCH2_TempDif");
            this.cxLabel_TKCH2_TempDif.Name = "cxLabel_TKCH2_TempDif";
            resources.ApplyResources(this.cxTextEdit_TKCH2_TempDifE, "cxTextEdit_TKCH2_TempDifE");
            this.cxTextEdit_TKCH2_TempDifE.Name = "cxTextEdit_TKCH2_TempDifE";
            this.cxTextEdit_TKCH2_TempDifE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TempDifE_Leave);
            this.cxTextEdit_TKCH2_TempDifE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TempDifE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Factor, "cxLabel_TKCH2_Factor");
            this.cxLabel_TKCH2_Factor.Name = "cxLabel_TKCH2_Factor";
            resources.ApplyResources(this.cxTextEdit_TKCH2_FactorE, "cxTextEdit_TKCH2_FactorE");
            this.cxTextEdit_TKCH2_FactorE.Name = "cxTextEdit_TKCH2_FactorE";
            this.cxTextEdit_TKCH2_FactorE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_FactorE_Leave);
            this.cxTextEdit_TKCH2_FactorE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_FactorE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_ShowPV, "cxLabel_TKCH2_ShowPV");
            this.cxLabel_TKCH2_ShowPV.Name = "cxLabel_TKCH2_ShowPV";
            resources.ApplyResources(this.cxTextEdit_TKCH2_ShowPV, "cxTextEdit_TKCH2_ShowPV");
            this.cxTextEdit_TKCH2_ShowPV.Name = "cxTextEdit_TKCH2_ShowPV";
            this.cxTextEdit_TKCH2_ShowPV.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_ShowPV_Leave);
            this.cxTextEdit_TKCH2_ShowPV.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_ShowPV_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_ErrorLED, "cxLabel_TKCH2_ErrorLED");
            this.cxLabel_TKCH2_ErrorLED.Name = "cxLabel_TKCH2_ErrorLED";
            resources.ApplyResources(this.cxComboBox_TKCH2_ErrorLED, "cxComboBox_TKCH2_ErrorLED");
            this.cxComboBox_TKCH2_ErrorLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_ErrorLED.Name = "cxComboBox_TKCH2_ErrorLED";
            resources.ApplyResources(this.cxLabel_TKCH2_SetSV, "cxLabel_TKCH2_SetSV");
            this.cxLabel_TKCH2_SetSV.Name = "cxLabel_TKCH2_SetSV";
            resources.ApplyResources(this.cxTextEdit_TKCH2_SetSVE, "cxTextEdit_TKCH2_SetSVE");
            this.cxTextEdit_TKCH2_SetSVE.Name = "cxTextEdit_TKCH2_SetSVE";
            this.cxTextEdit_TKCH2_SetSVE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_SetSVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_Leave);
            this.cxTextEdit_TKCH2_SetSVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Ctrl, "cxLabel_TKCH2_Ctrl");
            this.cxLabel_TKCH2_Ctrl.Name = "cxLabel_TKCH2_Ctrl";
            resources.ApplyResources(this.cxComboBox_TKCH2_CtrlE, "cxComboBox_TKCH2_CtrlE");
            this.cxComboBox_TKCH2_CtrlE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_CtrlE.Name = "cxComboBox_TKCH2_CtrlE";
            this.cxComboBox_TKCH2_CtrlE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_CtrlE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_TUState, "cxLabel_TKCH2_TUState");
            this.cxLabel_TKCH2_TUState.Name = "cxLabel_TKCH2_TUState";
            resources.ApplyResources(this.cxComboBox_TKCH2_TKState, "cxComboBox_TKCH2_TKState");
            this.cxComboBox_TKCH2_TKState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_TKState.Name = "cxComboBox_TKCH2_TKState";
            this.cxComboBox_TKCH2_TKState.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_TKState_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_AutoTune, "cxLabel_TKCH2_AutoTune");
            this.cxLabel_TKCH2_AutoTune.Name = "cxLabel_TKCH2_AutoTune";
            resources.ApplyResources(this.cxComboBox_TKCH2_AutoTuneE, "cxComboBox_TKCH2_AutoTuneE");
            this.cxComboBox_TKCH2_AutoTuneE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_AutoTuneE.Name = "cxComboBox_TKCH2_AutoTuneE";
            this.cxComboBox_TKCH2_AutoTuneE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_PIDEQ, "cxLabel_TKCH2_PIDEQ");
            this.cxLabel_TKCH2_PIDEQ.Name = "cxLabel_TKCH2_PIDEQ";
            resources.ApplyResources(this.cxComboBox_TKCH2_PIDEQE, "cxComboBox_TKCH2_PIDEQE");
            this.cxComboBox_TKCH2_PIDEQE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_PIDEQE.Name = "cxComboBox_TKCH2_PIDEQE";
            resources.ApplyResources(this.cxLabel_TKCH2_PIDDE, "cxLabel_TKCH2_PIDDE");
            this.cxLabel_TKCH2_PIDDE.Name = "cxLabel_TKCH2_PIDDE";
            resources.ApplyResources(this.cxComboBox_TKCH2_PIDDEE, "cxComboBox_TKCH2_PIDDEE");
            this.cxComboBox_TKCH2_PIDDEE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_PIDDEE.Name = "cxComboBox_TKCH2_PIDDEE";
            resources.ApplyResources(this.cxLabel_TKCH2_Alpha, "cxLabel_TKCH2_Alpha");
            this.cxLabel_TKCH2_Alpha.Name = "cxLabel_TKCH2_Alpha";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Alpha, "cxTextEdit_TKCH2_Alpha");
            this.cxTextEdit_TKCH2_Alpha.Name = "cxTextEdit_TKCH2_Alpha";
            this.cxTextEdit_TKCH2_Alpha.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Alpha_Leave);
            this.cxTextEdit_TKCH2_Alpha.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Alpha_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Beta, "cxLabel_TKCH2_Beta");
            this.cxLabel_TKCH2_Beta.Name = "cxLabel_TKCH2_Beta";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Beta, "cxTextEdit_TKCH2_Beta");
            this.cxTextEdit_TKCH2_Beta.Name = "cxTextEdit_TKCH2_Beta";
            this.cxTextEdit_TKCH2_Beta.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Beta_Leave);
            this.cxTextEdit_TKCH2_Beta.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Beta_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Hysteresis, "cxLabel_TKCH2_Hysteresis");
            this.cxLabel_TKCH2_Hysteresis.Name = "cxLabel_TKCH2_Hysteresis";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Hystersis, "cxTextEdit_TKCH2_Hystersis");
            this.cxTextEdit_TKCH2_Hystersis.Name = "cxTextEdit_TKCH2_Hystersis";
            this.cxTextEdit_TKCH2_Hystersis.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Hystersis_Leave);
            this.cxTextEdit_TKCH2_Hystersis.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Hystersis_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_ERRDBW, "cxLabel_TKCH2_ERRDBW");
            this.cxLabel_TKCH2_ERRDBW.Name = "cxLabel_TKCH2_ERRDBW";
            resources.ApplyResources(this.cxTextEdit_TKCH2_ERRDBWE, "cxTextEdit_TKCH2_ERRDBWE");
            this.cxTextEdit_TKCH2_ERRDBWE.Name = "cxTextEdit_TKCH2_ERRDBWE";
            this.cxTextEdit_TKCH2_ERRDBWE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_ERRDBWE_Leave);
            this.cxTextEdit_TKCH2_ERRDBWE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_ERRDBWE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Bias, "cxLabel_TKCH2_Bias");
            this.cxLabel_TKCH2_Bias.Name = "cxLabel_TKCH2_Bias";
            resources.ApplyResources(this.cxTextEdit_TKCH2_BiasE, "cxTextEdit_TKCH2_BiasE");
            this.cxTextEdit_TKCH2_BiasE.Name = "cxTextEdit_TKCH2_BiasE";
            this.cxTextEdit_TKCH2_BiasE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_BiasE_Leave);
            this.cxTextEdit_TKCH2_BiasE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_BiasE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_IMV, "cxLabel_TKCH2_IMV");
            this.cxLabel_TKCH2_IMV.Name = "cxLabel_TKCH2_IMV";
            resources.ApplyResources(this.cxTextEdit_TKCH2_IMVE, "cxTextEdit_TKCH2_IMVE");
            this.cxTextEdit_TKCH2_IMVE.Name = "cxTextEdit_TKCH2_IMVE";
            resources.ApplyResources(this.cxLabel_TKCH2_Output1MV, "cxLabel_TKCH2_Output1MV");
            this.cxLabel_TKCH2_Output1MV.Name = "cxLabel_TKCH2_Output1MV";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1MVE, "cxTextEdit_TKCH2_Output1MVE");
            this.cxTextEdit_TKCH2_Output1MVE.Name = "cxTextEdit_TKCH2_Output1MVE";
            // 
            // cxGroupBox_TKCH2_AnalogOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_AnalogOutput, "cxGroupBox_TKCH2_AnalogOutput");
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_AnalogMode);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxComboBox_TKCH2_AnalogMode);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_DefaultIntegerValue);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_DefaultIntegerValue);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_MissMax);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MissMaxE);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_MissMin);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MissMinE);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.label_CH2_MVMax);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MVMax);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.label_CH2_MVMin);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MVMin);
            this.cxGroupBox_TKCH2_AnalogOutput.Name = "cxGroupBox_TKCH2_AnalogOutput";
            resources.ApplyResources(this.cxLabel_TKCH2_AnalogMode, "cxLabel_TKCH2_AnalogMode");
            this.cxLabel_TKCH2_AnalogMode.Name = "cxLabel_TKCH2_AnalogMode";
            resources.ApplyResources(this.cxComboBox_TKCH2_AnalogMode, "cxComboBox_TKCH2_AnalogMode");
            this.cxComboBox_TKCH2_AnalogMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_AnalogMode.Items.AddRange(new object[] {"0~10V", "4~20mA"});
            this.cxComboBox_TKCH2_AnalogMode.Name = "cxComboBox_TKCH2_AnalogMode";
            resources.ApplyResources(this.cxLabel_TKCH2_DefaultIntegerValue, "cxLabel_TKCH2_DefaultIntegerValue");
            this.cxLabel_TKCH2_DefaultIntegerValue.Name = "cxLabel_TKCH2_DefaultIntegerValue";
            resources.ApplyResources(this.cxTextEdit_TKCH2_DefaultIntegerValue, "cxTextEdit_TKCH2_DefaultIntegerValue");
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Name = "cxTextEdit_TKCH2_DefaultIntegerValue";
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_DefaultIntegerValue_Leave);
            this.cxTextEdit_TKCH2_DefaultIntegerValue.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_DefaultIntegerValue_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_MissMax, "cxLabel_TKCH2_MissMax");
            this.cxLabel_TKCH2_MissMax.Name = "cxLabel_TKCH2_MissMax";
            resources.ApplyResources(this.cxTextEdit_TKCH2_MissMaxE, "cxTextEdit_TKCH2_MissMaxE");
            this.cxTextEdit_TKCH2_MissMaxE.Name = "cxTextEdit_TKCH2_MissMaxE";
            this.cxTextEdit_TKCH2_MissMaxE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MissMaxE_Leave);
            this.cxTextEdit_TKCH2_MissMaxE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MissMaxE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_MissMin, "cxLabel_TKCH2_MissMin");
            this.cxLabel_TKCH2_MissMin.Name = "cxLabel_TKCH2_MissMin";
            resources.ApplyResources(this.cxTextEdit_TKCH2_MissMinE, "cxTextEdit_TKCH2_MissMinE");
            this.cxTextEdit_TKCH2_MissMinE.Name = "cxTextEdit_TKCH2_MissMinE";
            this.cxTextEdit_TKCH2_MissMinE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MissMinE_Leave);
            this.cxTextEdit_TKCH2_MissMinE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MissMinE_MouseHover);
            resources.ApplyResources(this.label_CH2_MVMax, "label_CH2_MVMax");
            this.label_CH2_MVMax.Name = "label_CH2_MVMax";
            resources.ApplyResources(this.cxTextEdit_TKCH2_MVMax, "cxTextEdit_TKCH2_MVMax");
            this.cxTextEdit_TKCH2_MVMax.Name = "cxTextEdit_TKCH2_MVMax";
            this.cxTextEdit_TKCH2_MVMax.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MVMax_Leave);
            this.cxTextEdit_TKCH2_MVMax.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MVMax_MouseHover);
            resources.ApplyResources(this.label_CH2_MVMin, "label_CH2_MVMin");
            this.label_CH2_MVMin.Name = "label_CH2_MVMin";
            resources.ApplyResources(this.cxTextEdit_TKCH2_MVMin, "cxTextEdit_TKCH2_MVMin");
            this.cxTextEdit_TKCH2_MVMin.Name = "cxTextEdit_TKCH2_MVMin";
            this.cxTextEdit_TKCH2_MVMin.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MVMin_Leave);
            this.cxTextEdit_TKCH2_MVMin.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MVMin_MouseHover);
            // 
            // cxGroupBox_TKCH2_Monit
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_Monit, "cxGroupBox_TKCH2_Monit");
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniPV);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniPVE);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_Status);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniStatus);
            this.cxGroupBox_TKCH2_Monit.Name = "cxGroupBox_TKCH2_Monit";
            resources.ApplyResources(this.cxLabel_TKCH2_MoniPV, "cxLabel_TKCH2_MoniPV");
            this.cxLabel_TKCH2_MoniPV.Name = "cxLabel_TKCH2_MoniPV";
            resources.ApplyResources(this.cxLabel_TKCH2_MoniPVE, "cxLabel_TKCH2_MoniPVE");
            this.cxLabel_TKCH2_MoniPVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_MoniPVE.Name = "cxLabel_TKCH2_MoniPVE";
            resources.ApplyResources(this.cxLabel_TKCH2_Status, "cxLabel_TKCH2_Status");
            this.cxLabel_TKCH2_Status.Name = "cxLabel_TKCH2_Status";
            resources.ApplyResources(this.cxLabel_TKCH2_MoniStatus, "cxLabel_TKCH2_MoniStatus");
            this.cxLabel_TKCH2_MoniStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_MoniStatus.Name = "cxLabel_TKCH2_MoniStatus";
            // 
            // cxGroupBox_TKCH2_OutputSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_OutputSet, "cxGroupBox_TKCH2_OutputSet");
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_OutCtrl);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxComboBox_TKCH2_OutCtrl);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output1Opt);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxComboBox_TKCH2_Output1OptE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output2Opt);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxComboBox_TKCH2_Output2OptE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_MoutAuto);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxComboBox_TKCH2_MoutAutoE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Mout);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_MoutE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output1Cyc);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_Output1CycE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output2Cyc);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_Output2CycE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_KcKp);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_KcKpE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_TiKi);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TiKiE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_TdKd);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TdKdE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Tf);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TfE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_DeadBand);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_DeadBand);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_HeatAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_HeatAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_CoolAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_CoolAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Name = "cxGroupBox_TKCH2_OutputSet";
            resources.ApplyResources(this.cxLabel_TKCH2_OutCtrl, "cxLabel_TKCH2_OutCtrl");
            this.cxLabel_TKCH2_OutCtrl.Name = "cxLabel_TKCH2_OutCtrl";
            resources.ApplyResources(this.cxComboBox_TKCH2_OutCtrl, "cxComboBox_TKCH2_OutCtrl");
            this.cxComboBox_TKCH2_OutCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_OutCtrl.Name = "cxComboBox_TKCH2_OutCtrl";
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Opt, "cxLabel_TKCH2_Output1Opt");
            this.cxLabel_TKCH2_Output1Opt.Name = "cxLabel_TKCH2_Output1Opt";
            resources.ApplyResources(this.cxComboBox_TKCH2_Output1OptE, "cxComboBox_TKCH2_Output1OptE");
            this.cxComboBox_TKCH2_Output1OptE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_Output1OptE.Name = "cxComboBox_TKCH2_Output1OptE";
            this.cxComboBox_TKCH2_Output1OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Opt, "cxLabel_TKCH2_Output2Opt");
            this.cxLabel_TKCH2_Output2Opt.Name = "cxLabel_TKCH2_Output2Opt";
            resources.ApplyResources(this.cxComboBox_TKCH2_Output2OptE, "cxComboBox_TKCH2_Output2OptE");
            this.cxComboBox_TKCH2_Output2OptE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_Output2OptE.Name = "cxComboBox_TKCH2_Output2OptE";
            this.cxComboBox_TKCH2_Output2OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_MoutAuto, "cxLabel_TKCH2_MoutAuto");
            this.cxLabel_TKCH2_MoutAuto.Name = "cxLabel_TKCH2_MoutAuto";
            resources.ApplyResources(this.cxComboBox_TKCH2_MoutAutoE, "cxComboBox_TKCH2_MoutAutoE");
            this.cxComboBox_TKCH2_MoutAutoE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MoutAutoE.Name = "cxComboBox_TKCH2_MoutAutoE";
            this.cxComboBox_TKCH2_MoutAutoE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_MoutAutoE_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Mout, "cxLabel_TKCH2_Mout");
            this.cxLabel_TKCH2_Mout.Name = "cxLabel_TKCH2_Mout";
            resources.ApplyResources(this.cxTextEdit_TKCH2_MoutE, "cxTextEdit_TKCH2_MoutE");
            this.cxTextEdit_TKCH2_MoutE.Name = "cxTextEdit_TKCH2_MoutE";
            this.cxTextEdit_TKCH2_MoutE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_MoutE_KeyDown);
            this.cxTextEdit_TKCH2_MoutE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MoutE_Leave);
            this.cxTextEdit_TKCH2_MoutE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MoutE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Cyc, "cxLabel_TKCH2_Output1Cyc");
            this.cxLabel_TKCH2_Output1Cyc.Name = "cxLabel_TKCH2_Output1Cyc";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1CycE, "cxTextEdit_TKCH2_Output1CycE");
            this.cxTextEdit_TKCH2_Output1CycE.Name = "cxTextEdit_TKCH2_Output1CycE";
            this.cxTextEdit_TKCH2_Output1CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1CycE_Leave);
            this.cxTextEdit_TKCH2_Output1CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1CycE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Cyc, "cxLabel_TKCH2_Output2Cyc");
            this.cxLabel_TKCH2_Output2Cyc.Name = "cxLabel_TKCH2_Output2Cyc";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2CycE, "cxTextEdit_TKCH2_Output2CycE");
            this.cxTextEdit_TKCH2_Output2CycE.Name = "cxTextEdit_TKCH2_Output2CycE";
            this.cxTextEdit_TKCH2_Output2CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2CycE_Leave);
            this.cxTextEdit_TKCH2_Output2CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2CycE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_KcKp, "cxLabel_TKCH2_KcKp");
            this.cxLabel_TKCH2_KcKp.Name = "cxLabel_TKCH2_KcKp";
            resources.ApplyResources(this.cxTextEdit_TKCH2_KcKpE, "cxTextEdit_TKCH2_KcKpE");
            this.cxTextEdit_TKCH2_KcKpE.Name = "cxTextEdit_TKCH2_KcKpE";
            this.cxTextEdit_TKCH2_KcKpE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_KcKpE_Leave);
            this.cxTextEdit_TKCH2_KcKpE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_KcKpE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_TiKi, "cxLabel_TKCH2_TiKi");
            this.cxLabel_TKCH2_TiKi.Name = "cxLabel_TKCH2_TiKi";
            resources.ApplyResources(this.cxTextEdit_TKCH2_TiKiE, "cxTextEdit_TKCH2_TiKiE");
            this.cxTextEdit_TKCH2_TiKiE.Name = "cxTextEdit_TKCH2_TiKiE";
            this.cxTextEdit_TKCH2_TiKiE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TiKiE_Leave);
            this.cxTextEdit_TKCH2_TiKiE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TiKiE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_TdKd, "cxLabel_TKCH2_TdKd");
            this.cxLabel_TKCH2_TdKd.Name = "cxLabel_TKCH2_TdKd";
            resources.ApplyResources(this.cxTextEdit_TKCH2_TdKdE, "cxTextEdit_TKCH2_TdKdE");
            this.cxTextEdit_TKCH2_TdKdE.Name = "cxTextEdit_TKCH2_TdKdE";
            this.cxTextEdit_TKCH2_TdKdE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TdKdE_Leave);
            this.cxTextEdit_TKCH2_TdKdE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TdKdE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Tf, "cxLabel_TKCH2_Tf");
            this.cxLabel_TKCH2_Tf.Name = "cxLabel_TKCH2_Tf";
            resources.ApplyResources(this.cxTextEdit_TKCH2_TfE, "cxTextEdit_TKCH2_TfE");
            this.cxTextEdit_TKCH2_TfE.Name = "cxTextEdit_TKCH2_TfE";
            this.cxTextEdit_TKCH2_TfE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TfE_Leave);
            this.cxTextEdit_TKCH2_TfE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TfE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_DeadBand, "cxLabel_TKCH2_DeadBand");
            this.cxLabel_TKCH2_DeadBand.Name = "cxLabel_TKCH2_DeadBand";
            resources.ApplyResources(this.cxTextEdit_TKCH2_DeadBand, "cxTextEdit_TKCH2_DeadBand");
            this.cxTextEdit_TKCH2_DeadBand.Name = "cxTextEdit_TKCH2_DeadBand";
            this.cxTextEdit_TKCH2_DeadBand.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_DeadBand_Leave);
            this.cxTextEdit_TKCH2_DeadBand.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_DeadBand_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_HeatAdjust, "cxLabel_TKCH2_HeatAdjust");
            this.cxLabel_TKCH2_HeatAdjust.Name = "cxLabel_TKCH2_HeatAdjust";
            resources.ApplyResources(this.cxTextEdit_TKCH2_HeatAdjust, "cxTextEdit_TKCH2_HeatAdjust");
            this.cxTextEdit_TKCH2_HeatAdjust.Name = "cxTextEdit_TKCH2_HeatAdjust";
            this.cxTextEdit_TKCH2_HeatAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_HeatAdjust_Leave);
            this.cxTextEdit_TKCH2_HeatAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_HeatAdjust_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_CoolAdjust, "cxLabel_TKCH2_CoolAdjust");
            this.cxLabel_TKCH2_CoolAdjust.Name = "cxLabel_TKCH2_CoolAdjust";
            resources.ApplyResources(this.cxTextEdit_TKCH2_CoolAdjust, "cxTextEdit_TKCH2_CoolAdjust");
            this.cxTextEdit_TKCH2_CoolAdjust.Name = "cxTextEdit_TKCH2_CoolAdjust";
            this.cxTextEdit_TKCH2_CoolAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_CoolAdjust_Leave);
            this.cxTextEdit_TKCH2_CoolAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_CoolAdjust_MouseHover);
            // 
            // cxGroupBox_TKCH2_AlarmSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_AlarmSet, "cxGroupBox_TKCH2_AlarmSet");
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Alarm1);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxComboBox_TKCH2_Alarm1E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output1Alarm);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output1AlarmE);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output1Alarm2);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output1Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Alarm2);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxComboBox_TKCH2_Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output2Alarm);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output2AlarmE);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output2Alarm2);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output2Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Name = "cxGroupBox_TKCH2_AlarmSet";
            resources.ApplyResources(this.cxLabel_TKCH2_Alarm1, "cxLabel_TKCH2_Alarm1");
            this.cxLabel_TKCH2_Alarm1.Name = "cxLabel_TKCH2_Alarm1";
            resources.ApplyResources(this.cxComboBox_TKCH2_Alarm1E, "cxComboBox_TKCH2_Alarm1E");
            this.cxComboBox_TKCH2_Alarm1E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_Alarm1E.Name = "cxComboBox_TKCH2_Alarm1E";
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Alarm, "cxLabel_TKCH2_Output1Alarm");
            this.cxLabel_TKCH2_Output1Alarm.Name = "cxLabel_TKCH2_Output1Alarm";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1AlarmE, "cxTextEdit_TKCH2_Output1AlarmE");
            this.cxTextEdit_TKCH2_Output1AlarmE.Name = "cxTextEdit_TKCH2_Output1AlarmE";
            this.cxTextEdit_TKCH2_Output1AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1AlarmE_Leave);
            this.cxTextEdit_TKCH2_Output1AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1AlarmE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Alarm2, "cxLabel_TKCH2_Output1Alarm2");
            this.cxLabel_TKCH2_Output1Alarm2.Name = "cxLabel_TKCH2_Output1Alarm2";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1Alarm2E, "cxTextEdit_TKCH2_Output1Alarm2E");
            this.cxTextEdit_TKCH2_Output1Alarm2E.Name = "cxTextEdit_TKCH2_Output1Alarm2E";
            this.cxTextEdit_TKCH2_Output1Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1Alarm2E_Leave);
            this.cxTextEdit_TKCH2_Output1Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1Alarm2E_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Alarm2, "cxLabel_TKCH2_Alarm2");
            this.cxLabel_TKCH2_Alarm2.Name = "cxLabel_TKCH2_Alarm2";
            resources.ApplyResources(this.cxComboBox_TKCH2_Alarm2E, "cxComboBox_TKCH2_Alarm2E");
            this.cxComboBox_TKCH2_Alarm2E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_Alarm2E.Name = "cxComboBox_TKCH2_Alarm2E";
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Alarm, "cxLabel_TKCH2_Output2Alarm");
            this.cxLabel_TKCH2_Output2Alarm.Name = "cxLabel_TKCH2_Output2Alarm";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2AlarmE, "cxTextEdit_TKCH2_Output2AlarmE");
            this.cxTextEdit_TKCH2_Output2AlarmE.Name = "cxTextEdit_TKCH2_Output2AlarmE";
            this.cxTextEdit_TKCH2_Output2AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2AlarmE_Leave);
            this.cxTextEdit_TKCH2_Output2AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2AlarmE_MouseHover);
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Alarm2, "cxLabel_TKCH2_Output2Alarm2");
            this.cxLabel_TKCH2_Output2Alarm2.Name = "cxLabel_TKCH2_Output2Alarm2";
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2Alarm2E, "cxTextEdit_TKCH2_Output2Alarm2E");
            this.cxTextEdit_TKCH2_Output2Alarm2E.Name = "cxTextEdit_TKCH2_Output2Alarm2E";
            this.cxTextEdit_TKCH2_Output2Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2Alarm2E_Leave);
            this.cxTextEdit_TKCH2_Output2Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2Alarm2E_MouseHover);
            // 
            // cxGroupBox_TKCH2_MonitOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_MonitOutput, "cxGroupBox_TKCH2_MonitOutput");
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_Output1);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_Output2);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_OutputMonit);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.Panel_TKCH2_SET_RESET_CR45);
            this.cxGroupBox_TKCH2_MonitOutput.Name = "cxGroupBox_TKCH2_MonitOutput";
            resources.ApplyResources(this.cxLabel_TKCH2_Output1, "cxLabel_TKCH2_Output1");
            this.cxLabel_TKCH2_Output1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_Output1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cxLabel_TKCH2_Output1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cxLabel_TKCH2_Output1.Name = "cxLabel_TKCH2_Output1";
            resources.ApplyResources(this.cxLabel_TKCH2_Output2, "cxLabel_TKCH2_Output2");
            this.cxLabel_TKCH2_Output2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_Output2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cxLabel_TKCH2_Output2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cxLabel_TKCH2_Output2.Name = "cxLabel_TKCH2_Output2";
            resources.ApplyResources(this.cxLabel_TKCH2_OutputMonit, "cxLabel_TKCH2_OutputMonit");
            this.cxLabel_TKCH2_OutputMonit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_OutputMonit.Name = "cxLabel_TKCH2_OutputMonit";
            // 
            // Panel_TKCH2_SET_RESET_CR45
            // 
            resources.ApplyResources(this.Panel_TKCH2_SET_RESET_CR45, "Panel_TKCH2_SET_RESET_CR45");
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETOUT1);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_RESETOUT1);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETOUT2);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_RESETOUT2);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxTextEdit_TKCH2_SETVALUE);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETVALUE);
            this.Panel_TKCH2_SET_RESET_CR45.Name = "Panel_TKCH2_SET_RESET_CR45";
            resources.ApplyResources(this.cxButton_TKCH2_SETOUT1, "cxButton_TKCH2_SETOUT1");
            this.cxButton_TKCH2_SETOUT1.Name = "cxButton_TKCH2_SETOUT1";
            this.cxButton_TKCH2_SETOUT1.Click += new System.EventHandler(this.cxButton_TKCH2_SETOUT1_Click);
            resources.ApplyResources(this.cxButton_TKCH2_RESETOUT1, "cxButton_TKCH2_RESETOUT1");
            this.cxButton_TKCH2_RESETOUT1.Name = "cxButton_TKCH2_RESETOUT1";
            this.cxButton_TKCH2_RESETOUT1.Click += new System.EventHandler(this.cxButton_TKCH2_RESETOUT1_Click);
            resources.ApplyResources(this.cxButton_TKCH2_SETOUT2, "cxButton_TKCH2_SETOUT2");
            this.cxButton_TKCH2_SETOUT2.Name = "cxButton_TKCH2_SETOUT2";
            this.cxButton_TKCH2_SETOUT2.Click += new System.EventHandler(this.cxButton_TKCH2_SETOUT2_Click);
            resources.ApplyResources(this.cxButton_TKCH2_RESETOUT2, "cxButton_TKCH2_RESETOUT2");
            this.cxButton_TKCH2_RESETOUT2.Name = "cxButton_TKCH2_RESETOUT2";
            this.cxButton_TKCH2_RESETOUT2.Click += new System.EventHandler(this.cxButton_TKCH2_RESETOUT2_Click);
            resources.ApplyResources(this.cxTextEdit_TKCH2_SETVALUE, "cxTextEdit_TKCH2_SETVALUE");
            this.cxTextEdit_TKCH2_SETVALUE.Name = "cxTextEdit_TKCH2_SETVALUE";
            resources.ApplyResources(this.cxButton_TKCH2_SETVALUE, "cxButton_TKCH2_SETVALUE");
            this.cxButton_TKCH2_SETVALUE.Name = "cxButton_TKCH2_SETVALUE";
            this.cxButton_TKCH2_SETVALUE.Click += new System.EventHandler(this.cxButton_TKCH2_SETVALUE_Click);
            // 
            // cxTabSheet_TKCH2_Programming
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH2_Programming, "cxTabSheet_TKCH2_Programming");
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel20);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel19);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel18);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel17);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel16);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel15);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel14);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel13);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel12);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.cxGroupBox_TKCH2_StartSet);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.cxGroupBox_TKCH2_Monitor);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.Chart_TKCH2);
            this.cxTabSheet_TKCH2_Programming.Name = "cxTabSheet_TKCH2_Programming";
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Controls.Add(this.cxLabel_TKCH2_MaxStep);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style0);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep0);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style1);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep1);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style2);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep2);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style3);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep3);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style4);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep4);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style5);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep5);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style6);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep6);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style7);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep7);
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Name = "panel20";
            resources.ApplyResources(this.cxLabel_TKCH2_MaxStep, "cxLabel_TKCH2_MaxStep");
            this.cxLabel_TKCH2_MaxStep.Name = "cxLabel_TKCH2_MaxStep";
            resources.ApplyResources(this.cxLabel_TKCH2_Style0, "cxLabel_TKCH2_Style0");
            this.cxLabel_TKCH2_Style0.Name = "cxLabel_TKCH2_Style0";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep0, "cxComboBox_TKCH2_MaxStep0");
            this.cxComboBox_TKCH2_MaxStep0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep0.Name = "cxComboBox_TKCH2_MaxStep0";
            this.cxComboBox_TKCH2_MaxStep0.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style1, "cxLabel_TKCH2_Style1");
            this.cxLabel_TKCH2_Style1.Name = "cxLabel_TKCH2_Style1";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep1, "cxComboBox_TKCH2_MaxStep1");
            this.cxComboBox_TKCH2_MaxStep1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep1.Name = "cxComboBox_TKCH2_MaxStep1";
            this.cxComboBox_TKCH2_MaxStep1.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style2, "cxLabel_TKCH2_Style2");
            this.cxLabel_TKCH2_Style2.Name = "cxLabel_TKCH2_Style2";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep2, "cxComboBox_TKCH2_MaxStep2");
            this.cxComboBox_TKCH2_MaxStep2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep2.Name = "cxComboBox_TKCH2_MaxStep2";
            this.cxComboBox_TKCH2_MaxStep2.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style3, "cxLabel_TKCH2_Style3");
            this.cxLabel_TKCH2_Style3.Name = "cxLabel_TKCH2_Style3";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep3, "cxComboBox_TKCH2_MaxStep3");
            this.cxComboBox_TKCH2_MaxStep3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep3.Name = "cxComboBox_TKCH2_MaxStep3";
            this.cxComboBox_TKCH2_MaxStep3.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style4, "cxLabel_TKCH2_Style4");
            this.cxLabel_TKCH2_Style4.Name = "cxLabel_TKCH2_Style4";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep4, "cxComboBox_TKCH2_MaxStep4");
            this.cxComboBox_TKCH2_MaxStep4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep4.Name = "cxComboBox_TKCH2_MaxStep4";
            this.cxComboBox_TKCH2_MaxStep4.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style5, "cxLabel_TKCH2_Style5");
            this.cxLabel_TKCH2_Style5.Name = "cxLabel_TKCH2_Style5";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep5, "cxComboBox_TKCH2_MaxStep5");
            this.cxComboBox_TKCH2_MaxStep5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep5.Name = "cxComboBox_TKCH2_MaxStep5";
            this.cxComboBox_TKCH2_MaxStep5.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style6, "cxLabel_TKCH2_Style6");
            this.cxLabel_TKCH2_Style6.Name = "cxLabel_TKCH2_Style6";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep6, "cxComboBox_TKCH2_MaxStep6");
            this.cxComboBox_TKCH2_MaxStep6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep6.Name = "cxComboBox_TKCH2_MaxStep6";
            this.cxComboBox_TKCH2_MaxStep6.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style7, "cxLabel_TKCH2_Style7");
            this.cxLabel_TKCH2_Style7.Name = "cxLabel_TKCH2_Style7";
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep7, "cxComboBox_TKCH2_MaxStep7");
            this.cxComboBox_TKCH2_MaxStep7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_MaxStep7.Name = "cxComboBox_TKCH2_MaxStep7";
            this.cxComboBox_TKCH2_MaxStep7.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0);
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0TT);
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0ET);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_000);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_010);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_020);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_030);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_040);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_050);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_060);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_070);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_001);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_011);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_021);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_031);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_041);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_051);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_061);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_071);
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Name = "panel19";
            resources.ApplyResources(this.cxLabel_TKCH2_Step0, "cxLabel_TKCH2_Step0");
            this.cxLabel_TKCH2_Step0.Name = "cxLabel_TKCH2_Step0";
            resources.ApplyResources(this.cxLabel_TKCH2_Step0TT, "cxLabel_TKCH2_Step0TT");
            this.cxLabel_TKCH2_Step0TT.Name = "cxLabel_TKCH2_Step0TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step0ET, "cxLabel_TKCH2_Step0ET");
            this.cxLabel_TKCH2_Step0ET.Name = "cxLabel_TKCH2_Step0ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_000, "cxTextEdit_TKCH2_000");
            this.cxTextEdit_TKCH2_000.Tag = "88";
            this.cxTextEdit_TKCH2_000.Name = "cxTextEdit_TKCH2_000";
            this.cxTextEdit_TKCH2_000.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_000.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_010, "cxTextEdit_TKCH2_010");
            this.cxTextEdit_TKCH2_010.Tag = "88";
            this.cxTextEdit_TKCH2_010.Name = "cxTextEdit_TKCH2_010";
            this.cxTextEdit_TKCH2_010.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_010.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_020, "cxTextEdit_TKCH2_020");
            this.cxTextEdit_TKCH2_020.Tag = "88";
            this.cxTextEdit_TKCH2_020.Name = "cxTextEdit_TKCH2_020";
            this.cxTextEdit_TKCH2_020.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_020.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_030, "cxTextEdit_TKCH2_030");
            this.cxTextEdit_TKCH2_030.Tag = "88";
            this.cxTextEdit_TKCH2_030.Name = "cxTextEdit_TKCH2_030";
            this.cxTextEdit_TKCH2_030.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_030.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_040, "cxTextEdit_TKCH2_040");
            this.cxTextEdit_TKCH2_040.Tag = "88";
            this.cxTextEdit_TKCH2_040.Name = "cxTextEdit_TKCH2_040";
            this.cxTextEdit_TKCH2_040.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_040.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_050, "cxTextEdit_TKCH2_050");
            this.cxTextEdit_TKCH2_050.Tag = "88";
            this.cxTextEdit_TKCH2_050.Name = "cxTextEdit_TKCH2_050";
            this.cxTextEdit_TKCH2_050.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_050.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_060, "cxTextEdit_TKCH2_060");
            this.cxTextEdit_TKCH2_060.Tag = "88";
            this.cxTextEdit_TKCH2_060.Name = "cxTextEdit_TKCH2_060";
            this.cxTextEdit_TKCH2_060.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_060.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_070, "cxTextEdit_TKCH2_070");
            this.cxTextEdit_TKCH2_070.Tag = "88";
            this.cxTextEdit_TKCH2_070.Name = "cxTextEdit_TKCH2_070";
            this.cxTextEdit_TKCH2_070.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_070.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_001, "cxTextEdit_TKCH2_001");
            this.cxTextEdit_TKCH2_001.Tag = "99";
            this.cxTextEdit_TKCH2_001.Name = "cxTextEdit_TKCH2_001";
            this.cxTextEdit_TKCH2_001.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_001.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_011, "cxTextEdit_TKCH2_011");
            this.cxTextEdit_TKCH2_011.Tag = "99";
            this.cxTextEdit_TKCH2_011.Name = "cxTextEdit_TKCH2_011";
            this.cxTextEdit_TKCH2_011.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_011.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_021, "cxTextEdit_TKCH2_021");
            this.cxTextEdit_TKCH2_021.Tag = "99";
            this.cxTextEdit_TKCH2_021.Name = "cxTextEdit_TKCH2_021";
            this.cxTextEdit_TKCH2_021.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_021.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_031, "cxTextEdit_TKCH2_031");
            this.cxTextEdit_TKCH2_031.Tag = "99";
            this.cxTextEdit_TKCH2_031.Name = "cxTextEdit_TKCH2_031";
            this.cxTextEdit_TKCH2_031.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_031.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_041, "cxTextEdit_TKCH2_041");
            this.cxTextEdit_TKCH2_041.Tag = "99";
            this.cxTextEdit_TKCH2_041.Name = "cxTextEdit_TKCH2_041";
            this.cxTextEdit_TKCH2_041.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_041.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_051, "cxTextEdit_TKCH2_051");
            this.cxTextEdit_TKCH2_051.Tag = "99";
            this.cxTextEdit_TKCH2_051.Name = "cxTextEdit_TKCH2_051";
            this.cxTextEdit_TKCH2_051.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_051.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_061, "cxTextEdit_TKCH2_061");
            this.cxTextEdit_TKCH2_061.Tag = "99";
            this.cxTextEdit_TKCH2_061.Name = "cxTextEdit_TKCH2_061";
            this.cxTextEdit_TKCH2_061.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_061.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_071, "cxTextEdit_TKCH2_071");
            this.cxTextEdit_TKCH2_071.Tag = "99";
            this.cxTextEdit_TKCH2_071.Name = "cxTextEdit_TKCH2_071";
            this.cxTextEdit_TKCH2_071.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_071.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1);
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1TT);
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1ET);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_100);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_110);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_120);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_130);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_140);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_150);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_160);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_170);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_101);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_111);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_121);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_131);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_141);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_151);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_161);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_171);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Name = "panel18";
            resources.ApplyResources(this.cxLabel_TKCH2_Step1, "cxLabel_TKCH2_Step1");
            this.cxLabel_TKCH2_Step1.Name = "cxLabel_TKCH2_Step1";
            resources.ApplyResources(this.cxLabel_TKCH2_Step1TT, "cxLabel_TKCH2_Step1TT");
            this.cxLabel_TKCH2_Step1TT.Name = "cxLabel_TKCH2_Step1TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step1ET, "cxLabel_TKCH2_Step1ET");
            this.cxLabel_TKCH2_Step1ET.Name = "cxLabel_TKCH2_Step1ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_100, "cxTextEdit_TKCH2_100");
            this.cxTextEdit_TKCH2_100.Tag = "88";
            this.cxTextEdit_TKCH2_100.Name = "cxTextEdit_TKCH2_100";
            this.cxTextEdit_TKCH2_100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_100.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_110, "cxTextEdit_TKCH2_110");
            this.cxTextEdit_TKCH2_110.Tag = "88";
            this.cxTextEdit_TKCH2_110.Name = "cxTextEdit_TKCH2_110";
            this.cxTextEdit_TKCH2_110.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_110.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_120, "cxTextEdit_TKCH2_120");
            this.cxTextEdit_TKCH2_120.Tag = "88";
            this.cxTextEdit_TKCH2_120.Name = "cxTextEdit_TKCH2_120";
            this.cxTextEdit_TKCH2_120.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_120.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_130, "cxTextEdit_TKCH2_130");
            this.cxTextEdit_TKCH2_130.Tag = "88";
            this.cxTextEdit_TKCH2_130.Name = "cxTextEdit_TKCH2_130";
            this.cxTextEdit_TKCH2_130.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_130.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_140, "cxTextEdit_TKCH2_140");
            this.cxTextEdit_TKCH2_140.Tag = "88";
            this.cxTextEdit_TKCH2_140.Name = "cxTextEdit_TKCH2_140";
            this.cxTextEdit_TKCH2_140.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_140.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_150, "cxTextEdit_TKCH2_150");
            this.cxTextEdit_TKCH2_150.Tag = "88";
            this.cxTextEdit_TKCH2_150.Name = "cxTextEdit_TKCH2_150";
            this.cxTextEdit_TKCH2_150.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_150.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_160, "cxTextEdit_TKCH2_160");
            this.cxTextEdit_TKCH2_160.Tag = "88";
            this.cxTextEdit_TKCH2_160.Name = "cxTextEdit_TKCH2_160";
            this.cxTextEdit_TKCH2_160.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_160.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_170, "cxTextEdit_TKCH2_170");
            this.cxTextEdit_TKCH2_170.Tag = "88";
            this.cxTextEdit_TKCH2_170.Name = "cxTextEdit_TKCH2_170";
            this.cxTextEdit_TKCH2_170.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_170.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_101, "cxTextEdit_TKCH2_101");
            this.cxTextEdit_TKCH2_101.Tag = "99";
            this.cxTextEdit_TKCH2_101.Name = "cxTextEdit_TKCH2_101";
            this.cxTextEdit_TKCH2_101.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_101.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_111, "cxTextEdit_TKCH2_111");
            this.cxTextEdit_TKCH2_111.Tag = "99";
            this.cxTextEdit_TKCH2_111.Name = "cxTextEdit_TKCH2_111";
            this.cxTextEdit_TKCH2_111.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_111.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_121, "cxTextEdit_TKCH2_121");
            this.cxTextEdit_TKCH2_121.Tag = "99";
            this.cxTextEdit_TKCH2_121.Name = "cxTextEdit_TKCH2_121";
            this.cxTextEdit_TKCH2_121.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_121.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_131, "cxTextEdit_TKCH2_131");
            this.cxTextEdit_TKCH2_131.Tag = "99";
            this.cxTextEdit_TKCH2_131.Name = "cxTextEdit_TKCH2_131";
            this.cxTextEdit_TKCH2_131.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_131.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_141, "cxTextEdit_TKCH2_141");
            this.cxTextEdit_TKCH2_141.Tag = "99";
            this.cxTextEdit_TKCH2_141.Name = "cxTextEdit_TKCH2_141";
            this.cxTextEdit_TKCH2_141.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_141.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_151, "cxTextEdit_TKCH2_151");
            this.cxTextEdit_TKCH2_151.Tag = "99";
            this.cxTextEdit_TKCH2_151.Name = "cxTextEdit_TKCH2_151";
            this.cxTextEdit_TKCH2_151.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_151.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_161, "cxTextEdit_TKCH2_161");
            this.cxTextEdit_TKCH2_161.Tag = "99";
            this.cxTextEdit_TKCH2_161.Name = "cxTextEdit_TKCH2_161";
            this.cxTextEdit_TKCH2_161.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_161.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_171, "cxTextEdit_TKCH2_171");
            this.cxTextEdit_TKCH2_171.Tag = "99";
            this.cxTextEdit_TKCH2_171.Name = "cxTextEdit_TKCH2_171";
            this.cxTextEdit_TKCH2_171.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_171.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2);
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2TT);
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2ET);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_200);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_210);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_220);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_230);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_240);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_250);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_260);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_270);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_201);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_211);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_221);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_231);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_241);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_251);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_261);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_271);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Name = "panel17";
            resources.ApplyResources(this.cxLabel_TKCH2_Step2, "cxLabel_TKCH2_Step2");
            this.cxLabel_TKCH2_Step2.Name = "cxLabel_TKCH2_Step2";
            resources.ApplyResources(this.cxLabel_TKCH2_Step2TT, "cxLabel_TKCH2_Step2TT");
            this.cxLabel_TKCH2_Step2TT.Name = "cxLabel_TKCH2_Step2TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step2ET, "cxLabel_TKCH2_Step2ET");
            this.cxLabel_TKCH2_Step2ET.Name = "cxLabel_TKCH2_Step2ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_200, "cxTextEdit_TKCH2_200");
            this.cxTextEdit_TKCH2_200.Tag = "88";
            this.cxTextEdit_TKCH2_200.Name = "cxTextEdit_TKCH2_200";
            this.cxTextEdit_TKCH2_200.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_200.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_210, "cxTextEdit_TKCH2_210");
            this.cxTextEdit_TKCH2_210.Tag = "88";
            this.cxTextEdit_TKCH2_210.Name = "cxTextEdit_TKCH2_210";
            this.cxTextEdit_TKCH2_210.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_210.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_220, "cxTextEdit_TKCH2_220");
            this.cxTextEdit_TKCH2_220.Tag = "88";
            this.cxTextEdit_TKCH2_220.Name = "cxTextEdit_TKCH2_220";
            this.cxTextEdit_TKCH2_220.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_220.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_230, "cxTextEdit_TKCH2_230");
            this.cxTextEdit_TKCH2_230.Tag = "88";
            this.cxTextEdit_TKCH2_230.Name = "cxTextEdit_TKCH2_230";
            this.cxTextEdit_TKCH2_230.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_230.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_240, "cxTextEdit_TKCH2_240");
            this.cxTextEdit_TKCH2_240.Tag = "88";
            this.cxTextEdit_TKCH2_240.Name = "cxTextEdit_TKCH2_240";
            this.cxTextEdit_TKCH2_240.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_240.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_250, "cxTextEdit_TKCH2_250");
            this.cxTextEdit_TKCH2_250.Tag = "88";
            this.cxTextEdit_TKCH2_250.Name = "cxTextEdit_TKCH2_250";
            this.cxTextEdit_TKCH2_250.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_250.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_260, "cxTextEdit_TKCH2_260");
            this.cxTextEdit_TKCH2_260.Tag = "88";
            this.cxTextEdit_TKCH2_260.Name = "cxTextEdit_TKCH2_260";
            this.cxTextEdit_TKCH2_260.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_260.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_270, "cxTextEdit_TKCH2_270");
            this.cxTextEdit_TKCH2_270.Tag = "88";
            this.cxTextEdit_TKCH2_270.Name = "cxTextEdit_TKCH2_270";
            this.cxTextEdit_TKCH2_270.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_270.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_201, "cxTextEdit_TKCH2_201");
            this.cxTextEdit_TKCH2_201.Tag = "99";
            this.cxTextEdit_TKCH2_201.Name = "cxTextEdit_TKCH2_201";
            this.cxTextEdit_TKCH2_201.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_201.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_211, "cxTextEdit_TKCH2_211");
            this.cxTextEdit_TKCH2_211.Tag = "99";
            this.cxTextEdit_TKCH2_211.Name = "cxTextEdit_TKCH2_211";
            this.cxTextEdit_TKCH2_211.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_211.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_221, "cxTextEdit_TKCH2_221");
            this.cxTextEdit_TKCH2_221.Tag = "99";
            this.cxTextEdit_TKCH2_221.Name = "cxTextEdit_TKCH2_221";
            this.cxTextEdit_TKCH2_221.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_221.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_231, "cxTextEdit_TKCH2_231");
            this.cxTextEdit_TKCH2_231.Tag = "99";
            this.cxTextEdit_TKCH2_231.Name = "cxTextEdit_TKCH2_231";
            this.cxTextEdit_TKCH2_231.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_231.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_241, "cxTextEdit_TKCH2_241");
            this.cxTextEdit_TKCH2_241.Tag = "99";
            this.cxTextEdit_TKCH2_241.Name = "cxTextEdit_TKCH2_241";
            this.cxTextEdit_TKCH2_241.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_241.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_251, "cxTextEdit_TKCH2_251");
            this.cxTextEdit_TKCH2_251.Tag = "99";
            this.cxTextEdit_TKCH2_251.Name = "cxTextEdit_TKCH2_251";
            this.cxTextEdit_TKCH2_251.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_251.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_261, "cxTextEdit_TKCH2_261");
            this.cxTextEdit_TKCH2_261.Tag = "99";
            this.cxTextEdit_TKCH2_261.Name = "cxTextEdit_TKCH2_261";
            this.cxTextEdit_TKCH2_261.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_261.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_271, "cxTextEdit_TKCH2_271");
            this.cxTextEdit_TKCH2_271.Tag = "99";
            this.cxTextEdit_TKCH2_271.Name = "cxTextEdit_TKCH2_271";
            this.cxTextEdit_TKCH2_271.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_271.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3);
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3TT);
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3ET);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_300);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_310);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_320);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_330);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_340);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_350);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_360);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_370);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_301);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_311);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_321);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_331);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_341);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_351);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_361);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_371);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Name = "panel16";
            resources.ApplyResources(this.cxLabel_TKCH2_Step3, "cxLabel_TKCH2_Step3");
            this.cxLabel_TKCH2_Step3.Name = "cxLabel_TKCH2_Step3";
            resources.ApplyResources(this.cxLabel_TKCH2_Step3TT, "cxLabel_TKCH2_Step3TT");
            this.cxLabel_TKCH2_Step3TT.Name = "cxLabel_TKCH2_Step3TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step3ET, "cxLabel_TKCH2_Step3ET");
            this.cxLabel_TKCH2_Step3ET.Name = "cxLabel_TKCH2_Step3ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_300, "cxTextEdit_TKCH2_300");
            this.cxTextEdit_TKCH2_300.Tag = "88";
            this.cxTextEdit_TKCH2_300.Name = "cxTextEdit_TKCH2_300";
            this.cxTextEdit_TKCH2_300.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_300.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_310, "cxTextEdit_TKCH2_310");
            this.cxTextEdit_TKCH2_310.Tag = "88";
            this.cxTextEdit_TKCH2_310.Name = "cxTextEdit_TKCH2_310";
            this.cxTextEdit_TKCH2_310.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_310.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_320, "cxTextEdit_TKCH2_320");
            this.cxTextEdit_TKCH2_320.Tag = "88";
            this.cxTextEdit_TKCH2_320.Name = "cxTextEdit_TKCH2_320";
            this.cxTextEdit_TKCH2_320.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_320.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_330, "cxTextEdit_TKCH2_330");
            this.cxTextEdit_TKCH2_330.Tag = "88";
            this.cxTextEdit_TKCH2_330.Name = "cxTextEdit_TKCH2_330";
            this.cxTextEdit_TKCH2_330.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_330.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_340, "cxTextEdit_TKCH2_340");
            this.cxTextEdit_TKCH2_340.Tag = "88";
            this.cxTextEdit_TKCH2_340.Name = "cxTextEdit_TKCH2_340";
            this.cxTextEdit_TKCH2_340.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_340.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_350, "cxTextEdit_TKCH2_350");
            this.cxTextEdit_TKCH2_350.Tag = "88";
            this.cxTextEdit_TKCH2_350.Name = "cxTextEdit_TKCH2_350";
            this.cxTextEdit_TKCH2_350.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_350.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_360, "cxTextEdit_TKCH2_360");
            this.cxTextEdit_TKCH2_360.Tag = "88";
            this.cxTextEdit_TKCH2_360.Name = "cxTextEdit_TKCH2_360";
            this.cxTextEdit_TKCH2_360.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_360.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_370, "cxTextEdit_TKCH2_370");
            this.cxTextEdit_TKCH2_370.Tag = "88";
            this.cxTextEdit_TKCH2_370.Name = "cxTextEdit_TKCH2_370";
            this.cxTextEdit_TKCH2_370.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_370.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_301, "cxTextEdit_TKCH2_301");
            this.cxTextEdit_TKCH2_301.Tag = "99";
            this.cxTextEdit_TKCH2_301.Name = "cxTextEdit_TKCH2_301";
            this.cxTextEdit_TKCH2_301.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_301.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_311, "cxTextEdit_TKCH2_311");
            this.cxTextEdit_TKCH2_311.Tag = "99";
            this.cxTextEdit_TKCH2_311.Name = "cxTextEdit_TKCH2_311";
            this.cxTextEdit_TKCH2_311.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_311.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_321, "cxTextEdit_TKCH2_321");
            this.cxTextEdit_TKCH2_321.Tag = "99";
            this.cxTextEdit_TKCH2_321.Name = "cxTextEdit_TKCH2_321";
            this.cxTextEdit_TKCH2_321.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_321.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_331, "cxTextEdit_TKCH2_331");
            this.cxTextEdit_TKCH2_331.Tag = "99";
            this.cxTextEdit_TKCH2_331.Name = "cxTextEdit_TKCH2_331";
            this.cxTextEdit_TKCH2_331.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_331.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_341, "cxTextEdit_TKCH2_341");
            this.cxTextEdit_TKCH2_341.Tag = "99";
            this.cxTextEdit_TKCH2_341.Name = "cxTextEdit_TKCH2_341";
            this.cxTextEdit_TKCH2_341.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_341.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_351, "cxTextEdit_TKCH2_351");
            this.cxTextEdit_TKCH2_351.Tag = "99";
            this.cxTextEdit_TKCH2_351.Name = "cxTextEdit_TKCH2_351";
            this.cxTextEdit_TKCH2_351.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_351.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_361, "cxTextEdit_TKCH2_361");
            this.cxTextEdit_TKCH2_361.Tag = "99";
            this.cxTextEdit_TKCH2_361.Name = "cxTextEdit_TKCH2_361";
            this.cxTextEdit_TKCH2_361.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_361.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_371, "cxTextEdit_TKCH2_371");
            this.cxTextEdit_TKCH2_371.Tag = "99";
            this.cxTextEdit_TKCH2_371.Name = "cxTextEdit_TKCH2_371";
            this.cxTextEdit_TKCH2_371.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_371.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4);
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4TT);
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4ET);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_400);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_410);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_420);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_430);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_440);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_450);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_460);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_470);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_401);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_411);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_421);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_431);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_441);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_451);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_461);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_471);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Name = "panel15";
            resources.ApplyResources(this.cxLabel_TKCH2_Step4, "cxLabel_TKCH2_Step4");
            this.cxLabel_TKCH2_Step4.Name = "cxLabel_TKCH2_Step4";
            resources.ApplyResources(this.cxLabel_TKCH2_Step4TT, "cxLabel_TKCH2_Step4TT");
            this.cxLabel_TKCH2_Step4TT.Name = "cxLabel_TKCH2_Step4TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step4ET, "cxLabel_TKCH2_Step4ET");
            this.cxLabel_TKCH2_Step4ET.Name = "cxLabel_TKCH2_Step4ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_400, "cxTextEdit_TKCH2_400");
            this.cxTextEdit_TKCH2_400.Tag = "88";
            this.cxTextEdit_TKCH2_400.Name = "cxTextEdit_TKCH2_400";
            this.cxTextEdit_TKCH2_400.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_400.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_410, "cxTextEdit_TKCH2_410");
            this.cxTextEdit_TKCH2_410.Tag = "88";
            this.cxTextEdit_TKCH2_410.Name = "cxTextEdit_TKCH2_410";
            this.cxTextEdit_TKCH2_410.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_410.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_420, "cxTextEdit_TKCH2_420");
            this.cxTextEdit_TKCH2_420.Tag = "88";
            this.cxTextEdit_TKCH2_420.Name = "cxTextEdit_TKCH2_420";
            this.cxTextEdit_TKCH2_420.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_420.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_430, "cxTextEdit_TKCH2_430");
            this.cxTextEdit_TKCH2_430.Tag = "88";
            this.cxTextEdit_TKCH2_430.Name = "cxTextEdit_TKCH2_430";
            this.cxTextEdit_TKCH2_430.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_430.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_440, "cxTextEdit_TKCH2_440");
            this.cxTextEdit_TKCH2_440.Tag = "88";
            this.cxTextEdit_TKCH2_440.Name = "cxTextEdit_TKCH2_440";
            this.cxTextEdit_TKCH2_440.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_440.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_450, "cxTextEdit_TKCH2_450");
            this.cxTextEdit_TKCH2_450.Tag = "88";
            this.cxTextEdit_TKCH2_450.Name = "cxTextEdit_TKCH2_450";
            this.cxTextEdit_TKCH2_450.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_450.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_460, "cxTextEdit_TKCH2_460");
            this.cxTextEdit_TKCH2_460.Tag = "88";
            this.cxTextEdit_TKCH2_460.Name = "cxTextEdit_TKCH2_460";
            this.cxTextEdit_TKCH2_460.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_460.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_470, "cxTextEdit_TKCH2_470");
            this.cxTextEdit_TKCH2_470.Tag = "88";
            this.cxTextEdit_TKCH2_470.Name = "cxTextEdit_TKCH2_470";
            this.cxTextEdit_TKCH2_470.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_470.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_401, "cxTextEdit_TKCH2_401");
            this.cxTextEdit_TKCH2_401.Tag = "99";
            this.cxTextEdit_TKCH2_401.Name = "cxTextEdit_TKCH2_401";
            this.cxTextEdit_TKCH2_401.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_401.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_411, "cxTextEdit_TKCH2_411");
            this.cxTextEdit_TKCH2_411.Tag = "99";
            this.cxTextEdit_TKCH2_411.Name = "cxTextEdit_TKCH2_411";
            this.cxTextEdit_TKCH2_411.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_411.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_421, "cxTextEdit_TKCH2_421");
            this.cxTextEdit_TKCH2_421.Tag = "99";
            this.cxTextEdit_TKCH2_421.Name = "cxTextEdit_TKCH2_421";
            this.cxTextEdit_TKCH2_421.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_421.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_431, "cxTextEdit_TKCH2_431");
            this.cxTextEdit_TKCH2_431.Tag = "99";
            this.cxTextEdit_TKCH2_431.Name = "cxTextEdit_TKCH2_431";
            this.cxTextEdit_TKCH2_431.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_431.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_441, "cxTextEdit_TKCH2_441");
            this.cxTextEdit_TKCH2_441.Tag = "99";
            this.cxTextEdit_TKCH2_441.Name = "cxTextEdit_TKCH2_441";
            this.cxTextEdit_TKCH2_441.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_441.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_451, "cxTextEdit_TKCH2_451");
            this.cxTextEdit_TKCH2_451.Tag = "99";
            this.cxTextEdit_TKCH2_451.Name = "cxTextEdit_TKCH2_451";
            this.cxTextEdit_TKCH2_451.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_451.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_461, "cxTextEdit_TKCH2_461");
            this.cxTextEdit_TKCH2_461.Tag = "99";
            this.cxTextEdit_TKCH2_461.Name = "cxTextEdit_TKCH2_461";
            this.cxTextEdit_TKCH2_461.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_461.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_471, "cxTextEdit_TKCH2_471");
            this.cxTextEdit_TKCH2_471.Tag = "99";
            this.cxTextEdit_TKCH2_471.Name = "cxTextEdit_TKCH2_471";
            this.cxTextEdit_TKCH2_471.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_471.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5);
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5TT);
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5ET);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_500);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_510);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_520);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_530);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_540);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_550);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_560);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_570);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_501);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_511);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_521);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_531);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_541);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_551);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_561);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_571);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Name = "panel14";
            resources.ApplyResources(this.cxLabel_TKCH2_Step5, "cxLabel_TKCH2_Step5");
            this.cxLabel_TKCH2_Step5.Name = "cxLabel_TKCH2_Step5";
            resources.ApplyResources(this.cxLabel_TKCH2_Step5TT, "cxLabel_TKCH2_Step5TT");
            this.cxLabel_TKCH2_Step5TT.Name = "cxLabel_TKCH2_Step5TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step5ET, "cxLabel_TKCH2_Step5ET");
            this.cxLabel_TKCH2_Step5ET.Name = "cxLabel_TKCH2_Step5ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_500, "cxTextEdit_TKCH2_500");
            this.cxTextEdit_TKCH2_500.Tag = "88";
            this.cxTextEdit_TKCH2_500.Name = "cxTextEdit_TKCH2_500";
            this.cxTextEdit_TKCH2_500.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_500.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_510, "cxTextEdit_TKCH2_510");
            this.cxTextEdit_TKCH2_510.Tag = "88";
            this.cxTextEdit_TKCH2_510.Name = "cxTextEdit_TKCH2_510";
            this.cxTextEdit_TKCH2_510.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_510.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_520, "cxTextEdit_TKCH2_520");
            this.cxTextEdit_TKCH2_520.Tag = "88";
            this.cxTextEdit_TKCH2_520.Name = "cxTextEdit_TKCH2_520";
            this.cxTextEdit_TKCH2_520.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_520.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_530, "cxTextEdit_TKCH2_530");
            this.cxTextEdit_TKCH2_530.Tag = "88";
            this.cxTextEdit_TKCH2_530.Name = "cxTextEdit_TKCH2_530";
            this.cxTextEdit_TKCH2_530.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_530.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_540, "cxTextEdit_TKCH2_540");
            this.cxTextEdit_TKCH2_540.Tag = "88";
            this.cxTextEdit_TKCH2_540.Name = "cxTextEdit_TKCH2_540";
            this.cxTextEdit_TKCH2_540.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_540.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_550, "cxTextEdit_TKCH2_550");
            this.cxTextEdit_TKCH2_550.Tag = "88";
            this.cxTextEdit_TKCH2_550.Name = "cxTextEdit_TKCH2_550";
            this.cxTextEdit_TKCH2_550.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_550.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_560, "cxTextEdit_TKCH2_560");
            this.cxTextEdit_TKCH2_560.Tag = "88";
            this.cxTextEdit_TKCH2_560.Name = "cxTextEdit_TKCH2_560";
            this.cxTextEdit_TKCH2_560.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_560.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_570, "cxTextEdit_TKCH2_570");
            this.cxTextEdit_TKCH2_570.Tag = "88";
            this.cxTextEdit_TKCH2_570.Name = "cxTextEdit_TKCH2_570";
            this.cxTextEdit_TKCH2_570.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_570.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_501, "cxTextEdit_TKCH2_501");
            this.cxTextEdit_TKCH2_501.Tag = "99";
            this.cxTextEdit_TKCH2_501.Name = "cxTextEdit_TKCH2_501";
            this.cxTextEdit_TKCH2_501.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_501.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_511, "cxTextEdit_TKCH2_511");
            this.cxTextEdit_TKCH2_511.Tag = "99";
            this.cxTextEdit_TKCH2_511.Name = "cxTextEdit_TKCH2_511";
            this.cxTextEdit_TKCH2_511.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_511.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_521, "cxTextEdit_TKCH2_521");
            this.cxTextEdit_TKCH2_521.Tag = "99";
            this.cxTextEdit_TKCH2_521.Name = "cxTextEdit_TKCH2_521";
            this.cxTextEdit_TKCH2_521.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_521.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_531, "cxTextEdit_TKCH2_531");
            this.cxTextEdit_TKCH2_531.Tag = "99";
            this.cxTextEdit_TKCH2_531.Name = "cxTextEdit_TKCH2_531";
            this.cxTextEdit_TKCH2_531.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_531.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_541, "cxTextEdit_TKCH2_541");
            this.cxTextEdit_TKCH2_541.Tag = "99";
            this.cxTextEdit_TKCH2_541.Name = "cxTextEdit_TKCH2_541";
            this.cxTextEdit_TKCH2_541.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_541.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_551, "cxTextEdit_TKCH2_551");
            this.cxTextEdit_TKCH2_551.Tag = "99";
            this.cxTextEdit_TKCH2_551.Name = "cxTextEdit_TKCH2_551";
            this.cxTextEdit_TKCH2_551.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_551.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_561, "cxTextEdit_TKCH2_561");
            this.cxTextEdit_TKCH2_561.Tag = "99";
            this.cxTextEdit_TKCH2_561.Name = "cxTextEdit_TKCH2_561";
            this.cxTextEdit_TKCH2_561.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_561.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_571, "cxTextEdit_TKCH2_571");
            this.cxTextEdit_TKCH2_571.Tag = "99";
            this.cxTextEdit_TKCH2_571.Name = "cxTextEdit_TKCH2_571";
            this.cxTextEdit_TKCH2_571.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_571.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6);
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6TT);
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6ET);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_600);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_610);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_620);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_630);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_640);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_650);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_660);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_670);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_601);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_611);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_621);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_631);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_641);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_651);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_661);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_671);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Name = "panel13";
            resources.ApplyResources(this.cxLabel_TKCH2_Step6, "cxLabel_TKCH2_Step6");
            this.cxLabel_TKCH2_Step6.Name = "cxLabel_TKCH2_Step6";
            resources.ApplyResources(this.cxLabel_TKCH2_Step6TT, "cxLabel_TKCH2_Step6TT");
            this.cxLabel_TKCH2_Step6TT.Name = "cxLabel_TKCH2_Step6TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step6ET, "cxLabel_TKCH2_Step6ET");
            this.cxLabel_TKCH2_Step6ET.Name = "cxLabel_TKCH2_Step6ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_600, "cxTextEdit_TKCH2_600");
            this.cxTextEdit_TKCH2_600.Tag = "88";
            this.cxTextEdit_TKCH2_600.Name = "cxTextEdit_TKCH2_600";
            this.cxTextEdit_TKCH2_600.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_600.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_610, "cxTextEdit_TKCH2_610");
            this.cxTextEdit_TKCH2_610.Tag = "88";
            this.cxTextEdit_TKCH2_610.Name = "cxTextEdit_TKCH2_610";
            this.cxTextEdit_TKCH2_610.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_610.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_620, "cxTextEdit_TKCH2_620");
            this.cxTextEdit_TKCH2_620.Tag = "88";
            this.cxTextEdit_TKCH2_620.Name = "cxTextEdit_TKCH2_620";
            this.cxTextEdit_TKCH2_620.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_620.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_630, "cxTextEdit_TKCH2_630");
            this.cxTextEdit_TKCH2_630.Tag = "88";
            this.cxTextEdit_TKCH2_630.Name = "cxTextEdit_TKCH2_630";
            this.cxTextEdit_TKCH2_630.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_630.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_640, "cxTextEdit_TKCH2_640");
            this.cxTextEdit_TKCH2_640.Tag = "88";
            this.cxTextEdit_TKCH2_640.Name = "cxTextEdit_TKCH2_640";
            this.cxTextEdit_TKCH2_640.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_640.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_650, "cxTextEdit_TKCH2_650");
            this.cxTextEdit_TKCH2_650.Tag = "88";
            this.cxTextEdit_TKCH2_650.Name = "cxTextEdit_TKCH2_650";
            this.cxTextEdit_TKCH2_650.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_650.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_660, "cxTextEdit_TKCH2_660");
            this.cxTextEdit_TKCH2_660.Tag = "88";
            this.cxTextEdit_TKCH2_660.Name = "cxTextEdit_TKCH2_660";
            this.cxTextEdit_TKCH2_660.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_660.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_670, "cxTextEdit_TKCH2_670");
            this.cxTextEdit_TKCH2_670.Tag = "88";
            this.cxTextEdit_TKCH2_670.Name = "cxTextEdit_TKCH2_670";
            this.cxTextEdit_TKCH2_670.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_670.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_601, "cxTextEdit_TKCH2_601");
            this.cxTextEdit_TKCH2_601.Tag = "99";
            this.cxTextEdit_TKCH2_601.Name = "cxTextEdit_TKCH2_601";
            this.cxTextEdit_TKCH2_601.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_601.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_611, "cxTextEdit_TKCH2_611");
            this.cxTextEdit_TKCH2_611.Tag = "99";
            this.cxTextEdit_TKCH2_611.Name = "cxTextEdit_TKCH2_611";
            this.cxTextEdit_TKCH2_611.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_611.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_621, "cxTextEdit_TKCH2_621");
            this.cxTextEdit_TKCH2_621.Tag = "99";
            this.cxTextEdit_TKCH2_621.Name = "cxTextEdit_TKCH2_621";
            this.cxTextEdit_TKCH2_621.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_621.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_631, "cxTextEdit_TKCH2_631");
            this.cxTextEdit_TKCH2_631.Tag = "99";
            this.cxTextEdit_TKCH2_631.Name = "cxTextEdit_TKCH2_631";
            this.cxTextEdit_TKCH2_631.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_631.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_641, "cxTextEdit_TKCH2_641");
            this.cxTextEdit_TKCH2_641.Tag = "99";
            this.cxTextEdit_TKCH2_641.Name = "cxTextEdit_TKCH2_641";
            this.cxTextEdit_TKCH2_641.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_641.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_651, "cxTextEdit_TKCH2_651");
            this.cxTextEdit_TKCH2_651.Tag = "99";
            this.cxTextEdit_TKCH2_651.Name = "cxTextEdit_TKCH2_651";
            this.cxTextEdit_TKCH2_651.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_651.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_661, "cxTextEdit_TKCH2_661");
            this.cxTextEdit_TKCH2_661.Tag = "99";
            this.cxTextEdit_TKCH2_661.Name = "cxTextEdit_TKCH2_661";
            this.cxTextEdit_TKCH2_661.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_661.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_671, "cxTextEdit_TKCH2_671");
            this.cxTextEdit_TKCH2_671.Tag = "99";
            this.cxTextEdit_TKCH2_671.Name = "cxTextEdit_TKCH2_671";
            this.cxTextEdit_TKCH2_671.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_671.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7);
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7TT);
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7ET);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_700);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_710);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_720);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_730);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_740);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_750);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_760);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_770);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_701);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_711);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_721);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_731);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_741);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_751);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_761);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_771);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Name = "panel12";
            resources.ApplyResources(this.cxLabel_TKCH2_Step7, "cxLabel_TKCH2_Step7");
            this.cxLabel_TKCH2_Step7.Name = "cxLabel_TKCH2_Step7";
            resources.ApplyResources(this.cxLabel_TKCH2_Step7TT, "cxLabel_TKCH2_Step7TT");
            this.cxLabel_TKCH2_Step7TT.Name = "cxLabel_TKCH2_Step7TT";
            resources.ApplyResources(this.cxLabel_TKCH2_Step7ET, "cxLabel_TKCH2_Step7ET");
            this.cxLabel_TKCH2_Step7ET.Name = "cxLabel_TKCH2_Step7ET";
            resources.ApplyResources(this.cxTextEdit_TKCH2_700, "cxTextEdit_TKCH2_700");
            this.cxTextEdit_TKCH2_700.Tag = "88";
            this.cxTextEdit_TKCH2_700.Name = "cxTextEdit_TKCH2_700";
            this.cxTextEdit_TKCH2_700.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_700.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_710, "cxTextEdit_TKCH2_710");
            this.cxTextEdit_TKCH2_710.Tag = "88";
            this.cxTextEdit_TKCH2_710.Name = "cxTextEdit_TKCH2_710";
            this.cxTextEdit_TKCH2_710.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_710.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_720, "cxTextEdit_TKCH2_720");
            this.cxTextEdit_TKCH2_720.Tag = "88";
            this.cxTextEdit_TKCH2_720.Name = "cxTextEdit_TKCH2_720";
            this.cxTextEdit_TKCH2_720.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_720.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_730, "cxTextEdit_TKCH2_730");
            this.cxTextEdit_TKCH2_730.Tag = "88";
            this.cxTextEdit_TKCH2_730.Name = "cxTextEdit_TKCH2_730";
            this.cxTextEdit_TKCH2_730.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_730.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_740, "cxTextEdit_TKCH2_740");
            this.cxTextEdit_TKCH2_740.Tag = "88";
            this.cxTextEdit_TKCH2_740.Name = "cxTextEdit_TKCH2_740";
            this.cxTextEdit_TKCH2_740.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_740.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_750, "cxTextEdit_TKCH2_750");
            this.cxTextEdit_TKCH2_750.Tag = "88";
            this.cxTextEdit_TKCH2_750.Name = "cxTextEdit_TKCH2_750";
            this.cxTextEdit_TKCH2_750.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_750.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_760, "cxTextEdit_TKCH2_760");
            this.cxTextEdit_TKCH2_760.Tag = "88";
            this.cxTextEdit_TKCH2_760.Name = "cxTextEdit_TKCH2_760";
            this.cxTextEdit_TKCH2_760.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_760.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_770, "cxTextEdit_TKCH2_770");
            this.cxTextEdit_TKCH2_770.Tag = "88";
            this.cxTextEdit_TKCH2_770.Name = "cxTextEdit_TKCH2_770";
            this.cxTextEdit_TKCH2_770.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_770.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_701, "cxTextEdit_TKCH2_701");
            this.cxTextEdit_TKCH2_701.Tag = "99";
            this.cxTextEdit_TKCH2_701.Name = "cxTextEdit_TKCH2_701";
            this.cxTextEdit_TKCH2_701.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_701.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_711, "cxTextEdit_TKCH2_711");
            this.cxTextEdit_TKCH2_711.Tag = "99";
            this.cxTextEdit_TKCH2_711.Name = "cxTextEdit_TKCH2_711";
            this.cxTextEdit_TKCH2_711.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_711.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_721, "cxTextEdit_TKCH2_721");
            this.cxTextEdit_TKCH2_721.Tag = "99";
            this.cxTextEdit_TKCH2_721.Name = "cxTextEdit_TKCH2_721";
            this.cxTextEdit_TKCH2_721.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_721.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_731, "cxTextEdit_TKCH2_731");
            this.cxTextEdit_TKCH2_731.Tag = "99";
            this.cxTextEdit_TKCH2_731.Name = "cxTextEdit_TKCH2_731";
            this.cxTextEdit_TKCH2_731.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_731.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_741, "cxTextEdit_TKCH2_741");
            this.cxTextEdit_TKCH2_741.Tag = "99";
            this.cxTextEdit_TKCH2_741.Name = "cxTextEdit_TKCH2_741";
            this.cxTextEdit_TKCH2_741.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_741.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_751, "cxTextEdit_TKCH2_751");
            this.cxTextEdit_TKCH2_751.Tag = "99";
            this.cxTextEdit_TKCH2_751.Name = "cxTextEdit_TKCH2_751";
            this.cxTextEdit_TKCH2_751.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_751.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_761, "cxTextEdit_TKCH2_761");
            this.cxTextEdit_TKCH2_761.Tag = "99";
            this.cxTextEdit_TKCH2_761.Name = "cxTextEdit_TKCH2_761";
            this.cxTextEdit_TKCH2_761.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_761.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_771, "cxTextEdit_TKCH2_771");
            this.cxTextEdit_TKCH2_771.Tag = "99";
            this.cxTextEdit_TKCH2_771.Name = "cxTextEdit_TKCH2_771";
            this.cxTextEdit_TKCH2_771.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_771.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxGroupBox_TKCH2_StartSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_StartSet, "cxGroupBox_TKCH2_StartSet");
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_StartStyle);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_StartStyleE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_StartStep);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_StartStepE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_RepeatNum);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxTextEdit_TKCH2_RepeatNumE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_WaitFunction);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxTextEdit_TKCH2_WaitFunction);
            this.cxGroupBox_TKCH2_StartSet.Name = "cxGroupBox_TKCH2_StartSet";
            resources.ApplyResources(this.cxLabel_TKCH2_StartStyle, "cxLabel_TKCH2_StartStyle");
            this.cxLabel_TKCH2_StartStyle.Name = "cxLabel_TKCH2_StartStyle";
            resources.ApplyResources(this.cxComboBox_TKCH2_StartStyleE, "cxComboBox_TKCH2_StartStyleE");
            this.cxComboBox_TKCH2_StartStyleE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_StartStyleE.Name = "cxComboBox_TKCH2_StartStyleE";
            this.cxComboBox_TKCH2_StartStyleE.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_StartStep, "cxLabel_TKCH2_StartStep");
            this.cxLabel_TKCH2_StartStep.Name = "cxLabel_TKCH2_StartStep";
            resources.ApplyResources(this.cxComboBox_TKCH2_StartStepE, "cxComboBox_TKCH2_StartStepE");
            this.cxComboBox_TKCH2_StartStepE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKCH2_StartStepE.Name = "cxComboBox_TKCH2_StartStepE";
            this.cxComboBox_TKCH2_StartStepE.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_RepeatNum, "cxLabel_TKCH2_RepeatNum");
            this.cxLabel_TKCH2_RepeatNum.Name = "cxLabel_TKCH2_RepeatNum";
            resources.ApplyResources(this.cxTextEdit_TKCH2_RepeatNumE, "cxTextEdit_TKCH2_RepeatNumE");
            this.cxTextEdit_TKCH2_RepeatNumE.Name = "cxTextEdit_TKCH2_RepeatNumE";
            resources.ApplyResources(this.cxLabel_TKCH2_WaitFunction, "cxLabel_TKCH2_WaitFunction");
            this.cxLabel_TKCH2_WaitFunction.Name = "cxLabel_TKCH2_WaitFunction";
            resources.ApplyResources(this.cxTextEdit_TKCH2_WaitFunction, "cxTextEdit_TKCH2_WaitFunction");
            this.cxTextEdit_TKCH2_WaitFunction.Name = "cxTextEdit_TKCH2_WaitFunction";
            // 
            // cxGroupBox_TKCH2_Monitor
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_Monitor, "cxGroupBox_TKCH2_Monitor");
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_Program_PV1);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_Program_PV2);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_StepTime);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_StepTimeE);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStyle);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStyleE);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStep);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStepE);
            this.cxGroupBox_TKCH2_Monitor.Name = "cxGroupBox_TKCH2_Monitor";
            resources.ApplyResources(this.cxLabel_TKCH2_Program_PV1, "cxLabel_TKCH2_Program_PV1");
            this.cxLabel_TKCH2_Program_PV1.Name = "cxLabel_TKCH2_Program_PV1";
            this.cxLabel_TKCH2_Program_PV2.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH2_Program_PV2, "cxLabel_TKCH2_Program_PV2");
            this.cxLabel_TKCH2_Program_PV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_Program_PV2.Name = "cxLabel_TKCH2_Program_PV2";
            resources.ApplyResources(this.cxLabel_TKCH2_StepTime, "cxLabel_TKCH2_StepTime");
            this.cxLabel_TKCH2_StepTime.Name = "cxLabel_TKCH2_StepTime";
            this.cxLabel_TKCH2_StepTimeE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH2_StepTimeE, "cxLabel_TKCH2_StepTimeE");
            this.cxLabel_TKCH2_StepTimeE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_StepTimeE.Name = "cxLabel_TKCH2_StepTimeE";
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStyle, "cxLabel_TKCH2_ExeStyle");
            this.cxLabel_TKCH2_ExeStyle.Name = "cxLabel_TKCH2_ExeStyle";
            this.cxLabel_TKCH2_ExeStyleE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStyleE, "cxLabel_TKCH2_ExeStyleE");
            this.cxLabel_TKCH2_ExeStyleE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_ExeStyleE.Name = "cxLabel_TKCH2_ExeStyleE";
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStep, "cxLabel_TKCH2_ExeStep");
            this.cxLabel_TKCH2_ExeStep.Name = "cxLabel_TKCH2_ExeStep";
            this.cxLabel_TKCH2_ExeStepE.AutoSize = false;
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStepE, "cxLabel_TKCH2_ExeStepE");
            this.cxLabel_TKCH2_ExeStepE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_ExeStepE.Name = "cxLabel_TKCH2_ExeStepE";
            // 
            // Chart_TKCH2
            // 
            chartArea2.Name = "ChartArea1";
            this.Chart_TKCH2.ChartAreas.Add(chartArea2);
            resources.ApplyResources(this.Chart_TKCH2, "Chart_TKCH2");
            this.Chart_TKCH2.Name = "Chart_TKCH2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Series1";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Name = "Series2";
            this.Chart_TKCH2.Series.Add(series3);
            this.Chart_TKCH2.Series.Add(series4);
            // 
            // cxTabSheet_TKModuleInfo
            // 
            resources.ApplyResources(this.cxTabSheet_TKModuleInfo, "cxTabSheet_TKModuleInfo");
            this.cxTabSheet_TKModuleInfo.Controls.Add(this.panel10);
            this.cxTabSheet_TKModuleInfo.Controls.Add(this.gCl_RS485Setting);
            this.cxTabSheet_TKModuleInfo.Name = "cxTabSheet_TKModuleInfo";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.cxLabel_TKModuleType);
            this.panel10.Controls.Add(this.cxLabel_TKModuleType_E);
            this.panel10.Controls.Add(this.cxLabel_TKFWversion);
            this.panel10.Controls.Add(this.cxLabel_TKFWversion_E);
            this.panel10.Controls.Add(this.cxLabel_TKErrorCode);
            this.panel10.Controls.Add(this.cxLabel_TKErrorCode_E);
            this.panel10.Controls.Add(this.cxButton_TKReadInfo);
            this.panel10.Controls.Add(this.cxButton_TKResetFactory);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Name = "panel10";
            resources.ApplyResources(this.cxLabel_TKModuleType, "cxLabel_TKModuleType");
            this.cxLabel_TKModuleType.Name = "cxLabel_TKModuleType";
            resources.ApplyResources(this.cxLabel_TKModuleType_E, "cxLabel_TKModuleType_E");
            this.cxLabel_TKModuleType_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKModuleType_E.Name = "cxLabel_TKModuleType_E";
            resources.ApplyResources(this.cxLabel_TKFWversion, "cxLabel_TKFWversion");
            this.cxLabel_TKFWversion.Name = "cxLabel_TKFWversion";
            resources.ApplyResources(this.cxLabel_TKFWversion_E, "cxLabel_TKFWversion_E");
            this.cxLabel_TKFWversion_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKFWversion_E.Name = "cxLabel_TKFWversion_E";
            resources.ApplyResources(this.cxLabel_TKErrorCode, "cxLabel_TKErrorCode");
            this.cxLabel_TKErrorCode.Name = "cxLabel_TKErrorCode";
            resources.ApplyResources(this.cxLabel_TKErrorCode_E, "cxLabel_TKErrorCode_E");
            this.cxLabel_TKErrorCode_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKErrorCode_E.Name = "cxLabel_TKErrorCode_E";
            resources.ApplyResources(this.cxButton_TKReadInfo, "cxButton_TKReadInfo");
            this.cxButton_TKReadInfo.Name = "cxButton_TKReadInfo";
            this.cxButton_TKReadInfo.Click += new System.EventHandler(this.cxButton_TKReadInfo_Click);
            resources.ApplyResources(this.cxButton_TKResetFactory, "cxButton_TKResetFactory");
            this.cxButton_TKResetFactory.Name = "cxButton_TKResetFactory";
            this.cxButton_TKResetFactory.Click += new System.EventHandler(this.cxButton_TKResetFactory_Click);
            // 
            // gCl_RS485Setting
            // 
            resources.ApplyResources(this.gCl_RS485Setting, "gCl_RS485Setting");
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKTransfer);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKTransfer);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKBaudRate);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKBaudRate);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKData);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKData);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKParity);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKParity);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKStopBit);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKStopBit);
            this.gCl_RS485Setting.Controls.Add(this.label1);
            this.gCl_RS485Setting.Controls.Add(this.UpDown_Station);
            this.gCl_RS485Setting.Controls.Add(this.cxButton_TKSend);
            this.gCl_RS485Setting.Name = "gCl_RS485Setting";
            resources.ApplyResources(this.cxLabel_TKTransfer, "cxLabel_TKTransfer");
            this.cxLabel_TKTransfer.Name = "cxLabel_TKTransfer";
            resources.ApplyResources(this.cxComboBox_TKTransfer, "cxComboBox_TKTransfer");
            this.cxComboBox_TKTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKTransfer.Items.AddRange(new object[] {"ASCII", "RTU"});
            this.cxComboBox_TKTransfer.Name = "cxComboBox_TKTransfer";
            this.cxComboBox_TKTransfer.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKTransfer_SelectedIndexChanged);
            resources.ApplyResources(this.cxLabel_TKBaudRate, "cxLabel_TKBaudRate");
            this.cxLabel_TKBaudRate.Name = "cxLabel_TKBaudRate";
            resources.ApplyResources(this.cxComboBox_TKBaudRate, "cxComboBox_TKBaudRate");
            this.cxComboBox_TKBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKBaudRate.Items.AddRange(new object[] {"9600", "19200", "38400", "57600", "115200"});
            this.cxComboBox_TKBaudRate.Name = "cxComboBox_TKBaudRate";
            resources.ApplyResources(this.cxLabel_TKData, "cxLabel_TKData");
            this.cxLabel_TKData.Name = "cxLabel_TKData";
            resources.ApplyResources(this.cxComboBox_TKData, "cxComboBox_TKData");
            this.cxComboBox_TKData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKData.Items.AddRange(new object[] {"7", "8"});
            this.cxComboBox_TKData.Name = "cxComboBox_TKData";
            resources.ApplyResources(this.cxLabel_TKParity, "cxLabel_TKParity");
            this.cxLabel_TKParity.Name = "cxLabel_TKParity";
            resources.ApplyResources(this.cxComboBox_TKParity, "cxComboBox_TKParity");
            this.cxComboBox_TKParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKParity.Items.AddRange(new object[] {"None", "Odd", "Even"});
            this.cxComboBox_TKParity.Name = "cxComboBox_TKParity";
            resources.ApplyResources(this.cxLabel_TKStopBit, "cxLabel_TKStopBit");
            this.cxLabel_TKStopBit.Name = "cxLabel_TKStopBit";
            resources.ApplyResources(this.cxComboBox_TKStopBit, "cxComboBox_TKStopBit");
            this.cxComboBox_TKStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cxComboBox_TKStopBit.Items.AddRange(new object[] {"1", "2"});
            this.cxComboBox_TKStopBit.Name = "cxComboBox_TKStopBit";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.UpDown_Station, "UpDown_Station");
            this.UpDown_Station.Maximum = new decimal(new int[] {247, 0, 0, 0});
            this.UpDown_Station.Name = "UpDown_Station";
            resources.ApplyResources(this.cxButton_TKSend, "cxButton_TKSend");
            this.cxButton_TKSend.Name = "cxButton_TKSend";
            this.cxButton_TKSend.Click += new System.EventHandler(this.cxButton_TKSend_Click);
            resources.ApplyResources(this.cxButton_TK_OK, "cxButton_TK_OK");
            this.cxButton_TK_OK.Name = "cxButton_TK_OK";
            this.cxButton_TK_OK.Click += new System.EventHandler(this.cxButton_TK_OK_Click);
            resources.ApplyResources(this.cxButton_TK_Cancel, "cxButton_TK_Cancel");
            this.cxButton_TK_Cancel.Name = "cxButton_TK_Cancel";
            this.cxButton_TK_Cancel.Click += new System.EventHandler(this.cxButton_TK_Cancel_Click);
            // 
            // cultureManager_2
            // 
            this.cultureManager_2.ManagedControl = this;
            this.cultureManager_2.UICultureChanged += new Infralution.Localization.CultureManager.CultureChangedHandler(this.cultureManager_2_UICultureChanged);
            // 
            // TKParaSetFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.cxPageControl_TKModule);
            this.Controls.Add(this.cxButton_TK_OK);
            this.Controls.Add(this.cxButton_TK_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TKParaSetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TKParaSetFrm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TKParaSetFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Station)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCl_RS485Setting)).EndInit();
            this.gCl_RS485Setting.ResumeLayout(false);
            this.gCl_RS485Setting.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.cxTabSheet_TKModuleInfo.ResumeLayout(false);
            this.cxTabSheet_TKModuleInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monitor)).EndInit();
            this.cxGroupBox_TKCH2_Monitor.ResumeLayout(false);
            this.cxGroupBox_TKCH2_Monitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_StartSet)).EndInit();
            this.cxGroupBox_TKCH2_StartSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_StartSet.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.cxTabSheet_TKCH2_Programming.ResumeLayout(false);
            this.cxTabSheet_TKCH2_Programming.PerformLayout();
            this.Panel_TKCH2_SET_RESET_CR45.ResumeLayout(false);
            this.Panel_TKCH2_SET_RESET_CR45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_MonitOutput)).EndInit();
            this.cxGroupBox_TKCH2_MonitOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH2_MonitOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AlarmSet)).EndInit();
            this.cxGroupBox_TKCH2_AlarmSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_AlarmSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_OutputSet)).EndInit();
            this.cxGroupBox_TKCH2_OutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_OutputSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monit)).EndInit();
            this.cxGroupBox_TKCH2_Monit.ResumeLayout(false);
            this.cxGroupBox_TKCH2_Monit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AnalogOutput)).EndInit();
            this.cxGroupBox_TKCH2_AnalogOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH2_AnalogOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_IutputSet)).EndInit();
            this.cxGroupBox_TKCH2_IutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_IutputSet.PerformLayout();
            this.cxTabSheet_TKCH2_General.ResumeLayout(false);
            this.cxTabSheet_TKCH2_General.PerformLayout();
            this.cxPageControl1.ResumeLayout(false);
            this.cxPageControl_TKParaSetCH2.ResumeLayout(false);
            this.cxPageControl_TKParaSetCH2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monitor)).EndInit();
            this.cxGroupBox_TKCH1_Monitor.ResumeLayout(false);
            this.cxGroupBox_TKCH1_Monitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_StartSet)).EndInit();
            this.cxGroupBox_TKCH1_StartSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_StartSet.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cxTabSheet_TKCH1_Programming.ResumeLayout(false);
            this.cxTabSheet_TKCH1_Programming.PerformLayout();
            this.Panel_TKCH1_SET_RESET_CR45.ResumeLayout(false);
            this.Panel_TKCH1_SET_RESET_CR45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_MonitOutput)).EndInit();
            this.cxGroupBox_TKCH1_MonitOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH1_MonitOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AlarmSet)).EndInit();
            this.cxGroupBox_TKCH1_AlarmSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_AlarmSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_OutputSet)).EndInit();
            this.cxGroupBox_TKCH1_OutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_OutputSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monit)).EndInit();
            this.cxGroupBox_TKCH1_Monit.ResumeLayout(false);
            this.cxGroupBox_TKCH1_Monit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AnalogOutput)).EndInit();
            this.cxGroupBox_TKCH1_AnalogOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH1_AnalogOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_IutputSet)).EndInit();
            this.cxGroupBox_TKCH1_IutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_IutputSet.PerformLayout();
            this.cxTabSheet_TKCH1_General.ResumeLayout(false);
            this.cxTabSheet_TKCH1_General.PerformLayout();
            this.cxTabSheet_TKCH1.ResumeLayout(false);
            this.cxPageControl_TKParaSetCH1.ResumeLayout(false);
            this.cxPageControl_TKParaSetCH1.PerformLayout();
            this.cxPageControl_TKModule.ResumeLayout(false);
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 语系设定: 按当前语系填入工具栏提示与下拉列表 (与切换语系时相同)
        /// </summary>
        private void InitUICulture()
        {
            cultureManager_2_UICultureChanged(System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// 程序段控件列表: TempList/TimeList 按 组*8+段 排列, MaxStepList 按组排列
        /// </summary>
        private void Initial_TKParaSet_Control()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    TKCH1_TempList.Add((TextBox)Controls.Find("cxTextEdit_TKCH1_" + i + j + "0", true)[0]);
                    TKCH1_TimeList.Add((TextBox)Controls.Find("cxTextEdit_TKCH1_" + i + j + "1", true)[0]);
                    TKCH2_TempList.Add((TextBox)Controls.Find("cxTextEdit_TKCH2_" + i + j + "0", true)[0]);
                    TKCH2_TimeList.Add((TextBox)Controls.Find("cxTextEdit_TKCH2_" + i + j + "1", true)[0]);
                }
                TKCH1_MaxStepList.Add((ComboBox)Controls.Find("cxComboBox_TKCH1_MaxStep" + i, true)[0]);
                TKCH2_MaxStepList.Add((ComboBox)Controls.Find("cxComboBox_TKCH2_MaxStep" + i, true)[0]);
            }
        }

	}
}
