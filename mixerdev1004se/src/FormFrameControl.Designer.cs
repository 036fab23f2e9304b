namespace mixerdev1004se
{
    public partial class FormFrameControl : mixerdev1004seBaseForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrameControl));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFastLinkage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelResolution = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxResolution = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonBKGColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRABSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBorderSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelLayoutMode = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxLayoutMode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButtonPanelTypeSelect = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuItemPanelPanelType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelPanelType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelPanelType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelPanelType4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelPanelType5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButtonPanelChSelect = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuItemPanelCh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelCh2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelCh3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPanelCh4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButtonSetLayout = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuItemSetCustomLayout1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetCustomLayout8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButtonSaveLayout = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuItemSaveCustomLayout1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaveCustomLayout8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainFuntion = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemFastLinkage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItmeLinkage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemConnector = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFirmwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemModularDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemVFDControl = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCaptureFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.panelPAPMode = new System.Windows.Forms.Panel();
            this.FrameControlPAPMode = new jrd001UILib.FrameControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelDisplayPAPMode = new System.Windows.Forms.Panel();
            this.frameDisplayControlPAPMode = new jrd001UILib.FrameDisplayControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelFramePercent = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxFramePercent = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFrameFixedStretch = new System.Windows.Forms.ToolStripButton();
            this.tabControlMainFunction = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Label_CH_HStart = new System.Windows.Forms.Label();
            this.Label_CH_VStart = new System.Windows.Forms.Label();
            this.Label_CH_Height = new System.Windows.Forms.Label();
            this.Label_CH_Width = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NUD_CH_HStart = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_VStart = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Width = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Height = new System.Windows.Forms.NumericUpDown();
            this.Check_CH_PAPVisible = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.BAR_CH_BlendDegree = new System.Windows.Forms.TrackBar();
            this.Label_CH_BlendDegree = new System.Windows.Forms.Label();
            this.Label_CH_Blend = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Label_CH_InputSignalState = new System.Windows.Forms.Label();
            this.Label_CH_InputSignal = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Box_CH_InputSignal = new System.Windows.Forms.ComboBox();
            this.Box_CH_InputSignalState = new System.Windows.Forms.TextBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.Label_CH_ICW_HStart = new System.Windows.Forms.Label();
            this.Label_CH_ICW_VStart = new System.Windows.Forms.Label();
            this.Label_CH_ICW_Height = new System.Windows.Forms.Label();
            this.Label_CH_ICW_Width = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Box_CH_ICW_HStart = new System.Windows.Forms.TextBox();
            this.Box_CH_ICW_VStart = new System.Windows.Forms.TextBox();
            this.Box_CH_ICW_Width = new System.Windows.Forms.TextBox();
            this.Box_CH_ICW_Height = new System.Windows.Forms.TextBox();
            this.Label_CH_InputOrgWindow = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.Label_CH_IOW_HStart = new System.Windows.Forms.Label();
            this.Label_CH_IOW_VStart = new System.Windows.Forms.Label();
            this.Label_CH_IOW_Height = new System.Windows.Forms.Label();
            this.Label_CH_IOW_Width = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.Box_CH_IOW_HStart = new System.Windows.Forms.TextBox();
            this.Box_CH_IOW_VStart = new System.Windows.Forms.TextBox();
            this.Box_CH_IOW_Width = new System.Windows.Forms.TextBox();
            this.Box_CH_IOW_Height = new System.Windows.Forms.TextBox();
            this.Label_CH_InputCapWindow = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.Label_CH_Brightness = new System.Windows.Forms.Label();
            this.BAR_CH_Brightness = new System.Windows.Forms.TrackBar();
            this.Label_CH_Contrast = new System.Windows.Forms.Label();
            this.BAR_CH_Contrast = new System.Windows.Forms.TrackBar();
            this.Label_CH_Saturation = new System.Windows.Forms.Label();
            this.Label_CH_Hue = new System.Windows.Forms.Label();
            this.Label_CH_Red = new System.Windows.Forms.Label();
            this.Label_CH_Green = new System.Windows.Forms.Label();
            this.Label_CH_Blue = new System.Windows.Forms.Label();
            this.BAR_CH_Saturation = new System.Windows.Forms.TrackBar();
            this.BAR_CH_Hue = new System.Windows.Forms.TrackBar();
            this.BAR_CH_Red = new System.Windows.Forms.TrackBar();
            this.BAR_CH_Green = new System.Windows.Forms.TrackBar();
            this.BAR_CH_Blue = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.NUD_CH_Brightness = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Contrast = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Saturation = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Hue = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Red = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Green = new System.Windows.Forms.NumericUpDown();
            this.NUD_CH_Blue = new System.Windows.Forms.NumericUpDown();
            this.toolStripPAPMode = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelPAPChannel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPAPChannel = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonChannelStateUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChannelColorBalance = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChannelAutoConfigure = new System.Windows.Forms.ToolStripButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.toolStripMain.SuspendLayout();
            this.menuMainFuntion.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panelPAPMode.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelDisplayPAPMode.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControlMainFunction.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_HStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_VStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Height)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_BlendDegree)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Hue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Blue)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Hue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Blue)).BeginInit();
            this.toolStripPAPMode.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFastLinkage,
            this.toolStripSeparator6,
            this.toolStripLabelResolution,
            this.toolStripComboBoxResolution,
            this.toolStripButtonBKGColor,
            this.toolStripButtonRABSetting,
            this.toolStripButtonBorderSetting,
            this.toolStripSeparator1,
            this.toolStripLabelLayoutMode,
            this.toolStripComboBoxLayoutMode,
            this.toolStripSeparator5,
            this.toolStripSplitButtonPanelTypeSelect,
            this.toolStripSplitButtonPanelChSelect,
            this.toolStripSplitButtonSetLayout,
            this.toolStripSplitButtonSaveLayout});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(1008, 25);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonFastLinkage
            // 
            this.toolStripButtonFastLinkage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFastLinkage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFastLinkage.Image")));
            this.toolStripButtonFastLinkage.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonFastLinkage.Name = "toolStripButtonFastLinkage";
            this.toolStripButtonFastLinkage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFastLinkage.Tag = "Fast Linkage";
            this.toolStripButtonFastLinkage.Text = "Fast Linkage";
            this.toolStripButtonFastLinkage.Click += new System.EventHandler(this.menuItemFastLinkage_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelResolution
            // 
            this.toolStripLabelResolution.Name = "toolStripLabelResolution";
            this.toolStripLabelResolution.Size = new System.Drawing.Size(96, 22);
            this.toolStripLabelResolution.Text = "Output Resolution: ";
            // 
            // toolStripComboBoxResolution
            // 
            this.toolStripComboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxResolution.Name = "toolStripComboBoxResolution";
            this.toolStripComboBoxResolution.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxResolution_SelectedIndexChanged);
            // 
            // toolStripButtonBKGColor
            // 
            this.toolStripButtonBKGColor.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripButtonBKGColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBKGColor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBKGColor.Image")));
            this.toolStripButtonBKGColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBKGColor.Name = "toolStripButtonBKGColor";
            this.toolStripButtonBKGColor.Size = new System.Drawing.Size(27, 22);
            this.toolStripButtonBKGColor.Text = "      ";
            this.toolStripButtonBKGColor.Click += new System.EventHandler(this.toolStripButtonBKGColor_Click);
            // 
            // toolStripButtonRABSetting
            // 
            this.toolStripButtonRABSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRABSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRABSetting.Image")));
            this.toolStripButtonRABSetting.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonRABSetting.Name = "toolStripButtonRABSetting";
            this.toolStripButtonRABSetting.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRABSetting.Tag = "Resolution and Background";
            this.toolStripButtonRABSetting.Text = "Resolution and Background";
            this.toolStripButtonRABSetting.Click += new System.EventHandler(this.toolStripButtonRABSetting_Click);
            // 
            // toolStripButtonBorderSetting
            // 
            this.toolStripButtonBorderSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBorderSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBorderSetting.Image")));
            this.toolStripButtonBorderSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBorderSetting.Name = "toolStripButtonBorderSetting";
            this.toolStripButtonBorderSetting.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBorderSetting.Text = "Border Setting";
            this.toolStripButtonBorderSetting.Click += new System.EventHandler(this.toolStripButtonBorderSetting_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelLayoutMode
            // 
            this.toolStripLabelLayoutMode.Name = "toolStripLabelLayoutMode";
            this.toolStripLabelLayoutMode.Size = new System.Drawing.Size(74, 22);
            this.toolStripLabelLayoutMode.Text = "Layout Mode: ";
            // 
            // toolStripComboBoxLayoutMode
            // 
            this.toolStripComboBoxLayoutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxLayoutMode.Items.AddRange(new object[] {
            "Cjj"});
            this.toolStripComboBoxLayoutMode.Name = "toolStripComboBoxLayoutMode";
            this.toolStripComboBoxLayoutMode.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxLayoutMode.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLayoutMode_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSplitButtonPanelTypeSelect
            // 
            this.toolStripSplitButtonPanelTypeSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonPanelTypeSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemPanelPanelType1,
            this.MenuItemPanelPanelType2,
            this.MenuItemPanelPanelType3,
            this.MenuItemPanelPanelType4,
            this.MenuItemPanelPanelType5});
            this.toolStripSplitButtonPanelTypeSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonPanelTypeSelect.Image")));
            this.toolStripSplitButtonPanelTypeSelect.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripSplitButtonPanelTypeSelect.Name = "toolStripSplitButtonPanelTypeSelect";
            this.toolStripSplitButtonPanelTypeSelect.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButtonPanelTypeSelect.Text = "Default Layout";
            this.toolStripSplitButtonPanelTypeSelect.ButtonClick += new System.EventHandler(this.toolStripSplitButtonPanelTypeSelect_ButtonClick);
            // 
            // MenuItemPanelPanelType1
            // 
            this.MenuItemPanelPanelType1.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelPanelType1.Image")));
            this.MenuItemPanelPanelType1.Name = "MenuItemPanelPanelType1";
            this.MenuItemPanelPanelType1.Size = new System.Drawing.Size(161, 22);
            this.MenuItemPanelPanelType1.Text = "Panel Cross";
            this.MenuItemPanelPanelType1.Click += new System.EventHandler(this.MenuItemPanelPanelType_Click);
            // 
            // MenuItemPanelPanelType2
            // 
            this.MenuItemPanelPanelType2.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelPanelType2.Image")));
            this.MenuItemPanelPanelType2.Name = "MenuItemPanelPanelType2";
            this.MenuItemPanelPanelType2.Size = new System.Drawing.Size(161, 22);
            this.MenuItemPanelPanelType2.Text = "Panel Right-Type";
            this.MenuItemPanelPanelType2.Click += new System.EventHandler(this.MenuItemPanelPanelType_Click);
            // 
            // MenuItemPanelPanelType3
            // 
            this.MenuItemPanelPanelType3.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelPanelType3.Image")));
            this.MenuItemPanelPanelType3.Name = "MenuItemPanelPanelType3";
            this.MenuItemPanelPanelType3.Size = new System.Drawing.Size(161, 22);
            this.MenuItemPanelPanelType3.Text = "Panel Left-Type";
            this.MenuItemPanelPanelType3.Click += new System.EventHandler(this.MenuItemPanelPanelType_Click);
            // 
            // MenuItemPanelPanelType4
            // 
            this.MenuItemPanelPanelType4.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelPanelType4.Image")));
            this.MenuItemPanelPanelType4.Name = "MenuItemPanelPanelType4";
            this.MenuItemPanelPanelType4.Size = new System.Drawing.Size(161, 22);
            this.MenuItemPanelPanelType4.Text = "Panel Top-Type";
            this.MenuItemPanelPanelType4.Click += new System.EventHandler(this.MenuItemPanelPanelType_Click);
            // 
            // MenuItemPanelPanelType5
            // 
            this.MenuItemPanelPanelType5.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelPanelType5.Image")));
            this.MenuItemPanelPanelType5.Name = "MenuItemPanelPanelType5";
            this.MenuItemPanelPanelType5.Size = new System.Drawing.Size(161, 22);
            this.MenuItemPanelPanelType5.Text = "Panel Bottom-Type";
            this.MenuItemPanelPanelType5.Click += new System.EventHandler(this.MenuItemPanelPanelType_Click);
            // 
            // toolStripSplitButtonPanelChSelect
            // 
            this.toolStripSplitButtonPanelChSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonPanelChSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemPanelCh1,
            this.MenuItemPanelCh2,
            this.MenuItemPanelCh3,
            this.MenuItemPanelCh4});
            this.toolStripSplitButtonPanelChSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonPanelChSelect.Image")));
            this.toolStripSplitButtonPanelChSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonPanelChSelect.Name = "toolStripSplitButtonPanelChSelect";
            this.toolStripSplitButtonPanelChSelect.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButtonPanelChSelect.Text = "Focus Input";
            this.toolStripSplitButtonPanelChSelect.ButtonClick += new System.EventHandler(this.toolStripSplitButtonPanelChSelect_ButtonClick);
            // 
            // MenuItemPanelCh1
            // 
            this.MenuItemPanelCh1.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelCh1.Image")));
            this.MenuItemPanelCh1.Name = "MenuItemPanelCh1";
            this.MenuItemPanelCh1.Size = new System.Drawing.Size(118, 22);
            this.MenuItemPanelCh1.Text = "Channel 1";
            this.MenuItemPanelCh1.Click += new System.EventHandler(this.MenuItemPanelSelectCh_Click);
            // 
            // MenuItemPanelCh2
            // 
            this.MenuItemPanelCh2.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelCh2.Image")));
            this.MenuItemPanelCh2.Name = "MenuItemPanelCh2";
            this.MenuItemPanelCh2.Size = new System.Drawing.Size(118, 22);
            this.MenuItemPanelCh2.Text = "Channel 2";
            this.MenuItemPanelCh2.Click += new System.EventHandler(this.MenuItemPanelSelectCh_Click);
            // 
            // MenuItemPanelCh3
            // 
            this.MenuItemPanelCh3.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelCh3.Image")));
            this.MenuItemPanelCh3.Name = "MenuItemPanelCh3";
            this.MenuItemPanelCh3.Size = new System.Drawing.Size(118, 22);
            this.MenuItemPanelCh3.Text = "Channel 3";
            this.MenuItemPanelCh3.Click += new System.EventHandler(this.MenuItemPanelSelectCh_Click);
            // 
            // MenuItemPanelCh4
            // 
            this.MenuItemPanelCh4.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPanelCh4.Image")));
            this.MenuItemPanelCh4.Name = "MenuItemPanelCh4";
            this.MenuItemPanelCh4.Size = new System.Drawing.Size(118, 22);
            this.MenuItemPanelCh4.Text = "Channel 4";
            this.MenuItemPanelCh4.Click += new System.EventHandler(this.MenuItemPanelSelectCh_Click);
            // 
            // toolStripSplitButtonSetLayout
            // 
            this.toolStripSplitButtonSetLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonSetLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSetCustomLayout1,
            this.MenuItemSetCustomLayout2,
            this.MenuItemSetCustomLayout3,
            this.MenuItemSetCustomLayout4,
            this.MenuItemSetCustomLayout5,
            this.MenuItemSetCustomLayout6,
            this.MenuItemSetCustomLayout7,
            this.MenuItemSetCustomLayout8});
            this.toolStripSplitButtonSetLayout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonSetLayout.Image")));
            this.toolStripSplitButtonSetLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonSetLayout.Name = "toolStripSplitButtonSetLayout";
            this.toolStripSplitButtonSetLayout.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButtonSetLayout.Text = "Set Custom Layout";
            // 
            // MenuItemSetCustomLayout1
            // 
            this.MenuItemSetCustomLayout1.Name = "MenuItemSetCustomLayout1";
            this.MenuItemSetCustomLayout1.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout1.Text = "Set Layout 1";
            this.MenuItemSetCustomLayout1.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout2
            // 
            this.MenuItemSetCustomLayout2.Name = "MenuItemSetCustomLayout2";
            this.MenuItemSetCustomLayout2.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout2.Text = "Set Layout 2";
            this.MenuItemSetCustomLayout2.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout3
            // 
            this.MenuItemSetCustomLayout3.Name = "MenuItemSetCustomLayout3";
            this.MenuItemSetCustomLayout3.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout3.Text = "Set Layout 3";
            this.MenuItemSetCustomLayout3.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout4
            // 
            this.MenuItemSetCustomLayout4.Name = "MenuItemSetCustomLayout4";
            this.MenuItemSetCustomLayout4.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout4.Text = "Set Layout 4";
            this.MenuItemSetCustomLayout4.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout5
            // 
            this.MenuItemSetCustomLayout5.Name = "MenuItemSetCustomLayout5";
            this.MenuItemSetCustomLayout5.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout5.Text = "Set Layout 5";
            this.MenuItemSetCustomLayout5.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout6
            // 
            this.MenuItemSetCustomLayout6.Name = "MenuItemSetCustomLayout6";
            this.MenuItemSetCustomLayout6.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout6.Text = "Set Layout 6";
            this.MenuItemSetCustomLayout6.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout7
            // 
            this.MenuItemSetCustomLayout7.Name = "MenuItemSetCustomLayout7";
            this.MenuItemSetCustomLayout7.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout7.Text = "Set Layout 7";
            this.MenuItemSetCustomLayout7.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // MenuItemSetCustomLayout8
            // 
            this.MenuItemSetCustomLayout8.Name = "MenuItemSetCustomLayout8";
            this.MenuItemSetCustomLayout8.Size = new System.Drawing.Size(129, 22);
            this.MenuItemSetCustomLayout8.Text = "Set Layout 8";
            this.MenuItemSetCustomLayout8.Click += new System.EventHandler(this.MenuItemSetCustomLayout_Click);
            // 
            // toolStripSplitButtonSaveLayout
            // 
            this.toolStripSplitButtonSaveLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonSaveLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSaveCustomLayout1,
            this.MenuItemSaveCustomLayout2,
            this.MenuItemSaveCustomLayout3,
            this.MenuItemSaveCustomLayout4,
            this.MenuItemSaveCustomLayout5,
            this.MenuItemSaveCustomLayout6,
            this.MenuItemSaveCustomLayout7,
            this.MenuItemSaveCustomLayout8});
            this.toolStripSplitButtonSaveLayout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonSaveLayout.Image")));
            this.toolStripSplitButtonSaveLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonSaveLayout.Name = "toolStripSplitButtonSaveLayout";
            this.toolStripSplitButtonSaveLayout.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButtonSaveLayout.Text = "Save Custom Layout";
            // 
            // MenuItemSaveCustomLayout1
            // 
            this.MenuItemSaveCustomLayout1.Name = "MenuItemSaveCustomLayout1";
            this.MenuItemSaveCustomLayout1.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout1.Text = "Save Layout 1";
            this.MenuItemSaveCustomLayout1.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout2
            // 
            this.MenuItemSaveCustomLayout2.Name = "MenuItemSaveCustomLayout2";
            this.MenuItemSaveCustomLayout2.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout2.Text = "Save Layout 2";
            this.MenuItemSaveCustomLayout2.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout3
            // 
            this.MenuItemSaveCustomLayout3.Name = "MenuItemSaveCustomLayout3";
            this.MenuItemSaveCustomLayout3.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout3.Text = "Save Layout 3";
            this.MenuItemSaveCustomLayout3.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout4
            // 
            this.MenuItemSaveCustomLayout4.Name = "MenuItemSaveCustomLayout4";
            this.MenuItemSaveCustomLayout4.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout4.Text = "Save Layout 4";
            this.MenuItemSaveCustomLayout4.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout5
            // 
            this.MenuItemSaveCustomLayout5.Name = "MenuItemSaveCustomLayout5";
            this.MenuItemSaveCustomLayout5.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout5.Text = "Save Layout 5";
            this.MenuItemSaveCustomLayout5.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout6
            // 
            this.MenuItemSaveCustomLayout6.Name = "MenuItemSaveCustomLayout6";
            this.MenuItemSaveCustomLayout6.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout6.Text = "Save Layout 6";
            this.MenuItemSaveCustomLayout6.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout7
            // 
            this.MenuItemSaveCustomLayout7.Name = "MenuItemSaveCustomLayout7";
            this.MenuItemSaveCustomLayout7.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout7.Text = "Save Layout 7";
            this.MenuItemSaveCustomLayout7.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // MenuItemSaveCustomLayout8
            // 
            this.MenuItemSaveCustomLayout8.Name = "MenuItemSaveCustomLayout8";
            this.MenuItemSaveCustomLayout8.Size = new System.Drawing.Size(137, 22);
            this.MenuItemSaveCustomLayout8.Text = "Save Layout 8";
            this.MenuItemSaveCustomLayout8.Click += new System.EventHandler(this.MenuItemSaveCustomLayout_Click);
            // 
            // menuMainFuntion
            // 
            this.menuMainFuntion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemConnector,
            this.MenuItemTool});
            this.menuMainFuntion.Location = new System.Drawing.Point(0, 0);
            this.menuMainFuntion.Name = "menuMainFuntion";
            this.menuMainFuntion.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMainFuntion.Size = new System.Drawing.Size(1008, 24);
            this.menuMainFuntion.TabIndex = 6;
            this.menuMainFuntion.Text = "menuStrip1";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFastLinkage,
            this.toolStripSeparator2,
            this.menuItmeLinkage});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(34, 20);
            this.menuItemFile.Text = "File";
            // 
            // menuItemFastLinkage
            // 
            this.menuItemFastLinkage.Name = "menuItemFastLinkage";
            this.menuItemFastLinkage.Size = new System.Drawing.Size(129, 22);
            this.menuItemFastLinkage.Text = "Fast Linkage";
            this.menuItemFastLinkage.Click += new System.EventHandler(this.menuItemFastLinkage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(126, 6);
            // 
            // menuItmeLinkage
            // 
            this.menuItmeLinkage.Name = "menuItmeLinkage";
            this.menuItmeLinkage.Size = new System.Drawing.Size(129, 22);
            this.menuItmeLinkage.Text = "Linkage";
            this.menuItmeLinkage.Click += new System.EventHandler(this.menuItmeLinkage_Click);
            // 
            // menuItemConnector
            // 
            this.menuItemConnector.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
            this.menuItemConnector.Name = "menuItemConnector";
            this.menuItemConnector.Size = new System.Drawing.Size(66, 20);
            this.menuItemConnector.Text = "Connector";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.settingToolStripMenuItem.Text = "Port Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // MenuItemTool
            // 
            this.MenuItemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFirmwareUpdate,
            this.MenuItemModularDebug,
            this.MenuItemVFDControl,
            this.MenuItemCaptureFunction});
            this.MenuItemTool.Name = "MenuItemTool";
            this.MenuItemTool.Size = new System.Drawing.Size(39, 20);
            this.MenuItemTool.Text = "Tool";
            this.MenuItemTool.Click += new System.EventHandler(this.MenuItemTool_Click);
            // 
            // MenuItemFirmwareUpdate
            // 
            this.MenuItemFirmwareUpdate.Name = "MenuItemFirmwareUpdate";
            this.MenuItemFirmwareUpdate.Size = new System.Drawing.Size(152, 22);
            this.MenuItemFirmwareUpdate.Text = "Firmware Update";
            this.MenuItemFirmwareUpdate.Click += new System.EventHandler(this.MenuItemFirmwareUpdate_Click);
            // 
            // MenuItemModularDebug
            // 
            this.MenuItemModularDebug.Name = "MenuItemModularDebug";
            this.MenuItemModularDebug.Size = new System.Drawing.Size(152, 22);
            this.MenuItemModularDebug.Text = "Factory Reset";
            this.MenuItemModularDebug.Click += new System.EventHandler(this.MenuItemModularDebug_Click);
            // 
            // MenuItemVFDControl
            // 
            this.MenuItemVFDControl.Name = "MenuItemVFDControl";
            this.MenuItemVFDControl.Size = new System.Drawing.Size(152, 22);
            this.MenuItemVFDControl.Text = "VFD Control";
            this.MenuItemVFDControl.Click += new System.EventHandler(this.MenuItemVFDControl_Click);
            // 
            // MenuItemCaptureFunction
            // 
            this.MenuItemCaptureFunction.Name = "MenuItemCaptureFunction";
            this.MenuItemCaptureFunction.Size = new System.Drawing.Size(152, 22);
            this.MenuItemCaptureFunction.Text = "Capture Function";
            this.MenuItemCaptureFunction.Click += new System.EventHandler(this.MenuItemCaptureFunction_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "app.ico");
            this.imageList1.Images.SetKeyName(1, "app.ico");
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 49);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.AutoScroll = true;
            this.splitContainerMain.Panel1.Controls.Add(this.panelPAPMode);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerMain.Size = new System.Drawing.Size(1008, 845);
            this.splitContainerMain.SplitterDistance = 736;
            this.splitContainerMain.TabIndex = 9;
            // 
            // panelPAPMode
            // 
            this.panelPAPMode.AutoScroll = true;
            this.panelPAPMode.AutoScrollMinSize = new System.Drawing.Size(1280, 1024);
            this.panelPAPMode.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelPAPMode.Controls.Add(this.FrameControlPAPMode);
            this.panelPAPMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPAPMode.Location = new System.Drawing.Point(0, 0);
            this.panelPAPMode.Name = "panelPAPMode";
            this.panelPAPMode.Size = new System.Drawing.Size(732, 841);
            this.panelPAPMode.TabIndex = 1;
            this.panelPAPMode.SizeChanged += new System.EventHandler(this.panelPAPMode_SizeChanged);
            // 
            // FrameControlPAPMode
            // 
            this.FrameControlPAPMode.AutoScroll = true;
            this.FrameControlPAPMode.BackColor = System.Drawing.Color.Black;
            this.FrameControlPAPMode.Location = new System.Drawing.Point(44, 84);
            this.FrameControlPAPMode.Name = "FrameControlPAPMode";
            this.FrameControlPAPMode.Padding = new System.Windows.Forms.Padding(5);
            this.FrameControlPAPMode.Size = new System.Drawing.Size(563, 486);
            this.FrameControlPAPMode.TabIndex = 0;
            this.FrameControlPAPMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrameControlPAPMode_MouseDown);
            this.FrameControlPAPMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrameControlPAPMode_MouseMove);
            this.FrameControlPAPMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrameControlPAPMode_MouseUp);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelDisplayPAPMode);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlMainFunction);
            this.splitContainer1.Panel2.Controls.Add(this.toolStripPAPMode);
            this.splitContainer1.Size = new System.Drawing.Size(264, 841);
            this.splitContainer1.SplitterDistance = 205;
            this.splitContainer1.TabIndex = 36;
            // 
            // panelDisplayPAPMode
            // 
            this.panelDisplayPAPMode.BackColor = System.Drawing.Color.Gray;
            this.panelDisplayPAPMode.Controls.Add(this.frameDisplayControlPAPMode);
            this.panelDisplayPAPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDisplayPAPMode.Location = new System.Drawing.Point(0, 25);
            this.panelDisplayPAPMode.Name = "panelDisplayPAPMode";
            this.panelDisplayPAPMode.Size = new System.Drawing.Size(264, 181);
            this.panelDisplayPAPMode.TabIndex = 35;
            this.panelDisplayPAPMode.SizeChanged += new System.EventHandler(this.panelDisplayPAPMode_SizeChanged);
            // 
            // frameDisplayControlPAPMode
            // 
            this.frameDisplayControlPAPMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.frameDisplayControlPAPMode.BackColor = System.Drawing.Color.Black;
            this.frameDisplayControlPAPMode.Location = new System.Drawing.Point(30, 15);
            this.frameDisplayControlPAPMode.Name = "frameDisplayControlPAPMode";
            this.frameDisplayControlPAPMode.Size = new System.Drawing.Size(200, 150);
            this.frameDisplayControlPAPMode.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelFramePercent,
            this.toolStripComboBoxFramePercent,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButtonFrameFixedStretch});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(264, 25);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabelFramePercent
            // 
            this.toolStripLabelFramePercent.Name = "toolStripLabelFramePercent";
            this.toolStripLabelFramePercent.Size = new System.Drawing.Size(84, 22);
            this.toolStripLabelFramePercent.Text = "Control Percent: ";
            // 
            // toolStripComboBoxFramePercent
            // 
            this.toolStripComboBoxFramePercent.AutoSize = false;
            this.toolStripComboBoxFramePercent.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.toolStripComboBoxFramePercent.Name = "toolStripComboBoxFramePercent";
            this.toolStripComboBoxFramePercent.Size = new System.Drawing.Size(50, 20);
            this.toolStripComboBoxFramePercent.Text = "100";
            this.toolStripComboBoxFramePercent.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFramePercent_SelectedIndexChanged);
            this.toolStripComboBoxFramePercent.TextChanged += new System.EventHandler(this.toolStripComboBoxFramePercent_TextChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(14, 22);
            this.toolStripLabel1.Text = "%";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonFrameFixedStretch
            // 
            this.toolStripButtonFrameFixedStretch.Checked = true;
            this.toolStripButtonFrameFixedStretch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonFrameFixedStretch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrameFixedStretch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFrameFixedStretch.Image")));
            this.toolStripButtonFrameFixedStretch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFrameFixedStretch.Name = "toolStripButtonFrameFixedStretch";
            this.toolStripButtonFrameFixedStretch.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFrameFixedStretch.Text = "Fixed Stretch";
            this.toolStripButtonFrameFixedStretch.Click += new System.EventHandler(this.toolStripButtonFrameFixedStretch_Click);
            // 
            // tabControlMainFunction
            // 
            this.tabControlMainFunction.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControlMainFunction.Controls.Add(this.tabPage1);
            this.tabControlMainFunction.Controls.Add(this.tabPage2);
            this.tabControlMainFunction.Controls.Add(this.tabPage3);
            this.tabControlMainFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMainFunction.ImageList = this.imageList1;
            this.tabControlMainFunction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlMainFunction.ItemSize = new System.Drawing.Size(76, 19);
            this.tabControlMainFunction.Location = new System.Drawing.Point(0, 25);
            this.tabControlMainFunction.Name = "tabControlMainFunction";
            this.tabControlMainFunction.Padding = new System.Drawing.Point(0, 0);
            this.tabControlMainFunction.SelectedIndex = 0;
            this.tabControlMainFunction.Size = new System.Drawing.Size(264, 607);
            this.tabControlMainFunction.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.tableLayoutPanel3);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(256, 580);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Size / Pos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.splitContainer2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Check_CH_PAPVisible, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(256, 580);
            this.tableLayoutPanel3.TabIndex = 38;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 68);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.Label_CH_HStart);
            this.splitContainer2.Panel1.Controls.Add(this.Label_CH_VStart);
            this.splitContainer2.Panel1.Controls.Add(this.Label_CH_Height);
            this.splitContainer2.Panel1.Controls.Add(this.Label_CH_Width);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(250, 129);
            this.splitContainer2.SplitterDistance = 93;
            this.splitContainer2.TabIndex = 37;
            // 
            // Label_CH_HStart
            // 
            this.Label_CH_HStart.AutoSize = true;
            this.Label_CH_HStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_HStart.Location = new System.Drawing.Point(3, 7);
            this.Label_CH_HStart.Name = "Label_CH_HStart";
            this.Label_CH_HStart.Size = new System.Drawing.Size(81, 12);
            this.Label_CH_HStart.TabIndex = 1;
            this.Label_CH_HStart.Text = "Horizontal Start:";
            this.Label_CH_HStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_VStart
            // 
            this.Label_CH_VStart.AutoSize = true;
            this.Label_CH_VStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_VStart.Location = new System.Drawing.Point(3, 39);
            this.Label_CH_VStart.Name = "Label_CH_VStart";
            this.Label_CH_VStart.Size = new System.Drawing.Size(71, 12);
            this.Label_CH_VStart.TabIndex = 2;
            this.Label_CH_VStart.Text = "Vertical Start: ";
            this.Label_CH_VStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_Height
            // 
            this.Label_CH_Height.AutoSize = true;
            this.Label_CH_Height.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_Height.Location = new System.Drawing.Point(3, 103);
            this.Label_CH_Height.Name = "Label_CH_Height";
            this.Label_CH_Height.Size = new System.Drawing.Size(42, 12);
            this.Label_CH_Height.TabIndex = 12;
            this.Label_CH_Height.Text = "Height: ";
            this.Label_CH_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_Width
            // 
            this.Label_CH_Width.AutoSize = true;
            this.Label_CH_Width.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_Width.Location = new System.Drawing.Point(3, 71);
            this.Label_CH_Width.Name = "Label_CH_Width";
            this.Label_CH_Width.Size = new System.Drawing.Size(40, 12);
            this.Label_CH_Width.TabIndex = 3;
            this.Label_CH_Width.Text = "Width: ";
            this.Label_CH_Width.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.NUD_CH_HStart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NUD_CH_VStart, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.NUD_CH_Width, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.NUD_CH_Height, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(153, 129);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // NUD_CH_HStart
            // 
            this.NUD_CH_HStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_HStart.Location = new System.Drawing.Point(3, 5);
            this.NUD_CH_HStart.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_CH_HStart.Name = "NUD_CH_HStart";
            this.NUD_CH_HStart.Size = new System.Drawing.Size(147, 22);
            this.NUD_CH_HStart.TabIndex = 0;
            this.NUD_CH_HStart.ValueChanged += new System.EventHandler(this.NUD_CH_OUTPUTWINDOW_ValueChanged);
            // 
            // NUD_CH_VStart
            // 
            this.NUD_CH_VStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_VStart.Location = new System.Drawing.Point(3, 37);
            this.NUD_CH_VStart.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_CH_VStart.Name = "NUD_CH_VStart";
            this.NUD_CH_VStart.Size = new System.Drawing.Size(147, 22);
            this.NUD_CH_VStart.TabIndex = 5;
            this.NUD_CH_VStart.ValueChanged += new System.EventHandler(this.NUD_CH_OUTPUTWINDOW_ValueChanged);
            // 
            // NUD_CH_Width
            // 
            this.NUD_CH_Width.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Width.Location = new System.Drawing.Point(3, 69);
            this.NUD_CH_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_CH_Width.Name = "NUD_CH_Width";
            this.NUD_CH_Width.Size = new System.Drawing.Size(147, 22);
            this.NUD_CH_Width.TabIndex = 6;
            this.NUD_CH_Width.ValueChanged += new System.EventHandler(this.NUD_CH_OUTPUTWINDOW_ValueChanged);
            // 
            // NUD_CH_Height
            // 
            this.NUD_CH_Height.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Height.Location = new System.Drawing.Point(3, 101);
            this.NUD_CH_Height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_CH_Height.Name = "NUD_CH_Height";
            this.NUD_CH_Height.Size = new System.Drawing.Size(147, 22);
            this.NUD_CH_Height.TabIndex = 7;
            this.NUD_CH_Height.ValueChanged += new System.EventHandler(this.NUD_CH_OUTPUTWINDOW_ValueChanged);
            // 
            // Check_CH_PAPVisible
            // 
            this.Check_CH_PAPVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Check_CH_PAPVisible.AutoSize = true;
            this.Check_CH_PAPVisible.ForeColor = System.Drawing.Color.Red;
            this.Check_CH_PAPVisible.Location = new System.Drawing.Point(3, 3);
            this.Check_CH_PAPVisible.Name = "Check_CH_PAPVisible";
            this.Check_CH_PAPVisible.Size = new System.Drawing.Size(250, 14);
            this.Check_CH_PAPVisible.TabIndex = 4;
            this.Check_CH_PAPVisible.Text = "Channel Window Visable";
            this.Check_CH_PAPVisible.UseVisualStyleBackColor = true;
            this.Check_CH_PAPVisible.CheckedChanged += new System.EventHandler(this.Check_CH_PAPVisible_CheckedChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel7.Controls.Add(this.BAR_CH_BlendDegree, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.Label_CH_BlendDegree, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.Label_CH_Blend, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(250, 39);
            this.tableLayoutPanel7.TabIndex = 38;
            // 
            // BAR_CH_BlendDegree
            // 
            this.BAR_CH_BlendDegree.BackColor = System.Drawing.Color.White;
            this.BAR_CH_BlendDegree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BAR_CH_BlendDegree.Location = new System.Drawing.Point(48, 3);
            this.BAR_CH_BlendDegree.Maximum = 15;
            this.BAR_CH_BlendDegree.Name = "BAR_CH_BlendDegree";
            this.BAR_CH_BlendDegree.Size = new System.Drawing.Size(134, 33);
            this.BAR_CH_BlendDegree.TabIndex = 8;
            this.BAR_CH_BlendDegree.ValueChanged += new System.EventHandler(this.BAR_CH_BlendDegree_ValueChanged);
            this.BAR_CH_BlendDegree.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_BlendDegree_MouseCaptureChanged);
            this.BAR_CH_BlendDegree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BAR_CH_BlendDegree_MouseDown);
            // 
            // Label_CH_BlendDegree
            // 
            this.Label_CH_BlendDegree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CH_BlendDegree.AutoSize = true;
            this.Label_CH_BlendDegree.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CH_BlendDegree.Location = new System.Drawing.Point(188, 13);
            this.Label_CH_BlendDegree.Name = "Label_CH_BlendDegree";
            this.Label_CH_BlendDegree.Size = new System.Drawing.Size(59, 12);
            this.Label_CH_BlendDegree.TabIndex = 39;
            this.Label_CH_BlendDegree.Text = "  96.5%";
            // 
            // Label_CH_Blend
            // 
            this.Label_CH_Blend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CH_Blend.AutoSize = true;
            this.Label_CH_Blend.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_Blend.Location = new System.Drawing.Point(3, 13);
            this.Label_CH_Blend.Name = "Label_CH_Blend";
            this.Label_CH_Blend.Size = new System.Drawing.Size(39, 12);
            this.Label_CH_Blend.TabIndex = 38;
            this.Label_CH_Blend.Text = "Blend: ";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.AutoScrollMinSize = new System.Drawing.Size(0, 500);
            this.tabPage2.Controls.Add(this.tableLayoutPanel4);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(256, 580);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Input Signal";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.splitContainer3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.splitContainer4, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.Label_CH_InputOrgWindow, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.splitContainer5, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.Label_CH_InputCapWindow, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(250, 574);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.Label_CH_InputSignalState);
            this.splitContainer3.Panel1.Controls.Add(this.Label_CH_InputSignal);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer3.Size = new System.Drawing.Size(244, 94);
            this.splitContainer3.SplitterDistance = 99;
            this.splitContainer3.TabIndex = 5;
            // 
            // Label_CH_InputSignalState
            // 
            this.Label_CH_InputSignalState.AutoSize = true;
            this.Label_CH_InputSignalState.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_InputSignalState.Location = new System.Drawing.Point(3, 40);
            this.Label_CH_InputSignalState.Name = "Label_CH_InputSignalState";
            this.Label_CH_InputSignalState.Size = new System.Drawing.Size(62, 12);
            this.Label_CH_InputSignalState.TabIndex = 5;
            this.Label_CH_InputSignalState.Text = "Signal State:";
            // 
            // Label_CH_InputSignal
            // 
            this.Label_CH_InputSignal.AutoSize = true;
            this.Label_CH_InputSignal.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_InputSignal.Location = new System.Drawing.Point(3, 9);
            this.Label_CH_InputSignal.Name = "Label_CH_InputSignal";
            this.Label_CH_InputSignal.Size = new System.Drawing.Size(65, 12);
            this.Label_CH_InputSignal.TabIndex = 4;
            this.Label_CH_InputSignal.Text = "Input Signal:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.Box_CH_InputSignal, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Box_CH_InputSignalState, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(141, 94);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // Box_CH_InputSignal
            // 
            this.Box_CH_InputSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_InputSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Box_CH_InputSignal.FormattingEnabled = true;
            this.Box_CH_InputSignal.Location = new System.Drawing.Point(3, 6);
            this.Box_CH_InputSignal.Name = "Box_CH_InputSignal";
            this.Box_CH_InputSignal.Size = new System.Drawing.Size(135, 20);
            this.Box_CH_InputSignal.TabIndex = 0;
            this.Box_CH_InputSignal.SelectedIndexChanged += new System.EventHandler(this.Box_CH_InputSignal_SelectedIndexChanged);
            // 
            // Box_CH_InputSignalState
            // 
            this.Box_CH_InputSignalState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_InputSignalState.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_InputSignalState.ForeColor = System.Drawing.Color.Red;
            this.Box_CH_InputSignalState.Location = new System.Drawing.Point(3, 37);
            this.Box_CH_InputSignalState.Name = "Box_CH_InputSignalState";
            this.Box_CH_InputSignalState.ReadOnly = true;
            this.Box_CH_InputSignalState.Size = new System.Drawing.Size(135, 22);
            this.Box_CH_InputSignalState.TabIndex = 1;
            this.Box_CH_InputSignalState.Text = "No Signal ";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 268);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.Label_CH_ICW_HStart);
            this.splitContainer4.Panel1.Controls.Add(this.Label_CH_ICW_VStart);
            this.splitContainer4.Panel1.Controls.Add(this.Label_CH_ICW_Height);
            this.splitContainer4.Panel1.Controls.Add(this.Label_CH_ICW_Width);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tableLayoutPanel5);
            this.splitContainer4.Size = new System.Drawing.Size(244, 124);
            this.splitContainer4.SplitterDistance = 98;
            this.splitContainer4.TabIndex = 38;
            // 
            // Label_CH_ICW_HStart
            // 
            this.Label_CH_ICW_HStart.AutoSize = true;
            this.Label_CH_ICW_HStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_ICW_HStart.Location = new System.Drawing.Point(3, 8);
            this.Label_CH_ICW_HStart.Name = "Label_CH_ICW_HStart";
            this.Label_CH_ICW_HStart.Size = new System.Drawing.Size(81, 12);
            this.Label_CH_ICW_HStart.TabIndex = 1;
            this.Label_CH_ICW_HStart.Text = "Horizontal Start:";
            this.Label_CH_ICW_HStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_ICW_VStart
            // 
            this.Label_CH_ICW_VStart.AutoSize = true;
            this.Label_CH_ICW_VStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_ICW_VStart.Location = new System.Drawing.Point(3, 40);
            this.Label_CH_ICW_VStart.Name = "Label_CH_ICW_VStart";
            this.Label_CH_ICW_VStart.Size = new System.Drawing.Size(71, 12);
            this.Label_CH_ICW_VStart.TabIndex = 2;
            this.Label_CH_ICW_VStart.Text = "Vertical Start: ";
            this.Label_CH_ICW_VStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_ICW_Height
            // 
            this.Label_CH_ICW_Height.AutoSize = true;
            this.Label_CH_ICW_Height.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_ICW_Height.Location = new System.Drawing.Point(3, 104);
            this.Label_CH_ICW_Height.Name = "Label_CH_ICW_Height";
            this.Label_CH_ICW_Height.Size = new System.Drawing.Size(42, 12);
            this.Label_CH_ICW_Height.TabIndex = 12;
            this.Label_CH_ICW_Height.Text = "Height: ";
            this.Label_CH_ICW_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_ICW_Width
            // 
            this.Label_CH_ICW_Width.AutoSize = true;
            this.Label_CH_ICW_Width.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_ICW_Width.Location = new System.Drawing.Point(3, 72);
            this.Label_CH_ICW_Width.Name = "Label_CH_ICW_Width";
            this.Label_CH_ICW_Width.Size = new System.Drawing.Size(40, 12);
            this.Label_CH_ICW_Width.TabIndex = 3;
            this.Label_CH_ICW_Width.Text = "Width: ";
            this.Label_CH_ICW_Width.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.Box_CH_ICW_HStart, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.Box_CH_ICW_VStart, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.Box_CH_ICW_Width, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.Box_CH_ICW_Height, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(142, 124);
            this.tableLayoutPanel5.TabIndex = 36;
            // 
            // Box_CH_ICW_HStart
            // 
            this.Box_CH_ICW_HStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_ICW_HStart.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_ICW_HStart.Location = new System.Drawing.Point(3, 5);
            this.Box_CH_ICW_HStart.Name = "Box_CH_ICW_HStart";
            this.Box_CH_ICW_HStart.ReadOnly = true;
            this.Box_CH_ICW_HStart.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_ICW_HStart.TabIndex = 0;
            // 
            // Box_CH_ICW_VStart
            // 
            this.Box_CH_ICW_VStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_ICW_VStart.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_ICW_VStart.Location = new System.Drawing.Point(3, 37);
            this.Box_CH_ICW_VStart.Name = "Box_CH_ICW_VStart";
            this.Box_CH_ICW_VStart.ReadOnly = true;
            this.Box_CH_ICW_VStart.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_ICW_VStart.TabIndex = 1;
            // 
            // Box_CH_ICW_Width
            // 
            this.Box_CH_ICW_Width.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_ICW_Width.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_ICW_Width.Location = new System.Drawing.Point(3, 69);
            this.Box_CH_ICW_Width.Name = "Box_CH_ICW_Width";
            this.Box_CH_ICW_Width.ReadOnly = true;
            this.Box_CH_ICW_Width.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_ICW_Width.TabIndex = 2;
            // 
            // Box_CH_ICW_Height
            // 
            this.Box_CH_ICW_Height.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_ICW_Height.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_ICW_Height.Location = new System.Drawing.Point(3, 101);
            this.Box_CH_ICW_Height.Name = "Box_CH_ICW_Height";
            this.Box_CH_ICW_Height.ReadOnly = true;
            this.Box_CH_ICW_Height.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_ICW_Height.TabIndex = 3;
            // 
            // Label_CH_InputOrgWindow
            // 
            this.Label_CH_InputOrgWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CH_InputOrgWindow.AutoSize = true;
            this.Label_CH_InputOrgWindow.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CH_InputOrgWindow.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_InputOrgWindow.Location = new System.Drawing.Point(3, 101);
            this.Label_CH_InputOrgWindow.Name = "Label_CH_InputOrgWindow";
            this.Label_CH_InputOrgWindow.Size = new System.Drawing.Size(244, 12);
            this.Label_CH_InputOrgWindow.TabIndex = 6;
            this.Label_CH_InputOrgWindow.Text = "Orignal Input: ";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(3, 117);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.Label_CH_IOW_HStart);
            this.splitContainer5.Panel1.Controls.Add(this.Label_CH_IOW_VStart);
            this.splitContainer5.Panel1.Controls.Add(this.Label_CH_IOW_Height);
            this.splitContainer5.Panel1.Controls.Add(this.Label_CH_IOW_Width);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.tableLayoutPanel6);
            this.splitContainer5.Size = new System.Drawing.Size(244, 131);
            this.splitContainer5.SplitterDistance = 98;
            this.splitContainer5.TabIndex = 39;
            // 
            // Label_CH_IOW_HStart
            // 
            this.Label_CH_IOW_HStart.AutoSize = true;
            this.Label_CH_IOW_HStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_IOW_HStart.Location = new System.Drawing.Point(3, 8);
            this.Label_CH_IOW_HStart.Name = "Label_CH_IOW_HStart";
            this.Label_CH_IOW_HStart.Size = new System.Drawing.Size(81, 12);
            this.Label_CH_IOW_HStart.TabIndex = 1;
            this.Label_CH_IOW_HStart.Text = "Horizontal Start:";
            this.Label_CH_IOW_HStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_IOW_VStart
            // 
            this.Label_CH_IOW_VStart.AutoSize = true;
            this.Label_CH_IOW_VStart.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_IOW_VStart.Location = new System.Drawing.Point(3, 37);
            this.Label_CH_IOW_VStart.Name = "Label_CH_IOW_VStart";
            this.Label_CH_IOW_VStart.Size = new System.Drawing.Size(71, 12);
            this.Label_CH_IOW_VStart.TabIndex = 2;
            this.Label_CH_IOW_VStart.Text = "Vertical Start: ";
            this.Label_CH_IOW_VStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_IOW_Height
            // 
            this.Label_CH_IOW_Height.AutoSize = true;
            this.Label_CH_IOW_Height.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_IOW_Height.Location = new System.Drawing.Point(3, 105);
            this.Label_CH_IOW_Height.Name = "Label_CH_IOW_Height";
            this.Label_CH_IOW_Height.Size = new System.Drawing.Size(42, 12);
            this.Label_CH_IOW_Height.TabIndex = 12;
            this.Label_CH_IOW_Height.Text = "Height: ";
            this.Label_CH_IOW_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CH_IOW_Width
            // 
            this.Label_CH_IOW_Width.AutoSize = true;
            this.Label_CH_IOW_Width.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_IOW_Width.Location = new System.Drawing.Point(3, 72);
            this.Label_CH_IOW_Width.Name = "Label_CH_IOW_Width";
            this.Label_CH_IOW_Width.Size = new System.Drawing.Size(40, 12);
            this.Label_CH_IOW_Width.TabIndex = 3;
            this.Label_CH_IOW_Width.Text = "Width: ";
            this.Label_CH_IOW_Width.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.Box_CH_IOW_HStart, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.Box_CH_IOW_VStart, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.Box_CH_IOW_Width, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.Box_CH_IOW_Height, 0, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(142, 131);
            this.tableLayoutPanel6.TabIndex = 36;
            // 
            // Box_CH_IOW_HStart
            // 
            this.Box_CH_IOW_HStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_IOW_HStart.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_IOW_HStart.Location = new System.Drawing.Point(3, 5);
            this.Box_CH_IOW_HStart.Name = "Box_CH_IOW_HStart";
            this.Box_CH_IOW_HStart.ReadOnly = true;
            this.Box_CH_IOW_HStart.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_IOW_HStart.TabIndex = 0;
            // 
            // Box_CH_IOW_VStart
            // 
            this.Box_CH_IOW_VStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_IOW_VStart.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_IOW_VStart.Location = new System.Drawing.Point(3, 37);
            this.Box_CH_IOW_VStart.Name = "Box_CH_IOW_VStart";
            this.Box_CH_IOW_VStart.ReadOnly = true;
            this.Box_CH_IOW_VStart.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_IOW_VStart.TabIndex = 1;
            // 
            // Box_CH_IOW_Width
            // 
            this.Box_CH_IOW_Width.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_IOW_Width.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_IOW_Width.Location = new System.Drawing.Point(3, 69);
            this.Box_CH_IOW_Width.Name = "Box_CH_IOW_Width";
            this.Box_CH_IOW_Width.ReadOnly = true;
            this.Box_CH_IOW_Width.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_IOW_Width.TabIndex = 2;
            // 
            // Box_CH_IOW_Height
            // 
            this.Box_CH_IOW_Height.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Box_CH_IOW_Height.BackColor = System.Drawing.SystemColors.Window;
            this.Box_CH_IOW_Height.Location = new System.Drawing.Point(3, 102);
            this.Box_CH_IOW_Height.Name = "Box_CH_IOW_Height";
            this.Box_CH_IOW_Height.ReadOnly = true;
            this.Box_CH_IOW_Height.Size = new System.Drawing.Size(136, 22);
            this.Box_CH_IOW_Height.TabIndex = 3;
            // 
            // Label_CH_InputCapWindow
            // 
            this.Label_CH_InputCapWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CH_InputCapWindow.AutoSize = true;
            this.Label_CH_InputCapWindow.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CH_InputCapWindow.ForeColor = System.Drawing.Color.Red;
            this.Label_CH_InputCapWindow.Location = new System.Drawing.Point(3, 252);
            this.Label_CH_InputCapWindow.Name = "Label_CH_InputCapWindow";
            this.Label_CH_InputCapWindow.Size = new System.Drawing.Size(244, 12);
            this.Label_CH_InputCapWindow.TabIndex = 7;
            this.Label_CH_InputCapWindow.Text = "Capture Input:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer6);
            this.tabPage3.ImageIndex = 0;
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(256, 580);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Color Setting";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.tableLayoutPanel9);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.tableLayoutPanel8);
            this.splitContainer6.Size = new System.Drawing.Size(250, 574);
            this.splitContainer6.SplitterDistance = 173;
            this.splitContainer6.TabIndex = 0;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Brightness, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Brightness, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Contrast, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Contrast, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Saturation, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Hue, 0, 6);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Red, 0, 8);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Green, 0, 10);
            this.tableLayoutPanel9.Controls.Add(this.Label_CH_Blue, 0, 12);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Saturation, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Hue, 0, 7);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Red, 0, 9);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Green, 0, 11);
            this.tableLayoutPanel9.Controls.Add(this.BAR_CH_Blue, 0, 13);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 15;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(173, 574);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // Label_CH_Brightness
            // 
            this.Label_CH_Brightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Brightness.AutoSize = true;
            this.Label_CH_Brightness.Location = new System.Drawing.Point(3, 18);
            this.Label_CH_Brightness.Name = "Label_CH_Brightness";
            this.Label_CH_Brightness.Size = new System.Drawing.Size(57, 12);
            this.Label_CH_Brightness.TabIndex = 0;
            this.Label_CH_Brightness.Text = "Brightness:";
            // 
            // BAR_CH_Brightness
            // 
            this.BAR_CH_Brightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Brightness.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Brightness.Location = new System.Drawing.Point(3, 33);
            this.BAR_CH_Brightness.Maximum = 107;
            this.BAR_CH_Brightness.Minimum = -108;
            this.BAR_CH_Brightness.Name = "BAR_CH_Brightness";
            this.BAR_CH_Brightness.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Brightness.TabIndex = 1;
            this.BAR_CH_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Brightness.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Brightness.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // Label_CH_Contrast
            // 
            this.Label_CH_Contrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Contrast.AutoSize = true;
            this.Label_CH_Contrast.Location = new System.Drawing.Point(3, 78);
            this.Label_CH_Contrast.Name = "Label_CH_Contrast";
            this.Label_CH_Contrast.Size = new System.Drawing.Size(44, 12);
            this.Label_CH_Contrast.TabIndex = 2;
            this.Label_CH_Contrast.Text = "Contrast";
            // 
            // BAR_CH_Contrast
            // 
            this.BAR_CH_Contrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Contrast.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Contrast.Location = new System.Drawing.Point(3, 93);
            this.BAR_CH_Contrast.Maximum = 512;
            this.BAR_CH_Contrast.Name = "BAR_CH_Contrast";
            this.BAR_CH_Contrast.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Contrast.TabIndex = 3;
            this.BAR_CH_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Contrast.Value = 256;
            this.BAR_CH_Contrast.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Contrast.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // Label_CH_Saturation
            // 
            this.Label_CH_Saturation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Saturation.AutoSize = true;
            this.Label_CH_Saturation.Location = new System.Drawing.Point(3, 138);
            this.Label_CH_Saturation.Name = "Label_CH_Saturation";
            this.Label_CH_Saturation.Size = new System.Drawing.Size(52, 12);
            this.Label_CH_Saturation.TabIndex = 4;
            this.Label_CH_Saturation.Text = "Saturation";
            // 
            // Label_CH_Hue
            // 
            this.Label_CH_Hue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Hue.AutoSize = true;
            this.Label_CH_Hue.Location = new System.Drawing.Point(3, 198);
            this.Label_CH_Hue.Name = "Label_CH_Hue";
            this.Label_CH_Hue.Size = new System.Drawing.Size(24, 12);
            this.Label_CH_Hue.TabIndex = 5;
            this.Label_CH_Hue.Text = "Hue";
            // 
            // Label_CH_Red
            // 
            this.Label_CH_Red.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Red.AutoSize = true;
            this.Label_CH_Red.Location = new System.Drawing.Point(3, 258);
            this.Label_CH_Red.Name = "Label_CH_Red";
            this.Label_CH_Red.Size = new System.Drawing.Size(24, 12);
            this.Label_CH_Red.TabIndex = 6;
            this.Label_CH_Red.Text = "Red";
            // 
            // Label_CH_Green
            // 
            this.Label_CH_Green.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Green.AutoSize = true;
            this.Label_CH_Green.Location = new System.Drawing.Point(3, 318);
            this.Label_CH_Green.Name = "Label_CH_Green";
            this.Label_CH_Green.Size = new System.Drawing.Size(33, 12);
            this.Label_CH_Green.TabIndex = 7;
            this.Label_CH_Green.Text = "Green";
            // 
            // Label_CH_Blue
            // 
            this.Label_CH_Blue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.Label_CH_Blue.AutoSize = true;
            this.Label_CH_Blue.Location = new System.Drawing.Point(3, 378);
            this.Label_CH_Blue.Name = "Label_CH_Blue";
            this.Label_CH_Blue.Size = new System.Drawing.Size(27, 12);
            this.Label_CH_Blue.TabIndex = 8;
            this.Label_CH_Blue.Text = "Blue";
            // 
            // BAR_CH_Saturation
            // 
            this.BAR_CH_Saturation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Saturation.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Saturation.Location = new System.Drawing.Point(3, 153);
            this.BAR_CH_Saturation.Maximum = 512;
            this.BAR_CH_Saturation.Name = "BAR_CH_Saturation";
            this.BAR_CH_Saturation.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Saturation.TabIndex = 9;
            this.BAR_CH_Saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Saturation.Value = 256;
            this.BAR_CH_Saturation.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Saturation.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // BAR_CH_Hue
            // 
            this.BAR_CH_Hue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Hue.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Hue.Location = new System.Drawing.Point(3, 213);
            this.BAR_CH_Hue.Maximum = 180;
            this.BAR_CH_Hue.Minimum = -180;
            this.BAR_CH_Hue.Name = "BAR_CH_Hue";
            this.BAR_CH_Hue.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Hue.TabIndex = 10;
            this.BAR_CH_Hue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Hue.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Hue.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // BAR_CH_Red
            // 
            this.BAR_CH_Red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Red.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Red.Location = new System.Drawing.Point(3, 273);
            this.BAR_CH_Red.Maximum = 384;
            this.BAR_CH_Red.Minimum = 128;
            this.BAR_CH_Red.Name = "BAR_CH_Red";
            this.BAR_CH_Red.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Red.TabIndex = 11;
            this.BAR_CH_Red.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Red.Value = 256;
            this.BAR_CH_Red.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Red.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // BAR_CH_Green
            // 
            this.BAR_CH_Green.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Green.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Green.Location = new System.Drawing.Point(3, 333);
            this.BAR_CH_Green.Maximum = 384;
            this.BAR_CH_Green.Minimum = 128;
            this.BAR_CH_Green.Name = "BAR_CH_Green";
            this.BAR_CH_Green.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Green.TabIndex = 12;
            this.BAR_CH_Green.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Green.Value = 256;
            this.BAR_CH_Green.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Green.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // BAR_CH_Blue
            // 
            this.BAR_CH_Blue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAR_CH_Blue.BackColor = System.Drawing.Color.White;
            this.BAR_CH_Blue.Location = new System.Drawing.Point(3, 393);
            this.BAR_CH_Blue.Maximum = 384;
            this.BAR_CH_Blue.Minimum = 128;
            this.BAR_CH_Blue.Name = "BAR_CH_Blue";
            this.BAR_CH_Blue.Size = new System.Drawing.Size(167, 24);
            this.BAR_CH_Blue.TabIndex = 13;
            this.BAR_CH_Blue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BAR_CH_Blue.Value = 256;
            this.BAR_CH_Blue.MouseCaptureChanged += new System.EventHandler(this.BAR_CH_Color_MouseCaptureChanged);
            this.BAR_CH_Blue.Scroll += new System.EventHandler(this.BAR_CH_Color_Scroll);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Brightness, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Contrast, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Saturation, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Hue, 1, 7);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Red, 0, 9);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Green, 0, 11);
            this.tableLayoutPanel8.Controls.Add(this.NUD_CH_Blue, 0, 13);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 15;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(73, 574);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // NUD_CH_Brightness
            // 
            this.NUD_CH_Brightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Brightness.InterceptArrowKeys = false;
            this.NUD_CH_Brightness.Location = new System.Drawing.Point(3, 34);
            this.NUD_CH_Brightness.Maximum = new decimal(new int[] {
            107,
            0,
            0,
            0});
            this.NUD_CH_Brightness.Minimum = new decimal(new int[] {
            108,
            0,
            0,
            -2147483648});
            this.NUD_CH_Brightness.Name = "NUD_CH_Brightness";
            this.NUD_CH_Brightness.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Brightness.TabIndex = 0;
            this.NUD_CH_Brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Brightness.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Brightness.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Contrast
            // 
            this.NUD_CH_Contrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Contrast.Location = new System.Drawing.Point(3, 94);
            this.NUD_CH_Contrast.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.NUD_CH_Contrast.Name = "NUD_CH_Contrast";
            this.NUD_CH_Contrast.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Contrast.TabIndex = 1;
            this.NUD_CH_Contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Contrast.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Contrast.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Saturation
            // 
            this.NUD_CH_Saturation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Saturation.Location = new System.Drawing.Point(3, 154);
            this.NUD_CH_Saturation.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.NUD_CH_Saturation.Name = "NUD_CH_Saturation";
            this.NUD_CH_Saturation.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Saturation.TabIndex = 2;
            this.NUD_CH_Saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Saturation.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Saturation.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Hue
            // 
            this.NUD_CH_Hue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Hue.Location = new System.Drawing.Point(3, 214);
            this.NUD_CH_Hue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_CH_Hue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_CH_Hue.Name = "NUD_CH_Hue";
            this.NUD_CH_Hue.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Hue.TabIndex = 3;
            this.NUD_CH_Hue.Value = new decimal(new int[] {
            116,
            0,
            0,
            -2147483648});
            this.NUD_CH_Hue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Hue.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Hue.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Red
            // 
            this.NUD_CH_Red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Red.Location = new System.Drawing.Point(3, 274);
            this.NUD_CH_Red.Maximum = new decimal(new int[] {
            384,
            0,
            0,
            0});
            this.NUD_CH_Red.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Red.Name = "NUD_CH_Red";
            this.NUD_CH_Red.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Red.TabIndex = 4;
            this.NUD_CH_Red.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Red.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Red.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Red.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Green
            // 
            this.NUD_CH_Green.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Green.Location = new System.Drawing.Point(3, 334);
            this.NUD_CH_Green.Maximum = new decimal(new int[] {
            384,
            0,
            0,
            0});
            this.NUD_CH_Green.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Green.Name = "NUD_CH_Green";
            this.NUD_CH_Green.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Green.TabIndex = 5;
            this.NUD_CH_Green.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Green.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Green.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Green.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // NUD_CH_Blue
            // 
            this.NUD_CH_Blue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_CH_Blue.Location = new System.Drawing.Point(3, 394);
            this.NUD_CH_Blue.Maximum = new decimal(new int[] {
            384,
            0,
            0,
            0});
            this.NUD_CH_Blue.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Blue.Name = "NUD_CH_Blue";
            this.NUD_CH_Blue.Size = new System.Drawing.Size(67, 22);
            this.NUD_CH_Blue.TabIndex = 6;
            this.NUD_CH_Blue.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.NUD_CH_Blue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NUD_CH_Color_Modify);
            this.NUD_CH_Blue.MouseCaptureChanged += new System.EventHandler(this.NUD_CH_Color_MouseCaptureChanged);
            this.NUD_CH_Blue.ValueChanged += new System.EventHandler(this.NUD_CH_Color_ValueChanged);
            // 
            // toolStripPAPMode
            // 
            this.toolStripPAPMode.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPAPMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelPAPChannel,
            this.toolStripComboBoxPAPChannel,
            this.toolStripSeparator4,
            this.toolStripButtonChannelStateUpdate,
            this.toolStripButtonChannelColorBalance,
            this.toolStripButtonChannelAutoConfigure});
            this.toolStripPAPMode.Location = new System.Drawing.Point(0, 0);
            this.toolStripPAPMode.Name = "toolStripPAPMode";
            this.toolStripPAPMode.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPAPMode.Size = new System.Drawing.Size(264, 25);
            this.toolStripPAPMode.TabIndex = 0;
            this.toolStripPAPMode.Text = "toolStrip4";
            // 
            // toolStripLabelPAPChannel
            // 
            this.toolStripLabelPAPChannel.Name = "toolStripLabelPAPChannel";
            this.toolStripLabelPAPChannel.Size = new System.Drawing.Size(66, 22);
            this.toolStripLabelPAPChannel.Text = "Focus Input: ";
            // 
            // toolStripComboBoxPAPChannel
            // 
            this.toolStripComboBoxPAPChannel.Name = "toolStripComboBoxPAPChannel";
            this.toolStripComboBoxPAPChannel.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBoxPAPChannel.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPAPChannel_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonChannelStateUpdate
            // 
            this.toolStripButtonChannelStateUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChannelStateUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonChannelStateUpdate.Image")));
            this.toolStripButtonChannelStateUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChannelStateUpdate.Name = "toolStripButtonChannelStateUpdate";
            this.toolStripButtonChannelStateUpdate.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonChannelStateUpdate.Tag = "Channel Update";
            this.toolStripButtonChannelStateUpdate.Text = "Input Update";
            this.toolStripButtonChannelStateUpdate.Click += new System.EventHandler(this.toolStripButtonChannelStateUpdate_Click);
            // 
            // toolStripButtonChannelColorBalance
            // 
            this.toolStripButtonChannelColorBalance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChannelColorBalance.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonChannelColorBalance.Image")));
            this.toolStripButtonChannelColorBalance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChannelColorBalance.Name = "toolStripButtonChannelColorBalance";
            this.toolStripButtonChannelColorBalance.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonChannelColorBalance.Tag = "Color Balance";
            this.toolStripButtonChannelColorBalance.Text = "Color Balance";
            this.toolStripButtonChannelColorBalance.Click += new System.EventHandler(this.toolStripButtonChannelColorBalance_Click);
            // 
            // toolStripButtonChannelAutoConfigure
            // 
            this.toolStripButtonChannelAutoConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChannelAutoConfigure.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonChannelAutoConfigure.Image")));
            this.toolStripButtonChannelAutoConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChannelAutoConfigure.Name = "toolStripButtonChannelAutoConfigure";
            this.toolStripButtonChannelAutoConfigure.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonChannelAutoConfigure.Text = "Auto Configure";
            this.toolStripButtonChannelAutoConfigure.Click += new System.EventHandler(this.toolStripButtonChannelAutoConfigure_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Blue hills.jpg");
            this.imageList2.Images.SetKeyName(1, "Sunset.jpg");
            this.imageList2.Images.SetKeyName(2, "Water lilies.jpg");
            this.imageList2.Images.SetKeyName(3, "Winter.jpg");
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(848, 17);
            this.toolStripStatusLabelInfo.Spring = true;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(76, 20);
            this.toolStripDropDownButton1.Text = "ID: 0x55";
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(69, 20);
            this.toolStripDropDownButton3.Text = "COM 1";
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelInfo,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3});
            this.statusStripMain.Location = new System.Drawing.Point(0, 872);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1008, 22);
            this.statusStripMain.TabIndex = 7;
            this.statusStripMain.Text = "statusStripComPort";
            this.statusStripMain.Visible = false;
            this.statusStripMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStripMain_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(21, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 49);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(32, 405);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Visible = false;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.40206F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.59794F));
            this.tableLayoutPanel10.Controls.Add(this.numericUpDown2, 1, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown2.Location = new System.Drawing.Point(129, 39);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(68, 22);
            this.numericUpDown2.TabIndex = 0;
            // 
            // trackBar2
            // 
            this.trackBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar2.AutoSize = false;
            this.trackBar2.Location = new System.Drawing.Point(3, 3);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(82, 8);
            this.trackBar2.TabIndex = 1;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // FormFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 894);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuMainFuntion);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMainFuntion;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FormFrameControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Mutliviewer";
            this.SizeChanged += new System.EventHandler(this.FormFrameControl_SizeChanged);
            this.ParentChanged += new System.EventHandler(this.FormFrameControl_ParentChanged);
            this.Shown += new System.EventHandler(this.FormFrameControl_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormFrameControl_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFrameControl_KeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.menuMainFuntion.ResumeLayout(false);
            this.menuMainFuntion.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.panelPAPMode.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panelDisplayPAPMode.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlMainFunction.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_HStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_VStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Height)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_BlendDegree)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Hue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAR_CH_Blue)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Hue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CH_Blue)).EndInit();
            this.toolStripPAPMode.ResumeLayout(false);
            this.toolStripPAPMode.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
