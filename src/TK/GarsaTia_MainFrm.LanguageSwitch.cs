/*
 * Switches the main form's UI language between English, Traditional Chinese and Simplified Chinese
 * while keeping the current label texts and module image states across the change, and gives other
 * screens access to the current module IDs and structures. Each language menu handler first calls
 * Save_cxLabel_TK to copy label texts and image visibility into the pre_ fields, then assigns
 * CultureManager.ApplicationUICulture. cultureManager_UICultureChanged reads those same pre_
 * fields to put the texts back and reload the images. The snapshot therefore has to be taken
 * before the culture is assigned, or the restore would use stale values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Globalization;
using System.Threading;
using GarsaTia.TK.Utility;
using Resource.Resx;
using DevExpress.Utils;
using Infralution.Localization;
using System.Text;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        /// <summary>
        /// 關於程式按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MmAbout_Click(object sender, EventArgs e)
        {
            // The using block disposes the About dialog once the modal ShowDialog call returns.
            using (AboutForm fAboutFrm = new AboutForm())
                fAboutFrm.ShowDialog();
        }

        #region 全英語系
        private void Menu_enUS_Click(object sender, EventArgs e)
        {
            // The snapshot comes first because applying a new UI culture can reload localized
            // control texts from resources, and the restore step needs the values the user saw
            // before that.
            Save_cxLabel_TK();
            SysLang = "en-US";
            CultureManager.ApplicationUICulture = new CultureInfo("en-US");
            IsDownloadButtonEnable();
            // This reads the thread's UI culture, not the CultureInfo just built, so it depends on
            // the CultureManager assignment having updated the current thread; for en-US the LCID
            // is 1033.
            ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;

            // Only the English handler re-reads SysLang from the culture; the name of
            // CultureInfo("en-US") is "en-US", so the value is the same as the literal set above.
            SysLang = CultureManager.ApplicationUICulture.ToString();
        }
        #endregion 全英語系$$================================================================================#$$
        #region 全繁體中文語系
        private void Menu_zhTW_Click(object sender, EventArgs e)
        {
            // Same sequence as the English handler: snapshot, set SysLang, apply the culture, then
            // store the thread's LCID (1028 for zh-TW).
            Save_cxLabel_TK();
            SysLang = "zh-TW";
            CultureManager.ApplicationUICulture = new CultureInfo("zh-TW");
            IsDownloadButtonEnable();
            ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;

        }
        #endregion 全繁體中文語系$$================================================================================#$$
        #region 全簡體中文語系
        private void Menu_zhCN_Click(object sender, EventArgs e)
        {
            Save_cxLabel_TK();
            SysLang = "zh-CN";
            CultureManager.ApplicationUICulture = new CultureInfo("zh-CN");
            IsDownloadButtonEnable();
            // The LCID stored here for zh-CN is 2052.
            ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;
        }
        /// <summary>
        /// Fills the pre_ fields that cultureManager_UICultureChanged restores from, so it must run
        /// before every culture change these handlers make.
        /// </summary>
        private void Save_cxLabel_TK()
        {
            // Nine label texts are copied, one for the TK label and one for each of the eight TU
            // slots.
            pre_cxLabel_TK = cxLabel_TK.Text;
            pre_cxLabel_TU1 = cxLabel_TU1.Text;
            pre_cxLabel_TU2 = cxLabel_TU2.Text;
            pre_cxLabel_TU3 = cxLabel_TU3.Text;
            pre_cxLabel_TU4 = cxLabel_TU4.Text;
            pre_cxLabel_TU5 = cxLabel_TU5.Text;
            pre_cxLabel_TU6 = cxLabel_TU6.Text;
            pre_cxLabel_TU7 = cxLabel_TU7.Text;
            pre_cxLabel_TU8 = cxLabel_TU8.Text;

            // All sixteen flags are cleared first, so a slot whose image is hidden ends up with
            // both flags false and gets no image reloaded.
            pre_cxImage_TU1_visible = false;
            pre_cxImage_TU2_visible = false;
            pre_cxImage_TU3_visible = false;
            pre_cxImage_TU4_visible = false;
            pre_cxImage_TU5_visible = false;
            pre_cxImage_TU6_visible = false;
            pre_cxImage_TU7_visible = false;
            pre_cxImage_TU8_visible = false;

            pre_cxAddImage_TU1_visible = false;
            pre_cxAddImage_TU2_visible = false;
            pre_cxAddImage_TU3_visible = false;
            pre_cxAddImage_TU4_visible = false;
            pre_cxAddImage_TU5_visible = false;
            pre_cxAddImage_TU6_visible = false;
            pre_cxAddImage_TU7_visible = false;
            pre_cxAddImage_TU8_visible = false;

            // Index i of TU_ModuleImgSave belongs to slot TU(i+1). A visible slot sets exactly one
            // flag: a saved image sets pre_cxImage, an unsaved one sets pre_cxAddImage. For
            // example, TU_ModuleImgSave[0] false with cxImage_TU1 visible sets only
            // pre_cxAddImage_TU1_visible. The single & evaluates both sides, which gives the same
            // boolean result here.
            if (TU_ModuleImgSave[0] == true & cxImage_TU1.Visible == true)
            {
                // Inside this branch Visible is already known to be true, so the flag always
                // becomes true.
                pre_cxImage_TU1_visible = cxImage_TU1.Visible;
            }
            else if (TU_ModuleImgSave[0] == false & cxImage_TU1.Visible == true)
            {
                pre_cxAddImage_TU1_visible = true;
            }
            if (TU_ModuleImgSave[1] == true & cxImage_TU2.Visible == true)
            {
                pre_cxImage_TU2_visible = cxImage_TU2.Visible;
            }
            else if (TU_ModuleImgSave[1] == false & cxImage_TU2.Visible == true)
            {
                pre_cxAddImage_TU2_visible = true;
            }
            if (TU_ModuleImgSave[2] == true & cxImage_TU3.Visible == true)
            {
                pre_cxImage_TU3_visible = cxImage_TU3.Visible;
            }
            else if (TU_ModuleImgSave[2] == false & cxImage_TU3.Visible == true)
            {
                pre_cxAddImage_TU3_visible = true;
            }
            if (TU_ModuleImgSave[3] == true & cxImage_TU4.Visible == true)
            {
                pre_cxImage_TU4_visible = cxImage_TU4.Visible;
            }
            else if (TU_ModuleImgSave[3] == false & cxImage_TU4.Visible == true)
            {
                pre_cxAddImage_TU4_visible = true;
            }
            if (TU_ModuleImgSave[4] == true & cxImage_TU5.Visible == true)
            {
                pre_cxImage_TU5_visible = cxImage_TU5.Visible;
            }
            else if (TU_ModuleImgSave[4] == false & cxImage_TU5.Visible == true)
            {
                pre_cxAddImage_TU5_visible = true;
            }
            if (TU_ModuleImgSave[5] == true & cxImage_TU6.Visible == true)
            {
                pre_cxImage_TU6_visible = cxImage_TU6.Visible;
            }
            else if (TU_ModuleImgSave[5] == false & cxImage_TU6.Visible == true)
            {
                pre_cxAddImage_TU6_visible = true;
            }
            if (TU_ModuleImgSave[6] == true & cxImage_TU7.Visible == true)
            {
                pre_cxImage_TU7_visible = cxImage_TU7.Visible;
            }
            else if (TU_ModuleImgSave[6] == false & cxImage_TU7.Visible == true)
            {
                pre_cxAddImage_TU7_visible = true;
            }
            if (TU_ModuleImgSave[7] == true & cxImage_TU8.Visible == true)
            {
                pre_cxImage_TU8_visible = cxImage_TU8.Visible;
            }
            else if (TU_ModuleImgSave[7] == false & cxImage_TU8.Visible == true)
            {
                pre_cxAddImage_TU8_visible = true;
            }
        }


        #endregion 全簡體中文語系$$================================================================================#$$

        /// <summary>
        /// Puts the page control back at (0, 3), restores the saved label texts, reloads one image
        /// per flagged slot, then refreshes the save tooltip and calls Message_List_Add.
        /// </summary>
        private void cultureManager_UICultureChanged(CultureInfo newCulture)
        {

            TK_PgCtrl.Location = new Point(0, 3);

            // Overwrites whatever texts the culture change applied with the values captured before
            // it.
            cxLabel_TK.Text = pre_cxLabel_TK;
            cxLabel_TU1.Text = pre_cxLabel_TU1;
            cxLabel_TU2.Text = pre_cxLabel_TU2;
            cxLabel_TU3.Text = pre_cxLabel_TU3;
            cxLabel_TU4.Text = pre_cxLabel_TU4;
            cxLabel_TU5.Text = pre_cxLabel_TU5;
            cxLabel_TU6.Text = pre_cxLabel_TU6;
            cxLabel_TU7.Text = pre_cxLabel_TU7;
            cxLabel_TU8.Text = pre_cxLabel_TU8;

            // Both paths are built from the TK executable folder. ADDTU_new.bmp is used for slots
            // with a saved image and AddTU_2.bmp for visible slots without one.
            string ADDTU_NewPath = GetTkExePath() + @"/ADDTU_new.bmp";
            string ADDTU_OldPath = GetTkExePath() + @"/AddTU_2.bmp";

            // For a slot whose image was saved, this makes both the label and the image visible
            // again and loads the new-style picture.
            if (pre_cxImage_TU1_visible == true)
            {
                cxLabel_TU1.Visible = pre_cxImage_TU1_visible;
                cxImage_TU1.Visible = pre_cxImage_TU1_visible;
                // The old image is kept until the new one is assigned and is then disposed.
                // Image.FromFile keeps its file locked and holds GDI+ resources until the image is
                // disposed, so replacing images without disposing them would leak. If the file is
                // missing, FromFile throws before the old image is released.
                Image oldImage = cxImage_TU1.Image;
                cxImage_TU1.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU2_visible == true)
            {
                cxLabel_TU2.Visible = pre_cxImage_TU2_visible;
                cxImage_TU2.Visible = pre_cxImage_TU2_visible;
                Image oldImage = cxImage_TU2.Image;
                cxImage_TU2.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU3_visible == true)
            {
                cxLabel_TU3.Visible = pre_cxImage_TU3_visible;
                cxImage_TU3.Visible = pre_cxImage_TU3_visible;
                Image oldImage = cxImage_TU3.Image;
                cxImage_TU3.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU4_visible == true)
            {
                cxLabel_TU4.Visible = pre_cxImage_TU4_visible;
                cxImage_TU4.Visible = pre_cxImage_TU4_visible;
                Image oldImage = cxImage_TU4.Image;
                cxImage_TU4.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU5_visible == true)
            {
                cxLabel_TU5.Visible = pre_cxImage_TU5_visible;
                cxImage_TU5.Visible = pre_cxImage_TU5_visible;
                Image oldImage = cxImage_TU5.Image;
                cxImage_TU5.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU6_visible == true)
            {
                cxLabel_TU6.Visible = pre_cxImage_TU6_visible;
                cxImage_TU6.Visible = pre_cxImage_TU6_visible;
                Image oldImage = cxImage_TU6.Image;
                cxImage_TU6.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU7_visible == true)
            {
                cxLabel_TU7.Visible = pre_cxImage_TU7_visible;
                cxImage_TU7.Visible = pre_cxImage_TU7_visible;
                Image oldImage = cxImage_TU7.Image;
                cxImage_TU7.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }
            if (pre_cxImage_TU8_visible == true)
            {
                cxLabel_TU8.Visible = pre_cxImage_TU8_visible;
                cxImage_TU8.Visible = pre_cxImage_TU8_visible;
                Image oldImage = cxImage_TU8.Image;
                cxImage_TU8.Image = Image.FromFile(ADDTU_NewPath);
                if (oldImage != null) oldImage.Dispose();

            }

            // This second group only shows the image and loads AddTU_2.bmp; it leaves the label's
            // visibility alone. Save_cxLabel_TK never sets both flags for one slot, so each slot
            // loads at most one image.
            if (pre_cxAddImage_TU1_visible == true)
            {
                cxImage_TU1.Visible = true;
                Image oldImage = cxImage_TU1.Image;
                cxImage_TU1.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU2_visible == true)
            {
                cxImage_TU2.Visible = true;
                Image oldImage = cxImage_TU2.Image;
                cxImage_TU2.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU3_visible == true)
            {
                cxImage_TU3.Visible = true;
                Image oldImage = cxImage_TU3.Image;
                cxImage_TU3.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU4_visible == true)
            {
                cxImage_TU4.Visible = true;
                Image oldImage = cxImage_TU4.Image;
                cxImage_TU4.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU5_visible == true)
            {
                cxImage_TU5.Visible = true;
                Image oldImage = cxImage_TU5.Image;
                cxImage_TU5.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU6_visible == true)
            {
                cxImage_TU6.Visible = true;
                Image oldImage = cxImage_TU6.Image;
                cxImage_TU6.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU7_visible == true)
            {
                cxImage_TU7.Visible = true;
                Image oldImage = cxImage_TU7.Image;
                cxImage_TU7.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            if (pre_cxAddImage_TU8_visible == true)
            {
                cxImage_TU8.Visible = true;
                Image oldImage = cxImage_TU8.Image;
                cxImage_TU8.Image = Image.FromFile(ADDTU_OldPath);
                if (oldImage != null) oldImage.Dispose();
            }
            // The tooltip is fetched from Resource.Resx.MultiLanguage by section and key after the
            // labels are restored, so it is read after the culture has changed.
            MmSave.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmSave");
            Message_List_Add();

        }

        #region 畫面間移動
        /// <summary>
        /// The accessors in this region let other forms read and replace the main form's current
        /// module selection and structures without touching its fields directly.
        /// </summary>
        public int getTUModuleID()
        {
            return CurTUModuleID;
        }
        public int getTKModuleID()
        {
            return CurTKModuleID;
        }
        public Int16 get_curTKstruct_MachineType()
        {
            // The machine type is read through the TK structure's TU_DetailInfo, not from any
            // entry of cTUstruct.
            return cTKstruct.TU_DetailInfo.MachineType;
        }
        /// <summary>
        /// p goes straight to the cTUstruct indexer without a range check, so an index outside the
        /// collection fails inside the indexer.
        /// </summary>
        public TUstruct get_curTUstr(int p)
        {
            return cTUstruct[p];
        }
        public TUstruct get_curTKstr()
        {
            return cTKstruct;
        }
        public void set_curTKstr(TUstruct getcurTKstruct)
        {
            // This replaces cTKstruct as a whole; later calls to get_curTKstr and
            // get_curTKstruct_MachineType return the new value.
            cTKstruct = getcurTKstruct;
        }
        public void set_curTUstr(TUstruct tUstruct)
        {
            // The setter always writes to the slot at CurTUModuleID, while get_curTUstr takes an
            // explicit index, so CurTUModuleID must point to the intended module before this is
            // called.
            cTUstruct[CurTUModuleID] = tUstruct;
        }
        #endregion
    }
}
