/*
 * Reads a TK unit and up to eight attached TU modules over the communication link, then shows them
 * on the TK/TU setting page. It can also write the checked modules back to the unit and save the
 * page to a file. Reading fills cTKstruct and cTUstruct by reference, then draws one image per
 * occupied slot and puts an add image in the slot after it. The per-module checkboxes, the
 * select-all box and the write button are kept in step by the click handlers. Those handlers index
 * eight entries of TU_ModuleImgChkList, so AddModuleImageCheckList must have filled that list
 * before any checkbox is clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarsaTia.TK.Utility;

using System.IO;
using DevExpress.XtraEditors;
namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {

        private void btn_SL_TK_Read_Click(object sender, EventArgs e)
        {
            // Previous module data is cleared and all eight image slots are hidden, so images from
            // an earlier read do not stay on screen when fewer modules are found.
            ClearAllTKModuleData();
            cxImage_TU1.Visible = false;
            cxImage_TU2.Visible = false;
            cxImage_TU3.Visible = false;
            cxImage_TU4.Visible = false;
            cxImage_TU5.Visible = false;
            cxImage_TU6.Visible = false;
            cxImage_TU7.Visible = false;
            cxImage_TU8.Visible = false;

            string StrBuf, Title;
            // If the communication check fails, StrBuf is replaced with the error text and the
            // communication settings dialog opens. The method then returns without scanning, so
            // the user must press read again.
            if (!CommSetInfo.CheckCOMMGRStatus(out StrBuf))
            {
                Title = MsgList[150];
                StrBuf = MsgList[155];
                XtraMessageBox.Show(StrBuf, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                using (CommSetForm dlg = new CommSetForm())
                    dlg.ShowDialog();
                return;
            }

            // UpDownloadAction
            UpDownevent CTT = new UpDownevent();
            // The scan fills cTKstruct and cTUstruct through ref parameters, and everything below
            // reads only those two structures.
            CTT.TK_Scan_Action(ref cTKstruct, TK_PgCtrl, TK_TU_SetPage, ref cTUstruct, this);

            // When the machine type matches none of the three models, the label keeps whatever
            // text it had before.
            if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKL)
            {
                cxLabel_TK.Text = "02TKL";
            }
            else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKN)
            {
                cxLabel_TK.Text = "02TKN";
            }
            else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKR)
            {
                cxLabel_TK.Text = "02TKR";
            }

            int LastModule = 0;
            // The add image is loaded from the executable's folder, and Image.FromFile throws if
            // the bitmap is missing there.
            String ADD = GetTkExePath() + "/AddTU_2.bmp";

            // Slot 1 shows the add image first. If module 0 is present, the loop below overwrites
            // it with that module's image.
            if (LastModule == 0)
            {
                cxImage_TU1.Visible = true;
                cxImage_TU1.Image = Image.FromFile(ADD);
            }
            // A MachineType of 0x00 marks an empty slot. Each occupied slot Ci draws its module
            // into image Ci+1 and puts the add image into image Ci+2. For example, modules in
            // slots 0 and 1 give module images in 1 and 2 and the add image in 3. Slot 7 has no
            // following image, so it only draws its module.
            for (int Ci = 0; Ci < 8; Ci++)
            {
                if (cTUstruct[Ci].TU_DetailInfo.MachineType != 0x00)
                {
                    int curModule = cTUstruct[Ci].TU_DetailInfo.MachineType;
                    LastModule = Ci;
                    // Marks this slot as holding a read module image, for code elsewhere in the
                    // form.
                    TU_ModuleImgSave[Ci] = true;
                    if (Ci == 0)
                    {
                        SL_TU_Set_Detail(0, curModule, cxImage_TU1);
                        cxImage_TU1.Visible = true;
                        cxImage_TU2.Visible = true;
                        cxImage_TU2.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 1)
                    {
                        SL_TU_Set_Detail(1, curModule, cxImage_TU2);
                        cxImage_TU3.Visible = true;
                        cxImage_TU3.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 2)
                    {
                        SL_TU_Set_Detail(2, curModule, cxImage_TU3);
                        cxImage_TU4.Visible = true;
                        cxImage_TU4.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 3)
                    {
                        SL_TU_Set_Detail(3, curModule, cxImage_TU4);
                        cxImage_TU5.Visible = true;
                        cxImage_TU5.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 4)
                    {
                        SL_TU_Set_Detail(4, curModule, cxImage_TU5);
                        cxImage_TU6.Visible = true;
                        cxImage_TU6.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 5)
                    {
                        SL_TU_Set_Detail(5, curModule, cxImage_TU6);
                        cxImage_TU7.Visible = true;
                        cxImage_TU7.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 6)
                    {
                        SL_TU_Set_Detail(6, curModule, cxImage_TU7);
                        cxImage_TU8.Visible = true;
                        cxImage_TU8.Image = Image.FromFile(ADD);
                    }
                    else if (Ci == 7)
                    {
                        SL_TU_Set_Detail(7, curModule, cxImage_TU8);
                    }
                    // Runs once for each occupied slot, after that slot's images are set.
                    Check_TU_CheckBox();
                }
            }
        }
        /// <summary>
        /// The list is cleared first so that repeated calls do not add the boxes twice. Index i
        /// holds cb_TU(i+1), which matches the cTUstruct index used by the read and write code.
        /// </summary>
        public void AddModuleImageCheckList()
        {
            TU_ModuleImgChkList.Clear();
            TU_ModuleImgChkList.Add(cb_TU1);
            TU_ModuleImgChkList.Add(cb_TU2);
            TU_ModuleImgChkList.Add(cb_TU3);
            TU_ModuleImgChkList.Add(cb_TU4);
            TU_ModuleImgChkList.Add(cb_TU5);
            TU_ModuleImgChkList.Add(cb_TU6);
            TU_ModuleImgChkList.Add(cb_TU7);
            TU_ModuleImgChkList.Add(cb_TU8);
        }
        /// <summary>
        /// Counts the checked boxes and the visible boxes across all eight. Write is enabled only
        /// when at least one box is checked. Select-all is ticked when the two counts are equal: 3
        /// visible and 3 checked ticks it, and so do 0 visible and 0 checked.
        /// </summary>
        public void IsDownloadButtonEnable()
        {
            int Ci = 0;
            int vCount = 0;
            int CheckDisDownCount = 0;
            //全沒Click 則不能發動Save動作
            //如果有Click就將BUTTON致能
            vCount = 0;
            for (Ci = 0; Ci < 8; Ci++)
            {
                if (TU_ModuleImgChkList[Ci].Checked == true)
                {
                    vCount++;
                }
                if (TU_ModuleImgChkList[Ci].Visible == true)
                {
                    CheckDisDownCount++;
                }
            }
            if (vCount > 0)
                btn_SL_TK_Write.Enabled = true;
            else
                btn_SL_TK_Write.Enabled = false;

            if (CheckDisDownCount == vCount)
            {
                cb_TU_all.Checked = true;
            }
            else
            {
                cb_TU_all.Checked = false;
            }
        }
        /// <summary>
        /// Any single module click recomputes the write button and the select-all state from all
        /// eight boxes.
        /// </summary>
        private void cb_TU1_Click(object sender, EventArgs e)
        {
            IsDownloadButtonEnable();
        }
        private void cb_TU_all_Click(object sender, EventArgs e)
        {
            //如果是程式更改，則不用Update
            if (Convert.ToInt16(cb_TU_all.Tag) == 1)
                return;

            bool AcheckValue = cb_TU_all.Checked;
            // 0全無 1全選
            int Ai = 0;
            int CheckCount = 0;
            for (Ai = 0; Ai < 8; Ai++)
            {
                // Hidden slots are always unchecked, so modules that are not shown can never be
                // selected for writing.
                if (!TU_ModuleImgChkList[Ai].Visible)
                {
                    TU_ModuleImgChkList[Ai].Checked = false;
                    continue;
                }
                if (AcheckValue == true)
                {
                    TU_ModuleImgChkList[Ai].Checked = true;
                    CheckCount += 1;
                }
                else
                {
                    TU_ModuleImgChkList[Ai].Checked = false;
                }
            }//for
            cb_TU_all.Checked = AcheckValue;

            // CheckCount counts only visible boxes, so selecting all with no modules shown still
            // leaves write disabled.
            if (CheckCount > 0)
                btn_SL_TK_Write.Enabled = true;
            else
                btn_SL_TK_Write.Enabled = false;
        }

        private void btn_SL_TK_Write_Click(object sender, EventArgs e)
        {
            string StrBuf, Title;
            // The same communication check as the read button, including opening the settings
            // dialog and returning.
            if (!CommSetInfo.CheckCOMMGRStatus(out StrBuf))
            {
                Title = MsgList[150];
                StrBuf = MsgList[155];
                MessageBox.Show(StrBuf, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                using (CommSetForm dlg = new CommSetForm())
                    dlg.ShowDialog();
                return;
            }

            UpDownevent CTT = new UpDownevent();
            // Which modules are downloaded is taken from the checked state of the boxes in
            // TU_ModuleImgChkList.
            CTT.DownloadSelectMod_Action(cTKstruct, TK_PgCtrl, TK_TU_SetPage, cTUstruct, TU_ModuleImgChkList);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving happens only while the TU setting page is the selected tab; on any other tab
            // the menu item does nothing.
            if (TK_PgCtrl.SelectedTab == TK_TU_SetPage)
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Both branches make the same SaveIn_TKTU call, so a new file and an existing
                    // file are handled the same way.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        if (saveFileDialog != null)
                        {
                            SaveIn_TKTU(saveFileDialog.FileName);
                        }
                    }
                    else
                    {
                        if (saveFileDialog != null)
                        {
                            SaveIn_TKTU(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }
    }// classs
}// nameSpace
