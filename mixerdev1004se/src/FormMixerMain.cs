/*
 * Drives a four-input mixer device from one window: a frame panel where each input's output window
 * is drawn as a coloured frame, and a button panel with input source lists, window position boxes
 * and layout buttons. Each user action goes through FormMixerMainCommandStart, one DeviceCtrl
 * call, then FormMixerMainCommandEnd, which reads the device back with RefreshFromDevice before
 * GUICommandEnd. UIChangeRefreshFlag is raised while those refreshes fill the controls, so the
 * change events they set off are turned away by FormMixerMainCommandStart instead of sending
 * commands. The focused input is shared by the frame control, the radio buttons and the window
 * boxes, and SetFocusInput keeps them in step. Frame rectangles and device windows are converted
 * by scaling between the frame control's client size and the selected output resolution, and
 * FormSizeHandle resizes the window as either half of the split container is collapsed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows;
using System.Windows.Forms;

using BaseDeviceClass;
using jrd001UILib;
using midenia;
using mixerchip0002;


using System.Xml.Serialization;

namespace mixerdev1004se
{
    /// <summary>
    /// DeviceCtrl, GUICommandStart and GUICommandEnd are not declared in this class and are
    /// inherited members; every device command below goes through them.
    /// </summary>
    public class FormMixerMain : mixerdev1004seBaseForm
    {
        #region 变量定义
        private Image Image_ButtonBkgOn;
        private Image Image_ButtonBkgOff;

        /// <summary>
        /// Indexed by input number minus one, so it must keep four entries to match the four
        /// inputs, the four frames and the four radio buttons.
        /// </summary>
        public System.Drawing.Color[] ArrayInputColor;

        /// <summary>
        /// Written by the constructor and FormMixerMain_Resize, read only by FormSizeHandle when
        /// the frame panel is shown again outside maximized mode.
        /// </summary>
        private int FormSizeCtrlWidth;
        private int FormSizeCtrlHeight;
        /// <summary>
        /// Set only in the narrow branch of FormSizeHandle, and read by the other two branches to
        /// decide between maximizing and restoring the remembered size.
        /// </summary>
        private bool FormMaxMode;

        // Raised while the controls are filled from the device, so their change events send nothing.
        private bool UIChangeRefreshFlag;
        // The layout of the layout buttons: panel type (SetAllChannelOutputPanel) or full screen,
        // and the input it puts first.
        private byte PanelTypeSelectIndex;
        /// <summary>
        /// A 0-based input index that starts at 0, so input 1 is used until a focus button is
        /// pressed; choosing a panel type leaves it unchanged.
        /// </summary>
        private byte PanelChannelSelectIndex;
        /// <summary>
        /// Set by the Full Screen button and cleared only by a panel type button, so the focus and
        /// PAP buttons leave it as it was.
        /// </summary>
        private bool LayoutFullScreen;
        /// <summary>
        /// The focused frame's rectangle at mouse down; frameControlLayoutPAP_MouseUp sends a new
        /// window only when the rectangle differs from this one.
        /// </summary>
        private Rectangle FrameDragStartRect;
        #endregion

        #region 窗体控件定义
        private System.Windows.Forms.Button buttonControlFrame;
        private System.Windows.Forms.Button buttonFastLinkage;
        private System.Windows.Forms.Button buttonFormTopMost;
        private System.Windows.Forms.Button buttonControlButton;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem aaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aaaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aaToolStripMenuItem1;
        private jrd001UILib.DoubleBufferedPanel panelFormDisplay;
        private System.Windows.Forms.Panel panelLayoutContainer;
        private jrd001UILib.FrameControl frameControlLayoutPAP;
        private System.Windows.Forms.Panel panelToolMainContainer;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonFastLinkage;
        private System.Windows.Forms.ToolStripButton toolStripButtonPortSetting;
        private System.Windows.Forms.ToolStripButton toolStripButtonDebugSetting;
        private System.Windows.Forms.Button buttonLayoutFocusInput4;
        private System.Windows.Forms.ToolStrip toolStripOutputResolution;
        private System.Windows.Forms.ToolStripLabel toolStripLabelOutputResolution;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonOutputResolution;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution10;
        private System.Windows.Forms.Label labelInputHStart;
        private System.Windows.Forms.NumericUpDown numericUpDownInputWidth;
        private System.Windows.Forms.Label labelInputWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownInputVStart;
        private System.Windows.Forms.RadioButton radioButtonInput1;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.RadioButton radioButtonInput2;
        private System.Windows.Forms.ComboBox comboBoxSourceInput4;
        private System.Windows.Forms.ComboBox comboBoxSourceInput3;
        private System.Windows.Forms.ComboBox comboBoxSourceInput2;
        private System.Windows.Forms.ComboBox comboBoxSourceInput1;
        private System.Windows.Forms.RadioButton radioButtonInput4;
        private System.Windows.Forms.RadioButton radioButtonInput3;
        private System.Windows.Forms.NumericUpDown numericUpDownInputHeight;
        private System.Windows.Forms.Label labelInputHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownInputHStart;
        private System.Windows.Forms.Label labelInputVStart;
        private System.Windows.Forms.CheckBox checkBoxAspectRatio;
        private System.Windows.Forms.CheckBox checkBoxInputVisible;
        private System.Windows.Forms.Button buttonInputConfigure;
        private System.Windows.Forms.Button buttonLayoutFocusInput1;
        private System.Windows.Forms.Button buttonLayoutFocusInput3;
        private System.Windows.Forms.Button buttonLayoutSaveCustom8;
        private System.Windows.Forms.Button buttonLayoutSaveCustom6;
        private System.Windows.Forms.Button buttonLayoutSetCustom7;
        private System.Windows.Forms.Button buttonLayoutSaveCustom5;
        private System.Windows.Forms.Button buttonLayoutSetCustom8;
        private System.Windows.Forms.Button buttonLayoutSetCustom6;
        private System.Windows.Forms.Button buttonLayoutSetCustom5;
        private System.Windows.Forms.Button buttonLayoutSaveCustom7;
        private System.Windows.Forms.Button buttonLayoutLeftSide;
        private System.Windows.Forms.Button buttonLayoutBottomSide;
        private System.Windows.Forms.Button buttonInputColorBalance;
        private System.Windows.Forms.Button button1LayoutFocusInput2;
        private System.Windows.Forms.Button buttonLayoutTopSide;
        private System.Windows.Forms.ToolStrip toolStripPAPLayout;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPAPPersent;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPAPPersent;
        private System.Windows.Forms.ToolStripButton toolStripButtonAspectRatio;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPercentSign;
        private System.Windows.Forms.Button buttonLayoutRightSide;
        private System.Windows.Forms.Button buttonLayoutSaveCustom4;
        private System.Windows.Forms.Button buttonLayoutSaveCustom2;
        private System.Windows.Forms.Button buttonLayoutSetCustom3;
        private System.Windows.Forms.Button buttonLayoutSaveCustom1;
        private System.Windows.Forms.Button buttonLayoutSetCustom4;
        private System.Windows.Forms.Button buttonLayoutSetCustom2;
        private System.Windows.Forms.Button buttonLayoutSetCustom1;
        private System.Windows.Forms.Button buttonLayoutSaveCustom3;
        private System.Windows.Forms.GroupBox groupBoxLayoutControl;
        private System.Windows.Forms.GroupBox groupBoxInputControl;
        private System.Windows.Forms.Button buttonLayoutFullScreen;
        private System.Windows.Forms.Button buttonLayoutCross;
        private System.Windows.Forms.PictureBox pictureBoxKVMSwitchPC4;
        private System.Windows.Forms.PictureBox pictureBoxKVMSwitchPC3;
        private System.Windows.Forms.PictureBox pictureBoxSignalInput4;
        private System.Windows.Forms.PictureBox pictureBoxSignalInput3;
        private System.Windows.Forms.PictureBox pictureBoxKVMSwitchPC2;
        private System.Windows.Forms.PictureBox pictureBoxSignalInput2;
        private System.Windows.Forms.PictureBox pictureBoxKVMSwitchPC1;
        private System.Windows.Forms.PictureBox pictureBoxtSignalInput1;
        private System.Windows.Forms.Panel LayoutPAP_FT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLayoutPAP;
        private System.Windows.Forms.Panel LayoutPAP_FTL;
        private System.Windows.Forms.Panel LayoutPAP_FTR;
        private System.Windows.Forms.Panel LayoutPAP_FR;
        private System.Windows.Forms.Panel LayoutPAP_FBR;
        private System.Windows.Forms.Panel LayoutPAP_FB;
        private System.Windows.Forms.Panel panelLayoutPAP_FBL;
        private System.Windows.Forms.Panel LayoutPAP_FL;
        private System.Windows.Forms.Button buttonLayoutPAP;
        private System.Windows.Forms.ToolStripButton toolStripButtonPAPView;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution7;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResolution8;
        /// <summary>
        /// Owns panelFormDisplay, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        //构造函数。用于初始化窗体所有成员变量。
        public FormMixerMain()
        {
            // Must run before anything else here, because the steps below use controls it creates,
            // such as frameControlLayoutPAP.
            InitializeComponent();

            //Backcolor
            System.Drawing.Color[] backcolor = new System.Drawing.Color[4];
            // The colour order is red, blue, green, yellow, the same as the back colours of
            // radioButtonInput1..4. Input N uses entry N-1 here, and its frame colour and label
            // colour follow from that.
            backcolor[0] = System.Drawing.Color.Red;
            backcolor[1] = System.Drawing.Color.Blue;
            backcolor[2] = System.Drawing.Color.Green;
            backcolor[3] = System.Drawing.Color.Yellow;
            ArrayInputColor = backcolor;
            //Backcolor End

            //frameControlLayoutPAP控件初始化
            this.frameControlLayoutPAP.SetSubFrameNumber(4);
            
            // ArrayInputColor has exactly four entries, so this loop needs FrameArray to have no
            // more than four frames, or indexing throws. SetSubFrameNumber(4) must run first so
            // the frame count is already set.
            for (int i = 0; i < frameControlLayoutPAP.FrameArray.Length; i++){
                frameControlLayoutPAP.SetSubFrameArrayFrameColor((uint)i, this.ArrayInputColor[i]);
            }
            //frameControlLayoutPAP控件初始化完成

            //固定最小化前的最大化/正常显示记忆
            this.FormSizeCtrlWidth  = this.Width;
            // These hold the normal-state window size that FormSizeHandle restores when the panels
            // expand again. They start as the designer size.
            this.FormSizeCtrlHeight = this.Height;
            // The window starts out not remembered as maximized, so the first expand restores the
            // stored size.
            this.FormMaxMode = false;
        }

        //FormMixerMain窗体资源释放
        /// <summary>
        ///  清除正在使用的任何资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing){
                // components is created by InitializeComponent, so it is null only if construction
                // stopped before that point.
                if (components != null){
                    components.Dispose();
                }
            }
            // The base form is disposed in both cases, whether or not managed resources were
            // released above.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Besides building the controls, this wires the shared handlers: the thirteen layout
        /// buttons share buttonLayoutMode_Click, the eight save and eight set buttons each share
        /// one handler, the four source lists share comboBoxSourceInput_SelectedIndexChanged and
        /// the four window boxes share numericUpDownInputWindow_ValueChanged. The window boxes get
        /// a maximum of 2000 and keep the default minimum of 0. The form starts top-most, and the
        /// window height cannot go below 600.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMixerMain));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.panelLayoutContainer = new System.Windows.Forms.Panel();
            this.tableLayoutPanelLayoutPAP = new System.Windows.Forms.TableLayoutPanel();
            this.LayoutPAP_FT = new System.Windows.Forms.Panel();
            this.LayoutPAP_FTL = new System.Windows.Forms.Panel();
            this.LayoutPAP_FTR = new System.Windows.Forms.Panel();
            this.LayoutPAP_FR = new System.Windows.Forms.Panel();
            this.LayoutPAP_FBR = new System.Windows.Forms.Panel();
            this.LayoutPAP_FB = new System.Windows.Forms.Panel();
            this.panelLayoutPAP_FBL = new System.Windows.Forms.Panel();
            this.LayoutPAP_FL = new System.Windows.Forms.Panel();
            this.panelToolMainContainer = new System.Windows.Forms.Panel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFastLinkage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPortSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDebugSetting = new System.Windows.Forms.ToolStripButton();
            this.panelButton = new System.Windows.Forms.Panel();
            this.groupBoxInputControl = new System.Windows.Forms.GroupBox();
            this.buttonInputColorBalance = new System.Windows.Forms.Button();
            this.checkBoxInputVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxAspectRatio = new System.Windows.Forms.CheckBox();
            this.numericUpDownInputVStart = new System.Windows.Forms.NumericUpDown();
            this.labelInputHStart = new System.Windows.Forms.Label();
            this.labelInputWidth = new System.Windows.Forms.Label();
            this.numericUpDownInputWidth = new System.Windows.Forms.NumericUpDown();
            this.labelInputVStart = new System.Windows.Forms.Label();
            this.numericUpDownInputHStart = new System.Windows.Forms.NumericUpDown();
            this.labelInputHeight = new System.Windows.Forms.Label();
            this.numericUpDownInputHeight = new System.Windows.Forms.NumericUpDown();
            this.buttonInputConfigure = new System.Windows.Forms.Button();
            this.pictureBoxKVMSwitchPC4 = new System.Windows.Forms.PictureBox();
            this.groupBoxLayoutControl = new System.Windows.Forms.GroupBox();
            this.buttonFastLinkage = new System.Windows.Forms.Button();
            this.buttonLayoutPAP = new System.Windows.Forms.Button();
            this.buttonLayoutCross = new System.Windows.Forms.Button();
            this.buttonLayoutFullScreen = new System.Windows.Forms.Button();
            this.buttonLayoutFocusInput4 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom4 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom8 = new System.Windows.Forms.Button();
            this.buttonLayoutFocusInput3 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom6 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom2 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom7 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom5 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom3 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom8 = new System.Windows.Forms.Button();
            this.buttonLayoutFocusInput1 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom6 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom1 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom5 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom7 = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom4 = new System.Windows.Forms.Button();
            this.buttonLayoutBottomSide = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom2 = new System.Windows.Forms.Button();
            this.buttonLayoutLeftSide = new System.Windows.Forms.Button();
            this.buttonLayoutSetCustom1 = new System.Windows.Forms.Button();
            this.buttonLayoutSaveCustom3 = new System.Windows.Forms.Button();
            this.buttonLayoutTopSide = new System.Windows.Forms.Button();
            this.buttonLayoutRightSide = new System.Windows.Forms.Button();
            this.button1LayoutFocusInput2 = new System.Windows.Forms.Button();
            this.pictureBoxKVMSwitchPC3 = new System.Windows.Forms.PictureBox();
            this.radioButtonInput1 = new System.Windows.Forms.RadioButton();
            this.pictureBoxSignalInput4 = new System.Windows.Forms.PictureBox();
            this.radioButtonInput2 = new System.Windows.Forms.RadioButton();
            this.pictureBoxSignalInput3 = new System.Windows.Forms.PictureBox();
            this.radioButtonInput3 = new System.Windows.Forms.RadioButton();
            this.pictureBoxKVMSwitchPC2 = new System.Windows.Forms.PictureBox();
            this.radioButtonInput4 = new System.Windows.Forms.RadioButton();
            this.pictureBoxSignalInput2 = new System.Windows.Forms.PictureBox();
            this.comboBoxSourceInput1 = new System.Windows.Forms.ComboBox();
            this.pictureBoxKVMSwitchPC1 = new System.Windows.Forms.PictureBox();
            this.comboBoxSourceInput2 = new System.Windows.Forms.ComboBox();
            this.pictureBoxtSignalInput1 = new System.Windows.Forms.PictureBox();
            this.comboBoxSourceInput3 = new System.Windows.Forms.ComboBox();
            this.comboBoxSourceInput4 = new System.Windows.Forms.ComboBox();
            this.toolStripPAPLayout = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelPAPPersent = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPAPPersent = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelPercentSign = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonAspectRatio = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPAPView = new System.Windows.Forms.ToolStripButton();
            this.toolStripOutputResolution = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOutputResolution = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSplitButtonOutputResolution = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItemResolution1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResolution10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.aaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aaaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frameControlLayoutPAP = new jrd001UILib.FrameControl();
            this.panelFormDisplay = new jrd001UILib.DoubleBufferedPanel(this.components);
            this.buttonFormTopMost = new System.Windows.Forms.Button();
            this.buttonControlButton = new System.Windows.Forms.Button();
            this.buttonControlFrame = new System.Windows.Forms.Button();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panelLayoutContainer.SuspendLayout();
            this.tableLayoutPanelLayoutPAP.SuspendLayout();
            this.panelToolMainContainer.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.groupBoxInputControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputVStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputHStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC4)).BeginInit();
            this.groupBoxLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxtSignalInput1)).BeginInit();
            this.toolStripPAPLayout.SuspendLayout();
            this.toolStripOutputResolution.SuspendLayout();
            this.panelFormDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerMain.Panel1.Controls.Add(this.panelLayoutContainer);
            this.splitContainerMain.Panel1.Controls.Add(this.panelToolMainContainer);
            this.splitContainerMain.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerMain.Panel2.Controls.Add(this.panelButton);
            this.splitContainerMain.Panel2.Controls.Add(this.toolStripPAPLayout);
            this.splitContainerMain.Panel2.Controls.Add(this.toolStripOutputResolution);
            this.splitContainerMain.Panel2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitContainerMain.Size = new System.Drawing.Size(928, 542);
            this.splitContainerMain.SplitterDistance = 559;
            this.splitContainerMain.SplitterIncrement = 3;
            this.splitContainerMain.SplitterWidth = 3;
            this.splitContainerMain.TabIndex = 1;
            // 
            // panelLayoutContainer
            // 
            this.panelLayoutContainer.AutoScroll = true;
            this.panelLayoutContainer.BackColor = System.Drawing.Color.Transparent;
            this.panelLayoutContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLayoutContainer.Controls.Add(this.tableLayoutPanelLayoutPAP);
            this.panelLayoutContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayoutContainer.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutContainer.Name = "panelLayoutContainer";
            this.panelLayoutContainer.Size = new System.Drawing.Size(559, 468);
            this.panelLayoutContainer.TabIndex = 1;
            // 
            // tableLayoutPanelLayoutPAP
            // 
            this.tableLayoutPanelLayoutPAP.ColumnCount = 3;
            this.tableLayoutPanelLayoutPAP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelLayoutPAP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLayoutPAP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.frameControlLayoutPAP, 1, 1);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FT, 1, 0);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FTL, 0, 0);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FTR, 2, 0);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FR, 2, 1);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FBR, 2, 2);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FB, 1, 2);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.panelLayoutPAP_FBL, 0, 2);
            this.tableLayoutPanelLayoutPAP.Controls.Add(this.LayoutPAP_FL, 0, 1);
            this.tableLayoutPanelLayoutPAP.Location = new System.Drawing.Point(62, 80);
            this.tableLayoutPanelLayoutPAP.Name = "tableLayoutPanelLayoutPAP";
            this.tableLayoutPanelLayoutPAP.RowCount = 3;
            this.tableLayoutPanelLayoutPAP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelLayoutPAP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLayoutPAP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelLayoutPAP.Size = new System.Drawing.Size(618, 463);
            this.tableLayoutPanelLayoutPAP.TabIndex = 2;
            // 
            // LayoutPAP_FT
            // 
            this.LayoutPAP_FT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LayoutPAP_FT.BackColor = System.Drawing.Color.Transparent;
            this.LayoutPAP_FT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FT.BackgroundImage")));
            this.LayoutPAP_FT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FT.Location = new System.Drawing.Point(32, 0);
            this.LayoutPAP_FT.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FT.Name = "LayoutPAP_FT";
            this.LayoutPAP_FT.Size = new System.Drawing.Size(554, 32);
            this.LayoutPAP_FT.TabIndex = 1;
            // 
            // LayoutPAP_FTL
            // 
            this.LayoutPAP_FTL.BackColor = System.Drawing.Color.Transparent;
            this.LayoutPAP_FTL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FTL.BackgroundImage")));
            this.LayoutPAP_FTL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FTL.Location = new System.Drawing.Point(0, 0);
            this.LayoutPAP_FTL.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FTL.Name = "LayoutPAP_FTL";
            this.LayoutPAP_FTL.Size = new System.Drawing.Size(32, 32);
            this.LayoutPAP_FTL.TabIndex = 2;
            // 
            // LayoutPAP_FTR
            // 
            this.LayoutPAP_FTR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FTR.BackgroundImage")));
            this.LayoutPAP_FTR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FTR.Location = new System.Drawing.Point(586, 0);
            this.LayoutPAP_FTR.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FTR.Name = "LayoutPAP_FTR";
            this.LayoutPAP_FTR.Size = new System.Drawing.Size(32, 32);
            this.LayoutPAP_FTR.TabIndex = 3;
            // 
            // LayoutPAP_FR
            // 
            this.LayoutPAP_FR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FR.BackgroundImage")));
            this.LayoutPAP_FR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FR.Location = new System.Drawing.Point(586, 32);
            this.LayoutPAP_FR.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FR.Name = "LayoutPAP_FR";
            this.LayoutPAP_FR.Size = new System.Drawing.Size(32, 399);
            this.LayoutPAP_FR.TabIndex = 4;
            // 
            // LayoutPAP_FBR
            // 
            this.LayoutPAP_FBR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FBR.BackgroundImage")));
            this.LayoutPAP_FBR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FBR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FBR.Location = new System.Drawing.Point(586, 431);
            this.LayoutPAP_FBR.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FBR.Name = "LayoutPAP_FBR";
            this.LayoutPAP_FBR.Size = new System.Drawing.Size(32, 32);
            this.LayoutPAP_FBR.TabIndex = 5;
            // 
            // LayoutPAP_FB
            // 
            this.LayoutPAP_FB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FB.BackgroundImage")));
            this.LayoutPAP_FB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FB.Location = new System.Drawing.Point(32, 431);
            this.LayoutPAP_FB.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FB.Name = "LayoutPAP_FB";
            this.LayoutPAP_FB.Size = new System.Drawing.Size(554, 32);
            this.LayoutPAP_FB.TabIndex = 6;
            // 
            // panelLayoutPAP_FBL
            // 
            this.panelLayoutPAP_FBL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLayoutPAP_FBL.BackgroundImage")));
            this.panelLayoutPAP_FBL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelLayoutPAP_FBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayoutPAP_FBL.Location = new System.Drawing.Point(0, 431);
            this.panelLayoutPAP_FBL.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutPAP_FBL.Name = "panelLayoutPAP_FBL";
            this.panelLayoutPAP_FBL.Size = new System.Drawing.Size(32, 32);
            this.panelLayoutPAP_FBL.TabIndex = 7;
            // 
            // LayoutPAP_FL
            // 
            this.LayoutPAP_FL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LayoutPAP_FL.BackgroundImage")));
            this.LayoutPAP_FL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LayoutPAP_FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPAP_FL.Location = new System.Drawing.Point(0, 32);
            this.LayoutPAP_FL.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPAP_FL.Name = "LayoutPAP_FL";
            this.LayoutPAP_FL.Size = new System.Drawing.Size(32, 399);
            this.LayoutPAP_FL.TabIndex = 8;
            // 
            // panelToolMainContainer
            // 
            this.panelToolMainContainer.Controls.Add(this.toolStripMain);
            this.panelToolMainContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelToolMainContainer.Location = new System.Drawing.Point(0, 468);
            this.panelToolMainContainer.Name = "panelToolMainContainer";
            this.panelToolMainContainer.Size = new System.Drawing.Size(559, 74);
            this.panelToolMainContainer.TabIndex = 1;
            // 
            // toolStripMain
            // 
            this.toolStripMain.AutoSize = false;
            this.toolStripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripMain.BackgroundImage")));
            this.toolStripMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFastLinkage,
            this.toolStripButtonPortSetting,
            this.toolStripButtonDebugSetting});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(559, 74);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "Main Tool Bar";
            // 
            // toolStripButtonFastLinkage
            // 
            this.toolStripButtonFastLinkage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFastLinkage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFastLinkage.Image")));
            this.toolStripButtonFastLinkage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFastLinkage.Name = "toolStripButtonFastLinkage";
            this.toolStripButtonFastLinkage.Click += new System.EventHandler(this.FastLinkage_Click);
            this.toolStripButtonFastLinkage.Size = new System.Drawing.Size(68, 71);
            this.toolStripButtonFastLinkage.Text = "Fast Linkage";
            // 
            // toolStripButtonPortSetting
            // 
            this.toolStripButtonPortSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPortSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPortSetting.Image")));
            this.toolStripButtonPortSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPortSetting.Name = "toolStripButtonPortSetting";
            this.toolStripButtonPortSetting.Click += new System.EventHandler(this.toolStripButtonPortSetting_Click);
            this.toolStripButtonPortSetting.Size = new System.Drawing.Size(68, 71);
            this.toolStripButtonPortSetting.Text = "toolStripButton3";
            // 
            // toolStripButtonDebugSetting
            // 
            this.toolStripButtonDebugSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDebugSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDebugSetting.Image")));
            this.toolStripButtonDebugSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDebugSetting.Name = "toolStripButtonDebugSetting";
            this.toolStripButtonDebugSetting.Click += new System.EventHandler(this.toolStripButtonDebugSetting_Click);
            this.toolStripButtonDebugSetting.Size = new System.Drawing.Size(68, 71);
            this.toolStripButtonDebugSetting.Text = "toolStripButton4";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.groupBoxInputControl);
            this.panelButton.Controls.Add(this.pictureBoxKVMSwitchPC4);
            this.panelButton.Controls.Add(this.groupBoxLayoutControl);
            this.panelButton.Controls.Add(this.pictureBoxKVMSwitchPC3);
            this.panelButton.Controls.Add(this.radioButtonInput1);
            this.panelButton.Controls.Add(this.pictureBoxSignalInput4);
            this.panelButton.Controls.Add(this.radioButtonInput2);
            this.panelButton.Controls.Add(this.pictureBoxSignalInput3);
            this.panelButton.Controls.Add(this.radioButtonInput3);
            this.panelButton.Controls.Add(this.pictureBoxKVMSwitchPC2);
            this.panelButton.Controls.Add(this.radioButtonInput4);
            this.panelButton.Controls.Add(this.pictureBoxSignalInput2);
            this.panelButton.Controls.Add(this.comboBoxSourceInput1);
            this.panelButton.Controls.Add(this.pictureBoxKVMSwitchPC1);
            this.panelButton.Controls.Add(this.comboBoxSourceInput2);
            this.panelButton.Controls.Add(this.pictureBoxtSignalInput1);
            this.panelButton.Controls.Add(this.comboBoxSourceInput3);
            this.panelButton.Controls.Add(this.comboBoxSourceInput4);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButton.Location = new System.Drawing.Point(0, 55);
            this.panelButton.Margin = new System.Windows.Forms.Padding(0);
            this.panelButton.MaximumSize = new System.Drawing.Size(365, 0);
            this.panelButton.MinimumSize = new System.Drawing.Size(365, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(365, 487);
            this.panelButton.TabIndex = 3;
            // 
            // groupBoxInputControl
            // 
            this.groupBoxInputControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBoxInputControl.Controls.Add(this.buttonInputColorBalance);
            this.groupBoxInputControl.Controls.Add(this.checkBoxInputVisible);
            this.groupBoxInputControl.Controls.Add(this.checkBoxAspectRatio);
            this.groupBoxInputControl.Controls.Add(this.numericUpDownInputVStart);
            this.groupBoxInputControl.Controls.Add(this.labelInputHStart);
            this.groupBoxInputControl.Controls.Add(this.labelInputWidth);
            this.groupBoxInputControl.Controls.Add(this.numericUpDownInputWidth);
            this.groupBoxInputControl.Controls.Add(this.labelInputVStart);
            this.groupBoxInputControl.Controls.Add(this.numericUpDownInputHStart);
            this.groupBoxInputControl.Controls.Add(this.labelInputHeight);
            this.groupBoxInputControl.Controls.Add(this.numericUpDownInputHeight);
            this.groupBoxInputControl.Controls.Add(this.buttonInputConfigure);
            this.groupBoxInputControl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxInputControl.Location = new System.Drawing.Point(6, 116);
            this.groupBoxInputControl.Name = "groupBoxInputControl";
            this.groupBoxInputControl.Size = new System.Drawing.Size(349, 150);
            this.groupBoxInputControl.TabIndex = 62;
            this.groupBoxInputControl.TabStop = false;
            this.groupBoxInputControl.Text = "Input Poa / Size";
            // 
            // buttonInputColorBalance
            // 
            this.buttonInputColorBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInputColorBalance.BackgroundImage")));
            this.buttonInputColorBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInputColorBalance.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputColorBalance.Image")));
            this.buttonInputColorBalance.Location = new System.Drawing.Point(8, 104);
            this.buttonInputColorBalance.Name = "buttonInputColorBalance";
            this.buttonInputColorBalance.Click += new System.EventHandler(this.buttonInputColorBalance_Click);
            this.buttonInputColorBalance.Size = new System.Drawing.Size(38, 38);
            this.buttonInputColorBalance.TabIndex = 38;
            this.buttonInputColorBalance.UseVisualStyleBackColor = true;
            // 
            // checkBoxInputVisible
            // 
            this.checkBoxInputVisible.AutoSize = true;
            this.checkBoxInputVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxInputVisible.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxInputVisible.Location = new System.Drawing.Point(9, 21);
            this.checkBoxInputVisible.Name = "checkBoxInputVisible";
            this.checkBoxInputVisible.CheckedChanged += new System.EventHandler(this.checkBoxInputVisible_CheckedChanged);
            this.checkBoxInputVisible.Size = new System.Drawing.Size(106, 20);
            this.checkBoxInputVisible.TabIndex = 32;
            this.checkBoxInputVisible.Text = "Input Visible";
            this.checkBoxInputVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxAspectRatio
            // 
            this.checkBoxAspectRatio.AutoSize = true;
            this.checkBoxAspectRatio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAspectRatio.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxAspectRatio.Location = new System.Drawing.Point(197, 21);
            this.checkBoxAspectRatio.Name = "checkBoxAspectRatio";
            this.checkBoxAspectRatio.Size = new System.Drawing.Size(106, 20);
            this.checkBoxAspectRatio.TabIndex = 33;
            this.checkBoxAspectRatio.Text = "Aspect Ratio";
            this.checkBoxAspectRatio.UseVisualStyleBackColor = true;
            // 
            // numericUpDownInputVStart
            // 
            this.numericUpDownInputVStart.BackColor = System.Drawing.Color.Black;
            this.numericUpDownInputVStart.ForeColor = System.Drawing.Color.White;
            this.numericUpDownInputVStart.Location = new System.Drawing.Point(87, 71);
            this.numericUpDownInputVStart.Name = "numericUpDownInputVStart";
            this.numericUpDownInputVStart.Maximum = 2000;
            this.numericUpDownInputVStart.ValueChanged += new System.EventHandler(this.numericUpDownInputWindow_ValueChanged);
            this.numericUpDownInputVStart.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownInputVStart.TabIndex = 17;
            // 
            // labelInputHStart
            // 
            this.labelInputHStart.AutoSize = true;
            this.labelInputHStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputHStart.ForeColor = System.Drawing.Color.Blue;
            this.labelInputHStart.Location = new System.Drawing.Point(6, 45);
            this.labelInputHStart.Name = "labelInputHStart";
            this.labelInputHStart.Size = new System.Drawing.Size(51, 16);
            this.labelInputHStart.TabIndex = 16;
            this.labelInputHStart.Text = "H Start";
            // 
            // labelInputWidth
            // 
            this.labelInputWidth.AutoSize = true;
            this.labelInputWidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputWidth.ForeColor = System.Drawing.Color.Blue;
            this.labelInputWidth.Location = new System.Drawing.Point(194, 45);
            this.labelInputWidth.Name = "labelInputWidth";
            this.labelInputWidth.Size = new System.Drawing.Size(45, 16);
            this.labelInputWidth.TabIndex = 18;
            this.labelInputWidth.Text = "Width";
            // 
            // numericUpDownInputWidth
            // 
            this.numericUpDownInputWidth.BackColor = System.Drawing.Color.Black;
            this.numericUpDownInputWidth.ForeColor = System.Drawing.Color.White;
            this.numericUpDownInputWidth.Location = new System.Drawing.Point(260, 43);
            this.numericUpDownInputWidth.Name = "numericUpDownInputWidth";
            this.numericUpDownInputWidth.Maximum = 2000;
            this.numericUpDownInputWidth.ValueChanged += new System.EventHandler(this.numericUpDownInputWindow_ValueChanged);
            this.numericUpDownInputWidth.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownInputWidth.TabIndex = 19;
            // 
            // labelInputVStart
            // 
            this.labelInputVStart.AutoSize = true;
            this.labelInputVStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputVStart.ForeColor = System.Drawing.Color.Blue;
            this.labelInputVStart.Location = new System.Drawing.Point(6, 70);
            this.labelInputVStart.Name = "labelInputVStart";
            this.labelInputVStart.Size = new System.Drawing.Size(51, 16);
            this.labelInputVStart.TabIndex = 28;
            this.labelInputVStart.Text = "V Start";
            // 
            // numericUpDownInputHStart
            // 
            this.numericUpDownInputHStart.BackColor = System.Drawing.Color.Black;
            this.numericUpDownInputHStart.ForeColor = System.Drawing.Color.White;
            this.numericUpDownInputHStart.Location = new System.Drawing.Point(88, 43);
            this.numericUpDownInputHStart.Name = "numericUpDownInputHStart";
            this.numericUpDownInputHStart.Maximum = 2000;
            this.numericUpDownInputHStart.ValueChanged += new System.EventHandler(this.numericUpDownInputWindow_ValueChanged);
            this.numericUpDownInputHStart.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownInputHStart.TabIndex = 29;
            // 
            // labelInputHeight
            // 
            this.labelInputHeight.AutoSize = true;
            this.labelInputHeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputHeight.ForeColor = System.Drawing.Color.Blue;
            this.labelInputHeight.Location = new System.Drawing.Point(194, 71);
            this.labelInputHeight.Name = "labelInputHeight";
            this.labelInputHeight.Size = new System.Drawing.Size(49, 16);
            this.labelInputHeight.TabIndex = 30;
            this.labelInputHeight.Text = "Height";
            // 
            // numericUpDownInputHeight
            // 
            this.numericUpDownInputHeight.BackColor = System.Drawing.Color.Black;
            this.numericUpDownInputHeight.ForeColor = System.Drawing.Color.White;
            this.numericUpDownInputHeight.Location = new System.Drawing.Point(260, 71);
            this.numericUpDownInputHeight.Name = "numericUpDownInputHeight";
            this.numericUpDownInputHeight.Maximum = 2000;
            this.numericUpDownInputHeight.ValueChanged += new System.EventHandler(this.numericUpDownInputWindow_ValueChanged);
            this.numericUpDownInputHeight.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownInputHeight.TabIndex = 31;
            // 
            // buttonInputConfigure
            // 
            this.buttonInputConfigure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInputConfigure.BackgroundImage")));
            this.buttonInputConfigure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInputConfigure.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputConfigure.Image")));
            this.buttonInputConfigure.Location = new System.Drawing.Point(50, 104);
            this.buttonInputConfigure.Name = "buttonInputConfigure";
            this.buttonInputConfigure.Click += new System.EventHandler(this.buttonInputConfigure_Click);
            this.buttonInputConfigure.Size = new System.Drawing.Size(38, 38);
            this.buttonInputConfigure.TabIndex = 37;
            this.buttonInputConfigure.UseVisualStyleBackColor = true;
            // 
            // pictureBoxKVMSwitchPC4
            // 
            this.pictureBoxKVMSwitchPC4.Location = new System.Drawing.Point(208, 90);
            this.pictureBoxKVMSwitchPC4.Name = "pictureBoxKVMSwitchPC4";
            this.pictureBoxKVMSwitchPC4.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxKVMSwitchPC4.TabIndex = 70;
            this.pictureBoxKVMSwitchPC4.TabStop = false;
            // 
            // groupBoxLayoutControl
            // 
            this.groupBoxLayoutControl.Controls.Add(this.buttonFastLinkage);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutPAP);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutCross);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutFullScreen);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutFocusInput4);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom4);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom8);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutFocusInput3);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom6);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom2);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom7);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom5);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom3);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom8);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutFocusInput1);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom6);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom1);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom5);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom7);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom4);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutBottomSide);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom2);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutLeftSide);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSetCustom1);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutSaveCustom3);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutTopSide);
            this.groupBoxLayoutControl.Controls.Add(this.buttonLayoutRightSide);
            this.groupBoxLayoutControl.Controls.Add(this.button1LayoutFocusInput2);
            this.groupBoxLayoutControl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLayoutControl.Location = new System.Drawing.Point(6, 272);
            this.groupBoxLayoutControl.Name = "groupBoxLayoutControl";
            this.groupBoxLayoutControl.Size = new System.Drawing.Size(349, 195);
            this.groupBoxLayoutControl.TabIndex = 63;
            this.groupBoxLayoutControl.TabStop = false;
            this.groupBoxLayoutControl.Text = "Layout Control";
            // 
            // buttonFastLinkage
            // 
            this.buttonFastLinkage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFastLinkage.BackgroundImage")));
            this.buttonFastLinkage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFastLinkage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFastLinkage.Location = new System.Drawing.Point(219, 21);
            this.buttonFastLinkage.Name = "buttonFastLinkage";
            this.buttonFastLinkage.Click += new System.EventHandler(this.FastLinkage_Click);
            this.buttonFastLinkage.Size = new System.Drawing.Size(38, 38);
            this.buttonFastLinkage.TabIndex = 64;
            this.buttonFastLinkage.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutPAP
            // 
            this.buttonLayoutPAP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutPAP.BackgroundImage")));
            this.buttonLayoutPAP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutPAP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutPAP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLayoutPAP.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutPAP.Image")));
            this.buttonLayoutPAP.Location = new System.Drawing.Point(177, 21);
            this.buttonLayoutPAP.Name = "buttonLayoutPAP";
            this.buttonLayoutPAP.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutPAP.TabIndex = 39;
            this.buttonLayoutPAP.UseVisualStyleBackColor = true;
            this.buttonLayoutPAP.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutCross
            // 
            this.buttonLayoutCross.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutCross.BackgroundImage")));
            this.buttonLayoutCross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutCross.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutCross.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutCross.Image")));
            this.buttonLayoutCross.Location = new System.Drawing.Point(51, 63);
            this.buttonLayoutCross.Name = "buttonLayoutCross";
            this.buttonLayoutCross.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutCross.TabIndex = 63;
            this.buttonLayoutCross.UseVisualStyleBackColor = true;
            this.buttonLayoutCross.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutFullScreen
            // 
            this.buttonLayoutFullScreen.BackColor = System.Drawing.Color.Black;
            this.buttonLayoutFullScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFullScreen.BackgroundImage")));
            this.buttonLayoutFullScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutFullScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFullScreen.Image")));
            this.buttonLayoutFullScreen.Location = new System.Drawing.Point(9, 63);
            this.buttonLayoutFullScreen.Name = "buttonLayoutFullScreen";
            this.buttonLayoutFullScreen.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutFullScreen.TabIndex = 62;
            this.buttonLayoutFullScreen.UseVisualStyleBackColor = false;
            this.buttonLayoutFullScreen.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutFocusInput4
            // 
            this.buttonLayoutFocusInput4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput4.BackgroundImage")));
            this.buttonLayoutFocusInput4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutFocusInput4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutFocusInput4.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput4.Image")));
            this.buttonLayoutFocusInput4.Location = new System.Drawing.Point(135, 21);
            this.buttonLayoutFocusInput4.Name = "buttonLayoutFocusInput4";
            this.buttonLayoutFocusInput4.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutFocusInput4.TabIndex = 4;
            this.buttonLayoutFocusInput4.UseVisualStyleBackColor = true;
            this.buttonLayoutFocusInput4.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutSaveCustom4
            // 
            this.buttonLayoutSaveCustom4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom4.BackgroundImage")));
            this.buttonLayoutSaveCustom4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom4.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom4.Image")));
            this.buttonLayoutSaveCustom4.Location = new System.Drawing.Point(135, 147);
            this.buttonLayoutSaveCustom4.Name = "buttonLayoutSaveCustom4";
            this.buttonLayoutSaveCustom4.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom4.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom4.TabIndex = 61;
            this.buttonLayoutSaveCustom4.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom8
            // 
            this.buttonLayoutSaveCustom8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom8.BackgroundImage")));
            this.buttonLayoutSaveCustom8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom8.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom8.Image")));
            this.buttonLayoutSaveCustom8.Location = new System.Drawing.Point(303, 147);
            this.buttonLayoutSaveCustom8.Name = "buttonLayoutSaveCustom8";
            this.buttonLayoutSaveCustom8.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom8.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom8.TabIndex = 49;
            this.buttonLayoutSaveCustom8.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutFocusInput3
            // 
            this.buttonLayoutFocusInput3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput3.BackgroundImage")));
            this.buttonLayoutFocusInput3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutFocusInput3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutFocusInput3.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput3.Image")));
            this.buttonLayoutFocusInput3.Location = new System.Drawing.Point(93, 21);
            this.buttonLayoutFocusInput3.Name = "buttonLayoutFocusInput3";
            this.buttonLayoutFocusInput3.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutFocusInput3.TabIndex = 34;
            this.buttonLayoutFocusInput3.UseVisualStyleBackColor = true;
            this.buttonLayoutFocusInput3.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutSaveCustom6
            // 
            this.buttonLayoutSaveCustom6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom6.BackgroundImage")));
            this.buttonLayoutSaveCustom6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom6.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom6.Image")));
            this.buttonLayoutSaveCustom6.Location = new System.Drawing.Point(219, 147);
            this.buttonLayoutSaveCustom6.Name = "buttonLayoutSaveCustom6";
            this.buttonLayoutSaveCustom6.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom6.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom6.TabIndex = 48;
            this.buttonLayoutSaveCustom6.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom2
            // 
            this.buttonLayoutSaveCustom2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom2.BackgroundImage")));
            this.buttonLayoutSaveCustom2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom2.Image")));
            this.buttonLayoutSaveCustom2.Location = new System.Drawing.Point(51, 147);
            this.buttonLayoutSaveCustom2.Name = "buttonLayoutSaveCustom2";
            this.buttonLayoutSaveCustom2.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom2.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom2.TabIndex = 60;
            this.buttonLayoutSaveCustom2.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSetCustom7
            // 
            this.buttonLayoutSetCustom7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom7.BackgroundImage")));
            this.buttonLayoutSetCustom7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom7.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom7.Image")));
            this.buttonLayoutSetCustom7.Location = new System.Drawing.Point(261, 105);
            this.buttonLayoutSetCustom7.Name = "buttonLayoutSetCustom7";
            this.buttonLayoutSetCustom7.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom7.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom7.TabIndex = 47;
            this.buttonLayoutSetCustom7.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom5
            // 
            this.buttonLayoutSaveCustom5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom5.BackgroundImage")));
            this.buttonLayoutSaveCustom5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom5.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom5.Image")));
            this.buttonLayoutSaveCustom5.Location = new System.Drawing.Point(177, 147);
            this.buttonLayoutSaveCustom5.Name = "buttonLayoutSaveCustom5";
            this.buttonLayoutSaveCustom5.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom5.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom5.TabIndex = 46;
            this.buttonLayoutSaveCustom5.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSetCustom3
            // 
            this.buttonLayoutSetCustom3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom3.BackgroundImage")));
            this.buttonLayoutSetCustom3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom3.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom3.Image")));
            this.buttonLayoutSetCustom3.Location = new System.Drawing.Point(93, 105);
            this.buttonLayoutSetCustom3.Name = "buttonLayoutSetCustom3";
            this.buttonLayoutSetCustom3.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom3.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom3.TabIndex = 59;
            this.buttonLayoutSetCustom3.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSetCustom8
            // 
            this.buttonLayoutSetCustom8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom8.BackgroundImage")));
            this.buttonLayoutSetCustom8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom8.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom8.Image")));
            this.buttonLayoutSetCustom8.Location = new System.Drawing.Point(303, 105);
            this.buttonLayoutSetCustom8.Name = "buttonLayoutSetCustom8";
            this.buttonLayoutSetCustom8.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom8.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom8.TabIndex = 45;
            this.buttonLayoutSetCustom8.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutFocusInput1
            // 
            this.buttonLayoutFocusInput1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput1.BackgroundImage")));
            this.buttonLayoutFocusInput1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutFocusInput1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutFocusInput1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLayoutFocusInput1.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutFocusInput1.Image")));
            this.buttonLayoutFocusInput1.Location = new System.Drawing.Point(9, 21);
            this.buttonLayoutFocusInput1.Name = "buttonLayoutFocusInput1";
            this.buttonLayoutFocusInput1.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutFocusInput1.TabIndex = 36;
            this.buttonLayoutFocusInput1.UseVisualStyleBackColor = true;
            this.buttonLayoutFocusInput1.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutSetCustom6
            // 
            this.buttonLayoutSetCustom6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom6.BackgroundImage")));
            this.buttonLayoutSetCustom6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom6.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom6.Image")));
            this.buttonLayoutSetCustom6.Location = new System.Drawing.Point(219, 105);
            this.buttonLayoutSetCustom6.Name = "buttonLayoutSetCustom6";
            this.buttonLayoutSetCustom6.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom6.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom6.TabIndex = 44;
            this.buttonLayoutSetCustom6.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom1
            // 
            this.buttonLayoutSaveCustom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom1.BackgroundImage")));
            this.buttonLayoutSaveCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom1.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom1.Image")));
            this.buttonLayoutSaveCustom1.Location = new System.Drawing.Point(9, 147);
            this.buttonLayoutSaveCustom1.Name = "buttonLayoutSaveCustom1";
            this.buttonLayoutSaveCustom1.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom1.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom1.TabIndex = 58;
            this.buttonLayoutSaveCustom1.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSetCustom5
            // 
            this.buttonLayoutSetCustom5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom5.BackgroundImage")));
            this.buttonLayoutSetCustom5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom5.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom5.Image")));
            this.buttonLayoutSetCustom5.Location = new System.Drawing.Point(177, 105);
            this.buttonLayoutSetCustom5.Name = "buttonLayoutSetCustom5";
            this.buttonLayoutSetCustom5.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom5.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom5.TabIndex = 43;
            this.buttonLayoutSetCustom5.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom7
            // 
            this.buttonLayoutSaveCustom7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom7.BackgroundImage")));
            this.buttonLayoutSaveCustom7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom7.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom7.Image")));
            this.buttonLayoutSaveCustom7.Location = new System.Drawing.Point(261, 147);
            this.buttonLayoutSaveCustom7.Name = "buttonLayoutSaveCustom7";
            this.buttonLayoutSaveCustom7.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom7.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom7.TabIndex = 42;
            this.buttonLayoutSaveCustom7.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSetCustom4
            // 
            this.buttonLayoutSetCustom4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom4.BackgroundImage")));
            this.buttonLayoutSetCustom4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom4.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom4.Image")));
            this.buttonLayoutSetCustom4.Location = new System.Drawing.Point(135, 105);
            this.buttonLayoutSetCustom4.Name = "buttonLayoutSetCustom4";
            this.buttonLayoutSetCustom4.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom4.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom4.TabIndex = 57;
            this.buttonLayoutSetCustom4.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutBottomSide
            // 
            this.buttonLayoutBottomSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutBottomSide.BackgroundImage")));
            this.buttonLayoutBottomSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutBottomSide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutBottomSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLayoutBottomSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutBottomSide.Image")));
            this.buttonLayoutBottomSide.Location = new System.Drawing.Point(135, 63);
            this.buttonLayoutBottomSide.Name = "buttonLayoutBottomSide";
            this.buttonLayoutBottomSide.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutBottomSide.TabIndex = 39;
            this.buttonLayoutBottomSide.UseVisualStyleBackColor = true;
            this.buttonLayoutBottomSide.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutSetCustom2
            // 
            this.buttonLayoutSetCustom2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom2.BackgroundImage")));
            this.buttonLayoutSetCustom2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom2.Image")));
            this.buttonLayoutSetCustom2.Location = new System.Drawing.Point(51, 105);
            this.buttonLayoutSetCustom2.Name = "buttonLayoutSetCustom2";
            this.buttonLayoutSetCustom2.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom2.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom2.TabIndex = 56;
            this.buttonLayoutSetCustom2.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutLeftSide
            // 
            this.buttonLayoutLeftSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutLeftSide.BackgroundImage")));
            this.buttonLayoutLeftSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutLeftSide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutLeftSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutLeftSide.Image")));
            this.buttonLayoutLeftSide.Location = new System.Drawing.Point(177, 63);
            this.buttonLayoutLeftSide.Name = "buttonLayoutLeftSide";
            this.buttonLayoutLeftSide.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutLeftSide.TabIndex = 40;
            this.buttonLayoutLeftSide.UseVisualStyleBackColor = true;
            this.buttonLayoutLeftSide.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutSetCustom1
            // 
            this.buttonLayoutSetCustom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom1.BackgroundImage")));
            this.buttonLayoutSetCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSetCustom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSetCustom1.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSetCustom1.Image")));
            this.buttonLayoutSetCustom1.Location = new System.Drawing.Point(9, 105);
            this.buttonLayoutSetCustom1.Name = "buttonLayoutSetCustom1";
            this.buttonLayoutSetCustom1.Click += new System.EventHandler(this.buttonLayoutSetCustom_Click);
            this.buttonLayoutSetCustom1.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSetCustom1.TabIndex = 55;
            this.buttonLayoutSetCustom1.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutSaveCustom3
            // 
            this.buttonLayoutSaveCustom3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom3.BackgroundImage")));
            this.buttonLayoutSaveCustom3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutSaveCustom3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutSaveCustom3.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutSaveCustom3.Image")));
            this.buttonLayoutSaveCustom3.Location = new System.Drawing.Point(93, 147);
            this.buttonLayoutSaveCustom3.Name = "buttonLayoutSaveCustom3";
            this.buttonLayoutSaveCustom3.Click += new System.EventHandler(this.buttonLayoutSaveCustom_Click);
            this.buttonLayoutSaveCustom3.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutSaveCustom3.TabIndex = 54;
            this.buttonLayoutSaveCustom3.UseVisualStyleBackColor = true;
            // 
            // buttonLayoutTopSide
            // 
            this.buttonLayoutTopSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutTopSide.BackgroundImage")));
            this.buttonLayoutTopSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutTopSide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutTopSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutTopSide.Image")));
            this.buttonLayoutTopSide.Location = new System.Drawing.Point(93, 63);
            this.buttonLayoutTopSide.Name = "buttonLayoutTopSide";
            this.buttonLayoutTopSide.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutTopSide.TabIndex = 50;
            this.buttonLayoutTopSide.UseVisualStyleBackColor = true;
            this.buttonLayoutTopSide.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // buttonLayoutRightSide
            // 
            this.buttonLayoutRightSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLayoutRightSide.BackgroundImage")));
            this.buttonLayoutRightSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLayoutRightSide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLayoutRightSide.Image = ((System.Drawing.Image)(resources.GetObject("buttonLayoutRightSide.Image")));
            this.buttonLayoutRightSide.Location = new System.Drawing.Point(219, 63);
            this.buttonLayoutRightSide.Name = "buttonLayoutRightSide";
            this.buttonLayoutRightSide.Size = new System.Drawing.Size(38, 38);
            this.buttonLayoutRightSide.TabIndex = 53;
            this.buttonLayoutRightSide.UseVisualStyleBackColor = true;
            this.buttonLayoutRightSide.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // button1LayoutFocusInput2
            // 
            this.button1LayoutFocusInput2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1LayoutFocusInput2.BackgroundImage")));
            this.button1LayoutFocusInput2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1LayoutFocusInput2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1LayoutFocusInput2.Image = ((System.Drawing.Image)(resources.GetObject("button1LayoutFocusInput2.Image")));
            this.button1LayoutFocusInput2.Location = new System.Drawing.Point(51, 21);
            this.button1LayoutFocusInput2.Name = "button1LayoutFocusInput2";
            this.button1LayoutFocusInput2.Size = new System.Drawing.Size(38, 38);
            this.button1LayoutFocusInput2.TabIndex = 51;
            this.button1LayoutFocusInput2.UseVisualStyleBackColor = true;
            this.button1LayoutFocusInput2.Click += new System.EventHandler(this.buttonLayoutMode_Click);
            // 
            // pictureBoxKVMSwitchPC3
            // 
            this.pictureBoxKVMSwitchPC3.Location = new System.Drawing.Point(208, 64);
            this.pictureBoxKVMSwitchPC3.Name = "pictureBoxKVMSwitchPC3";
            this.pictureBoxKVMSwitchPC3.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxKVMSwitchPC3.TabIndex = 65;
            this.pictureBoxKVMSwitchPC3.TabStop = false;
            // 
            // radioButtonInput1
            // 
            this.radioButtonInput1.AutoSize = true;
            this.radioButtonInput1.BackColor = System.Drawing.Color.Red;
            this.radioButtonInput1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonInput1.ForeColor = System.Drawing.Color.Black;
            this.radioButtonInput1.Location = new System.Drawing.Point(6, 12);
            this.radioButtonInput1.Name = "radioButtonInput1";
            this.radioButtonInput1.Size = new System.Drawing.Size(171, 20);
            this.radioButtonInput1.TabIndex = 20;
            this.radioButtonInput1.TabStop = true;
            this.radioButtonInput1.Text = "Input 1 - Singal Source";
            this.radioButtonInput1.UseVisualStyleBackColor = false;
            this.radioButtonInput1.Click += new System.EventHandler(this.radioButtonInput_Click);
            // 
            // pictureBoxSignalInput4
            // 
            this.pictureBoxSignalInput4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSignalInput4.BackgroundImage")));
            this.pictureBoxSignalInput4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSignalInput4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSignalInput4.Location = new System.Drawing.Point(182, 90);
            this.pictureBoxSignalInput4.Name = "pictureBoxSignalInput4";
            this.pictureBoxSignalInput4.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxSignalInput4.TabIndex = 69;
            this.pictureBoxSignalInput4.TabStop = false;
            // 
            // radioButtonInput2
            // 
            this.radioButtonInput2.AutoSize = true;
            this.radioButtonInput2.BackColor = System.Drawing.Color.Blue;
            this.radioButtonInput2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonInput2.ForeColor = System.Drawing.Color.Black;
            this.radioButtonInput2.Location = new System.Drawing.Point(6, 38);
            this.radioButtonInput2.Name = "radioButtonInput2";
            this.radioButtonInput2.Size = new System.Drawing.Size(171, 20);
            this.radioButtonInput2.TabIndex = 21;
            this.radioButtonInput2.TabStop = true;
            this.radioButtonInput2.Text = "Input 2 - Singal Source";
            this.radioButtonInput2.UseVisualStyleBackColor = false;
            this.radioButtonInput2.Click += new System.EventHandler(this.radioButtonInput_Click);
            // 
            // pictureBoxSignalInput3
            // 
            this.pictureBoxSignalInput3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSignalInput3.BackgroundImage")));
            this.pictureBoxSignalInput3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSignalInput3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSignalInput3.Location = new System.Drawing.Point(182, 64);
            this.pictureBoxSignalInput3.Name = "pictureBoxSignalInput3";
            this.pictureBoxSignalInput3.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxSignalInput3.TabIndex = 68;
            this.pictureBoxSignalInput3.TabStop = false;
            // 
            // radioButtonInput3
            // 
            this.radioButtonInput3.AutoSize = true;
            this.radioButtonInput3.BackColor = System.Drawing.Color.Green;
            this.radioButtonInput3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonInput3.ForeColor = System.Drawing.Color.Black;
            this.radioButtonInput3.Location = new System.Drawing.Point(6, 64);
            this.radioButtonInput3.Name = "radioButtonInput3";
            this.radioButtonInput3.Size = new System.Drawing.Size(171, 20);
            this.radioButtonInput3.TabIndex = 22;
            this.radioButtonInput3.TabStop = true;
            this.radioButtonInput3.Text = "Input 3 - Singal Source";
            this.radioButtonInput3.UseVisualStyleBackColor = false;
            this.radioButtonInput3.Click += new System.EventHandler(this.radioButtonInput_Click);
            // 
            // pictureBoxKVMSwitchPC2
            // 
            this.pictureBoxKVMSwitchPC2.Location = new System.Drawing.Point(208, 38);
            this.pictureBoxKVMSwitchPC2.Name = "pictureBoxKVMSwitchPC2";
            this.pictureBoxKVMSwitchPC2.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxKVMSwitchPC2.TabIndex = 67;
            this.pictureBoxKVMSwitchPC2.TabStop = false;
            // 
            // radioButtonInput4
            // 
            this.radioButtonInput4.AutoSize = true;
            this.radioButtonInput4.BackColor = System.Drawing.Color.Yellow;
            this.radioButtonInput4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonInput4.ForeColor = System.Drawing.Color.Black;
            this.radioButtonInput4.Location = new System.Drawing.Point(6, 90);
            this.radioButtonInput4.Name = "radioButtonInput4";
            this.radioButtonInput4.Size = new System.Drawing.Size(171, 20);
            this.radioButtonInput4.TabIndex = 23;
            this.radioButtonInput4.TabStop = true;
            this.radioButtonInput4.Text = "Input 4 - Singal Source";
            this.radioButtonInput4.UseVisualStyleBackColor = false;
            this.radioButtonInput4.Click += new System.EventHandler(this.radioButtonInput_Click);
            // 
            // pictureBoxSignalInput2
            // 
            this.pictureBoxSignalInput2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSignalInput2.BackgroundImage")));
            this.pictureBoxSignalInput2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSignalInput2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSignalInput2.Location = new System.Drawing.Point(182, 38);
            this.pictureBoxSignalInput2.Name = "pictureBoxSignalInput2";
            this.pictureBoxSignalInput2.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxSignalInput2.TabIndex = 66;
            this.pictureBoxSignalInput2.TabStop = false;
            // 
            // comboBoxSourceInput1
            // 
            this.comboBoxSourceInput1.BackColor = System.Drawing.Color.Black;
            this.comboBoxSourceInput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceInput1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSourceInput1.ForeColor = System.Drawing.Color.White;
            this.comboBoxSourceInput1.FormattingEnabled = true;
            this.comboBoxSourceInput1.Items.AddRange(new object[] {
            "DVI / HDMI",
            "VGA / YPrPr",
            "CVBS",
            "S-Video"});
            this.comboBoxSourceInput1.Location = new System.Drawing.Point(233, 12);
            this.comboBoxSourceInput1.Name = "comboBoxSourceInput1";
            this.comboBoxSourceInput1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceInput_SelectedIndexChanged);
            this.comboBoxSourceInput1.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSourceInput1.TabIndex = 24;
            // 
            // pictureBoxKVMSwitchPC1
            // 
            this.pictureBoxKVMSwitchPC1.Location = new System.Drawing.Point(208, 12);
            this.pictureBoxKVMSwitchPC1.Name = "pictureBoxKVMSwitchPC1";
            this.pictureBoxKVMSwitchPC1.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxKVMSwitchPC1.TabIndex = 65;
            this.pictureBoxKVMSwitchPC1.TabStop = false;
            // 
            // comboBoxSourceInput2
            // 
            this.comboBoxSourceInput2.BackColor = System.Drawing.Color.Black;
            this.comboBoxSourceInput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceInput2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSourceInput2.ForeColor = System.Drawing.Color.White;
            this.comboBoxSourceInput2.FormattingEnabled = true;
            this.comboBoxSourceInput2.Items.AddRange(new object[] {
            "DVI / HDMI",
            "VGA / YPrPr",
            "CVBS",
            "S-Video"});
            this.comboBoxSourceInput2.Location = new System.Drawing.Point(233, 38);
            this.comboBoxSourceInput2.Name = "comboBoxSourceInput2";
            this.comboBoxSourceInput2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceInput_SelectedIndexChanged);
            this.comboBoxSourceInput2.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSourceInput2.TabIndex = 25;
            // 
            // pictureBoxtSignalInput1
            // 
            this.pictureBoxtSignalInput1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxtSignalInput1.BackgroundImage")));
            this.pictureBoxtSignalInput1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxtSignalInput1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxtSignalInput1.Location = new System.Drawing.Point(183, 12);
            this.pictureBoxtSignalInput1.Name = "pictureBoxtSignalInput1";
            this.pictureBoxtSignalInput1.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxtSignalInput1.TabIndex = 64;
            this.pictureBoxtSignalInput1.TabStop = false;
            // 
            // comboBoxSourceInput3
            // 
            this.comboBoxSourceInput3.BackColor = System.Drawing.Color.Black;
            this.comboBoxSourceInput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceInput3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSourceInput3.ForeColor = System.Drawing.Color.White;
            this.comboBoxSourceInput3.FormattingEnabled = true;
            this.comboBoxSourceInput3.Items.AddRange(new object[] {
            "DVI / HDMI",
            "VGA / YPrPr",
            "CVBS",
            "S-Video"});
            this.comboBoxSourceInput3.Location = new System.Drawing.Point(233, 64);
            this.comboBoxSourceInput3.Name = "comboBoxSourceInput3";
            this.comboBoxSourceInput3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceInput_SelectedIndexChanged);
            this.comboBoxSourceInput3.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSourceInput3.TabIndex = 26;
            // 
            // comboBoxSourceInput4
            // 
            this.comboBoxSourceInput4.BackColor = System.Drawing.Color.Black;
            this.comboBoxSourceInput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceInput4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSourceInput4.ForeColor = System.Drawing.Color.White;
            this.comboBoxSourceInput4.FormattingEnabled = true;
            this.comboBoxSourceInput4.Items.AddRange(new object[] {
            "DVI / HDMI",
            "VGA / YPrPr",
            "CVBS",
            "S-Video"});
            this.comboBoxSourceInput4.Location = new System.Drawing.Point(233, 90);
            this.comboBoxSourceInput4.Name = "comboBoxSourceInput4";
            this.comboBoxSourceInput4.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceInput_SelectedIndexChanged);
            this.comboBoxSourceInput4.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSourceInput4.TabIndex = 27;
            // 
            // toolStripPAPLayout
            // 
            this.toolStripPAPLayout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripPAPLayout.BackgroundImage")));
            this.toolStripPAPLayout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelPAPPersent,
            this.toolStripComboBoxPAPPersent,
            this.toolStripLabelPercentSign,
            this.toolStripButtonAspectRatio,
            this.toolStripButtonPAPView});
            this.toolStripPAPLayout.Location = new System.Drawing.Point(0, 30);
            this.toolStripPAPLayout.Name = "toolStripPAPLayout";
            this.toolStripPAPLayout.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPAPLayout.Size = new System.Drawing.Size(366, 25);
            this.toolStripPAPLayout.TabIndex = 52;
            this.toolStripPAPLayout.Text = "PAP Layout";
            // 
            // toolStripLabelPAPPersent
            // 
            this.toolStripLabelPAPPersent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelPAPPersent.ForeColor = System.Drawing.Color.White;
            this.toolStripLabelPAPPersent.Name = "toolStripLabelPAPPersent";
            this.toolStripLabelPAPPersent.Size = new System.Drawing.Size(98, 22);
            this.toolStripLabelPAPPersent.Text = "Control Percent: ";
            // 
            // toolStripComboBoxPAPPersent
            // 
            this.toolStripComboBoxPAPPersent.AutoSize = false;
            this.toolStripComboBoxPAPPersent.BackColor = System.Drawing.Color.Black;
            this.toolStripComboBoxPAPPersent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBoxPAPPersent.ForeColor = System.Drawing.Color.White;
            this.toolStripComboBoxPAPPersent.Items.AddRange(new object[] {
            "100",
            "90",
            "80",
            "70",
            "60",
            "50",
            "40",
            "30",
            "20",
            "10"});
            this.toolStripComboBoxPAPPersent.Name = "toolStripComboBoxPAPPersent";
            this.toolStripComboBoxPAPPersent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripComboBoxPAPPersent.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboBoxPAPPersent.Text = "100";
            // 
            // toolStripLabelPercentSign
            // 
            this.toolStripLabelPercentSign.ForeColor = System.Drawing.Color.White;
            this.toolStripLabelPercentSign.Name = "toolStripLabelPercentSign";
            this.toolStripLabelPercentSign.Size = new System.Drawing.Size(23, 22);
            this.toolStripLabelPercentSign.Text = "%   ";
            // 
            // toolStripButtonAspectRatio
            // 
            this.toolStripButtonAspectRatio.CheckOnClick = true;
            this.toolStripButtonAspectRatio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAspectRatio.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAspectRatio.Image")));
            this.toolStripButtonAspectRatio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAspectRatio.Name = "toolStripButtonAspectRatio";
            this.toolStripButtonAspectRatio.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAspectRatio.Text = "Aspect Ratio";
            // 
            // toolStripButtonPAPView
            // 
            this.toolStripButtonPAPView.CheckOnClick = true;
            this.toolStripButtonPAPView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPAPView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPAPView.Image")));
            this.toolStripButtonPAPView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPAPView.Name = "toolStripButtonPAPView";
            this.toolStripButtonPAPView.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPAPView.Text = "View Control";
            // 
            // toolStripOutputResolution
            // 
            this.toolStripOutputResolution.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripOutputResolution.BackgroundImage")));
            this.toolStripOutputResolution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripOutputResolution.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOutputResolution.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelOutputResolution,
            this.toolStripSplitButtonOutputResolution,
            this.toolStripSplitButton1});
            this.toolStripOutputResolution.Location = new System.Drawing.Point(0, 0);
            this.toolStripOutputResolution.Name = "toolStripOutputResolution";
            this.toolStripOutputResolution.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOutputResolution.Size = new System.Drawing.Size(366, 30);
            this.toolStripOutputResolution.TabIndex = 15;
            this.toolStripOutputResolution.Text = "Output Resolution";
            this.toolStripSplitButtonOutputResolution.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripOutputResolution_ItemClicked);
            // 
            // toolStripLabelOutputResolution
            // 
            this.toolStripLabelOutputResolution.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelOutputResolution.ForeColor = System.Drawing.Color.White;
            this.toolStripLabelOutputResolution.Name = "toolStripLabelOutputResolution";
            this.toolStripLabelOutputResolution.Size = new System.Drawing.Size(179, 27);
            this.toolStripLabelOutputResolution.Text = "Output Resolution: ";
            // 
            // toolStripSplitButtonOutputResolution
            // 
            this.toolStripSplitButtonOutputResolution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButtonOutputResolution.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemResolution1,
            this.ToolStripMenuItemResolution2,
            this.ToolStripMenuItemResolution3,
            this.ToolStripMenuItemResolution4,
            this.ToolStripMenuItemResolution5,
            this.ToolStripMenuItemResolution6,
            this.ToolStripMenuItemResolution7,
            this.ToolStripMenuItemResolution8,
            this.ToolStripMenuItemResolution9,
            this.ToolStripMenuItemResolution10});
            this.toolStripSplitButtonOutputResolution.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSplitButtonOutputResolution.ForeColor = System.Drawing.Color.White;
            this.toolStripSplitButtonOutputResolution.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonOutputResolution.Image")));
            this.toolStripSplitButtonOutputResolution.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonOutputResolution.Name = "toolStripSplitButtonOutputResolution";
            this.toolStripSplitButtonOutputResolution.Size = new System.Drawing.Size(148, 27);
            this.toolStripSplitButtonOutputResolution.Text = "1280x720@60";
            // 
            // ToolStripMenuItemResolution1
            // 
            this.ToolStripMenuItemResolution1.Name = "ToolStripMenuItemResolution1";
            this.ToolStripMenuItemResolution1.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution1.Text = "800x600 @60";
            // 
            // ToolStripMenuItemResolution2
            // 
            this.ToolStripMenuItemResolution2.Name = "ToolStripMenuItemResolution2";
            this.ToolStripMenuItemResolution2.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution2.Text = "1024x768 @60";
            // 
            // ToolStripMenuItemResolution3
            // 
            this.ToolStripMenuItemResolution3.Name = "ToolStripMenuItemResolution3";
            this.ToolStripMenuItemResolution3.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution3.Text = "1280x720P @60";
            // 
            // ToolStripMenuItemResolution4
            // 
            this.ToolStripMenuItemResolution4.Name = "ToolStripMenuItemResolution4";
            this.ToolStripMenuItemResolution4.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution4.Text = "1280x1024 @60";
            // 
            // ToolStripMenuItemResolution5
            // 
            this.ToolStripMenuItemResolution5.Name = "ToolStripMenuItemResolution5";
            this.ToolStripMenuItemResolution5.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution5.Text = "1366x768 @60";
            // 
            // ToolStripMenuItemResolution6
            // 
            this.ToolStripMenuItemResolution6.Name = "ToolStripMenuItemResolution6";
            this.ToolStripMenuItemResolution6.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution6.Text = "1440x900 @60";
            // 
            // ToolStripMenuItemResolution7
            // 
            this.ToolStripMenuItemResolution7.Name = "ToolStripMenuItemResolution7";
            this.ToolStripMenuItemResolution7.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution7.Text = "1440x1050 @60";
            // 
            // ToolStripMenuItemResolution8
            // 
            this.ToolStripMenuItemResolution8.Name = "ToolStripMenuItemResolution8";
            this.ToolStripMenuItemResolution8.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution8.Text = "1600x1200 @60";
            // 
            // ToolStripMenuItemResolution9
            // 
            this.ToolStripMenuItemResolution9.Name = "ToolStripMenuItemResolution9";
            this.ToolStripMenuItemResolution9.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution9.Text = "1920x1080 @60";
            // 
            // ToolStripMenuItemResolution10
            // 
            this.ToolStripMenuItemResolution10.Name = "ToolStripMenuItemResolution10";
            this.ToolStripMenuItemResolution10.Size = new System.Drawing.Size(219, 28);
            this.ToolStripMenuItemResolution10.Text = "1920x1200 @60";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aaToolStripMenuItem,
            this.aaaToolStripMenuItem,
            this.aaToolStripMenuItem1});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 27);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            // 
            // aaToolStripMenuItem
            // 
            this.aaToolStripMenuItem.Name = "aaToolStripMenuItem";
            this.aaToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.aaToolStripMenuItem.Text = "aa";
            // 
            // aaaToolStripMenuItem
            // 
            this.aaaToolStripMenuItem.Name = "aaaToolStripMenuItem";
            this.aaaToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.aaaToolStripMenuItem.Text = "aaa";
            // 
            // aaToolStripMenuItem1
            // 
            this.aaToolStripMenuItem1.Name = "aaToolStripMenuItem1";
            this.aaToolStripMenuItem1.Size = new System.Drawing.Size(85, 22);
            this.aaToolStripMenuItem1.Text = "aa";
            // 
            // frameControlLayoutPAP
            // 
            this.frameControlLayoutPAP.AutoScroll = true;
            this.frameControlLayoutPAP.BackColor = System.Drawing.Color.Black;
            this.frameControlLayoutPAP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.frameControlLayoutPAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frameControlLayoutPAP.Location = new System.Drawing.Point(32, 32);
            this.frameControlLayoutPAP.Margin = new System.Windows.Forms.Padding(0);
            this.frameControlLayoutPAP.Name = "frameControlLayoutPAP";
            this.frameControlLayoutPAP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frameControlLayoutPAP_MouseUp);
            this.frameControlLayoutPAP.Padding = new System.Windows.Forms.Padding(5);
            this.frameControlLayoutPAP.Size = new System.Drawing.Size(554, 399);
            this.frameControlLayoutPAP.TabIndex = 0;
            this.frameControlLayoutPAP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frameControlLayoutPAP_MouseDown);
            // 
            // panelFormDisplay
            // 
            this.panelFormDisplay.BackColor = System.Drawing.Color.Transparent;
            this.panelFormDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFormDisplay.BackgroundImage")));
            this.panelFormDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFormDisplay.Controls.Add(this.buttonFormTopMost);
            this.panelFormDisplay.Controls.Add(this.buttonControlButton);
            this.panelFormDisplay.Controls.Add(this.buttonControlFrame);
            this.panelFormDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelFormDisplay.Name = "panelFormDisplay";
            this.panelFormDisplay.Size = new System.Drawing.Size(928, 24);
            this.panelFormDisplay.TabIndex = 0;
            // 
            // buttonFormTopMost
            // 
            this.buttonFormTopMost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFormTopMost.BackgroundImage")));
            this.buttonFormTopMost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFormTopMost.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFormTopMost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFormTopMost.Location = new System.Drawing.Point(891, 0);
            this.buttonFormTopMost.Name = "buttonFormTopMost";
            this.buttonFormTopMost.Size = new System.Drawing.Size(37, 24);
            this.buttonFormTopMost.TabIndex = 2;
            this.buttonFormTopMost.Text = "OO";
            this.buttonFormTopMost.UseVisualStyleBackColor = true;
            this.buttonFormTopMost.Click += new System.EventHandler(this.buttonFormTopMost_Click);
            // 
            // buttonControlButton
            // 
            this.buttonControlButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonControlButton.BackgroundImage")));
            this.buttonControlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonControlButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonControlButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonControlButton.Location = new System.Drawing.Point(37, 0);
            this.buttonControlButton.Name = "buttonControlButton";
            this.buttonControlButton.Size = new System.Drawing.Size(37, 24);
            this.buttonControlButton.TabIndex = 1;
            this.buttonControlButton.Text = "<<";
            this.buttonControlButton.UseVisualStyleBackColor = true;
            this.buttonControlButton.Click += new System.EventHandler(this.buttonControlButton_Click);
            // 
            // buttonControlFrame
            // 
            this.buttonControlFrame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonControlFrame.BackgroundImage")));
            this.buttonControlFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonControlFrame.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonControlFrame.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonControlFrame.Location = new System.Drawing.Point(0, 0);
            this.buttonControlFrame.Name = "buttonControlFrame";
            this.buttonControlFrame.Size = new System.Drawing.Size(37, 24);
            this.buttonControlFrame.TabIndex = 0;
            this.buttonControlFrame.Text = ">>";
            this.buttonControlFrame.UseCompatibleTextRendering = true;
            this.buttonControlFrame.UseMnemonic = false;
            this.buttonControlFrame.UseVisualStyleBackColor = true;
            this.buttonControlFrame.Click += new System.EventHandler(this.buttonControlFrame_Click);
            // 
            // FormMixerMain
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(928, 566);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelFormDisplay);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(0, 600);
            this.Name = "FormMixerMain";
            this.Text = "Mutil-Viewer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormMixerMain_Load_1);
            this.Resize += new System.EventHandler(this.FormMixerMain_Resize);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            this.splitContainerMain.ResumeLayout(false);
            this.panelLayoutContainer.ResumeLayout(false);
            this.tableLayoutPanelLayoutPAP.ResumeLayout(false);
            this.panelToolMainContainer.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.groupBoxInputControl.ResumeLayout(false);
            this.groupBoxInputControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputVStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputHStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC4)).EndInit();
            this.groupBoxLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignalInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVMSwitchPC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxtSignalInput1)).EndInit();
            this.toolStripPAPLayout.ResumeLayout(false);
            this.toolStripPAPLayout.PerformLayout();
            this.toolStripOutputResolution.ResumeLayout(false);
            this.toolStripOutputResolution.PerformLayout();
            this.panelFormDisplay.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 设置每个输入的焦点边框颜色
        /// <summary>
        /// Brings every focus-dependent part into line for one input: the frame control focus, the
        /// label colours, the checked radio button, and finally that input's visibility and window
        /// values.
        /// </summary>
        private void SetFocusInput(int focus){
                // The white starting value never survives, because the next assignment always
                // replaces it.
                System.Drawing.Color CoLor = System.Drawing.Color.FromArgb(255,255,255);  
                // focus is a 1-based input number, 1..4. Any other value throws here, before the
                // frame focus or any radio button changes.
                CoLor = this.ArrayInputColor[focus - 1];

                // The frame control is 0-based, so input 1 maps to frame 0.
                this.frameControlLayoutPAP.SetFrameArrayFocus((uint)(focus - 1));

                // For example, focus 2 colours all six labels and check boxes blue, the same as
                // radioButtonInput2 and frame 1.
                checkBoxInputVisible.ForeColor  = CoLor;
                checkBoxAspectRatio.ForeColor   = CoLor;
                labelInputHStart.ForeColor      = CoLor;
                labelInputWidth.ForeColor       = CoLor;
                labelInputVStart.ForeColor      = CoLor;
                labelInputHeight.ForeColor      = CoLor;


                // Setting Checked from code does not raise Click. radioButtonInput_Click is wired
                // to Click, so this line cannot call SetFocusInput again. Values outside 1..4
                // never reach the switch.
                switch (focus)
                {
                    case 1:
                        this.radioButtonInput1.Checked = true;
                        break;

                    case 2:
                        this.radioButtonInput2.Checked = true;
                        break;

                    case 3:
                        this.radioButtonInput3.Checked = true;
                        break;

                    case 4:
                        this.radioButtonInput4.Checked = true;
                        break;
                }
                // This must come last so the boxes show the newly focused input;
                // RefreshFocusChannel raises UIChangeRefreshFlag itself, so filling the boxes
                // sends nothing.
                RefreshFocusChannel(focus);
        }
        #endregion

        #region 输入焦点设置单选按钮响应函数
        /// <summary>
        /// Turns a click on one of the four radio buttons into a 1-based input number for
        /// SetFocusInput.
        /// </summary>
        private void radioButtonInput_Click(object sender, EventArgs e)
        {
            int Id = 0;

            // This handler is wired only to the four input radio buttons, so the cast holds.
            RadioButton temp= (RadioButton) sender;

            // The sender is compared by reference, so exactly one of these four tests can match.
            if (this.radioButtonInput1 == temp) Id = 1;
            if (this.radioButtonInput2 == temp) Id = 2;
            if (this.radioButtonInput3 == temp) Id = 3;
            if (this.radioButtonInput4 == temp) Id = 4;

            // Id stays 0 if the sender is none of the four buttons, and then nothing changes.
            if (Id != 0) SetFocusInput(Id);        
        }
        #endregion


        #region 布局模式按钮响应函数
        private void buttonLayoutMode_Click(object sender, EventArgs e)
        {
            // Focus input N puts input N first in the layout; Cross, Right, Left, Top and Bottom
            // are panel types 0 to 4 of SetAllChannelOutputPanel, named as the main window's
            // panel type icons (PanelTRight...); Full Screen shows that input alone; PAP brings
            // back the windows set for each input.
            int channel = Array.IndexOf(new Button[] { buttonLayoutFocusInput1, button1LayoutFocusInput2, buttonLayoutFocusInput3, buttonLayoutFocusInput4 }, sender);
            // Array.IndexOf returns -1 when the sender is not in the list, so each button matches
            // at most one of the two lists. For example, buttonLayoutTopSide gives type 3 and
            // channel -1, so only PanelTypeSelectIndex changes and full screen is turned off.
            int type = Array.IndexOf(new Button[] { buttonLayoutCross, buttonLayoutRightSide, buttonLayoutLeftSide, buttonLayoutTopSide, buttonLayoutBottomSide }, sender);
            if (channel >= 0) PanelChannelSelectIndex = (byte)channel;
            if (type >= 0) { PanelTypeSelectIndex = (byte)type; LayoutFullScreen = false; }
            if (sender == buttonLayoutFullScreen) LayoutFullScreen = true;

            // The selection fields above are already updated, so a press refused here still
            // changes what the next layout press will send.
            if (!FormMixerMainCommandStart()) return;
            // PAP ignores the stored fields and does not clear LayoutFullScreen, so after full
            // screen then PAP, a focus button press sends full screen again for the new input.
            if (sender == buttonLayoutPAP)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            else if (LayoutFullScreen)
            {
                DeviceCtrl.SetChannelOutputFull(PanelChannelSelectIndex);
            }
            else
            {
                DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            }
            // Reached only after a successful start, so every GUICommandStart is paired with one
            // GUICommandEnd.
            FormMixerMainCommandEnd();
        }
        #endregion

        #region 显示区中的frameControlLayoutPAP控件鼠标单击响应函数 
        /// <summary>
        /// Runs after the frame control has handled the press, and takes its focused frame as the
        /// new input focus.
        /// </summary>
        private void frameControlLayoutPAP_MouseDown(object sender, MouseEventArgs e){
            // SetFocusInput treats its argument as a 1-based input number and subtracts one before
            // passing it to the frame control.
            SetFocusInput((int)this.frameControlLayoutPAP.GetFocusFrameIndex());
            // Read after SetFocusInput, so it is the newly focused frame's rectangle before any
            // drag moves it.
            FrameDragStartRect = this.frameControlLayoutPAP.FrameArray[this.frameControlLayoutPAP.GetFocusFrameIndex() - 1].FrameRect;
        }
        #endregion

        #region 窗体大小响应函数
        private void FormMixerMain_Resize(object sender, EventArgs e)
        {
            // CtrlAct only stands for true in the comparisons; the same pattern is used in the
            // other window handlers.
            bool CtrlAct = true;
            // The remembered size is updated only when the window is not maximized and the frame
            // panel is shown, so the narrow button-panel size is never kept. FormSizeHandle
            // restores this size when the frame panel is shown again outside maximized mode.
            if ((this.WindowState != System.Windows.Forms.FormWindowState.Maximized) && (this.splitContainerMain.Panel1Collapsed != CtrlAct)){
                this.FormSizeCtrlWidth = this.Width;
                this.FormSizeCtrlHeight = this.Height;
            }
            // Runs on every resize so the layout table stays centred, or pinned to the scroll
            // origin, as the container changes size.
            LayoutPAPControlHandle();

        }
        #endregion

        #region 窗体置顶按钮响应函数
        /// <summary>
        /// Switches between a top-most window with no border and a normal sizable window.
        /// </summary>
        private void buttonFormTopMost_Click(object sender, EventArgs e)
        {
            bool CtrlAct = true;

            // Top-most mode always goes with no border, and normal mode with a sizable border. The
            // two properties are always switched together.
            if (this.TopMost == CtrlAct){
                this.TopMost = false;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }else{
                this.TopMost = true;
                this.FormBorderStyle = FormBorderStyle.None;
            }
            // Changing the border style changes the outer size, so the panel-dependent size and
            // minimum are applied again.
            FormSizeHandle();
        }
        #endregion

        #region 窗体界面大小处理函数(通过两个button进行界面大小设置)
        /// <summary>
        /// SplitContainer never lets both panels be collapsed at once, so at most one of these
        /// three branches applies. The narrow branch sets the minimum size first, then the window
        /// state or size; the other two restore the window first, so that raising the minimum does
        /// not resize the narrow window and have that size remembered as the normal one.
        /// </summary>
        private void FormSizeHandle(){
                bool CtrlAct = true;

                // Both panels shown: the splitter is placed first, then the window is maximized or
                // returned to its remembered size. Because FixedPanel is Panel2, later resizes
                // keep Panel2 at 365 and give the change to Panel1.
                if ((!this.splitContainerMain.Panel1Collapsed) && (!this.splitContainerMain.Panel2Collapsed)){
                    // Leaves Panel2 exactly 365 wide, matching panelButton's fixed minimum and
                    // maximum width of 365. For example, a container 928 wide gives a splitter
                    // distance of 563.
                    splitContainerMain.SplitterDistance = splitContainerMain.Width - 365;              
                    // FormMaxMode records whether the window was maximized before it was shrunk to
                    // the button panel, so showing the frame panel again brings that state back.
                    if(this.FormMaxMode == CtrlAct){
                        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }else{
                        this.Size = new System.Drawing.Size(this.FormSizeCtrlWidth,this.FormSizeCtrlHeight);
                    }
                    // With the frame panel shown the window may not shrink below 800x600, and it
                    // may be maximized.
                    this.MinimumSize = new System.Drawing.Size(800, 600);
                    this.MaximizeBox = true;
                }
                // Frame panel only: the splitter is left alone because Panel2 is hidden, and the
                // window size is restored the same way as with both panels shown.
                if ((!this.splitContainerMain.Panel1Collapsed) && (this.splitContainerMain.Panel2Collapsed == CtrlAct)){
                    if (this.FormMaxMode == CtrlAct)
                    {
                        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }
                    else
                    {
                        this.Size = new System.Drawing.Size(this.FormSizeCtrlWidth, this.FormSizeCtrlHeight);
                    }
                    this.MinimumSize = new System.Drawing.Size(800, 600);
                    this.MaximizeBox = true;
                }
                // Button panel only: the window is narrowed to fit the 365-wide button panel.
                if ((this.splitContainerMain.Panel1Collapsed == CtrlAct) && (!this.splitContainerMain.Panel2Collapsed)){
                    // 375 is the 365 button panel plus a small margin. The width minimum is
                    // lowered before the size is set below, or the old 800 minimum would block it.
                    this.MinimumSize = new System.Drawing.Size(375, 600);
                    this.MaximizeBox = false;

                    // A maximized window ignores Size, so the window is first returned to Normal,
                    // and the maximized state is kept in FormMaxMode for later.
                    if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized){
                        this.FormMaxMode = true;
                        this.WindowState = System.Windows.Forms.FormWindowState.Normal;

                    }
                    else{ 
                        this.FormMaxMode = false; 
                    }

                    // The narrow layout always uses a fixed 375x600, whatever size the window had
                    // before.
                    this.Size = new System.Drawing.Size(375, 600);

                }
        }
        #endregion
        
        #region 窗体控制区域按钮响应函数
        /// <summary>
        /// Shows or hides the frame panel and then lets FormSizeHandle pick the matching window
        /// size.
        /// </summary>
        private void buttonControlFrame_Click(object sender, EventArgs e){

            bool CtrlAct = true;
            // This button toggles only the frame panel, Panel1. The PAP toolbar is visible exactly
            // when Panel1 is shown.
            if (this.splitContainerMain.Panel1Collapsed == CtrlAct){
                this.splitContainerMain.Panel1Collapsed = false;
                this.toolStripPAPLayout.Visible = true;
            }
            else{
                this.splitContainerMain.Panel1Collapsed = true;
                this.toolStripPAPLayout.Visible = false;
            }
            // Needed after every toggle, since the minimum size and the maximize box depend on
            // which panels are shown.
            FormSizeHandle();


        }
        #endregion

        #region 窗体设置区域按钮响应函数
        /// <summary>
        /// Shows or hides the button panel and then resizes the window to match.
        /// </summary>
        private void buttonControlButton_Click(object sender, EventArgs e){
                bool CtrlAct = true;
                // This button toggles only the button panel, Panel2. The PAP toolbar is hidden
                // when Panel2 is shown and shown when Panel2 is collapsed.
                if (this.splitContainerMain.Panel2Collapsed == CtrlAct)
                {
                    this.splitContainerMain.Panel2Collapsed = false;
                    this.toolStripPAPLayout.Visible = false;
                }
                else
                {
                    this.splitContainerMain.Panel2Collapsed = true;
                    this.toolStripPAPLayout.Visible = true;
                
                }
            
            // Run after the collapse state is final, because FormSizeHandle chooses its branch
            // from both Collapsed flags.
            FormSizeHandle();
        }
        #endregion

        #region 布局模式中LayoutPAP自动居中

        /// <summary>
        /// Places the fixed-size layout table inside its scrolling container; called at load and on
        /// every window resize.
        /// </summary>
        private void LayoutPAPControlHandle()
        {
            int y, x;

            // The layout table always has a fixed size of 1344x784, whatever the container size.
            // The AutoScroll container scrolls when the table is larger than it.
            tableLayoutPanelLayoutPAP.Size = new System.Drawing.Size(1344, 784);


            if (this.tableLayoutPanelLayoutPAP.Size.Width > panelLayoutContainer.Size.Width)
            {
                // When the table is wider than the container, DisplayRectangle.Left follows the
                // current scroll offset, so the table stays aligned with the scrolled area instead
                // of jumping back to 0.
                x = this.panelLayoutContainer.DisplayRectangle.Left;
            }
            else
            {
                // Otherwise the table is centred. For example, a container 1600 wide gives x =
                // (1600 - 1344) / 2 = 128.
                x = (this.panelLayoutContainer.Size.Width - this.tableLayoutPanelLayoutPAP.Size.Width) / 2;
            }
            if (tableLayoutPanelLayoutPAP.Size.Height > panelLayoutContainer.Size.Height)
            {
                // Same rule for the vertical axis, using the scroll offset when the table is
                // taller than the container.
                y = panelLayoutContainer.DisplayRectangle.Top;
            }
            else
            {
                // For example, a container 900 high gives y = (900 - 784) / 2 = 58.
                y = (this.panelLayoutContainer.Size.Height - this.tableLayoutPanelLayoutPAP.Size.Height) / 2;
            }
            Point p = new System.Drawing.Point(x, y);
            // The table is moved once, after both axes are worked out, so it is not placed twice
            // per call.
            tableLayoutPanelLayoutPAP.Location = p;
        }
        #endregion

        #region FormMixerMain加载响应函数
        private void FormMixerMain_Load_1(object sender, EventArgs e)
        {
            // The frame area takes its fixed size now, not at the first resize, so the frames
            // drawn from the device keep their scale.
            LayoutPAPControlHandle();
            // RefreshFromData ends with SetFocusInput, which reads DeviceCtrl.m_pChannel for the
            // focused input, so the device data must exist by the time the form loads.
            RefreshFromData();
        }
        #endregion

        #region 输出分辨率工具栏响应函数
        /// <summary>
        /// Sends the output resolution picked from the drop-down menu.
        /// </summary>
        private void toolStripOutputResolution_ItemClicked(object sender, ToolStripItemClickedEventArgs e){
            // Menu entry n is resolution n of pResolutionData (RefreshFromData names them).
            int pos = toolStripSplitButtonOutputResolution.DropDownItems.IndexOf(e.ClickedItem);
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.SetPanelSelect(true, DeviceCtrl.pResolutionData.ArrayIndex[pos]);
            // The end call reads the device back, so the button text changes only to the
            // resolution the device reports, not to the clicked item.
            FormMixerMainCommandEnd();
        }
        #endregion

        #region 设备数据与命令
        /// <summary>
        /// Builds a new array in input order on each call, so the position of a box in it is its
        /// input number minus one.
        /// </summary>
        private ComboBox[] SourceInputBoxes()
        {
            return new ComboBox[] { comboBoxSourceInput1, comboBoxSourceInput2, comboBoxSourceInput3, comboBoxSourceInput4 };
        }

        /// <summary>
        /// Fills the lists from the device data: the resolution menu and each input's signal list,
        /// then the focused input's values. The device state is read by Fast Linkage.
        /// </summary>
        public void RefreshFromData()
        {
            // Any change events that rebuilding the lists sets off are turned away while this flag
            // is up.
            UIChangeRefreshFlag = true;
            // Each resolution writes menu item i, so there must be no more resolutions than the
            // ten menu items or the indexing throws. For example 1920, 1080 and 60 give the text
            // "1920x1080 @60".
            for (int i = 0; i < DeviceCtrl.pResolutionData.ArrayData.Length; i++)
            {
                BaseDeviceClass.ResolutionStruct r = DeviceCtrl.pResolutionData.ArrayData[i];
                toolStripSplitButtonOutputResolution.DropDownItems[i].Text = string.Format("{0}x{1} @{2}", r.ActiveWidth, r.ActiveHeight, r.Frequency);
            }
            // All four lists get the same entries in ArrayData order, so a list index is a signal
            // entry index, which comboBoxSourceInput_SelectedIndexChanged maps back through
            // ArrayIndex.
            foreach (ComboBox box in SourceInputBoxes())
            {
                box.Items.Clear();
                foreach (InputSignalStruct signal in DeviceCtrl.pChannelInputSignalData.ArrayData) box.Items.Add(signal.InputSignalName);
            }
            // Cleared before SetFocusInput, which raises and clears the flag again around its own
            // updates.
            UIChangeRefreshFlag = false;
            // Reapplies the current focus so the colours and the window boxes match the new lists.
            SetFocusInput((int)frameControlLayoutPAP.GetFocusFrameIndex());
        }

        /// <summary>
        /// Shows the device state: output resolution, each input's signal and output window (as
        /// its frame, scaled from the output resolution), then the focused input's values.
        /// </summary>
        public void RefreshFromDevice()
        {
            // Held for the whole refresh, so setting SelectedIndex and frame visibility below
            // sends no commands.
            UIChangeRefreshFlag = true;
            // Reads the unit's state into DeviceCtrl's fields; everything shown below comes from
            // those fields.
            DeviceCtrl.RefreshDataFromUnit();
            // A negative pos means the current output resolution is not in the list; the text is
            // then left unchanged and every input is skipped below, since there is no resolution
            // to scale with.
            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.m_pPanelSelect);
            if (pos >= 0)
            {
                // Copies the menu item text, so the button shows the same format RefreshFromData
                // wrote.
                toolStripSplitButtonOutputResolution.Text = toolStripSplitButtonOutputResolution.DropDownItems[pos].Text;
            }
            ComboBox[] boxes = SourceInputBoxes();
            // The frames are scaled to the frame control's current client size, read once for all
            // four inputs.
            Size size = frameControlLayoutPAP.ClientSize;
            for (int i = 0; i < boxes.Length; i++)
            {
                MixerDev1004SE_Channel channel = DeviceCtrl.m_pChannel[i];
                // A missing channel or an unknown resolution leaves that input's list and frame as
                // they were.
                if (channel == null || pos < 0) continue;
                boxes[i].SelectedIndex = DeviceCtrl.pChannelInputSignalData.GetArrayDataPos(channel.mf_InputSignalIndex);
                long resWidth = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth, resHeight = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight;
                MX0002_Window w = channel.mf_OutputWindow;
                // Integer scaling truncates. For example, a 1920x1080 output, a 554x399 client
                // area and a window at 960,540 give a frame at 960*554/1920 = 277 and 540*399/1080
                // = 199.
                frameControlLayoutPAP.FrameArray[i].FrameRect = new Rectangle((int)(w.HStart * size.Width / resWidth), (int)(w.VStart * size.Height / resHeight),
                    (int)(w.Width * size.Width / resWidth), (int)(w.Height * size.Height / resHeight));
                // The frame shows only when the device reports the input as visible.
                frameControlLayoutPAP.FrameArray[i].Visible = channel.mf_InputVisible;
            }
            UIChangeRefreshFlag = false;
            // Reloads the focused input's boxes from the data just read.
            SetFocusInput((int)frameControlLayoutPAP.GetFocusFrameIndex());
        }

        /// <summary>Shows input focus's (1..4) visibility and output window.</summary>
        private void RefreshFocusChannel(int focus)
        {
            // focus is 1-based; the channel at focus - 1 must be present, because its fields are
            // read with no null check.
            MixerDev1004SE_Channel channel = DeviceCtrl.m_pChannel[focus - 1];
            UIChangeRefreshFlag = true;
            // Without the flag, the CheckedChanged and ValueChanged events these assignments raise
            // would send commands; each window box change would send a window mixing new and old
            // values.
            checkBoxInputVisible.Checked = channel.mf_InputVisible;
            // NumericUpDown throws when a value falls outside 0..2000, so each device value here
            // must lie in that range.
            numericUpDownInputHStart.Value = channel.mf_OutputWindow.HStart;
            numericUpDownInputVStart.Value = channel.mf_OutputWindow.VStart;
            numericUpDownInputWidth.Value = channel.mf_OutputWindow.Width;
            numericUpDownInputHeight.Value = channel.mf_OutputWindow.Height;
            UIChangeRefreshFlag = false;
        }

        // No command starts while the controls are being filled from the device.
        private bool FormMixerMainCommandStart()
        {
            // Refusing here also means the handler returns before any DeviceCtrl call, and
            // FormMixerMainCommandEnd is not reached.
            if (UIChangeRefreshFlag) return false;
            // A false result from the inherited GUICommandStart also stops the command with no end
            // call.
            return GUICommandStart();
        }

        // The module data keep what each module answered; it is shown.
        private void FormMixerMainCommandEnd()
        {
            // The read-back runs before GUICommandEnd, so it happens inside the same start and end
            // pair as the command.
            RefreshFromDevice();
            GUICommandEnd();
        }

        /// <summary>
        /// Turns the frame control's 1-based focus into the 0-based channel number the device calls
        /// take; focus 3 gives channel 2.
        /// </summary>
        private byte FocusChannel()
        {
            return (byte)(frameControlLayoutPAP.GetFocusFrameIndex() - 1);
        }

        /// <summary>
        /// Reads both the flash and the SRAM data of the modules, then the end call shows the state
        /// read.
        /// </summary>
        private void FastLinkage_Click(object sender, EventArgs e)
        {
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.GetMixerModularFlashData();
            DeviceCtrl.GetMixerModularSRAMData();
            FormMixerMainCommandEnd();
        }

        /// <summary>
        /// Opens the port dialog on the device's connector; it sends no device command, so there is
        /// no start and end pair.
        /// </summary>
        private void toolStripButtonPortSetting_Click(object sender, EventArgs e)
        {
            FormSerialPort formSerialPort = new FormSerialPort();
            formSerialPort.ConnectorCtrl = DeviceCtrl.pConnector;
            formSerialPort.RefreshFromData();
            formSerialPort.ShowDialog(this);
        }

        /// <summary>
        /// The dialog is filled in this order before it is shown: device, port list, scanned ports,
        /// device state and data.
        /// </summary>
        private void toolStripButtonDebugSetting_Click(object sender, EventArgs e)
        {
            FormModularDebug formModularDebug = new FormModularDebug();
            formModularDebug.ShowInTaskbar = false;
            formModularDebug.DeviceCtrl = DeviceCtrl;
            formModularDebug.InitConnectorPortArrayData();
            formModularDebug.RefreshFromScanPortArrayData();
            formModularDebug.RefreshDeviceStateFromDevice();
            formModularDebug.RefreshFromData();
            formModularDebug.ShowDialog(this);
            // The dialog may have closed the connector and changed the device.
            DeviceCtrl.pConnector.ConnectorOpen();
            // Called directly, outside a start and end pair, to show the device as the dialog left
            // it.
            RefreshFromDevice();
        }

        private void buttonLayoutSaveCustom_Click(object sender, EventArgs e)
        {
            // Buttons 1 to 8 are slots 0 to 7, the same as buttonLayoutSetCustom_Click.
            int slot = Array.IndexOf(new Button[] { buttonLayoutSaveCustom1, buttonLayoutSaveCustom2, buttonLayoutSaveCustom3, buttonLayoutSaveCustom4,
                buttonLayoutSaveCustom5, buttonLayoutSaveCustom6, buttonLayoutSaveCustom7, buttonLayoutSaveCustom8 }, sender);
            // The slot is worked out before the start check; a refused start leaves it unused.
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.SaveAllChannelCustomLayout((byte)slot);
            FormMixerMainCommandEnd();
        }

        private void buttonLayoutSetCustom_Click(object sender, EventArgs e)
        {
            // Buttons 1 to 8 are slots 0 to 7, the same mapping as the save buttons.
            int slot = Array.IndexOf(new Button[] { buttonLayoutSetCustom1, buttonLayoutSetCustom2, buttonLayoutSetCustom3, buttonLayoutSetCustom4,
                buttonLayoutSetCustom5, buttonLayoutSetCustom6, buttonLayoutSetCustom7, buttonLayoutSetCustom8 }, sender);
            if (!FormMixerMainCommandStart()) return;
            // Recalls the layout stored in that slot, and the end call shows the windows it
            // produced.
            DeviceCtrl.SetAllChannelCustomLayout((byte)slot);
            FormMixerMainCommandEnd();
        }

        private void comboBoxSourceInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the four source lists are wired here, so the cast holds.
            ComboBox box = (ComboBox)sender;
            // The lookup below runs only after this check, so a change made while the flag is up,
            // such as a cleared list, never reads ArrayIndex.
            if (!FormMixerMainCommandStart()) return;
            // The input comes from the box's place in SourceInputBoxes and the signal from
            // ArrayIndex at the selected position; for example, the second entry in the third box
            // sends channel 2 with ArrayIndex[1].
            DeviceCtrl.SetChannelInputSignal((byte)Array.IndexOf(SourceInputBoxes(), box), DeviceCtrl.pChannelInputSignalData.ArrayIndex[box.SelectedIndex]);
            FormMixerMainCommandEnd();
        }

        /// <summary>
        /// Sets the focused input's visibility; changes made by RefreshFocusChannel are refused by
        /// the start check.
        /// </summary>
        private void checkBoxInputVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.SetChannelVisible(FocusChannel(), checkBoxInputVisible.Checked);
            FormMixerMainCommandEnd();
        }

        // The four boxes are sent together as the focused input's output window.
        private void numericUpDownInputWindow_ValueChanged(object sender, EventArgs e)
        {
            MX0002_Window window = new MX0002_Window();
            // The boxes hold 0 to 2000, so each value fits in uint.
            window.HStart = (uint)numericUpDownInputHStart.Value;
            window.VStart = (uint)numericUpDownInputVStart.Value;
            window.Width = (uint)numericUpDownInputWidth.Value;
            window.Height = (uint)numericUpDownInputHeight.Value;
            SendFocusWindow(window);
        }

        // A window shows only in the layout of the set windows, so a full screen input is left first.
        private void SendFocusWindow(MX0002_Window window)
        {
            if (!FormMixerMainCommandStart()) return;
            // Any non-zero layout mode is first turned back with SetAllChannelOutput, the same
            // call the PAP button makes.
            if (DeviceCtrl.m_pLayoutMode != 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            // The window always goes to the focused input, whichever control produced it.
            DeviceCtrl.SetChannelOutputWindow(FocusChannel(), window);
            FormMixerMainCommandEnd();
        }

        /// <summary>
        /// Sends the colour balance command for the focused input only.
        /// </summary>
        private void buttonInputColorBalance_Click(object sender, EventArgs e)
        {
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.SetChannelImageColorBalance(FocusChannel());
            FormMixerMainCommandEnd();
        }

        /// <summary>
        /// Sends the auto configure command for the focused input only.
        /// </summary>
        private void buttonInputConfigure_Click(object sender, EventArgs e)
        {
            if (!FormMixerMainCommandStart()) return;
            DeviceCtrl.SetChannelImageAutoConfigure(FocusChannel());
            FormMixerMainCommandEnd();
        }

        // A frame dragged to a new place is sent, scaled to the output resolution, as the focused
        // input's window; a click that moved nothing sends nothing.
        private void frameControlLayoutPAP_MouseUp(object sender, MouseEventArgs e)
        {
            // Looked up the same way as in RefreshFromDevice, so the same resolution scales in
            // both directions.
            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.m_pPanelSelect);
            Rectangle r = frameControlLayoutPAP.FrameArray[FocusChannel()].FrameRect;
            // An unknown resolution or an unchanged rectangle sends nothing, so a plain click only
            // changes the focus.
            if (pos < 0 || r == FrameDragStartRect) return;
            Size size = frameControlLayoutPAP.ClientSize;
            MX0002_Window window = new MX0002_Window();
            // The inverse of the scaling in RefreshFromDevice, and also truncating. With a
            // 1920x1080 output and a 554x399 client area, X 277 gives 277*1920/554 = 960, while Y
            // 199 gives 199*1080/399 = 538, not the 540 it was drawn from.
            window.HStart = (uint)(r.X * DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth / size.Width);
            window.VStart = (uint)(r.Y * DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight / size.Height);
            window.Width = (uint)(r.Width * DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth / size.Width);
            window.Height = (uint)(r.Height * DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight / size.Height);
            // SendFocusWindow refuses during a refresh, so frames moved by RefreshFromDevice are
            // not sent back.
            SendFocusWindow(window);
        }
        #endregion
    }
}
