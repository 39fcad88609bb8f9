/*
 * Fills the temperature-controller parameter editors with defaults read from a range .ini file,
 * and drives the module over the communication link to read its information, write defaults and
 * write RS485 settings. The module-type label text decides which of three *_ValueRange.ini files
 * under GetTkExePath is used. CurTUModuleID_ParaFrm and CurTKModuleID_ParaFrm decide between the
 * TU path, which sends eight structures plus a module ID, and the TK path, which sends one
 * structure. Factory reset runs in a fixed order: confirm, fill the editors for a matching label,
 * call COMMGRSetting, then write through OnlineMonitor. Sensor-type combo changes reload
 * per-channel integer or float defaults. Programming-tab changes reload the shared
 * temperature/time lists before the chart is redrawn.
 */
using System;
using DevExpress;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using EvriLor;
using IO = Delta.IO;

namespace GarsaTia.TK 
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Opens the About dialog modally; the using block disposes it once the dialog closes.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            using (AboutForm oAboutForm = new AboutForm())
            {
                oAboutForm.ShowDialog();
            }
        }

        /// <summary>
        /// Each time the CH1 programming tab becomes selected, the temperature/time data is
        /// reloaded before CH1's chart is drawn, so DrawTKProgramming gets freshly loaded values.
        /// Selecting any other tab does nothing.
        /// </summary>
        private void cxTabSheet_TKCH1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cxTabSheet_TKCH1.SelectedTab == cxTabSheet_TKCH1_Programming )
            {
                // All six arguments are passed by ref, so CH2's data and lists can change here as
                // well, even though only CH1's chart is drawn.
                ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
            }
        }

        /// <summary>
        /// Mirrors the CH1 handler for cxPageControl1. Only selecting cxTabSheet_TKCH2_Programming
        /// reloads the shared data and redraws Chart_TKCH2 from TKCH2_TempTimeD.
        /// </summary>
        private void cxPageControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cxPageControl1.SelectedTab == cxTabSheet_TKCH2_Programming)
            {
                ReadRangeIni.getTKTempTimeToList(ref TKCH1_TempTimeD, ref TKCH2_TempTimeD, ref TKCH1_TempList, ref TKCH1_TimeList, ref TKCH2_TempList, ref TKCH2_TimeList);
                DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
             }
        }

        /// <summary>
        /// Asks for confirmation with message 194, then loads defaults from the range file matching
        /// the module-type label. Answering No, or a label that matches none of the three variants,
        /// leaves every editor unchanged. Unlike the factory-reset button, this only fills the
        /// editors and writes nothing to the module.
        /// </summary>
        private void LoadDefaultValue()
        {
            string StrInfo = GarsaTia_MainFrm.MsgList[194];
            if (MessageBox.Show(StrInfo, this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The first variant is matched with Contains, so a label that merely includes that
                // model string qualifies. The two checks below uppercase the label and then need
                // an exact match, so a lowercase label still passes them.
                if (cxLabel_TKModuleType_E.Text.Contains("DVP02TUL-S"))
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    // The path is the folder from GetTkExePath joined with a forward slash and the
                    // variant's file name. SetDefaultValue reads every default from this path.
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    // SetDefaultValue also parses the firmware label, so the version shown on the
                    // form must already reduce to digits when this is called.
                    SetDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text.ToUpper() == "DVP02TUN-S")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text.ToUpper() == "DVP02TUR-S")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetDefaultValue(strConfigDefaultValuePath);
                }
            }
        }

        /// <summary>
        /// Confirms, reloads the editors from the variant's range file, then writes defaults to the
        /// connected module. Here the variant comes from the short TK-/TU- labels rather than from
        /// the model strings that LoadDefaultValue compares.
        /// </summary>
        private void cxButton_TKResetFactory_Click(object sender, EventArgs e)
        {
            // The UI culture and the DevExpress localizer are set from ProjectInfo.LangCode before
            // the XtraMessageBox is shown, so the box is built under the project's language
            // settings.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Utility.ProjectInfo.LangCode);
            DevExpress.XtraEditors.Controls.Localizer.Active = new LocalizerDX();

            // Message 194 is the same confirmation text that LoadDefaultValue shows.
            string StrInfo = GarsaTia_MainFrm.MsgList[194];  
            DialogResult oDR = DevExpress.XtraEditors.XtraMessageBox.Show(StrInfo, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (oDR == DialogResult.Yes)
            {
                // L labels only refill the editors. N and R labels also call
                // SetDefaultValueToSelsctedIndexChanged with the same path after SetDefaultValue,
                // so that second pass starts from editors that already hold defaults.
                if (cxLabel_TKModuleType_E.Text == "TK-L" || cxLabel_TKModuleType_E.Text == "TU-L")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TK-N" || cxLabel_TKModuleType_E.Text == "TU-N")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetDefaultValue(strConfigDefaultValuePath);
                    SetDefaultValueToSelsctedIndexChanged(strConfigDefaultValuePath);
                    UpDownevent oUpDownevent = new UpDownevent();
                }
                else if (cxLabel_TKModuleType_E.Text == "TK-R" || cxLabel_TKModuleType_E.Text == "TU-R")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetDefaultValue(strConfigDefaultValuePath);
                    SetDefaultValueToSelsctedIndexChanged(strConfigDefaultValuePath);
                }
                // The device write below runs for any Yes answer, including when the label matched
                // no branch and the editors were left as they were.
                COMMGRSetting();
                OnlineMonitor oOnlineMonitor = new OnlineMonitor();

                // A value of -1 in CurTUModuleID_ParaFrm sends control to the TK check. Any other
                // value is treated as a TU module ID and takes priority over the TK ID.
                if (CurTUModuleID_ParaFrm != -1)
                {
                    // Eight structures are collected by index 0 to 7 from tkMainfrm and passed by
                    // ref, together with this form and the module ID, so Write_TU_default gets all
                    // of them in one call.
                    TUstruct[] strTUParameter = new TUstruct[8];
                    for (int i = 0; i < 8; i++)
                    {
                        strTUParameter[i] = tkMainfrm.get_curTUstr(i);
                    }
                    oOnlineMonitor.Write_TU_default(ref strTUParameter, this, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                {
                    TUstruct oTUstr = new TUstruct();
                    // The newly constructed TUstruct is replaced by the current TK structure from
                    // tkMainfrm before being passed by ref together with the form.
                    oTUstr= tkMainfrm.get_curTKstr();
                    oOnlineMonitor.Write_TK_default(ref oTUstr, this);
                }
            }
        
        }

        /// <summary>
        /// Sets every CH1 and CH2 editor to a default string from ReadRangeIni.TUEditDefaultValue,
        /// which takes a pair of numeric selectors per field and RangeFileName. Both channels
        /// receive identical values. The firmware version label picks between two selector sets for
        /// the four PID tuning fields, and the last step fills 64 temperature entries and 64 time
        /// entries per channel.
        /// </summary>
        public void SetDefaultValue(string RangeFileName)
        {
            //資料定義
            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0 , 4, RangeFileName);
            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0 , 4, RangeFileName);
            // 普通頁 
            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0 , 4, RangeFileName);
            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0 , 4, RangeFileName);           
            cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1 , 13, RangeFileName);           
            cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1 , 13, RangeFileName);
            cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1 , 14, RangeFileName);
            cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);
            cxTextEdit_TKCH1_FactorE.Text = ReadRangeIni.TUEditDefaultValue(1 , 15, RangeFileName);
            cxTextEdit_TKCH2_FactorE.Text = ReadRangeIni.TUEditDefaultValue(1 , 15, RangeFileName);

            cxTextEdit_TKCH1_ShowPV.Text  = ReadRangeIni.TUEditDefaultValue(1 , 41, RangeFileName);
            cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);

            cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1 , 32, RangeFileName);
            cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);
            cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1 , 33, RangeFileName);
            cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);

            cxTextEdit_TKCH1_Output1CycE.Text = ReadRangeIni.TUEditDefaultValue(1 , 23, RangeFileName);
            cxTextEdit_TKCH2_Output1CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 23, RangeFileName);
            cxTextEdit_TKCH1_Output2CycE.Text = ReadRangeIni.TUEditDefaultValue(1 , 24, RangeFileName);
            cxTextEdit_TKCH2_Output2CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 24, RangeFileName);

            cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1 , 27, RangeFileName);
            cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);
            cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1 , 28, RangeFileName);
            cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            
            cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1 , 29, RangeFileName);
            cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1 , 30, RangeFileName);
            cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            
            cxTextEdit_TKCH1_DeadBand.Text  = ReadRangeIni.TUEditDefaultValue(1 , 39, RangeFileName);
            cxTextEdit_TKCH2_DeadBand.Text  = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);
            cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1 , 35, RangeFileName);
            cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);
          
            cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1 , 36, RangeFileName);
            cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);

            // PID參數頁
            cxTextEdit_TKCH1_MoutE.Text = ReadRangeIni.TUEditDefaultValue(2 , 12, RangeFileName);
            cxTextEdit_TKCH2_MoutE.Text = ReadRangeIni.TUEditDefaultValue(2, 12, RangeFileName);

            cxTextEdit_TKCH1_Alpha.Text = ReadRangeIni.TUEditDefaultValue(2 , 13, RangeFileName);
            cxTextEdit_TKCH2_Alpha.Text = ReadRangeIni.TUEditDefaultValue(2, 13, RangeFileName);

            cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2 , 25, RangeFileName);
            cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);

            cxTextEdit_TKCH1_Beta.Text = ReadRangeIni.TUEditDefaultValue(2 , 26, RangeFileName);
            cxTextEdit_TKCH2_Beta.Text = ReadRangeIni.TUEditDefaultValue(2, 26, RangeFileName);

            cxTextEdit_TKCH1_DefaultIntegerValue.Text = ReadRangeIni.TUEditDefaultValue(0 , 31, RangeFileName);
            cxTextEdit_TKCH2_DefaultIntegerValue.Text = ReadRangeIni.TUEditDefaultValue(0, 31, RangeFileName);

            cxTextEdit_TKCH1_MVMax.Text = ReadRangeIni.TUEditDefaultValue(0 , 27, RangeFileName);
            cxTextEdit_TKCH2_MVMax.Text = ReadRangeIni.TUEditDefaultValue(0, 27, RangeFileName);
            cxTextEdit_TKCH1_MVMin.Text = ReadRangeIni.TUEditDefaultValue(2 , 37, RangeFileName);
            cxTextEdit_TKCH2_MVMin.Text = ReadRangeIni.TUEditDefaultValue(2, 37, RangeFileName);
            // The version label is reduced to digits by dropping lowercase v and every dot. For
            // example, "v4.10" becomes "410", giving 410, which passes the test below; "v4.02"
            // becomes 402 and takes the else branch.
            double dFWVersion = 0;

            string strTemp = cxLabel_TKFWversion_E.Text;
            strTemp = strTemp.Replace("v", "");
            strTemp = strTemp.Replace(".", "");
            // Convert.ToInt32 throws FormatException if any other character remains. That stops
            // the method after the fields above are set but before the PID, bias, combo and
            // programming fields are set.
            dFWVersion = Convert.ToInt32(strTemp); 

            // From 410 upward, the Kc/Kp, Ti/Ki, Td/Kd and Tf defaults come from selectors 27, 29,
            // 31 and 33 of group 2. Below 410 they come from the consecutive selectors 14 to 17.
            if (dFWVersion >= 410)
            {
                cxTextEdit_TKCH1_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 27, RangeFileName);
                cxTextEdit_TKCH2_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 27, RangeFileName);
                cxTextEdit_TKCH1_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 29, RangeFileName);
                cxTextEdit_TKCH2_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 29, RangeFileName);
                cxTextEdit_TKCH1_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 31, RangeFileName);
                cxTextEdit_TKCH2_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 31, RangeFileName);
                cxTextEdit_TKCH1_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 33, RangeFileName);
                cxTextEdit_TKCH2_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 33, RangeFileName);
            }
            else
            {
                cxTextEdit_TKCH1_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 14, RangeFileName);
                cxTextEdit_TKCH2_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 14, RangeFileName);
                cxTextEdit_TKCH1_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 15, RangeFileName);
                cxTextEdit_TKCH2_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 15, RangeFileName);
                cxTextEdit_TKCH1_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 16, RangeFileName);
                cxTextEdit_TKCH2_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 16, RangeFileName);
                cxTextEdit_TKCH1_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 17, RangeFileName);
                cxTextEdit_TKCH2_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 17, RangeFileName);
            }


            // From here on, every field uses the same selectors whatever the firmware version.
            cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2 , 20, RangeFileName);
            cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);

            cxTextEdit_TKCH1_BiasE.Text = ReadRangeIni.TUEditDefaultValue(2 , 21, RangeFileName);
            cxTextEdit_TKCH2_BiasE.Text = ReadRangeIni.TUEditDefaultValue(2, 21, RangeFileName);

            // The repeat count is the only field read from selector group 3.
            cxTextEdit_TKCH1_RepeatNumE.Text = ReadRangeIni.TUEditDefaultValue(3 , 13, RangeFileName);
            cxTextEdit_TKCH2_RepeatNumE.Text = ReadRangeIni.TUEditDefaultValue(3, 13, RangeFileName);

            // The ini string is converted with Convert.ToInt16 and used as a list index, so a
            // non-numeric entry throws. Assigning a new SelectedIndex raises SelectedIndexChanged,
            // so the sensor-type handlers in this class can run here and reload their own channel
            // defaults if they are attached.
            cxComboBox_TKCH1_TransTypeE.SelectedIndex =Convert.ToInt16( ReadRangeIni.TUEditDefaultValue(1 ,11, RangeFileName));
            cxComboBox_TKCH2_TransTypeE.SelectedIndex =Convert.ToInt16( ReadRangeIni.TUEditDefaultValue(1,11, RangeFileName));
           
            cxComboBox_TKCH1_OutCtrl.SelectedIndex =Convert.ToInt16( ReadRangeIni.TUEditDefaultValue(1 ,21, RangeFileName));
            cxComboBox_TKCH2_OutCtrl.SelectedIndex =Convert.ToInt16( ReadRangeIni.TUEditDefaultValue(1,21, RangeFileName));

            // Each pass writes the same pair of defaults at offsets i, 8+i, up to 56+i, so the
            // eight passes cover indices 0 to 63 of all four lists. For i = 3 the touched indices
            // are 3, 11, 19, 27, 35, 43, 51 and 59. Every list must therefore hold at least 64
            // controls.
            for (int i = 0; i < 8; i++)
            {
                // Temperature entries always read group 4 selector 11 and time entries group 4
                // selector 21, so every programming step of both channels starts from one
                // temperature and one time.
                TKCH1_TempList[i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[8+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[8+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[16+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[16+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[24+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[24+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[32+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[32+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);


                TKCH1_TempList[40+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[40+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[48+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[48+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH1_TempList[56+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH1_TimeList[56+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[8+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[8+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[16+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[16+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);


                TKCH2_TempList[24+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[24+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);


                TKCH2_TempList[32+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[32+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[40+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[40+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[48+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[48+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);

                TKCH2_TempList[56+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,11, RangeFileName);
                TKCH2_TimeList[56+i].Text =  ReadRangeIni.TUEditDefaultValue(4 ,21, RangeFileName);
            }
        }

        /// <summary>
        /// Calls COMMGRSetting first, then reads module information through a new OnlineMonitor.
        /// The TU read gets this form and the TU module ID; the TK read gets only the form. With
        /// the TU ID at -1 and a TK ID outside the three TK constants, nothing is read.
        /// </summary>
        private void cxButton_TKReadInfo_Click(object sender, EventArgs e)
        {
            COMMGRSetting();
           OnlineMonitor oOnlineMonitor = new OnlineMonitor();
           if (CurTUModuleID_ParaFrm != -1)
           {             
              oOnlineMonitor.Read_TUReadInfo_Monitor(this ,CurTUModuleID_ParaFrm);
           }
          else  if (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
           {
              oOnlineMonitor.Read_TKReadInfo_Monitor(this);
           }          
        }

        /// <summary>
        /// Sends the RS485 communication settings only after two checks pass: the comm manager
        /// status check and a Yes to message 195.
        /// </summary>
        private void cxButton_TKSend_Click(object sender, EventArgs e)
        {
            string strErrorMessage, StrMessage;
            // On failure, the error text from CheckCOMMGRStatus is replaced by message 155 with
            // title 150, and CommSetForm opens modally. The method then returns without sending,
            // so the user must press the button again after changing the settings.
            if (!Utility.CommSetInfo.CheckCOMMGRStatus(out strErrorMessage))
            {
                StrMessage= GarsaTia_MainFrm.MsgList[150];
                strErrorMessage = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(strErrorMessage, StrMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                using (CommSetForm frm = new CommSetForm())
                    frm.ShowDialog();
                return;
            }

            string strinfo = GarsaTia_MainFrm.MsgList[195];
            DialogResult oDR = DevExpress.XtraEditors.XtraMessageBox.Show(strinfo, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (oDR == DialogResult.Yes)
            {
                UpDownevent oUpDownevent = new UpDownevent();
                // Only the three TK module IDs reach the write; for any other ID, accepting the
                // confirmation sends nothing.
                if(CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR)
                {
                    TUstruct oTUstr = new TUstruct();
                    // The current TK structure from tkMainfrm goes first to TU_FormToStruct and
                    // then to Write_RS485COMSetting, in that order.
                    oTUstr= tkMainfrm.get_curTKstr();
                    TU_FormToStruct(oTUstr);
                    oUpDownevent.Write_RS485COMSetting(oTUstr);
                }
            }
        }

        /// <summary>
        /// Transfer index 1 forces the data combo to index 1 and locks it. Index 0 unlocks it but
        /// keeps whatever is selected. Any other index, including -1, leaves the data combo as it
        /// is.
        /// </summary>
        private void cxComboBox_TKTransfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cxComboBox_TKTransfer.SelectedIndex == 1)
            {
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKData.Enabled = false;
            }
            else if (cxComboBox_TKTransfer.SelectedIndex == 0)
            {
                cxComboBox_TKData.Enabled = true;
            }

        }

        /// <summary>
        /// When CH1 sensor index 27 is selected, CH2 is reset to index 0; every other CH1 index
        /// leaves CH2 alone. Setting CH2's index raises its SelectedIndexChanged, which can reload
        /// CH2's float defaults through the CH2 handler below.
        /// </summary>
        public void SensorType_QuickSeries()
        {
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                cxComboBox_TKCH2_TransTypeE.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// First applies the 27-to-0 rule to CH2, then reloads CH1 defaults from the variant's
        /// range file. Indices 1 to 5 and 27 go to SetCH1IntDefaultValue; all others (0, 6 to 26,
        /// 28 upward and -1) go to SetCH1FloatDefaultValue. For example, index 4 with label "TK-N"
        /// loads integer defaults from the N-variant file, and index 0 with the same label loads
        /// float defaults.
        /// </summary>
        private void cxComboBox_TKCH1_TransTypeE_SelectedIndexChanged(object sender, EventArgs e)
        {
            cxComboBox_TKCH1_TransTypeE.DropDownHeight = 100;
            SensorType_QuickSeries();
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                // The variant comes from the exact TU/TK label; a label matching none of the three
                // leaves CH1's editors unchanged.
                if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TK-L")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    // The integer and float branches for one variant read the same file, so
                    // switching sensor types only changes which set of CH1 fields is refreshed.
                    SetCH1IntDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TK-N")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";

                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH1IntDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-R" || cxLabel_TKModuleType_E.Text == "TK-R")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";

                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH1IntDefaultValue(strConfigDefaultValuePath);
                }
            }
            else
            {
                // Float defaults are reached for every index outside 1 to 5 and 27, including 0
                // and -1.
                if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TK-L")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH1FloatDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TK-N")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH1FloatDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-R" || cxLabel_TKModuleType_E.Text == "TK-R")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH1FloatDefaultValue(strConfigDefaultValuePath);
                }
            }
        }

        /// <summary>
        /// Uses the same integer/float split as the CH1 handler, but index 27 is not in the integer
        /// set, so 27 on CH2 loads float defaults. Indices 1 to 5 load integer defaults. No
        /// cross-channel rule and no drop-down height change happen here.
        /// </summary>
        private void cxComboBox_TKCH2_TransTypeE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
            {
                // As for CH1, the exact label picks the file, and an unmatched label leaves CH2's
                // editors as they are.
                if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TK-L")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    SetCH2IntDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TK-N")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH2IntDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-R" || cxLabel_TKModuleType_E.Text == "TK-R")
                {
                    ReadRangeIni  oReadRangeIni = new ReadRangeIni ();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";
                    
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH2IntDefaultValue(strConfigDefaultValuePath);
                }                
            }
            else
            {
                // Float defaults for CH2 are reached for every index outside 1 to 5, including 0,
                // which is the value SensorType_QuickSeries assigns.
                if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TK-L")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUL_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH2FloatDefaultValue(strConfigDefaultValuePath);
                }
                else  if (cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TK-N")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUN_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    SetCH2FloatDefaultValue(strConfigDefaultValuePath);
                }
                else if (cxLabel_TKModuleType_E.Text == "TU-R" || cxLabel_TKModuleType_E.Text == "TK-R")
                {
                    ReadRangeIni oReadRangeIni = new ReadRangeIni();
                    oReadRangeIni = null;
                    string StrV02UITKPath = GarsaTia_MainFrm.GetTkExePath();
                    string strConfigDefaultValuePath = StrV02UITKPath + "/DVP02TUR_ValueRange.ini";
                    IO.Ini oINI = new IO.Ini(strConfigDefaultValuePath);
                    if (System.IO.File.Exists(strConfigDefaultValuePath))
                    {
                        oINI = new IO.Ini(strConfigDefaultValuePath);
                    }
                    // Each branch calls the loader once its label matches.
                    SetCH2FloatDefaultValue(strConfigDefaultValuePath);
                }
            }
        }  
    }
}
