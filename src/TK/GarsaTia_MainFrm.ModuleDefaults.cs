/*
 * Fills and edits parameter records for a host unit and up to eight attached TU modules, then
 * sends them to the device. Default_TU and Default_TK choose a value-range INI file by module type
 * and call TU_DefaultToStruct, which copies that file's defaults into both channels of a record.
 * The double-click handlers open TKParaSetFrm on the selected record and set CurTKModuleID and
 * CurTUModuleID. The download handlers later read those two IDs to decide whether to send one TU
 * slot from cTUstruct or the host record cTKstruct. Several methods also overwrite the shared
 * GarsaTiaIniFilePath and FileName fields, so those fields always hold the last INI file that was
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Resource.Resx;
using System.IO;
using Delta.IO;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        /// <summary>
        /// Loads defaults into slot MoudleNum of cTUstruct for one of the three TU types. Any other
        /// TUID matches no branch and leaves the slot untouched. MoudleNum must be a valid index
        /// into cTUstruct.
        /// </summary>
        private void Default_TU(int TUID, int MoudleNum)
        {
            // Each branch differs only in the INI file it picks: DVP02TUL, DVP02TUN or DVP02TUR
            // _ValueRange.ini, found in the folder that GetTkExePath returns.
            if (TUID == GarsaTia_MainFrm.AIO_DVP02TUL)
            {
                ReadRangeIni GarsaTiaL = new ReadRangeIni();
                if (GarsaTiaL != null)
                {
                    GarsaTiaL = null;
                }
                // The path is stored in the form-level fields, so any later code that reads
                // FileName sees this file until another method replaces it.
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUL_ValueRange.ini";

                Ini file = new Ini(FileName);
                if(System.IO.File.Exists(FileName))
                {
                    Ini GarsaTia = new Ini(FileName);
                }
                // Defaults are written first and the type fields after them. TU_DefaultToStruct
                // does not touch ModuleType or MachineType, so fields it does not set keep
                // whatever the slot held before.
                TU_DefaultToStruct(ref cTUstruct[MoudleNum], FileName);
                // ModuleType and MachineType are both set to TUID. Check_TU_CheckBox and the
                // double-click handler both test MachineType to decide whether a slot holds a TU
                // module.
                cTUstruct[MoudleNum].ModuleType = Convert.ToInt16(TUID);
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = Convert.ToInt16(TUID);
                
            }
            else if (TUID == GarsaTia_MainFrm.AIO_DVP02TUN)
            {
                ReadRangeIni GarsaTia = new ReadRangeIni();
                if (GarsaTia != null)
                {
                    GarsaTia = null;
                }
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUN_ValueRange.ini";

                TU_DefaultToStruct(ref cTUstruct[MoudleNum],FileName);
                cTUstruct[MoudleNum].ModuleType = Convert.ToInt16(TUID);
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = Convert.ToInt16(TUID);

            }
            else if (TUID == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                ReadRangeIni GarsaTiaR = new ReadRangeIni();
                if (GarsaTiaR != null)
                {
                    GarsaTiaR = null;
                }
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUR_ValueRange.ini";

                TU_DefaultToStruct(ref cTUstruct[MoudleNum], FileName);
                cTUstruct[MoudleNum].ModuleType = Convert.ToInt16(TUID);
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = Convert.ToInt16(TUID);
            }
        }

        /// <summary>
        /// Copies the defaults from the INI file FileName into both channels of tUstruct. The RS485
        /// fields get fixed values, and the PID float words are fixed constants rather than file
        /// values. Each read is cast to short, which keeps only the low 16 bits, so a default of
        /// 40000 would be stored as -25536.
        /// </summary>
        private void TU_DefaultToStruct(ref TUstruct tUstruct, string FileName)
        {
            // The RS485 settings are hard-coded: port setting 0, mode 0 and station 1. They do not
            // come from the INI file.
            tUstruct.TU_RS485Info.COMSet = 0;     //RS485 port setting //TU1
            tUstruct.TU_RS485Info.TransMode = 0;   //RS485 mode setting //TU1
            tUstruct.TU_RS485Info.Station = 1;     //station number of GarsaTia_TK //TU1
            // CH1_SV and CH2_SV both read the same page and index, so both channels start from one
            // shared set-value default.
            tUstruct.TU_DetailInfo.CH1_SV = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(0, 4, FileName));//default value. CH1 set value //TU2
            tUstruct.TU_DetailInfo.CH2_SV = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(0, 4, FileName));//default value. CH2 set value //TU2
            // The first argument picks a page of the range file and the second an entry within it.
            // Page 1 entries fill Page0_* fields and page 2 entries fill Page1_* fields.
            tUstruct.Page0_CH1.TemperatureScope = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 14, FileName));
            tUstruct.Page0_CH1.FilterElement = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 15, FileName));
            tUstruct.Page0_CH1.RETRANSMISSION_Max = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 32, FileName));
            tUstruct.Page0_CH1.OutputCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 21, FileName));
            tUstruct.Page0_CH1.Output1HeatColdCyc = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 23, FileName));
            tUstruct.Page0_CH1.Output2HeatColdCyc = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 24, FileName));
            tUstruct.Page0_CH1.ON_OFF_DeadBand = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 39, FileName));
            tUstruct.Page0_CH1.ON_OFF_HeatingCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 35, FileName));
            tUstruct.Page0_CH1.ON_OFF_CoolingCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 36, FileName));
            tUstruct.Page0_CH1.ShowPV = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 41, FileName));
            // Kc_Kp and Ti_Ki are parsed with Convert.ToInt32, so their INI text must be an
            // integer.
            tUstruct.Page1_CH1.CYCLE = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 13, FileName));
            tUstruct.Page1_CH1.Kc_Kp = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 14, FileName)); 
            tUstruct.Page1_CH1.Ti_Ki = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 15, FileName));
            tUstruct.Page1_CH1.Td_Kd = (short)Convert.ToDouble(ReadRangeIni.TUEditDefaultValue(2, 16, FileName));
            tUstruct.Page1_CH1.Tf = (short)Convert.ToDouble(ReadRangeIni.TUEditDefaultValue(2, 17, FileName));
            //----------------
            float test = Convert.ToSingle(1.0);
            // Each PID term also gets a 32-bit float form, split into two 16-bit words for
            // register-style storage. The same two locals are reused for all four terms.
            Int16 LowWordValue, HighWordValue;
            // GetBytes returns the machine's byte order. On a little-endian machine, 1.0f (IEEE
            // bits 0x3F800000) gives bytes 00 00 80 3F.
            byte[] val = System.BitConverter.GetBytes(test);
            // Bytes 0-1 form the low word and bytes 2-3 the high word. For 1.0f that is low 0 and
            // high 0x3F80 = 16256.
            LowWordValue = System.BitConverter.ToInt16(val, 0);
            HighWordValue = System.BitConverter.ToInt16(val, 2);
            tUstruct.Page1_CH1.Kc_Kp_LowWord = LowWordValue;
            tUstruct.Page1_CH1.Kc_Kp_HighWord = HighWordValue;
            float ti_ki_def = Convert.ToSingle(1.0);
            byte[] tiki_val = System.BitConverter.GetBytes(ti_ki_def);
            LowWordValue = System.BitConverter.ToInt16(tiki_val, 0);
            HighWordValue = System.BitConverter.ToInt16(tiki_val, 2);
            tUstruct.Page1_CH1.Ti_Ki_LowWord = LowWordValue;
            tUstruct.Page1_CH1.Ti_Ki_HighWord = HighWordValue;
            // For 0.1f (bits 0x3DCCCCCD) the low word is 0xCCCD, read as Int16 -13107, and the
            // high word is 0x3DCC = 15820.
            float td_kd_def = Convert.ToSingle(0.1);
            byte[] tdkd_val = System.BitConverter.GetBytes(td_kd_def);
            LowWordValue = System.BitConverter.ToInt16(tdkd_val, 0);
            HighWordValue = System.BitConverter.ToInt16(tdkd_val, 2);
            tUstruct.Page1_CH1.Td_Kd_LowWord = LowWordValue;
            tUstruct.Page1_CH1.Td_Kd_HighWord = HighWordValue;
            // For 0.01f (bits 0x3C23D70A) the low word is 0xD70A = -10486 and the high word is
            // 0x3C23 = 15395.
            float tf_def = Convert.ToSingle(0.01);
            byte[] tf_val = System.BitConverter.GetBytes(tf_def);
            LowWordValue = System.BitConverter.ToInt16(tf_val, 0);
            HighWordValue = System.BitConverter.ToInt16(tf_val, 2);
            tUstruct.Page1_CH1.Tf_LowWord = LowWordValue;
            tUstruct.Page1_CH1.Tf_HighWord = HighWordValue;
            //----------------
            tUstruct.Page1_CH1.PID_Hysis = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 25, FileName));
            tUstruct.Page1_CH1.Beta = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 26, FileName));
            tUstruct.Page1_CH1.DefaultIntegerValue = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 35, FileName));
            tUstruct.Page1_CH1.MVMax = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 36, FileName));
            tUstruct.Page1_CH1.MVMin = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 37, FileName));
            tUstruct.Page1_CH1.PID_EQ = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 18, FileName));

            //TU_2CH
            //CH2
            tUstruct.Page0_CH2.TemperatureScope = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 14, FileName));
            tUstruct.Page0_CH2.FilterElement = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 15, FileName));
            tUstruct.Page0_CH2.RETRANSMISSION_Max = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 32, FileName));
            tUstruct.Page0_CH2.OutputCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 21, FileName));
            tUstruct.Page0_CH2.Output1HeatColdCyc = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 23, FileName));
            tUstruct.Page0_CH2.Output2HeatColdCyc = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 24, FileName));
            tUstruct.Page0_CH2.ON_OFF_DeadBand = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 39, FileName));
            tUstruct.Page0_CH2.ON_OFF_HeatingCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 35, FileName));
            tUstruct.Page0_CH2.ON_OFF_CoolingCtrl = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 36, FileName));
            tUstruct.Page0_CH2.ShowPV = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(1, 41, FileName));
            tUstruct.Page1_CH2.CYCLE = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 13, FileName));
            tUstruct.Page1_CH2.Kc_Kp = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 14, FileName));
            tUstruct.Page1_CH2.Ti_Ki = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 15, FileName));
            tUstruct.Page1_CH2.Td_Kd = (short)Convert.ToDouble(ReadRangeIni.TUEditDefaultValue(2, 16, FileName));
            tUstruct.Page1_CH2.Tf = (short)Convert.ToDouble(ReadRangeIni.TUEditDefaultValue(2, 17, FileName));
            //----------------
            float test_2 = Convert.ToSingle(1.0);
            Int16 LowWordValue_2, HighWordValue_2;
            byte[] val_2 = System.BitConverter.GetBytes(test_2);
            LowWordValue_2 = System.BitConverter.ToInt16(val_2, 0);
            HighWordValue_2 = System.BitConverter.ToInt16(val_2, 2);
            tUstruct.Page1_CH2.Kc_Kp_LowWord = LowWordValue_2;
            tUstruct.Page1_CH2.Kc_Kp_HighWord = HighWordValue_2;
            float ti_ki_def_2 = Convert.ToSingle(1.0);
            byte[] tiki_val_2 = System.BitConverter.GetBytes(ti_ki_def_2);
            LowWordValue_2 = System.BitConverter.ToInt16(tiki_val_2, 0);
            HighWordValue_2 = System.BitConverter.ToInt16(tiki_val_2, 2);
            tUstruct.Page1_CH2.Ti_Ki_LowWord = LowWordValue_2;
            tUstruct.Page1_CH2.Ti_Ki_HighWord = HighWordValue_2;
            float td_kd_def_2 = Convert.ToSingle(0.1);
            byte[] tdkd_val_2 = System.BitConverter.GetBytes(td_kd_def_2);
            LowWordValue_2 = System.BitConverter.ToInt16(tdkd_val_2, 0);
            HighWordValue_2 = System.BitConverter.ToInt16(tdkd_val_2, 2);
            tUstruct.Page1_CH2.Td_Kd_LowWord = LowWordValue_2;
            tUstruct.Page1_CH2.Td_Kd_HighWord = HighWordValue_2;
            float tf_def_2 = Convert.ToSingle(0.01);
            byte[] tf_val_2 = System.BitConverter.GetBytes(tf_def_2);
            LowWordValue_2 = System.BitConverter.ToInt16(tf_val_2, 0);
            HighWordValue_2 = System.BitConverter.ToInt16(tf_val_2, 2);
            tUstruct.Page1_CH2.Tf_LowWord = LowWordValue_2;
            tUstruct.Page1_CH2.Tf_HighWord = HighWordValue_2;
            //----------------
            tUstruct.Page1_CH2.PID_Hysis = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 25, FileName));
            tUstruct.Page1_CH2.Beta = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 26, FileName));
            tUstruct.Page1_CH2.DefaultIntegerValue = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 35, FileName));
            tUstruct.Page1_CH2.MVMax = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 36, FileName));
            tUstruct.Page1_CH2.MVMin = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 37, FileName));
            tUstruct.Page1_CH2.PID_EQ = (short)Convert.ToInt32(ReadRangeIni.TUEditDefaultValue(2, 18, FileName));
        }

        /// <summary>
        /// Syncs the eight TU checkboxes with the slot records. A checkbox is shown only when its
        /// slot's MachineType is one of the three TU types. cTUstruct and TU_ModuleImgChkList must
        /// each have at least eight entries.
        /// </summary>
        private void Check_TU_CheckBox()
        {
            int i = 0;
            for (i = 0; i < 8; i++) 
            {
                // A slot with any other MachineType, including a freshly constructed record, has
                // its checkbox hidden and unchecked. This keeps hidden slots from staying checked.
                if ((cTUstruct[i].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUL) && (cTUstruct[i].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUN) && (cTUstruct[i].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUR)) 
                {
                    TU_ModuleImgChkList[i].Visible = false;
                    TU_ModuleImgChkList[i].Checked = false;
                } 
                else 
                {
                    // A valid slot's checkbox is only made visible. Its Checked state is left as
                    // the user set it.
                    TU_ModuleImgChkList[i].Visible = true;
                    
                }
            }
            // This runs after every checkbox has been updated, so it sees the final checked and
            // visible states.
            IsDownloadButtonEnable();
        }
        /// <summary>
        /// Returns its input for the three TU type codes and 0 for anything else. The caller can
        /// therefore test for 0 to find an unknown code.
        /// </summary>
        private short getModuleIDByTUModuleDef(int TUModuleDef)
        {
            if (TUModuleDef == GarsaTia_MainFrm.AIO_DVP02TUL)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUL;
            }
            if (TUModuleDef == GarsaTia_MainFrm.AIO_DVP02TUN)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUN;
            }
            if (TUModuleDef == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUR;
            }
            // 0 is the "not a TU module" result. It is a literal here, not AIO_Other.
            return 0;
        }
        /// <summary>
        /// Maps a 1-based tag to a TU type: 1 gives DVP02TUL, 2 gives DVP02TUN, 3 gives DVP02TUR.
        /// </summary>
        private short getModuleTag_to_TUModuleType(int TUModuleTag)
        {
            if (TUModuleTag == 1)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUL;
            }
            if (TUModuleTag == 2)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUN;
            }
            if (TUModuleTag == 3)
            {
                return GarsaTia_MainFrm.AIO_DVP02TUR;
            }
            // Any other tag, including 0 and negative values, maps to AIO_Other.
            return GarsaTia_MainFrm.AIO_Other;
        }
        /// <summary>
        /// Opens a gap at index SL_Image_Num by shifting the slot records, images and label texts
        /// from that index up to 7 one place higher. The old contents of slot 7 are discarded. The
        /// method always returns true.
        /// </summary>
        private bool SL_TK_Set_Image_Insert(int SL_Image_Num)
        {
            List<PictureBox> SL_Image = new List<PictureBox>(); SL_Image.Clear(); SL_Image.Add(cxImage_TU1); SL_Image.Add(cxImage_TU2); SL_Image.Add(cxImage_TU3); SL_Image.Add(cxImage_TU4); SL_Image.Add(cxImage_TU5); SL_Image.Add(cxImage_TU6); SL_Image.Add(cxImage_TU7); SL_Image.Add(cxImage_TU8);
            List<Label> SL_label = new List<Label>(); SL_label.Clear(); SL_label.Add(cxLabel_TU1); SL_label.Add(cxLabel_TU2); SL_label.Add(cxLabel_TU3); SL_label.Add(cxLabel_TU4); SL_label.Add(cxLabel_TU5); SL_label.Add(cxLabel_TU6); SL_label.Add(cxLabel_TU7); SL_label.Add(cxLabel_TU8);
            // The loop walks down from the top so each slot is copied before it is overwritten.
            // For SL_Image_Num = 3, slot 7 takes 6, then 6 takes 5, down to 3 taking 2. Slot 2
            // keeps its content, and slot 3 now duplicates it until the caller overwrites slot 3.
            // SL_Image_Num must be 1 to 8: 0 reaches index -1 and throws.
            for (int i = 7; i >= SL_Image_Num; i--)
            {
                // The record, picture and caption move together, so each slot's record stays
                // matched with its image and label.
                cTUstruct[i] = cTUstruct[i - 1];
                SL_Image[i].Image = SL_Image[i - 1].Image;
                SL_label[i].Text = SL_label[i - 1].Text;                
            }
            return true;
        }        
        /// <summary>
        /// Opens the parameter form for the TU slot whose picture was double-clicked. The slot
        /// index is read from the sender's Tag, so the handler works for whichever PictureBox
        /// raised it.
        /// </summary>
        private void cxImage_TU1_DoubleClick(object sender, EventArgs e)
        {
            string result = "";
            // If CheckCOMMGRStatus fails, the error text it returns is shown and the communication
            // settings dialog opens. No parameter form is opened in that case.
            if (!CommSetInfo.CheckCOMMGRStatus(out result))
            {
                string title = Resource.Resx.MultiLanguage.GetString("Language", "ERROR");
                DevExpress.XtraEditors.XtraMessageBox.Show(result, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                using (CommSetForm newForm3 = new CommSetForm())
                    newForm3.ShowDialog();
            }
            else
            {
                // EditValueChangFg is reset before the form opens, so only edits made in the
                // upcoming dialog set it again.
                EditValueChangFg = false;
                MmFile.Visible = false;
                PictureBox p = (PictureBox)sender;
                // A slot without an image is ignored.
                if (p.Image != null)
                {

                    // Tag must hold text that parses as an Int16 and is a valid cTUstruct index.
                    // Otherwise Convert or the array access throws. The value also becomes
                    // CurTUModuleID, which the download handlers use to select this slot.
                    CurTUModuleID = Convert.ToInt16(((PictureBox)sender).Tag.ToString());

                    switch (this.cTUstruct[CurTUModuleID].TU_DetailInfo.MachineType)
                    {
                        case GarsaTia_MainFrm.AIO_Other:
                            break;
                        // Each TU type opens the same form and differs only in the range INI file
                        // it loads. isDVP02TUL is true only for the TUL case.
                        case GarsaTia_MainFrm.AIO_DVP02TUL:
                            isDVP02TUL = true;
                            GarsaTiaIniFilePath = GetTkExePath();
                            FileName = GarsaTiaIniFilePath + "/DVP02TUL_ValueRange.ini";
                            // The order matters. The form is given the current IDs, then the
                            // record's values, then the field enabling from the INI file, and only
                            // then is it shown.
                            TKParaSetFrm TKSetFormTUL = new TKParaSetFrm(this);
                            TKSetFormTUL.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                            // The slot is passed as a ref to the array element itself, not to a
                            // local variable.
                            TKSetFormTUL.TU_StructToForm(ref cTUstruct[CurTUModuleID]);
                            TKSetFormTUL.CheckTUModuleFieldEnableOrDisable(FileName);
                            // ShowDialog is modal, so the handler waits here until the form is
                            // closed.
                            TKSetFormTUL.ShowDialog();
                            break;
                        case GarsaTia_MainFrm.AIO_DVP02TUN:
                            isDVP02TUL = false;
                            GarsaTiaIniFilePath = GetTkExePath();
                            FileName = GarsaTiaIniFilePath + "/DVP02TUN_ValueRange.ini";
                            TKParaSetFrm TKSetFormTUN = new TKParaSetFrm(this);
                            TKSetFormTUN.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                            TKSetFormTUN.TU_StructToForm(ref cTUstruct[CurTUModuleID]);
                            TKSetFormTUN.CheckTUModuleFieldEnableOrDisable(FileName);
                            TKSetFormTUN.ShowDialog();
                            break;
                        case GarsaTia_MainFrm.AIO_DVP02TUR:
                            isDVP02TUL = false;
                            GarsaTiaIniFilePath = GetTkExePath();
                            FileName = GarsaTiaIniFilePath + "/DVP02TUR_ValueRange.ini";
                            TKParaSetFrm TKSetFormTUR = new TKParaSetFrm(this);
                            TKSetFormTUR.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                            TKSetFormTUR.TU_StructToForm(ref cTUstruct[CurTUModuleID]);
                            TKSetFormTUR.CheckTUModuleFieldEnableOrDisable(FileName);
                            TKSetFormTUR.ShowDialog();
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the parameter form for the host unit's record cTKstruct. There is no communication
        /// check here, unlike the TU handler.
        /// </summary>
        private void cxImage_SL_TKHost_DoubleClick(object sender, EventArgs e)
        {
            MmFile.Visible = false;
            // The host's MachineType becomes CurTKModuleID. The download handlers check this value
            // against the three TK types.
            CurTKModuleID = Convert.ToInt16(cTKstruct.TU_DetailInfo.MachineType);
            // -1 means "no TU slot selected". The download handlers test for it and send cTKstruct
            // instead of a TU slot.
            CurTUModuleID = -1;
            switch (cTKstruct.TU_DetailInfo.MachineType)
            {
                // Each TK type uses the range file of its matching TU type: TKL uses TUL, TKN uses
                // TUN, and TKR uses TUR. Any other type falls to default and opens nothing.
                case DVP02TKL:
                    isDVP02TKL = true;
                    GarsaTiaIniFilePath = GetTkExePath();
                    FileName = GarsaTiaIniFilePath + "/DVP02TUL_ValueRange.ini";
                    TKParaSetFrm TKSetFormTKL = new TKParaSetFrm(this);
                    TKSetFormTKL.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                    TKSetFormTKL.TU_StructToForm(ref cTKstruct);
                    TKSetFormTKL.CheckTUModuleFieldEnableOrDisable(FileName);
                    TKSetFormTKL.ShowDialog();
                    break;
                case DVP02TKN:
                    isDVP02TKL = false;
                    GarsaTiaIniFilePath = GetTkExePath();
                    FileName = GarsaTiaIniFilePath + "/DVP02TUN_ValueRange.ini";
                    TKParaSetFrm TKSetFormTKR = new TKParaSetFrm(this);
                    TKSetFormTKR.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                    TKSetFormTKR.TU_StructToForm(ref cTKstruct);
                    TKSetFormTKR.CheckTUModuleFieldEnableOrDisable(FileName);
                    TKSetFormTKR.ShowDialog();
                    break;
                case DVP02TKR:
                    isDVP02TKL = false;
                    GarsaTiaIniFilePath = GetTkExePath();
                    FileName = GarsaTiaIniFilePath + "/DVP02TUR_ValueRange.ini";
                    TKParaSetFrm TKSetFormTKRR = new TKParaSetFrm(this);
                    TKSetFormTKRR.UpdateCurMachineType(CurTKModuleID, CurTUModuleID);
                    TKSetFormTKRR.TU_StructToForm(ref cTKstruct);
                    TKSetFormTKRR.CheckTUModuleFieldEnableOrDisable(FileName);
                    TKSetFormTKRR.ShowDialog();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Loads INI defaults into the host record for the three TK types, choosing the file the
        /// same way the host double-click does. It does not set MachineType; the menu handlers set
        /// it before calling. Any other ID leaves cTKstruct unchanged.
        /// </summary>
        private void Default_TK(int CurTKModuleID)
        {
            if (CurTKModuleID == DVP02TKL)
            {
                ReadRangeIni GarsaTiaL = new ReadRangeIni();
                if (GarsaTiaL != null)
                {
                    GarsaTiaL = null;
                }
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUL_ValueRange.ini";

                Ini file = new Ini(FileName);
                if (System.IO.File.Exists(FileName))
                {
                    Ini GarsaTia = new Ini(FileName);
                }
                // TU_DefaultToStruct fills cTKstruct directly through ref, so no copy needs to be
                // stored back.
                TU_DefaultToStruct(ref cTKstruct, FileName);
                
            }
            else if (CurTKModuleID == DVP02TKN)
            {
                ReadRangeIni GarsaTia = new ReadRangeIni();
                if (GarsaTia != null)
                {
                    GarsaTia = null;
                }
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUN_ValueRange.ini";

                TU_DefaultToStruct(ref cTKstruct,FileName);

            }
            else if (CurTKModuleID == DVP02TKR)
            {
                ReadRangeIni GarsaTiaR = new ReadRangeIni();
                if (GarsaTiaR != null)
                {
                    GarsaTiaR = null;
                }
                GarsaTiaIniFilePath = GetTkExePath();
                FileName = GarsaTiaIniFilePath + "/DVP02TUR_ValueRange.ini";

                TU_DefaultToStruct(ref cTKstruct, FileName);
            }
        }
        /// <summary>
        /// Selects DVP02TKL as the host. The record is replaced, typed, captioned and then filled
        /// with defaults.
        /// </summary>
        private void dVP02TKLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new record clears every field left from the previous host choice. After this, only
            // MachineType and the defaults hold values.
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = DVP02TKL;
            cxLabel_TK.Text = MsgList[(int)AllMessageList.TK_SetCaption11];
            Default_TK(DVP02TKL);
        }
        private void dVP02TKNSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = DVP02TKN;
            cxLabel_TK.Text = MsgList[(int)AllMessageList.TK_SetCaption12];
            Default_TK(DVP02TKN);
        }

        private void dVP02TKRSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = DVP02TKR;
            cxLabel_TK.Text = MsgList[(int)AllMessageList.TK_SetCaption13];
            Default_TK(DVP02TKR);
        }
        /// <summary>
        /// Sets the hover hint of pcxTextEdit to the allowed "min~max" range read from page
        /// iPageNo, entry iCRNo of FileName. If no range is found, the hint is empty.
        /// </summary>
        public void TUEditValueRangeAsHint(TextBox pcxTextEdit, int iPageNo, int iCRNo, string FileName)
        {
            ReadRangeIni.Ranger v_Range = new ReadRangeIni.Ranger();
            string tooltip;
            ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            // getRagnge fills v_Range through ref and reports whether a range was found.
            if (ReadRangeIni.getRagnge(iPageNo, iCRNo, ref v_Range, FileName))
            {
                // Both bounds are cast to int, which drops fractions. A range of 0.0 to 1300.5
                // shows as "0~1300".
                tooltip = Convert.ToString((int)v_Range.v_Min) + "~" + Convert.ToString((int)v_Range.v_Max);

                toolTip1.SetToolTip(pcxTextEdit, tooltip);
            }
            else
            {
                // Setting an empty tooltip clears any hint the control showed before.
                toolTip1.SetToolTip(pcxTextEdit, "");
            }
        }

        /// <summary>
        /// Closes the form and saves the language and communication settings to TK.ini in the
        /// project folder.
        /// </summary>
        private void btn_SL_TK_Close_Click(object sender, EventArgs e)
        {
            Close();

            //寫入程式參數開始 ----------------------------
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath))
            {
                // The folder is created first, so the INI write below has a place to go.
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath);
            }
            // The file name is joined with a backslash, unlike the forward slash used for the
            // range files.
            string GarsaTiaProjectFilePath = ProjectInfo.GarsaTiaProjectPath + @"\TK.ini";
            // Deleting the old file means the saved file holds only the four keys written below.
            if (System.IO.File.Exists(GarsaTiaProjectFilePath))
            {
                System.IO.File.Delete(GarsaTiaProjectFilePath);
            }
            // All four values go under the "Main Machine" section. The numeric values are written
            // as decimal text.
            Ini newIniFile = new Ini(GarsaTiaProjectFilePath);
            newIniFile.Write("Main Machine", "Language", SysLang);
            string driverName = CommSetInfo.GetDriverName();
            newIniFile.Write("Main Machine", "COM Port", driverName);
            int portNum = CommSetInfo.GetDriverID();
            newIniFile.Write("Main Machine", "COM Port ID", portNum.ToString());
            int stationNum = CommSetInfo.GetStationNo();
            newIniFile.Write("Main Machine", "Stat No", stationNum.ToString());
            
            //寫入程式參數結束 ----------------------------
        }

        /// <summary>
        /// Opens the communication settings dialog modally. The using block disposes of it after it
        /// closes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (CommSetForm newForm = new CommSetForm())
                newForm.ShowDialog();
        }

        /// <summary>
        /// Does the same as the menu item: a modal communication settings dialog that is disposed
        /// of on close.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            using (CommSetForm newForm3 = new CommSetForm())
                newForm3.ShowDialog();
        }
        #region 上傳與下載處理functions
        private void dxBarButton_TU_Upload_Click(object sender, EventArgs e)
        {
            UpDownevent TKUpDownevent = new UpDownevent();
        }

        /// <summary>
        /// Sends the selected record to the device. If a TU slot is selected, that slot is sent;
        /// otherwise the host record is sent if its type is a TK type.
        /// </summary>
        private void dxBarButton_TU_Download_Click(object sender, EventArgs e)
        {
            string result = "";
            // When communication is not ready, the handler shows a localized message instead of
            // the status text and opens the settings dialog. Nothing is sent.
            if (!CommSetInfo.CheckCOMMGRStatus(out result))
            {
                string title = MsgList[(int)AllMessageList.Hint_Title_CommSettings];
                result = MsgList[(int)AllMessageList.Hint_Content_Com_Setting];
                MessageBox.Show(result, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                using (CommSetForm newForm3 = new CommSetForm())
                    newForm3.ShowDialog();
            }
            else
            {
                UpDownevent TKUpDownevent = new UpDownevent();
                // CurTUModuleID is -1 after a host double-click and a slot index after a TU
                // double-click. The whole cTUstruct array is passed along with that index.
                if (CurTUModuleID != -1)
                {
                    TKUpDownevent.TU_Download_Click(cTUstruct, CurTUModuleID);
                }
                else
                {
                    // If the host type is not one of the three TK types, for example before any
                    // host is chosen, nothing is downloaded.
                    if ((CurTKModuleID == DVP02TKL) || (CurTKModuleID == DVP02TKN) || (CurTKModuleID == DVP02TKR)) //TK1
                    {
                        TKUpDownevent.TK_Download_Click(cTKstruct);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the full download but sets TK_DownloadParaOnly while the download call runs.
        /// </summary>
        private void dxBarButton_TU_DownloadPara_Click(object sender, EventArgs e)
        {
            string result = "";
            if (!CommSetInfo.CheckCOMMGRStatus(out result))
            {
                string title = MsgList[(int)AllMessageList.Hint_Title_CommSettings];
                result = MsgList[(int)AllMessageList.Hint_Content_Com_Setting];
                MessageBox.Show(result, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                using (CommSetForm newForm3 = new CommSetForm())
                    newForm3.ShowDialog();
            }
            else
            {
                UpDownevent TKUpDownevent = new UpDownevent();
                if (CurTUModuleID != -1)
                {
                    // The flag is shared form state that is true only during this call. Later full
                    // downloads therefore see false.
                    TK_DownloadParaOnly = true;
                    TKUpDownevent.TU_Download_Click(cTUstruct, CurTUModuleID);
                    // If the download call throws, this reset line is skipped and the flag stays
                    // true.
                    TK_DownloadParaOnly = false;
                }
                else
                {
                    if ((CurTKModuleID == DVP02TKL) || (CurTKModuleID == DVP02TKN) || (CurTKModuleID == DVP02TKR)) //TK1
                    {
                        TK_DownloadParaOnly = true;
                        TKUpDownevent.TK_Download_Click(cTKstruct);
                        TK_DownloadParaOnly = false;
                    }
                }
            }
        }
        #endregion

        #region 在線監控處理function
        private void dxBarButton_TU_PIDAuto_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void dxBarButton_TU_ManualCtrl_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void cxButton_TKCH1_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void cxButton_TKCH1_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void cxButton_TKCH1_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void cxButton_TKCH1_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }

        private void cxButton_TKCH2_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor TKOnlineMonitor = new OnlineMonitor();
        }
        #endregion
        /// <summary>
        /// Replaces every TU slot record with a new one, resets the pictures to one "add" image and
        /// refreshes the checkboxes.
        /// </summary>
        private void ClearAllTUModuleData()
        {
            // New records no longer have a TU MachineType, so Check_TU_CheckBox below hides and
            // unchecks every checkbox.
            for (int i = 0; i < cTUstruct.Length; i++)
            {
                cTUstruct[i] = new TUstruct();
            }
            // Image.FromFile throws if AddTU_2.bmp is missing from the program folder.
            string ImagePath = GetTkExePath() + "/AddTU_2.bmp";
            cxImage_TU1.Image = Image.FromFile(ImagePath);
            // Only the first picture stays visible, showing the add image. Pictures 2 to 8 are
            // hidden.
            cxImage_TU2.Visible = false;
            cxImage_TU3.Visible = false;
            cxImage_TU4.Visible = false;
            cxImage_TU5.Visible = false;
            cxImage_TU6.Visible = false;
            cxImage_TU7.Visible = false;
            cxImage_TU8.Visible = false;
            // This must run after the records are reset, because it reads MachineType from each
            // slot.
            Check_TU_CheckBox();
        }
        /// <summary>
        /// Sets the default title and the fixed page size, then centers the form on the primary
        /// screen.
        /// </summary>
        public void Set_ActForm()
        {
            this.Text = MsgList[(int)AllMessageList.TK_Default];
            this.Width = GarsaTia_TK_TU_SetPage_Width;
            this.Height = GarsaTia_TK_TU_SetPage_Height;
            // Centering uses integer division. For a 1920x1080 screen and an 800x600 form, Top is
            // (1080-600)/2 = 240 and Left is (1920-800)/2 = 560.
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
        }
    }
}
