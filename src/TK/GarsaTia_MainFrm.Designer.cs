namespace GarsaTia.TK
{
    partial class GarsaTia_MainFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarsaTia_MainFrm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MmFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MmOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MmTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.CommSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MmHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TK_PgCtrl = new System.Windows.Forms.TabControl();
            this.ChoiceType = new System.Windows.Forms.TabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rb_Offline = new System.Windows.Forms.RadioButton();
            this.rb_Online = new System.Windows.Forms.RadioButton();
            this.cxGroupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cb_TypeChoice = new System.Windows.Forms.ComboBox();
            this.ChoiceType_Next = new System.Windows.Forms.Button();
            this.TK_TU_SetPage = new System.Windows.Forms.TabPage();
            this.gb_SL_TK_EditSequence = new DevExpress.XtraEditors.GroupControl();
            this.cxLabel_TU8 = new System.Windows.Forms.Label();
            this.cxLabel_TU7 = new System.Windows.Forms.Label();
            this.cxLabel_TU6 = new System.Windows.Forms.Label();
            this.cxLabel_TU5 = new System.Windows.Forms.Label();
            this.cxLabel_TU4 = new System.Windows.Forms.Label();
            this.cxLabel_TU3 = new System.Windows.Forms.Label();
            this.cxLabel_TU2 = new System.Windows.Forms.Label();
            this.cxLabel_TK = new System.Windows.Forms.Label();
            this.cxLabel_TU1 = new System.Windows.Forms.Label();
            this.cxImage_TU1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_TU_all = new System.Windows.Forms.CheckBox();
            this.cb_TU8 = new System.Windows.Forms.CheckBox();
            this.cb_TU7 = new System.Windows.Forms.CheckBox();
            this.cb_TU6 = new System.Windows.Forms.CheckBox();
            this.cb_TU5 = new System.Windows.Forms.CheckBox();
            this.cb_TU4 = new System.Windows.Forms.CheckBox();
            this.cb_TU3 = new System.Windows.Forms.CheckBox();
            this.cb_TU2 = new System.Windows.Forms.CheckBox();
            this.cb_TU1 = new System.Windows.Forms.CheckBox();
            this.cxImage_TU8 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU7 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU6 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU5 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU4 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU3 = new System.Windows.Forms.PictureBox();
            this.cxImage_TU2 = new System.Windows.Forms.PictureBox();
            this.cxImage_SL_TKHost = new System.Windows.Forms.PictureBox();
            this.gb_SL_TK_ModuleName = new DevExpress.XtraEditors.GroupControl();
            this.cxImage_SL_TU1 = new System.Windows.Forms.PictureBox();
            this.cxImage_SL_TU0 = new System.Windows.Forms.PictureBox();
            this.cxImage_SL_TU2 = new System.Windows.Forms.PictureBox();
            this.cxLabel_TUModule3 = new System.Windows.Forms.Label();
            this.cxLabel_TUModule2 = new System.Windows.Forms.Label();
            this.cxLabel_TUModule1 = new System.Windows.Forms.Label();
            this.btn_SL_TK_Close = new System.Windows.Forms.Button();
            this.btn_SL_TK_Write = new System.Windows.Forms.Button();
            this.btn_SL_TK_Read = new System.Windows.Forms.Button();
            this.SS_TU_SetPage = new System.Windows.Forms.TabPage();
            this.SL_TK_ParaSet = new System.Windows.Forms.TabPage();
            this.SL_TU_ParaSet = new System.Windows.Forms.TabPage();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.dxBarButton_TU_Upload = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_Download = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_DownloadPara = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dxBarButton_TU_PIDAuto = new System.Windows.Forms.ToolStripButton();
            this.dxBarButton_TU_ManualCtrl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dxBarButton_TU_Online = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_SetModule = new System.Windows.Forms.ToolStrip();
            this.MmSave = new System.Windows.Forms.ToolStripButton();
            this.MmOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MmCommunication = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.Menu_zhCN = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_zhTW = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_enUS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MmAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip_Choice = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.cultureManager = new Infralution.Localization.CultureManager(this.components);
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.TK_PgCtrl.SuspendLayout();
            this.ChoiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox1)).BeginInit();
            this.cxGroupBox1.SuspendLayout();
            this.TK_TU_SetPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_SL_TK_EditSequence)).BeginInit();
            this.gb_SL_TK_EditSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TKHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_SL_TK_ModuleName)).BeginInit();
            this.gb_SL_TK_ModuleName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU2)).BeginInit();
            this.toolStrip_Main.SuspendLayout();
            this.toolStrip_SetModule.SuspendLayout();
            this.toolStrip_Choice.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MmFile,
            this.MmOption,
            this.MmTool,
            this.MmHelp});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // MmFile
            // 
            resources.ApplyResources(this.MmFile, "MmFile");
            this.MmFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.MmFile.Name = "MmFile";
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // MmOption
            // 
            resources.ApplyResources(this.MmOption, "MmOption");
            this.MmOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MmOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationToolStripMenuItem,
            this.languageSetupToolStripMenuItem});
            this.MmOption.Name = "MmOption";
            // 
            // communicationToolStripMenuItem
            // 
            resources.ApplyResources(this.communicationToolStripMenuItem, "communicationToolStripMenuItem");
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            // 
            // languageSetupToolStripMenuItem
            // 
            resources.ApplyResources(this.languageSetupToolStripMenuItem, "languageSetupToolStripMenuItem");
            this.languageSetupToolStripMenuItem.Name = "languageSetupToolStripMenuItem";
            // 
            // MmTool
            // 
            resources.ApplyResources(this.MmTool, "MmTool");
            this.MmTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MmTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CommSet});
            this.MmTool.Name = "MmTool";
            // 
            // CommSet
            // 
            resources.ApplyResources(this.CommSet, "CommSet");
            this.CommSet.Name = "CommSet";
            this.CommSet.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // MmHelp
            // 
            resources.ApplyResources(this.MmHelp, "MmHelp");
            this.MmHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.MmHelp.Name = "MmHelp";
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            // 
            // TK_PgCtrl
            // 
            resources.ApplyResources(this.TK_PgCtrl, "TK_PgCtrl");
            this.TK_PgCtrl.Controls.Add(this.ChoiceType);
            this.TK_PgCtrl.Controls.Add(this.TK_TU_SetPage);
            this.TK_PgCtrl.Controls.Add(this.SS_TU_SetPage);
            this.TK_PgCtrl.Controls.Add(this.SL_TK_ParaSet);
            this.TK_PgCtrl.Controls.Add(this.SL_TU_ParaSet);
            this.TK_PgCtrl.Name = "TK_PgCtrl";
            this.TK_PgCtrl.SelectedIndex = 0;
            // 
            // ChoiceType
            // 
            resources.ApplyResources(this.ChoiceType, "ChoiceType");
            this.ChoiceType.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChoiceType.Controls.Add(this.groupControl1);
            this.ChoiceType.Controls.Add(this.cxGroupBox1);
            this.ChoiceType.Controls.Add(this.ChoiceType_Next);
            this.ChoiceType.Name = "ChoiceType";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.AllowBorderColorBlending = true;
            this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor")));
            this.groupControl1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor2")));
            this.groupControl1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BorderColor")));
            this.groupControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.Appearance.Font")));
            this.groupControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControl1.Appearance.FontSizeDelta")));
            this.groupControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl1.Appearance.FontStyleDelta")));
            this.groupControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.Appearance.GradientMode")));
            this.groupControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.Appearance.Image")));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("groupControl1.AppearanceCaption.FontSizeDelta")));
            this.groupControl1.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl1.AppearanceCaption.FontStyleDelta")));
            this.groupControl1.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.AppearanceCaption.ForeColor")));
            this.groupControl1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.AppearanceCaption.GradientMode")));
            this.groupControl1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.AppearanceCaption.Image")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.rb_Offline);
            this.groupControl1.Controls.Add(this.rb_Online);
            this.groupControl1.Name = "groupControl1";
            // 
            // rb_Offline
            // 
            resources.ApplyResources(this.rb_Offline, "rb_Offline");
            this.rb_Offline.Checked = true;
            this.rb_Offline.Name = "rb_Offline";
            this.rb_Offline.TabStop = true;
            this.rb_Offline.UseVisualStyleBackColor = true;
            // 
            // rb_Online
            // 
            resources.ApplyResources(this.rb_Online, "rb_Online");
            this.rb_Online.Name = "rb_Online";
            this.rb_Online.UseVisualStyleBackColor = true;
            // 
            // cxGroupBox1
            // 
            resources.ApplyResources(this.cxGroupBox1, "cxGroupBox1");
            this.cxGroupBox1.AllowBorderColorBlending = true;
            this.cxGroupBox1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox1.Appearance.BackColor")));
            this.cxGroupBox1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox1.Appearance.BackColor2")));
            this.cxGroupBox1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox1.Appearance.BorderColor")));
            this.cxGroupBox1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox1.Appearance.Font")));
            this.cxGroupBox1.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox1.Appearance.FontSizeDelta")));
            this.cxGroupBox1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox1.Appearance.FontStyleDelta")));
            this.cxGroupBox1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox1.Appearance.GradientMode")));
            this.cxGroupBox1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox1.Appearance.Image")));
            this.cxGroupBox1.Appearance.Options.UseBackColor = true;
            this.cxGroupBox1.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox1.Appearance.Options.UseFont = true;
            this.cxGroupBox1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox1.AppearanceCaption.Font")));
            this.cxGroupBox1.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox1.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox1.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox1.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox1.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox1.AppearanceCaption.ForeColor")));
            this.cxGroupBox1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox1.AppearanceCaption.GradientMode")));
            this.cxGroupBox1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox1.AppearanceCaption.Image")));
            this.cxGroupBox1.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox1.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox1.Controls.Add(this.cb_TypeChoice);
            this.cxGroupBox1.Name = "cxGroupBox1";
            // 
            // cb_TypeChoice
            // 
            resources.ApplyResources(this.cb_TypeChoice, "cb_TypeChoice");
            this.cb_TypeChoice.FormattingEnabled = true;
            this.cb_TypeChoice.Items.AddRange(new object[] {
            resources.GetString("cb_TypeChoice.Items")});
            this.cb_TypeChoice.Name = "cb_TypeChoice";
            // 
            // ChoiceType_Next
            // 
            resources.ApplyResources(this.ChoiceType_Next, "ChoiceType_Next");
            this.ChoiceType_Next.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChoiceType_Next.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.ChoiceType_Next.Name = "ChoiceType_Next";
            this.ChoiceType_Next.UseVisualStyleBackColor = false;
            this.ChoiceType_Next.Click += new System.EventHandler(this.ChoiceType_Next_Click);
            // 
            // TK_TU_SetPage
            // 
            resources.ApplyResources(this.TK_TU_SetPage, "TK_TU_SetPage");
            this.TK_TU_SetPage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TK_TU_SetPage.Controls.Add(this.gb_SL_TK_EditSequence);
            this.TK_TU_SetPage.Controls.Add(this.gb_SL_TK_ModuleName);
            this.TK_TU_SetPage.Controls.Add(this.btn_SL_TK_Close);
            this.TK_TU_SetPage.Controls.Add(this.btn_SL_TK_Write);
            this.TK_TU_SetPage.Controls.Add(this.btn_SL_TK_Read);
            this.TK_TU_SetPage.Name = "TK_TU_SetPage";
            // 
            // gb_SL_TK_EditSequence
            // 
            resources.ApplyResources(this.gb_SL_TK_EditSequence, "gb_SL_TK_EditSequence");
            this.gb_SL_TK_EditSequence.AllowBorderColorBlending = true;
            this.gb_SL_TK_EditSequence.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.BackColor")));
            this.gb_SL_TK_EditSequence.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.BackColor2")));
            this.gb_SL_TK_EditSequence.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.BorderColor")));
            this.gb_SL_TK_EditSequence.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.Font")));
            this.gb_SL_TK_EditSequence.Appearance.FontSizeDelta = ((int)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.FontSizeDelta")));
            this.gb_SL_TK_EditSequence.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.FontStyleDelta")));
            this.gb_SL_TK_EditSequence.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.GradientMode")));
            this.gb_SL_TK_EditSequence.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("gb_SL_TK_EditSequence.Appearance.Image")));
            this.gb_SL_TK_EditSequence.Appearance.Options.UseBackColor = true;
            this.gb_SL_TK_EditSequence.Appearance.Options.UseBorderColor = true;
            this.gb_SL_TK_EditSequence.Appearance.Options.UseFont = true;
            this.gb_SL_TK_EditSequence.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.Font")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.FontSizeDelta")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.FontStyleDelta")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.ForeColor")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.GradientMode")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("gb_SL_TK_EditSequence.AppearanceCaption.Image")));
            this.gb_SL_TK_EditSequence.AppearanceCaption.Options.UseFont = true;
            this.gb_SL_TK_EditSequence.AppearanceCaption.Options.UseForeColor = true;
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU8);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU7);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU6);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU5);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU4);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU3);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU2);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TK);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxLabel_TU1);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU1);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU_all);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU8);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU7);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU6);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU5);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU4);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU3);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU2);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cb_TU1);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU8);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU7);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU6);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU5);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU4);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU3);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_TU2);
            this.gb_SL_TK_EditSequence.Controls.Add(this.cxImage_SL_TKHost);
            this.gb_SL_TK_EditSequence.Name = "gb_SL_TK_EditSequence";
            // 
            // cxLabel_TU8
            // 
            resources.ApplyResources(this.cxLabel_TU8, "cxLabel_TU8");
            this.cxLabel_TU8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU8.Name = "cxLabel_TU8";
            // 
            // cxLabel_TU7
            // 
            resources.ApplyResources(this.cxLabel_TU7, "cxLabel_TU7");
            this.cxLabel_TU7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU7.Name = "cxLabel_TU7";
            // 
            // cxLabel_TU6
            // 
            resources.ApplyResources(this.cxLabel_TU6, "cxLabel_TU6");
            this.cxLabel_TU6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU6.Name = "cxLabel_TU6";
            // 
            // cxLabel_TU5
            // 
            resources.ApplyResources(this.cxLabel_TU5, "cxLabel_TU5");
            this.cxLabel_TU5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU5.Name = "cxLabel_TU5";
            // 
            // cxLabel_TU4
            // 
            resources.ApplyResources(this.cxLabel_TU4, "cxLabel_TU4");
            this.cxLabel_TU4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU4.Name = "cxLabel_TU4";
            // 
            // cxLabel_TU3
            // 
            resources.ApplyResources(this.cxLabel_TU3, "cxLabel_TU3");
            this.cxLabel_TU3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU3.Name = "cxLabel_TU3";
            // 
            // cxLabel_TU2
            // 
            resources.ApplyResources(this.cxLabel_TU2, "cxLabel_TU2");
            this.cxLabel_TU2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU2.Name = "cxLabel_TU2";
            // 
            // cxLabel_TK
            // 
            resources.ApplyResources(this.cxLabel_TK, "cxLabel_TK");
            this.cxLabel_TK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TK.Name = "cxLabel_TK";
            // 
            // cxLabel_TU1
            // 
            resources.ApplyResources(this.cxLabel_TU1, "cxLabel_TU1");
            this.cxLabel_TU1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TU1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TU1.Name = "cxLabel_TU1";
            // 
            // cxImage_TU1
            // 
            resources.ApplyResources(this.cxImage_TU1, "cxImage_TU1");
            this.cxImage_TU1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU1.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU1.Name = "cxImage_TU1";
            this.cxImage_TU1.TabStop = false;
            this.cxImage_TU1.Tag = "0";
            this.cxImage_TU1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU1.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU1_MouseDown);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // cb_TU_all
            // 
            resources.ApplyResources(this.cb_TU_all, "cb_TU_all");
            this.cb_TU_all.Name = "cb_TU_all";
            this.cb_TU_all.UseVisualStyleBackColor = true;
            this.cb_TU_all.Click += new System.EventHandler(this.cb_TU_all_Click);
            // 
            // cb_TU8
            // 
            resources.ApplyResources(this.cb_TU8, "cb_TU8");
            this.cb_TU8.Name = "cb_TU8";
            this.cb_TU8.UseVisualStyleBackColor = true;
            this.cb_TU8.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU7
            // 
            resources.ApplyResources(this.cb_TU7, "cb_TU7");
            this.cb_TU7.Name = "cb_TU7";
            this.cb_TU7.UseVisualStyleBackColor = true;
            this.cb_TU7.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU6
            // 
            resources.ApplyResources(this.cb_TU6, "cb_TU6");
            this.cb_TU6.Name = "cb_TU6";
            this.cb_TU6.UseVisualStyleBackColor = true;
            this.cb_TU6.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU5
            // 
            resources.ApplyResources(this.cb_TU5, "cb_TU5");
            this.cb_TU5.Name = "cb_TU5";
            this.cb_TU5.UseVisualStyleBackColor = true;
            this.cb_TU5.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU4
            // 
            resources.ApplyResources(this.cb_TU4, "cb_TU4");
            this.cb_TU4.Name = "cb_TU4";
            this.cb_TU4.UseVisualStyleBackColor = true;
            this.cb_TU4.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU3
            // 
            resources.ApplyResources(this.cb_TU3, "cb_TU3");
            this.cb_TU3.Name = "cb_TU3";
            this.cb_TU3.UseVisualStyleBackColor = true;
            this.cb_TU3.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU2
            // 
            resources.ApplyResources(this.cb_TU2, "cb_TU2");
            this.cb_TU2.Name = "cb_TU2";
            this.cb_TU2.UseVisualStyleBackColor = true;
            this.cb_TU2.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cb_TU1
            // 
            resources.ApplyResources(this.cb_TU1, "cb_TU1");
            this.cb_TU1.Name = "cb_TU1";
            this.cb_TU1.UseVisualStyleBackColor = true;
            this.cb_TU1.Click += new System.EventHandler(this.cb_TU1_Click);
            // 
            // cxImage_TU8
            // 
            resources.ApplyResources(this.cxImage_TU8, "cxImage_TU8");
            this.cxImage_TU8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU8.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU8.Name = "cxImage_TU8";
            this.cxImage_TU8.TabStop = false;
            this.cxImage_TU8.Tag = "7";
            this.cxImage_TU8.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU8.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU8.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU8_MouseDown);
            // 
            // cxImage_TU7
            // 
            resources.ApplyResources(this.cxImage_TU7, "cxImage_TU7");
            this.cxImage_TU7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU7.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU7.Name = "cxImage_TU7";
            this.cxImage_TU7.TabStop = false;
            this.cxImage_TU7.Tag = "6";
            this.cxImage_TU7.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU7.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU7.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU7_MouseDown);
            // 
            // cxImage_TU6
            // 
            resources.ApplyResources(this.cxImage_TU6, "cxImage_TU6");
            this.cxImage_TU6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU6.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU6.Name = "cxImage_TU6";
            this.cxImage_TU6.TabStop = false;
            this.cxImage_TU6.Tag = "5";
            this.cxImage_TU6.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU6.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU6.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU6_MouseDown);
            // 
            // cxImage_TU5
            // 
            resources.ApplyResources(this.cxImage_TU5, "cxImage_TU5");
            this.cxImage_TU5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU5.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU5.Name = "cxImage_TU5";
            this.cxImage_TU5.TabStop = false;
            this.cxImage_TU5.Tag = "4";
            this.cxImage_TU5.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU5.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU5.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU5_MouseDown);
            // 
            // cxImage_TU4
            // 
            resources.ApplyResources(this.cxImage_TU4, "cxImage_TU4");
            this.cxImage_TU4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU4.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU4.Name = "cxImage_TU4";
            this.cxImage_TU4.TabStop = false;
            this.cxImage_TU4.Tag = "3";
            this.cxImage_TU4.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU4.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU4.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU4_MouseDown);
            // 
            // cxImage_TU3
            // 
            resources.ApplyResources(this.cxImage_TU3, "cxImage_TU3");
            this.cxImage_TU3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU3.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU3.Name = "cxImage_TU3";
            this.cxImage_TU3.TabStop = false;
            this.cxImage_TU3.Tag = "2";
            this.cxImage_TU3.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU3.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU3.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU3_MouseDown);
            // 
            // cxImage_TU2
            // 
            resources.ApplyResources(this.cxImage_TU2, "cxImage_TU2");
            this.cxImage_TU2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_TU2.ContextMenuStrip = this.contextMenuStrip2;
            this.cxImage_TU2.Name = "cxImage_TU2";
            this.cxImage_TU2.TabStop = false;
            this.cxImage_TU2.Tag = "1";
            this.cxImage_TU2.DragDrop += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragDrop);
            this.cxImage_TU2.DragEnter += new System.Windows.Forms.DragEventHandler(this.cxImage_TU0_DragEnter);
            this.cxImage_TU2.DoubleClick += new System.EventHandler(this.cxImage_TU1_DoubleClick);
            this.cxImage_TU2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_TU2_MouseDown);
            // 
            // cxImage_SL_TKHost
            // 
            resources.ApplyResources(this.cxImage_SL_TKHost, "cxImage_SL_TKHost");
            this.cxImage_SL_TKHost.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_SL_TKHost.Image = global::EvriLor.Properties.Resources.ADDTU_new;
            this.cxImage_SL_TKHost.Name = "cxImage_SL_TKHost";
            this.cxImage_SL_TKHost.TabStop = false;
            this.cxImage_SL_TKHost.DoubleClick += new System.EventHandler(this.cxImage_SL_TKHost_DoubleClick);
            // 
            // gb_SL_TK_ModuleName
            // 
            resources.ApplyResources(this.gb_SL_TK_ModuleName, "gb_SL_TK_ModuleName");
            this.gb_SL_TK_ModuleName.AllowBorderColorBlending = true;
            this.gb_SL_TK_ModuleName.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.BackColor")));
            this.gb_SL_TK_ModuleName.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.BackColor2")));
            this.gb_SL_TK_ModuleName.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.BorderColor")));
            this.gb_SL_TK_ModuleName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.Font")));
            this.gb_SL_TK_ModuleName.Appearance.FontSizeDelta = ((int)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.FontSizeDelta")));
            this.gb_SL_TK_ModuleName.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.FontStyleDelta")));
            this.gb_SL_TK_ModuleName.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.GradientMode")));
            this.gb_SL_TK_ModuleName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("gb_SL_TK_ModuleName.Appearance.Image")));
            this.gb_SL_TK_ModuleName.Appearance.Options.UseBackColor = true;
            this.gb_SL_TK_ModuleName.Appearance.Options.UseBorderColor = true;
            this.gb_SL_TK_ModuleName.Appearance.Options.UseFont = true;
            this.gb_SL_TK_ModuleName.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.Font")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.FontSizeDelta")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.FontStyleDelta")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.ForeColor")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.GradientMode")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("gb_SL_TK_ModuleName.AppearanceCaption.Image")));
            this.gb_SL_TK_ModuleName.AppearanceCaption.Options.UseFont = true;
            this.gb_SL_TK_ModuleName.AppearanceCaption.Options.UseForeColor = true;
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxImage_SL_TU1);
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxImage_SL_TU0);
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxImage_SL_TU2);
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxLabel_TUModule3);
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxLabel_TUModule2);
            this.gb_SL_TK_ModuleName.Controls.Add(this.cxLabel_TUModule1);
            this.gb_SL_TK_ModuleName.Name = "gb_SL_TK_ModuleName";
            // 
            // cxImage_SL_TU1
            // 
            resources.ApplyResources(this.cxImage_SL_TU1, "cxImage_SL_TU1");
            this.cxImage_SL_TU1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_SL_TU1.Image = global::EvriLor.Properties.Resources.ADDTU_new;
            this.cxImage_SL_TU1.Name = "cxImage_SL_TU1";
            this.cxImage_SL_TU1.TabStop = false;
            this.cxImage_SL_TU1.Tag = "2";
            this.cxImage_SL_TU1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_SL_TK_TU1_MouseDown);
            // 
            // cxImage_SL_TU0
            // 
            resources.ApplyResources(this.cxImage_SL_TU0, "cxImage_SL_TU0");
            this.cxImage_SL_TU0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_SL_TU0.Image = global::EvriLor.Properties.Resources.ADDTU_new;
            this.cxImage_SL_TU0.Name = "cxImage_SL_TU0";
            this.cxImage_SL_TU0.TabStop = false;
            this.cxImage_SL_TU0.Tag = "1";
            this.cxImage_SL_TU0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_SL_TK_TU0_MouseDown);
            // 
            // cxImage_SL_TU2
            // 
            resources.ApplyResources(this.cxImage_SL_TU2, "cxImage_SL_TU2");
            this.cxImage_SL_TU2.BackColor = System.Drawing.Color.Transparent;
            this.cxImage_SL_TU2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxImage_SL_TU2.Image = global::EvriLor.Properties.Resources.ADDTU_new;
            this.cxImage_SL_TU2.Name = "cxImage_SL_TU2";
            this.cxImage_SL_TU2.TabStop = false;
            this.cxImage_SL_TU2.Tag = "3";
            this.cxImage_SL_TU2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxImage_SL_TK_TU2_MouseDown);
            // 
            // cxLabel_TUModule3
            // 
            resources.ApplyResources(this.cxLabel_TUModule3, "cxLabel_TUModule3");
            this.cxLabel_TUModule3.Cursor = System.Windows.Forms.Cursors.Default;
            this.cxLabel_TUModule3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TUModule3.Name = "cxLabel_TUModule3";
            // 
            // cxLabel_TUModule2
            // 
            resources.ApplyResources(this.cxLabel_TUModule2, "cxLabel_TUModule2");
            this.cxLabel_TUModule2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cxLabel_TUModule2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TUModule2.Name = "cxLabel_TUModule2";
            // 
            // cxLabel_TUModule1
            // 
            resources.ApplyResources(this.cxLabel_TUModule1, "cxLabel_TUModule1");
            this.cxLabel_TUModule1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cxLabel_TUModule1.Name = "cxLabel_TUModule1";
            // 
            // btn_SL_TK_Close
            // 
            resources.ApplyResources(this.btn_SL_TK_Close, "btn_SL_TK_Close");
            this.btn_SL_TK_Close.Name = "btn_SL_TK_Close";
            this.btn_SL_TK_Close.UseVisualStyleBackColor = true;
            this.btn_SL_TK_Close.Click += new System.EventHandler(this.btn_SL_TK_Close_Click);
            // 
            // btn_SL_TK_Write
            // 
            resources.ApplyResources(this.btn_SL_TK_Write, "btn_SL_TK_Write");
            this.btn_SL_TK_Write.Name = "btn_SL_TK_Write";
            this.btn_SL_TK_Write.UseVisualStyleBackColor = true;
            this.btn_SL_TK_Write.Click += new System.EventHandler(this.btn_SL_TK_Write_Click);
            // 
            // btn_SL_TK_Read
            // 
            resources.ApplyResources(this.btn_SL_TK_Read, "btn_SL_TK_Read");
            this.btn_SL_TK_Read.Name = "btn_SL_TK_Read";
            this.btn_SL_TK_Read.UseVisualStyleBackColor = true;
            this.btn_SL_TK_Read.Click += new System.EventHandler(this.btn_SL_TK_Read_Click);
            // 
            // SS_TU_SetPage
            // 
            resources.ApplyResources(this.SS_TU_SetPage, "SS_TU_SetPage");
            this.SS_TU_SetPage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SS_TU_SetPage.Name = "SS_TU_SetPage";
            // 
            // SL_TK_ParaSet
            // 
            resources.ApplyResources(this.SL_TK_ParaSet, "SL_TK_ParaSet");
            this.SL_TK_ParaSet.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SL_TK_ParaSet.Name = "SL_TK_ParaSet";
            // 
            // SL_TU_ParaSet
            // 
            resources.ApplyResources(this.SL_TU_ParaSet, "SL_TU_ParaSet");
            this.SL_TU_ParaSet.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SL_TU_ParaSet.Name = "SL_TU_ParaSet";
            // 
            // toolStrip_Main
            // 
            resources.ApplyResources(this.toolStrip_Main, "toolStrip_Main");
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dxBarButton_TU_Upload,
            this.dxBarButton_TU_Download,
            this.dxBarButton_TU_DownloadPara,
            this.toolStripSeparator1,
            this.dxBarButton_TU_PIDAuto,
            this.dxBarButton_TU_ManualCtrl,
            this.toolStripSeparator4,
            this.dxBarButton_TU_Online,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripSplitButton3,
            this.toolStripSeparator7,
            this.toolStripButton5});
            this.toolStrip_Main.Name = "toolStrip_Main";
            // 
            // dxBarButton_TU_Upload
            // 
            resources.ApplyResources(this.dxBarButton_TU_Upload, "dxBarButton_TU_Upload");
            this.dxBarButton_TU_Upload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Upload.Name = "dxBarButton_TU_Upload";
            this.dxBarButton_TU_Upload.Click += new System.EventHandler(this.dxBarButton_TU_Upload_Click);
            // 
            // dxBarButton_TU_Download
            // 
            resources.ApplyResources(this.dxBarButton_TU_Download, "dxBarButton_TU_Download");
            this.dxBarButton_TU_Download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Download.Name = "dxBarButton_TU_Download";
            this.dxBarButton_TU_Download.Click += new System.EventHandler(this.dxBarButton_TU_Download_Click);
            // 
            // dxBarButton_TU_DownloadPara
            // 
            resources.ApplyResources(this.dxBarButton_TU_DownloadPara, "dxBarButton_TU_DownloadPara");
            this.dxBarButton_TU_DownloadPara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_DownloadPara.Name = "dxBarButton_TU_DownloadPara";
            this.dxBarButton_TU_DownloadPara.Click += new System.EventHandler(this.dxBarButton_TU_DownloadPara_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // dxBarButton_TU_PIDAuto
            // 
            resources.ApplyResources(this.dxBarButton_TU_PIDAuto, "dxBarButton_TU_PIDAuto");
            this.dxBarButton_TU_PIDAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_PIDAuto.Name = "dxBarButton_TU_PIDAuto";
            this.dxBarButton_TU_PIDAuto.Click += new System.EventHandler(this.dxBarButton_TU_PIDAuto_Click);
            // 
            // dxBarButton_TU_ManualCtrl
            // 
            resources.ApplyResources(this.dxBarButton_TU_ManualCtrl, "dxBarButton_TU_ManualCtrl");
            this.dxBarButton_TU_ManualCtrl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_ManualCtrl.Name = "dxBarButton_TU_ManualCtrl";
            this.dxBarButton_TU_ManualCtrl.Click += new System.EventHandler(this.dxBarButton_TU_ManualCtrl_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // dxBarButton_TU_Online
            // 
            resources.ApplyResources(this.dxBarButton_TU_Online, "dxBarButton_TU_Online");
            this.dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dxBarButton_TU_Online.CheckOnClick = true;
            this.dxBarButton_TU_Online.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Online.Name = "dxBarButton_TU_Online";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSplitButton3
            // 
            resources.ApplyResources(this.toolStripSplitButton3, "toolStripSplitButton3");
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.Menu_zhCN_Click);
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.Menu_zhTW_Click);
            // 
            // toolStripMenuItem6
            // 
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.Menu_enUS_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton5
            // 
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.MmAbout_Click);
            // 
            // toolStrip_SetModule
            // 
            resources.ApplyResources(this.toolStrip_SetModule, "toolStrip_SetModule");
            this.toolStrip_SetModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MmSave,
            this.MmOpen,
            this.toolStripSeparator3,
            this.MmCommunication,
            this.toolStripSplitButton1,
            this.toolStripSeparator5,
            this.MmAbout,
            this.toolStripButton1,
            this.toolStripButton6});
            this.toolStrip_SetModule.Name = "toolStrip_SetModule";
            // 
            // MmSave
            // 
            resources.ApplyResources(this.MmSave, "MmSave");
            this.MmSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MmSave.Name = "MmSave";
            this.MmSave.Tag = "Save";
            this.MmSave.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // MmOpen
            // 
            resources.ApplyResources(this.MmOpen, "MmOpen");
            this.MmOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MmOpen.Name = "MmOpen";
            this.MmOpen.Click += new System.EventHandler(this.MmOpen_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // MmCommunication
            // 
            resources.ApplyResources(this.MmCommunication, "MmCommunication");
            this.MmCommunication.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MmCommunication.Name = "MmCommunication";
            this.MmCommunication.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSplitButton1
            // 
            resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_zhCN,
            this.Menu_zhTW,
            this.Menu_enUS});
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            // 
            // Menu_zhCN
            // 
            resources.ApplyResources(this.Menu_zhCN, "Menu_zhCN");
            this.Menu_zhCN.Name = "Menu_zhCN";
            this.Menu_zhCN.Click += new System.EventHandler(this.Menu_zhCN_Click);
            // 
            // Menu_zhTW
            // 
            resources.ApplyResources(this.Menu_zhTW, "Menu_zhTW");
            this.Menu_zhTW.Name = "Menu_zhTW";
            this.Menu_zhTW.Click += new System.EventHandler(this.Menu_zhTW_Click);
            // 
            // Menu_enUS
            // 
            resources.ApplyResources(this.Menu_enUS, "Menu_enUS");
            this.Menu_enUS.Name = "Menu_enUS";
            this.Menu_enUS.Click += new System.EventHandler(this.Menu_enUS_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // MmAbout
            // 
            resources.ApplyResources(this.MmAbout, "MmAbout");
            this.MmAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MmAbout.Name = "MmAbout";
            this.MmAbout.Click += new System.EventHandler(this.MmAbout_Click);
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // toolStrip_Choice
            // 
            resources.ApplyResources(this.toolStrip_Choice, "toolStrip_Choice");
            this.toolStrip_Choice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSplitButton2,
            this.toolStripSeparator6,
            this.toolStripButton4});
            this.toolStrip_Choice.Name = "toolStrip_Choice";
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSplitButton2
            // 
            resources.ApplyResources(this.toolStripSplitButton2, "toolStripSplitButton2");
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.Menu_zhCN_Click);
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.Menu_zhTW_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.Menu_enUS_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton4
            // 
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.MmAbout_Click);
            // 
            // cultureManager
            // 
            this.cultureManager.ManagedControl = this;
            this.cultureManager.UICultureChanged += new Infralution.Localization.CultureManager.CultureChangedHandler(this.cultureManager_UICultureChanged);
            // 
            // toolStripButton6
            // 
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Name = "toolStripButton6";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip_SetModule);
            this.Controls.Add(this.TK_PgCtrl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.toolStrip_Choice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GarsaTia_MainFrm";
            this.Load += new System.EventHandler(this.GarsaTia_MainFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.TK_PgCtrl.ResumeLayout(false);
            this.ChoiceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox1)).EndInit();
            this.cxGroupBox1.ResumeLayout(false);
            this.TK_TU_SetPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_SL_TK_EditSequence)).EndInit();
            this.gb_SL_TK_EditSequence.ResumeLayout(false);
            this.gb_SL_TK_EditSequence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_TU2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TKHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_SL_TK_ModuleName)).EndInit();
            this.gb_SL_TK_ModuleName.ResumeLayout(false);
            this.gb_SL_TK_ModuleName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxImage_SL_TU2)).EndInit();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.toolStrip_SetModule.ResumeLayout(false);
            this.toolStrip_SetModule.PerformLayout();
            this.toolStrip_Choice.ResumeLayout(false);
            this.toolStrip_Choice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
