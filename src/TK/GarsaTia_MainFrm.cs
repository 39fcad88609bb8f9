/*
 * Sets up a configuration window for a host module with up to eight attached modules. The
 * constructor reads TK.ini, applies the UI culture and loads the numbered message strings into
 * MsgList, then calls ChoiceType_Next_Click. That method builds either the online layout from a
 * device scan or an offline default layout. The user drags a palette image onto one of eight slot
 * picture boxes. MouseDown stores the module type in TU_Drag_MachineType, and DragDrop writes it
 * into cTUstruct and TU_ModuleImgSave at the index held in the slot's Tag. MsgList and
 * TU_ModuleImgSave must be filled before any of these handlers run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Delta.IO;
using System.IO;
using Infralution.Localization;
using EvriLor;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        /// <summary>
        /// Module type codes for attached modules. The drop handler and SL_TU_Set_Detail switch on
        /// them to choose the slot caption from MsgList entries 166 to 169, and any other value
        /// gives an empty caption.
        /// </summary>
        public const int AIO_DVP02TUL = 0x14F;
        public const int AIO_DVP02TUN = 0x24F;
        public const int AIO_DVP02TUR = 0x34F;
        public const int AIO_Other = 100;
        /// <summary>
        /// Host module type codes. After an online scan, cTKstruct's MachineType is compared with
        /// these to set cxLabel_TK to TK-L, TK-N or TK-R. The offline TK path always assigns
        /// DVP02TKN.
        /// </summary>
        public const int DVP02TKL = 0x44F;
        public const int DVP02TKN = 0x54F;
        public const int DVP02TKR = 0x64F;
        public const int GarsaTia_Main_Height = 0x2DF;
        public const int GarsaTia_Main_Width = 0x401;
        /// <summary>
        /// Form size used when the offline path shows a single setup page.
        /// </summary>
        private const int GarsaTia_TK_TU_SetPage_Height = 0x1CA;
        private const int GarsaTia_TK_TU_SetPage_Width = 0x298;
        private const int GarsaTia_Choice_Height = 0xC6;
        private const int GarsaTia_Choice_Width = 0x285;
        public static bool DataChangeFg;
        private bool EditValueChangFg = false;
        private int CurTKModuleID;
        private int CurTUModuleID = -1;
        public static string FileName;
        public static bool isDVP02TKL;
        public static bool isDVP02TUL;
        private bool IsReadStu = false;
        private int LangChoice;
        /// <summary>
        /// Message strings indexed by position. Entry k comes from key Mk only while every earlier
        /// key was non-empty, because loading stops at the first empty value.
        /// </summary>
        public static List<string> MsgList = new List<string>();
        /// <summary>
        /// Slot index of the most recent drop, parsed from the target PictureBox Tag. It indexes
        /// cTUstruct, TU_ModuleImgSave and the slot caption switch.
        /// </summary>
        private int MoudleNum;
        private string pre_cxLabel_TK;
        private string pre_cxLabel_TU1;
        private string pre_cxLabel_TU2;
        private string pre_cxLabel_TU3;
        private string pre_cxLabel_TU4;
        private string pre_cxLabel_TU5;
        private string pre_cxLabel_TU6;
        private string pre_cxLabel_TU7;
        private string pre_cxLabel_TU8;
        private bool pre_cxImage_TU1_visible;
        private bool pre_cxImage_TU2_visible;
        private bool pre_cxImage_TU3_visible;
        private bool pre_cxImage_TU4_visible;
        private bool pre_cxImage_TU5_visible;
        private bool pre_cxImage_TU6_visible;
        private bool pre_cxImage_TU7_visible;
        private bool pre_cxImage_TU8_visible;
        private bool pre_cxAddImage_TU1_visible;
        private bool pre_cxAddImage_TU2_visible;
        private bool pre_cxAddImage_TU3_visible;
        private bool pre_cxAddImage_TU4_visible;
        private bool pre_cxAddImage_TU5_visible;
        private bool pre_cxAddImage_TU6_visible;
        private bool pre_cxAddImage_TU7_visible;
        private bool pre_cxAddImage_TU8_visible;
        /// <summary>
        /// Selected index of cb_TypeChoice, captured at the start of ChoiceType_Next_Click.
        /// ClearAllTKModuleData reads it, and 0 selects the full clear that also resets images,
        /// flags and captions.
        /// </summary>
        private int PLCType;
        private int TU_Check_Image;
        /// <summary>
        /// Holds the value already mapped through getModuleTag_to_TUModuleType when a palette image
        /// is pressed. The drop handler reads this field rather than the drag data.
        /// </summary>
        private int TU_Drag_MachineType; //讓TU子Moudle顯示選則出來的TU
        /// <summary>
        /// One record per slot. Index 0 pairs with cxImage_TU1 and cxLabel_TU1, and index 7 pairs
        /// with cxImage_TU8 and cxLabel_TU8. The elements start as null until the constructor fills
        /// them.
        /// </summary>
        private TUstruct[] cTUstruct = new TUstruct[8];
        /// <summary>
        /// Host module record. The online scan fills it by ref, and the offline TK path sets its
        /// MachineType directly.
        /// </summary>
        private TUstruct cTKstruct = new TUstruct();
        public TKParaSetFrm tkParaSetfrm;

        private List<TextBox> TKCH1_TempList = new List<TextBox>();
        private List<TextBox> TKCH1_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH1_MaxStepList = new List<ComboBox>();
        private List<TextBox> TKCH2_TempList = new List<TextBox>();
        private List<TextBox> TKCH2_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH2_MaxStepList = new List<ComboBox>();
        private List<Point> TKCH1_TempTime = new List<Point>();
        private List<Point> TKCH2_TempTime = new List<Point>();
        private List<TextBox> TKCH1CH2_BasicCxEditList = new List<TextBox>();
        private List<ComboBox> TKCH1CH2_BasicCxComboList = new List<ComboBox>();
        private List<CheckBox> TU_ModuleImgChkList = new List<CheckBox>();
        /// <summary>
        /// Per-slot flag that becomes true once a drop has filled that slot. The list is empty
        /// until Initial_TK_Control adds eight entries, and indexing it earlier throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<bool> TU_ModuleImgSave = new List<bool>();
        public static string TkiniPath;
        public static string GarsaTiaIniFilePath;

        private ToolStrip toolStrip1;
        private ToolStripDropDownButton MmFile;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripDropDownButton MmOption;
        private ToolStripMenuItem communicationToolStripMenuItem;
        private ToolStripMenuItem languageSetupToolStripMenuItem;
        private ToolStripDropDownButton MmHelp;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TabControl TK_PgCtrl;
        private TabPage ChoiceType;
        private TabPage TK_TU_SetPage;
        private GroupControl gb_SL_TK_EditSequence;
        private PictureBox cxImage_TU1;
        private Label cxLabel_TK;
        private CheckBox cb_TU_all;
        private CheckBox cb_TU8;
        private CheckBox cb_TU7;
        private CheckBox cb_TU6;
        private CheckBox cb_TU5;
        private CheckBox cb_TU4;
        private CheckBox cb_TU3;
        private CheckBox cb_TU2;
        private CheckBox cb_TU1;
        private Label cxLabel_TU1;
        private PictureBox cxImage_TU8;
        private PictureBox cxImage_TU7;
        private PictureBox cxImage_TU6;
        private PictureBox cxImage_TU5;
        private PictureBox cxImage_TU4;
        private PictureBox cxImage_TU3;
        private PictureBox cxImage_TU2;
        private PictureBox cxImage_SL_TKHost;
        private GroupControl gb_SL_TK_ModuleName;
        private Label cxLabel_TUModule3;
        private Label cxLabel_TUModule2;
        private Label cxLabel_TUModule1;
        private Button btn_SL_TK_Close;
        private Button btn_SL_TK_Write;
        private Button btn_SL_TK_Read;
        private TabPage SL_TK_ParaSet;
        private TabPage SL_TU_ParaSet;
        private ToolStrip toolStrip_Main;
        private ToolStripButton dxBarButton_TU_Upload;
        private ToolStripButton dxBarButton_TU_Download;
        private ToolStripButton dxBarButton_TU_DownloadPara;
        private ToolStripButton dxBarButton_TU_PIDAuto;
        private ToolStripButton dxBarButton_TU_ManualCtrl;
        private ToolStripButton dxBarButton_TU_Online;
        private TabPage SS_TU_SetPage;
        private GroupControl groupControl1;
        private RadioButton rb_Offline;
        private RadioButton rb_Online;
        private GroupControl cxGroupBox1;
        private ComboBox cb_TypeChoice;
        private Button ChoiceType_Next;
        private ToolStripDropDownButton MmTool;
        private ToolStripMenuItem CommSet;
        private ToolStrip toolStrip_SetModule;
        private ToolStripButton MmCommunication;
        private ToolStripButton MmAbout;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Label cxLabel_TU8;
        private Label cxLabel_TU7;
        private Label cxLabel_TU6;
        private Label cxLabel_TU5;
        private Label cxLabel_TU4;
        private Label cxLabel_TU3;
        private Label cxLabel_TU2;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton MmSave;
        private ToolStripButton MmOpen;
        private OpenFileDialog openFileDialog;
        private ToolStrip toolStrip_Choice;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem Menu_zhCN;
        private ToolStripMenuItem Menu_zhTW;
        private ToolStripMenuItem Menu_enUS;
        private CultureManager cultureManager;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSplitButton toolStripSplitButton3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSplitButton toolStripSplitButton2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private PictureBox cxImage_SL_TU0;
        private PictureBox cxImage_SL_TU1;
        private PictureBox cxImage_SL_TU2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton6;



        /// <summary>
        /// The order of steps matters here. MsgList must be loaded and TU_ModuleImgSave sized
        /// before the final ChoiceType_Next_Click call, because that call reads MsgList[175] and
        /// MsgList[177].
        /// </summary>
        public GarsaTia_MainFrm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it reads the created CheckBox controls.
            this.AddModuleImageCheckList();
            try
            {
                ProjectInfo.MainForm = this;
                TkiniPath = ProjectInfo.GarsaTiaProjectPath + "\\TK.ini";
                // On first use in a project folder, the TK.ini shipped beside the executable is
                // copied in. The overwrite flag is true, but the copy only runs when the target
                // file is absent.
                if (!System.IO.File.Exists(TkiniPath))
                {
                    string str2 = GetTkExePath() + @"/TK.ini";
                    System.IO.File.Copy(str2, TkiniPath, true);
                }
                Ini ini = new Ini(TkiniPath);
                // A value of "-1" makes InitUICulture fall back to the system culture. Any other
                // value is used as a culture name.
                SysLang = ini.ReadIni("Main Machine", "Language", 500);
                string str = ini.ReadIni("Main Machine", "COM Port", 500);
                int stno = ini.ReadInteger("Main Machine", "Stat No", 1);
                // The station number read here is passed to CommSetInfo before InitCommSetting
                // runs.
                CommSetInfo.SetStationNo(stno);
                this.InitUICulture();
                this.InitToolbar();
                CommSetInfo.InitCommSetting();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
            // Index 0 with Offline checked makes the closing ChoiceType_Next_Click open the
            // offline TK page by default.
            cb_TypeChoice.SelectedIndex = 0;
            rb_Online.Checked = false; rb_Offline.Checked = true;
            // Must come before ChoiceType_Next_Click, which indexes MsgList.
            Message_List_Add();
            // Gives TU_ModuleImgSave its eight entries. ClearAllTKModuleData and the drop handler
            // write to it by slot index.
            Initial_TK_Control();

            // The array is created with null elements, so every slot gets a record here.
            // SL_TU_Set_Detail writes fields without creating one first.
            for (int i = 0; i < cTUstruct.Length; i++)
            {
                cTUstruct[i] = new TUstruct();
            }


            // Invoked directly with null EventArgs. The handler never reads its arguments.
            ChoiceType_Next_Click(this, null);
        }

        //語系設定
        private void InitUICulture()
        {
            try
            {
                // The name in SysLang must be a valid culture name, for example "zh-TW". Otherwise
                // the constructor throws and the catch below takes over.
                if (SysLang != "-1")
                    CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(SysLang);
                else
                    CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
                // SysLang is rewritten to the resolved culture name, such as "en-US" when the
                // system culture was used. That name later selects the ES2MESG_<name>.ini message
                // file.
                SysLang = CultureManager.ApplicationUICulture.ToString();
            }
            catch
            {
                // Falls back to en-US whenever the stored or system culture cannot be built.
                CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo("en-US");
                SysLang = CultureManager.ApplicationUICulture.ToString();
            }
            ProjectInfo.LangCode = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
            Localizer.Active = new EvriLor.LocalizerDX();
        }

        /// <summary>
        /// 初始化TK設定
        /// </summary>
        private void Initial_TK_Control()
        {
            // Rebuilds the list as exactly eight false entries, one per slot index 0 to 7. Later
            // code assigns by index and never adds, so the length must stay eight.
            TU_ModuleImgSave.Clear();
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
            TU_ModuleImgSave.Add(false);
        }

        //訊息檔加入List
        private void Message_List_Add()
        {
            // For example, with SysLang "en-US" this reads Language/ES2MESG_en-US.ini under the
            // startup folder.
            string path = GetTkExePath() + "/Language/ES2MESG_" + SysLang + ".ini";
            Ini ini = new Ini(path);
            if (ini != null)
            {
                MsgList.Clear();
                int i = 0;
                // Reads keys M0, M1, M2 and so on from the MESG section until a value comes back
                // empty. If M0 to M200 exist, MsgList gets 201 entries. If M5 is empty, only five
                // are kept, and later reads such as MsgList[175] would throw. The mmsg property is
                // reused as the loop variable, and the loop condition tests it.
                do
                {
                    string getvaule = "M" + i;
                    mmsg = ini.ReadString("MESG", getvaule, "", 500);
                    if (mmsg != "")
                    {
                        MsgList.Add(mmsg);
                    }
                    i++;
                } while (mmsg != "");
            }
        }

        /// <summary>
        /// Base folder for TK.ini, the slot bitmaps and the Language message files.
        /// </summary>
        public static string GetTkExePath()
        {
            string path = Application.StartupPath;
            return path;
        }

        /// <summary>
        /// 選取按的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChoiceType_Next_Click(object sender, EventArgs e)
        {
            // Captured before any branch, because ClearAllTKModuleData reads PLCType to choose
            // between a full and a partial reset.
            PLCType = this.cb_TypeChoice.SelectedIndex;

            if (this.rb_Online.Checked)
            {
                // The button stays disabled for the whole online scan and layout. It is enabled
                // again only after the slots are arranged.
                ChoiceType_Next.Enabled = false;
                if (cb_TypeChoice.SelectedIndex == 0) //表面贴装(TK)
                {
                    this.Text = MsgList[175];
                    // Slots are reset before the scan, so records and images from an earlier scan
                    // are not mixed with new results.
                    ClearAllTKModuleData();

                    UpDownevent c = new UpDownevent();

                    // Both structs are passed by ref, so the scan call can replace cTKstruct and
                    // the whole cTUstruct array.
                    c.TK_Scan_Action(ref this.cTKstruct, TK_PgCtrl, TK_TU_SetPage, ref this.cTUstruct, this);
                    

                    // A machine type that matches none of the three host codes leaves cxLabel_TK
                    // unchanged.
                    if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKL)
                        this.cxLabel_TK.Text = "TK-L";
                    else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKN)
                        this.cxLabel_TK.Text = "TK-N";
                    else if(cTKstruct.TU_DetailInfo.MachineType == DVP02TKR)
                        this.cxLabel_TK.Text = "TK-R";

                    string filepath = GetTkExePath() + "/AddTU_2.bmp";
                    // Slots are laid out in order. Each detected slot is filled, and the next slot
                    // picture is shown with the AddTU_2 image as a drop target. For example, if
                    // slots 0 and 1 are detected, TU1 and TU2 are filled and TU3 shows the add
                    // image. Slot 7 has no following picture. TU_ModuleImgSave is not set here, so
                    // a later drop on a scanned slot takes the first-fill branch.
                    for (int i = 0; i < 8; i++)
                    {
                        if (cTUstruct[i].TU_DetailInfo.MachineType !=0)
                        {
                            int type = cTUstruct[i].TU_DetailInfo.MachineType;
                            if (i == 0)
                            {
                                this.SL_TU_Set_Detail(0, type, this.cxImage_TU1);
                                this.cxImage_TU2.Visible = true;
                                this.cxImage_TU2.Image = Image.FromFile(filepath);
                            }
                            else if (i == 1)
                            {
                                this.SL_TU_Set_Detail(1, type, this.cxImage_TU2);
                                this.cxImage_TU3.Visible = true;
                                this.cxImage_TU3.Image = Image.FromFile(filepath);
                            }
                            else if (i == 2)
                            {
                                this.SL_TU_Set_Detail(2, type, this.cxImage_TU3);
                                this.cxImage_TU4.Visible = true;
                                this.cxImage_TU4.Image = Image.FromFile(filepath);
                            }
                            else if (i == 3)
                            {
                                this.SL_TU_Set_Detail(3, type, this.cxImage_TU4);
                                this.cxImage_TU5.Visible = true;
                                this.cxImage_TU5.Image = Image.FromFile(filepath);
                            }
                            else if (i == 4)
                            {
                                this.SL_TU_Set_Detail(4, type, this.cxImage_TU5);
                                this.cxImage_TU6.Visible = true;
                                this.cxImage_TU6.Image = Image.FromFile(filepath);
                            }
                            else if (i == 5)
                            {
                                this.SL_TU_Set_Detail(5, type, this.cxImage_TU6);
                                this.cxImage_TU7.Visible = true;
                                this.cxImage_TU7.Image = Image.FromFile(filepath);
                            }
                            else if (i == 6)
                            {
                                this.SL_TU_Set_Detail(6, type, this.cxImage_TU7);
                                this.cxImage_TU8.Visible = true;
                                this.cxImage_TU8.Image = Image.FromFile(filepath);
                            }
                            else if (i == 7)
                            {
                                SL_TU_Set_Detail(7, type, cxImage_TU8);
                            }
                            this.Check_TU_CheckBox();
                        }
                        else
                        {
                            // When slot 0 is empty, only cxImage_TU1 is shown as the add target,
                            // with an empty image Tag. Empty slots after the first get no change
                            // in this loop.
                            if (i == 0)
                            {
                                this.cxImage_TU1.Image = Image.FromFile(filepath);
                                this.cxImage_TU1.Visible = true;
                                this.cxImage_TU1.Image.Tag = "";
                            }
                        }
                    }
                    this.toolStrip_Main.Visible = false;
                    this.toolStrip_Choice.Visible = false;
                    this.toolStrip_SetModule.Visible = true;
                    this.ChoiceType_Next.Enabled = true;

                    // Centers the form on the primary screen using its current size.
                    this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
                    this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;

                    cxImage_SL_TU0.AllowDrop = true;
                }
                else if (cb_TypeChoice.SelectedIndex == 1) //半導體(SL)
                {
                    this.Text = MsgList[163];
                }
            }
            else//離線
            {
                if (cb_TypeChoice.SelectedIndex == 1) //半導體(SL)離線
                {
                    // The SL offline layout is applied to Form.ActiveForm rather than this form.
                    // The tab control is reduced to SS_TU_SetPage.
                    Form ActiveFrm = Form.ActiveForm;
                    ActiveFrm.Text = MsgList[163];
                    ActiveFrm.Width = GarsaTia_TK_TU_SetPage_Width;
                    ActiveFrm.Height = GarsaTia_TK_TU_SetPage_Height;
                    
                    TK_PgCtrl.TabPages.Clear();
                    TK_PgCtrl.TabPages.Add(SS_TU_SetPage);

                    this.MmFile.Visible = true;

                }
                else if (cb_TypeChoice.SelectedIndex == 0) //表面贴装(TK)離線
                {
                    
                    this.Text = MsgList[175];
                    // Resizes this form to the single-page size, centers it and leaves
                    // TK_TU_SetPage as the only tab.
                    this.Width = GarsaTia_TK_TU_SetPage_Width;
                    this.Height = GarsaTia_TK_TU_SetPage_Height;

                    TK_PgCtrl.Location = new System.Drawing.Point(0, 0);
                    this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
                    this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;

                    TK_PgCtrl.TabPages.Clear();
                    TK_PgCtrl.TabPages.Add(TK_TU_SetPage);

                    toolStrip_Choice.Visible = false;
                    toolStrip_Main.Visible = false;
                    this.toolStrip_SetModule.Visible = true;
                    
                    

                    cxImage_SL_TU0.AllowDrop = true;
                    // Offline there is no scan, so the host is fixed to the N type. Default_TK
                    // then loads its defaults.
                    cTKstruct.TU_DetailInfo.MachineType = DVP02TKN;
                    this.cxLabel_TK.Text = MsgList[177];
                    Check_TU_CheckBox();
                    Default_TK(DVP02TKN);
                }
            }
        }

        /// <summary>
        /// 清除TK內掛的TU Module資料
        /// </summary>
        private void ClearAllTKModuleData()
        {
            // For PLCType 0, slot records, flags and images are cleared and all eight captions
            // hidden. Any other type resets only the records.
            if (PLCType == 0)
            {
                TUstruct reT = new TUstruct();
                for (int i = 0; i < 8; i++)
                {
                    // TU_StructInit ignores its argument and rebuilds all eight records. Each pass
                    // of this loop therefore replaces the whole array again.
                    TU_StructInit(i);
                    TU_ModuleImgSave[i] = false;
                }
                this.cxImage_TU1.Image = null;
                this.cxImage_TU2.Image = null;
                this.cxImage_TU3.Image = null;
                this.cxImage_TU4.Image = null;
                this.cxImage_TU5.Image = null;
                this.cxImage_TU6.Image = null;
                this.cxImage_TU7.Image = null;
                this.cxImage_TU8.Image = null;
                cxLabel_TU1.Visible = false; cxLabel_TU2.Visible = false; cxLabel_TU3.Visible = false; cxLabel_TU4.Visible = false;
                cxLabel_TU5.Visible = false; cxLabel_TU6.Visible = false; cxLabel_TU7.Visible = false; cxLabel_TU8.Visible = false;
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    TU_StructInit(i);
                }
            }
            // Refreshes the checkboxes after the reset so they match the cleared slots.
            Check_TU_CheckBox();
        }




        /// <summary>
        /// 重新初始化結構
        /// </summary>
        /// <param name="ModuleID">要初始誰</param>
        private void TU_StructInit(int ModuleID)
        {
            // The ModuleID argument is not read. Every element of cTUstruct is replaced with a new
            // record.
            for (int i = 0; i < cTUstruct.Length; i++)
            {
                cTUstruct[i] = new TUstruct();
            }
        }

        /// <summary>
        /// Culture name set by InitUICulture. It selects the message file in Message_List_Add.
        /// </summary>
        public string SysLang { get; set; }
        public string AppDataFolder { get; set; }

        /// <summary>
        /// Scratch value holding the last string read by Message_List_Add. The loop stops once it
        /// is empty.
        /// </summary>
        public string mmsg { get; set; }

        private void GarsaTia_MainFrm_Load(object sender, EventArgs e)
        {
            // Makes the eight slot pictures accept drops. DragEnter and DragDrop handle them.
            cxImage_TU1.AllowDrop = true;
            cxImage_TU2.AllowDrop = true;
            cxImage_TU3.AllowDrop = true;
            cxImage_TU4.AllowDrop = true;
            cxImage_TU5.AllowDrop = true;
            cxImage_TU6.AllowDrop = true;
            cxImage_TU7.AllowDrop = true;
            cxImage_TU8.AllowDrop = true;
        }
        /// <summary>
        /// 抵到VisiualSoft工具列
        /// </summary>
        private void InitToolbar()
        {
            // At startup only the type-choice toolbar is shown. ChoiceType_Next_Click later
            // switches to toolStrip_SetModule.
            toolStrip_SetModule.Visible = false;
            toolStrip_Choice.Visible = true;
            toolStrip_Main.Visible = false;
        }

        /// <summary>
        /// 當在最上機選取時，傳出要拖拉哪個TU
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxImage_SL_TK_TU0_MouseDown(object sender, MouseEventArgs e)
        {
            // The palette image Tag must hold a number that parses as Int16, otherwise Convert
            // throws. The number is mapped to a module type code and stored in TU_Drag_MachineType
            // before the drag starts. The form itself is passed as drag data, but the drop reads
            // the stored field instead.
            TU_Drag_MachineType = Convert.ToInt16(((PictureBox)sender).Tag.ToString());
            TU_Drag_MachineType = getModuleTag_to_TUModuleType(TU_Drag_MachineType);
            this.cxImage_SL_TU0.DoDragDrop(this, DragDropEffects.Move);
        }

        /// <summary>
        /// 當在最上機選取時，傳出要拖拉哪個TU
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxImage_SL_TK_TU1_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Same steps as the first palette image, applied to the second one.
            TU_Drag_MachineType = Convert.ToInt16(((PictureBox)sender).Tag.ToString());
            TU_Drag_MachineType = getModuleTag_to_TUModuleType(TU_Drag_MachineType);
            this.cxImage_SL_TU1.DoDragDrop(this, DragDropEffects.Move);
        }

        /// <summary>
        /// 當在最上機選取時，傳出要拖拉哪個TU
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxImage_SL_TK_TU2_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Same parse and mapping. The drag is started on cxImage_SL_TU1, but the drop only
            // uses TU_Drag_MachineType, so the source control does not change the result.
            TU_Drag_MachineType = Convert.ToInt16(((PictureBox)sender).Tag.ToString());
            TU_Drag_MachineType = getModuleTag_to_TUModuleType(TU_Drag_MachineType);
            this.cxImage_SL_TU1.DoDragDrop(this, DragDropEffects.Move);
        }

        /// <summary>
        /// 進入被拖曳物件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxImage_TU0_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over a slot is accepted as a move. The drop handler does not inspect the
            // dragged data.
            e.Effect = DragDropEffects.Move;
        }


        private void cxImage_TU0_DragDrop(object sender, DragEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            string addTU = GetTkExePath() + "/ADDTU_new.bmp";


            // The target PictureBox Tag must parse to a slot index from 0 to 7. It indexes
            // TU_ModuleImgSave and cTUstruct, and a value outside that range throws.
            this.MoudleNum = Convert.ToInt16(((PictureBox)sender).Tag.ToString());

            // A slot that is already filled, dropped on with a non-zero type, gets a new record.
            // MachineType is set through getModuleIDByTUModuleDef, while a first fill stores the
            // raw type. The caption is updated, but its visibility is left as it is, and no
            // further slot is revealed.
            if ((TU_ModuleImgSave[MoudleNum] == true) && (TU_Drag_MachineType != 0)) //已經存過東西，所以只要改圖片和TAG和重新結構就好
            {
                p.Image = Image.FromFile(addTU);
                cTUstruct[MoudleNum] = new TUstruct();

                cTUstruct[MoudleNum].ModuleType = (short)TU_Drag_MachineType;
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = getModuleIDByTUModuleDef(TU_Drag_MachineType);
                
                string tuText;
                // The type picks the caption. AIO_DVP02TUL gives MsgList[166] through AIO_Other
                // giving MsgList[169], and any other type gives an empty caption.
                switch (TU_Drag_MachineType)
                {
                    case AIO_DVP02TUL:
                        tuText = MsgList[166];
                        break;
                    case AIO_DVP02TUN:
                        tuText = MsgList[167];
                        break;
                    case AIO_DVP02TUR:
                        tuText = MsgList[168];
                        break;
                    case AIO_Other:
                        tuText = MsgList[169];
                        break;
                    default:
                        tuText = "";
                        break;
                }
                switch (MoudleNum)
                {
                    case 0:
                        this.cxLabel_TU1.Text = tuText;
                        break;
                    case 1:
                        this.cxLabel_TU2.Text = tuText;
                        break;
                    case 2:
                        this.cxLabel_TU3.Text = tuText;
                        break;
                    case 3:
                        this.cxLabel_TU4.Text = tuText;
                        break;
                    case 4:
                        this.cxLabel_TU5.Text = tuText;
                        break;
                    case 5:
                        this.cxLabel_TU6.Text = tuText;
                        break;
                    case 6:
                        this.cxLabel_TU7.Text = tuText;
                        break;
                    case 7:
                        this.cxLabel_TU8.Text = tuText;
                        break;
                }
                this.Check_TU_CheckBox();
                // Default_TU loads defaults for the new type in this slot. The return skips the
                // first-fill steps below.
                this.Default_TU(TU_Drag_MachineType, MoudleNum);
                return;
            }
            // First fill, or a filled slot dropped on with type 0: the slot is marked, filled, and
            // the next slot picture is revealed with the AddTU_2 image. For example, a drop on the
            // slot with Tag 2 fills cxImage_TU3 and reveals cxImage_TU4.
            this.TU_ModuleImgSave[MoudleNum] = true;
            string TU_MachinePath = GetTkExePath() + "/AddTU_2.bmp";
            if (this.MoudleNum == 0)
            {
                cTUstruct[0] = new TUstruct();
                this.SL_TU_Set_Detail(0, TU_Drag_MachineType, p);
                this.cxImage_TU2.Visible = true;
                this.cxImage_TU2.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 1)
            {
                cTUstruct[1] = new TUstruct();
                this.SL_TU_Set_Detail(1, TU_Drag_MachineType, p);
                this.cxImage_TU3.Visible = true;
                this.cxImage_TU3.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 2)
            {
                cTUstruct[2] = new TUstruct();
                this.SL_TU_Set_Detail(2, TU_Drag_MachineType, p);
                this.cxImage_TU4.Visible = true;
                this.cxImage_TU4.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 3)
            {
                cTUstruct[3] = new TUstruct();
                this.SL_TU_Set_Detail(3, TU_Drag_MachineType, p);
                this.cxImage_TU5.Visible = true;
                this.cxImage_TU5.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 4)
            {
                cTUstruct[4] = new TUstruct();
                this.SL_TU_Set_Detail(4, TU_Drag_MachineType, p);
                this.cxImage_TU6.Visible = true;
                this.cxImage_TU6.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 5)
            {
                cTUstruct[5] = new TUstruct();
                this.SL_TU_Set_Detail(5, TU_Drag_MachineType, p);
                this.cxImage_TU7.Visible = true;
                this.cxImage_TU7.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 6)
            {
                cTUstruct[6] = new TUstruct();
                this.SL_TU_Set_Detail(6, TU_Drag_MachineType, p);
                this.cxImage_TU8.Visible = true;
                this.cxImage_TU8.Image = Image.FromFile(TU_MachinePath);
            }
            else if (this.MoudleNum == 7)
            {
                // Slot 7 is the last one, so no further drop target is revealed.
                cTUstruct[7] = new TUstruct();
                this.SL_TU_Set_Detail(7, TU_Drag_MachineType, p);
            }
            // Applies defaults for the dropped type and then refreshes the checkboxes to include
            // the new slot.
            this.Default_TU(TU_Drag_MachineType, MoudleNum);
            this.Check_TU_CheckBox();
        }

        /// <summary>
        /// 當Drag TU成功後，更改被推入物件之TU脣有的屬性
        /// </summary>
        /// <param name="MoudleNum">模擬Form的TU編號</param>
        /// <param name="TU_MachineType">文字的TU</param>
        /// <param name="pic">模擬Form的某個TU</param>
        private void SL_TU_Set_Detail(int MoudleNum, int TU_MachineType, PictureBox pic)
        {
            // cTUstruct[MoudleNum] must already hold a record, because only its fields are
            // written. The raw type value is stored in both ModuleType and MachineType, cast to
            // short. The caption comes from the same MsgList mapping used in the drop handler, and
            // that caption is made visible. An index outside 0 to 7 throws at the array access
            // before any caption changes.
            string path = GetTkExePath() + "/ADDTU_new.bmp";
            pic.Image = Image.FromFile(path);
            cTUstruct[MoudleNum].ModuleType = (short)TU_MachineType;
            cTUstruct[MoudleNum].TU_DetailInfo.MachineType = (short)TU_MachineType;
            string tuText;
            switch (TU_MachineType)
            {
                case AIO_DVP02TUL:
                    tuText = MsgList[166];
                    break;
                case AIO_DVP02TUN:
                    tuText = MsgList[167];
                    break;
                case AIO_DVP02TUR:
                    tuText = MsgList[168];
                    break;
                case AIO_Other:
                    tuText = MsgList[169];
                    break;
                default:
                    tuText = "";
                    break;
            }
            switch (MoudleNum)
            {
                case 0:
                    this.cxLabel_TU1.Visible = true;
                    this.cxLabel_TU1.Text = tuText;
                    break;
                case 1:
                    this.cxLabel_TU2.Visible = true;
                    this.cxLabel_TU2.Text = tuText;
                    break;
                case 2:
                    this.cxLabel_TU3.Visible = true;
                    this.cxLabel_TU3.Text = tuText;
                    break;
                case 3:
                    this.cxLabel_TU4.Visible = true;
                    this.cxLabel_TU4.Text = tuText;
                    break;
                case 4:
                    this.cxLabel_TU5.Visible = true;
                    this.cxLabel_TU5.Text = tuText;
                    break;
                case 5:
                    this.cxLabel_TU6.Visible = true;
                    this.cxLabel_TU6.Text = tuText;
                    break;
                case 6:
                    this.cxLabel_TU7.Visible = true;
                    this.cxLabel_TU7.Text = tuText;
                    break;
                case 7:
                    this.cxLabel_TU8.Visible = true;
                    this.cxLabel_TU8.Text = tuText;
                    break;
            }
        }

    }
}
