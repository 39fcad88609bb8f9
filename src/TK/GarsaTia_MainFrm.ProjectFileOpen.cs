/*
 * Handles the TU side of the main form's project-file opening and counts how many TU module image
 * slots are filled in a row. The Open menu handler acts only on the TU settings tab: it asks the
 * user for a file, checks that it exists, sets the TU drag machine type, reads the file, and then
 * refreshes the TU check boxes.
 */
using DevExpress.Utils;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        #region TU Module Drag Image
        /// <summary>
        /// Returns how many slots, counted from slot 1, have both their save flag set and their
        /// image control visible, giving a result from 0 to 8. Counting stops at the first slot
        /// that fails either test, so later slots are ignored. For example, if slots 1 and 2 pass
        /// and slot 3's flag is false, it returns 2 even when slots 4 to 8 pass.
        /// </summary>
        private int TUMoudleNumber()
        {
            if (TU_ModuleImgSave[0] == true && cxImage_TU1.Visible == true)
            {
                if (TU_ModuleImgSave[1] == true && cxImage_TU2.Visible == true)
                {
                    if (TU_ModuleImgSave[2] == true && cxImage_TU3.Visible == true)
                    {
                        if (TU_ModuleImgSave[3] == true && cxImage_TU4.Visible == true)
                        {
                            if (TU_ModuleImgSave[4] == true && cxImage_TU5.Visible == true)
                            {
                                if (TU_ModuleImgSave[5] == true && cxImage_TU6.Visible == true)
                                {
                                    if (TU_ModuleImgSave[6] == true && cxImage_TU7.Visible == true)
                                    {
                                        if (TU_ModuleImgSave[7] == true && cxImage_TU8.Visible == true)
                                        {
                                            return 8;
                                        }
                                        else
                                        {
                                            return 7;
                                        }
                                    }
                                    else
                                    {
                                        return 6;
                                    }
                                }
                                else
                                {
                                    return 5;
                                }
                            }
                            else
                            {
                                return 4;
                            }
                        }
                        else
                        {
                            return 3;
                        }
                    }
                    else
                    {
                        return 2;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                // Slot 1 failed, so no slots are counted.
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// If another tab is selected, the click does nothing.
        /// </summary>
        private void MmOpen_Click(object sender, EventArgs e)  //TK_TU
        {
            if (TK_PgCtrl.SelectedTab == TK_TU_SetPage)
            {
                DialogResult dResult = openFileDialog.ShowDialog();  //ShowDialog()的返回值 = 觸發事件源的值

                if (dResult == DialogResult.OK)
                {
                    string TU_FilePath = openFileDialog.FileName;  //檔案路徑

                    // Returns early without changing any state when the chosen path is empty or
                    // the file no longer exists.
                    if (string.IsNullOrEmpty(TU_FilePath) || !File.Exists(TU_FilePath))
                    {
                        return;
                    }

                    // The machine type is set only after the path passes the checks, and before
                    // the file is read.
                    TU_Drag_MachineType = 1; //T Type
                    this.ReadFile_TU(TU_FilePath);

                    // Runs only after ReadFile_TU returns, so the check boxes are refreshed after
                    // the file has been loaded.
                    Check_TU_CheckBox();
                }
            }
        }
    }
}
