/*
 * Fills the main window of a multi-input display device from the device state held in DeviceCtrl,
 * and keeps a scaled frame editor and a small display view in step with each channel's output
 * window. RefreshFromData and SetGUIChannelNumber build the resolution, input-signal, channel and
 * layout lists. RefreshFromDevice then selects in those lists, fills the focused channel's
 * controls through RefreshFocusChannel, sizes the editor by FrameControlPercent and maps every
 * channel window into it. UIChangeRefreshFlag is shared state: it is set while controls are
 * written from device data, and FormFrameControlCommandStart refuses to start a command during
 * that time. FormFrameControlCommandEnd re-reads the device before it ends a command.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using jrdresxLib;
using jrd001UILib;
using mixerchip0002;


namespace mixerdev1004se
{
    public partial class FormFrameControl : mixerdev1004seBaseForm
    {
        // Panel Type 
        byte PanelTypeSelectIndex = 0;
        byte PanelChannelSelectIndex = 0;

        /// <summary>
        /// Filled in the constructor with five icons from the application's Resource folder, at
        /// indexes 0 to 4; PanelChannelArray holds four more, one per channel image file.
        /// </summary>
        System.Drawing.Image[] PanelDefaultArray;

        TabPage tabPage3;
        TableLayoutPanel tableLayoutPanel10;
        private NumericUpDown numericUpDown2;
        private TrackBar trackBar2;

        private ToolStripSplitButton toolStripSplitButtonSetLayout;
        private ToolStripMenuItem MenuItemSetCustomLayout1;
        private ToolStripMenuItem MenuItemSetCustomLayout2;
        private ToolStripMenuItem MenuItemSetCustomLayout3;
        private ToolStripMenuItem MenuItemSetCustomLayout4;
        private ToolStripMenuItem MenuItemSetCustomLayout5;
        private ToolStripSplitButton toolStripSplitButtonSaveLayout;
        private ToolStripMenuItem MenuItemSaveCustomLayout1;
        private ToolStripMenuItem MenuItemSaveCustomLayout2;
        private ToolStripMenuItem MenuItemSaveCustomLayout3;
        private ToolStripMenuItem MenuItemSaveCustomLayout4;
        private ToolStripMenuItem MenuItemSaveCustomLayout5;
        private ToolStripMenuItem MenuItemTool;
        private ToolStripMenuItem MenuItemFirmwareUpdate;

        private SplitContainer splitContainer6;
        private TableLayoutPanel tableLayoutPanel9;
        private Label Label_CH_Brightness;
        private TrackBar BAR_CH_Brightness;

        private TableLayoutPanel tableLayoutPanel8;
        private NumericUpDown NUD_CH_Brightness;
        private Label Label_CH_Contrast;
        private TrackBar BAR_CH_Contrast;
        private Label Label_CH_Saturation;
        private Label Label_CH_Hue;
        private NumericUpDown NUD_CH_Contrast;
        private Label Label_CH_Red;
        private Label Label_CH_Green;
        private Label Label_CH_Blue;
        private TrackBar BAR_CH_Saturation;
        private TrackBar BAR_CH_Hue;
        private TrackBar BAR_CH_Red;
        private TrackBar BAR_CH_Green;
        private TrackBar BAR_CH_Blue;
        private NumericUpDown NUD_CH_Saturation;
        private NumericUpDown NUD_CH_Hue;
        private NumericUpDown NUD_CH_Red;
        private NumericUpDown NUD_CH_Green;
        private NumericUpDown NUD_CH_Blue;
        private ToolStripMenuItem MenuItemModularDebug;

        private ToolStripMenuItem MenuItemSetCustomLayout6;
        private ToolStripMenuItem MenuItemSetCustomLayout7;
        private ToolStripMenuItem MenuItemSetCustomLayout8;
        private ToolStripMenuItem MenuItemSaveCustomLayout6;
        private ToolStripMenuItem MenuItemSaveCustomLayout7;
        private ToolStripMenuItem MenuItemSaveCustomLayout8;
        private ToolStripButton toolStripButtonFrameFixedStretch;
        private ToolStripButton toolStripButtonBorderSetting;
        private ToolStripButton toolStripButtonChannelAutoConfigure;
        private ToolStripMenuItem MenuItemVFDControl;
        private ToolStripMenuItem MenuItemCaptureFunction;

        // Panel Type 
        Image[] PanelChannelArray;

        /// <summary>
        /// Frame editor holding one sub-frame per channel. The constructor links it both ways with
        /// frameDisplayControlPAPMode, and UIPAPModePositionControl sizes it to the output
        /// resolution times FrameControlPercent.
        /// </summary>
        private FrameControl FrameControlPAPMode;
        private ToolStrip toolStripMain;
        private ToolStripLabel toolStripLabelResolution;
        private ToolStripComboBox toolStripComboBoxResolution;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripPanel toolStripPanel;
        private MenuStrip menuMainFuntion;
        private ToolStripLabel toolStripLabelLayoutMode;
        private ToolStripComboBox toolStripComboBoxLayoutMode;
        private ToolStripMenuItem menuItemFile;
        private ToolStripMenuItem menuItemConnector;
        private ToolStripMenuItem menuItmeLinkage;
        private ToolStripMenuItem menuItemFastLinkage;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem settingToolStripMenuItem;
        private SplitContainer splitContainerMain;
        private ImageList imageList1;
        private TabControl tabControlMainFunction;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ComboBox Box_CH_InputSignal;
        private Panel panelDisplayPAPMode;
        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown NUD_CH_HStart;
        private Label Label_CH_HStart;
        private Label Label_CH_VStart;
        private Label Label_CH_Width;
        private CheckBox Check_CH_PAPVisible;
        private NumericUpDown NUD_CH_VStart;
        private NumericUpDown NUD_CH_Width;
        private NumericUpDown NUD_CH_Height;
        private Label Label_CH_Height;
        private Label Label_CH_InputSignal;
        private Panel panelPAPMode;
        private ToolStrip toolStripPAPMode;
        private ToolStripLabel toolStripLabelPAPChannel;
        private ToolStripComboBox toolStripComboBoxPAPChannel;
        /// <summary>
        /// Small view of the editor's layout, fitted into panelDisplayPAPMode with the editor's
        /// aspect ratio by UIDisplayPAPModePositionControl.
        /// </summary>
        private FrameDisplayControl frameDisplayControlPAPMode;
        private ImageList imageList2;
        private ToolStripStatusLabel toolStripStatusLabelInfo;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private StatusStrip statusStripMain;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButtonChannelColorBalance;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TableLayoutPanel tableLayoutPanel3;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelFramePercent;
        private ToolStripComboBox toolStripComboBoxFramePercent;
        private SplitContainer splitContainer3;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private Label Label_CH_InputSignalState;
        private TextBox Box_CH_InputSignalState;
        private Label Label_CH_InputCapWindow;
        private Label Label_CH_InputOrgWindow;
        private SplitContainer splitContainer4;
        private Label Label_CH_ICW_HStart;
        private Label Label_CH_ICW_VStart;
        private Label Label_CH_ICW_Height;
        private Label Label_CH_ICW_Width;
        private TableLayoutPanel tableLayoutPanel5;
        private SplitContainer splitContainer5;
        private Label Label_CH_IOW_HStart;
        private Label Label_CH_IOW_VStart;
        private Label Label_CH_IOW_Height;
        private Label Label_CH_IOW_Width;
        private TableLayoutPanel tableLayoutPanel6;
        private TextBox Box_CH_IOW_HStart;
        private TextBox Box_CH_IOW_VStart;
        private TextBox Box_CH_IOW_Width;
        private TextBox Box_CH_IOW_Height;
        private TextBox Box_CH_ICW_HStart;
        private TextBox Box_CH_ICW_VStart;
        private TextBox Box_CH_ICW_Width;
        private TextBox Box_CH_ICW_Height;
        private ToolStripButton toolStripButtonChannelStateUpdate;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonFastLinkage;
        private ToolStripSeparator toolStripSeparator5;
        private TableLayoutPanel tableLayoutPanel7;
        private Label Label_CH_Blend;
        private TrackBar BAR_CH_BlendDegree;
        private Label Label_CH_BlendDegree;
        private ToolStripButton toolStripButtonBKGColor;
        private ToolStripButton toolStripButtonRABSetting;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSplitButton toolStripSplitButtonPanelChSelect;
        private ToolStripMenuItem MenuItemPanelCh1;
        private ToolStripMenuItem MenuItemPanelCh2;
        private ToolStripMenuItem MenuItemPanelCh3;
        private ToolStripMenuItem MenuItemPanelCh4;
        private ToolStripSplitButton toolStripSplitButtonPanelTypeSelect;
        private ToolStripMenuItem MenuItemPanelPanelType1;
        private ToolStripMenuItem MenuItemPanelPanelType2;
        private ToolStripMenuItem MenuItemPanelPanelType3;
        private ToolStripMenuItem MenuItemPanelPanelType4;
        private ToolStripMenuItem MenuItemPanelPanelType5;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// True while RefreshFromDevice or RefreshFocusChannel writes device values into the
        /// controls; FormFrameControlCommandStart returns false for that whole time, so any command
        /// started during a refresh is refused.
        /// </summary>
        private bool UIChangeRefreshFlag;
        /// <summary>
        /// Zoom of the frame editor in percent of the output resolution; it starts at 100 and
        /// RefreshFromDevice writes it into toolStripComboBoxFramePercent.
        /// </summary>
        private uint FrameControlPercent;
        private bool ColorChangeFlag;

        public FormFrameControl()
        {
            try
            {
                // InitializeComponent must come first, because every line below uses controls it
                // creates.
                InitializeComponent();

                this.ColorChangeFlag = false;
                // The editor and the display view are given references to each other through
                // guiData and guiDisplay, so each can reach the other.
                this.frameDisplayControlPAPMode.guiData = this.FrameControlPAPMode;
                this.FrameControlPAPMode.guiDisplay = this.frameDisplayControlPAPMode;
                this.UIChangeRefreshFlag = false;
                this.FrameControlPercent = 100;

                // Panel Type 
                PanelTypeSelectIndex = 0;
                PanelChannelSelectIndex = 0;

                FileToolConverter pPathConvert = new FileToolConverter();

                this.PanelDefaultArray = new Image[5];
                // Image.FromFile throws if a file is missing or unreadable, which lands in the
                // catch below; the loaded images keep their files open until they are disposed.
                this.PanelDefaultArray[0] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\OK.ico"));
                this.PanelDefaultArray[1] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\PanelTRight.ico"));
                this.PanelDefaultArray[2] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\PanelTLeft.ico"));
                this.PanelDefaultArray[3] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\PanelTTop.ico"));
                this.PanelDefaultArray[4] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\PanelTBottom.ico"));

                this.PanelChannelArray = new Image[4];
                this.PanelChannelArray[0] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\Channel 1.ico"));
                this.PanelChannelArray[1] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\Channel 2.ico"));
                this.PanelChannelArray[2] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\Channel 3.ico"));
                this.PanelChannelArray[3] = Image.FromFile(pPathConvert.ProcessAppPath("$App\\Resource\\Channel 4.ico"));

                // Button 
                RefreshButtonFrameFixedStretch();
            }
            catch
            {
                // On any failure the base form is disposed with disposing set to true, and throw;
                // rethrows the same exception with its stack trace, so the caller gets the error
                // and no half-built form.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Called from Dispose(true) in FormFrameControl.Handlers.cs, which runs the base class even if
        /// releasing the components throws. The icon images loaded in the constructor are not
        /// released here.
        /// </summary>
        private void Dispose_MyvarClear()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Returns false and starts nothing while UIChangeRefreshFlag is set; otherwise it returns
        /// whatever GUICommandStart returns.
        /// </summary>
        public bool FormFrameControlCommandStart()
        {
            bool TrueFlag = true;
            if (this.UIChangeRefreshFlag == TrueFlag)
            {
                return false;
            }
            if (GUICommandStart() == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-reads the device through RefreshFromDevice before GUICommandEnd, so the controls show
        /// the state the device holds after the command; it returns false only when GUICommandEnd
        /// fails.
        /// </summary>
        public bool FormFrameControlCommandEnd()
        {
            // Set Scaler Property 
            this.RefreshFromDevice();

            // Command End 
            if (GUICommandEnd() == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the lists that RefreshFromDevice later selects in: resolutions, input signals,
        /// channel entries and layout modes. It must run before RefreshFromDevice, because ComboBox
        /// throws when SelectedIndex is set past the items it holds.
        /// </summary>
        public void RefreshFromData()
        {
            int i;
            object oa;
            string str = null;
            oa = null;

            // Title 
            this.Text = DeviceCtrl.ModelName;

            // Update Button 
            if (DeviceCtrl.FirewareUpdateEnable == 1)
            {
                // The firmware update item is shown only when FirewareUpdateEnable is exactly 1;
                // any other value hides it.
                MenuItemFirmwareUpdate.Visible = true;
            }
            else
            {
                MenuItemFirmwareUpdate.Visible = false;
            }

            // Fireware Update 
            if (DeviceCtrl.FirewareUpdateEnable == 0)
            {
                MenuItemFirmwareUpdate.Visible = false;
            }

            // Resolution Combobox 
            this.toolStripComboBoxResolution.Items.Clear();
            // Items are added in ArrayData order, so a combo index equals an ArrayData position,
            // which is what GetArrayDataPos gives back in RefreshFromDevice.
            for (i = 0; i < DeviceCtrl.pResolutionData.ArrayData.Length; i++)
            {
                // Each entry reads width x height, a tab, then the frequency in brackets, for
                // example 1920 x 1080 followed by (60Hz).
                str = string.Format("{0} x {1} \t({2}" + "Hz" + ")", DeviceCtrl.pResolutionData.ArrayData[i].ActiveWidth, DeviceCtrl.pResolutionData.ArrayData[i].ActiveHeight, DeviceCtrl.pResolutionData.ArrayData[i].Frequency);
                oa = str;
                this.toolStripComboBoxResolution.Items.Add(oa);
            }

            // Input Signal 
            this.Box_CH_InputSignal.Items.Clear();
            // Signal names in ArrayData order; RefreshFocusChannel turns a channel's signal index
            // into this row with GetArrayDataPos.
            for (i = 0; i < DeviceCtrl.pChannelInputSignalData.ArrayData.Length; i++)
            {
                oa = DeviceCtrl.pChannelInputSignalData.ArrayData[i].InputSignalName;
                this.Box_CH_InputSignal.Items.Add(oa);
            }

            // Set Channel Number 
            SetGUIChannelNumber((byte)DeviceCtrl.MixerUintGroup.Length);
        }

        /// <summary>
        /// Prepares the frame editor and the two channel-driven lists for num channels. It always
        /// reads the first four entries of MixerUintGroup, so that group must hold at least four
        /// units, and num must not exceed four, the size of cArray.
        /// </summary>
        public void SetGUIChannelNumber(byte num)
        {
            int i;

            object oa;
            string str = null;
            oa = null;

            // Init 
            this.FrameControlPAPMode.SetSubFrameNumber(num);
            // Focus goes back to layer 0 after the sub-frame count is set.
            this.FrameControlPAPMode.SetFrameLayerArrayFocus(0);
            // Border colours come from each unit's red, green and blue values; Color.FromArgb
            // throws if any of them lies outside 0 to 255.
            System.Drawing.Color[] cArray = new Color[4];
            cArray[0] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorBlue);
            cArray[1] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorBlue);
            cArray[2] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorBlue);
            cArray[3] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorBlue);
            // Each of the first num sub-frames gets the border colour of the unit with the same
            // index.
            for (i = 0; i < num; i++)
            {
                this.FrameControlPAPMode.SetSubFrameArrayFrameColor((uint)i, cArray[i]);
            }

            // Drop Box 
            this.toolStripComboBoxPAPChannel.Items.Clear();
            // Entries Input 1 to Input num sit at indexes 0 to num - 1, one below the one-based
            // focus frame index used in RefreshFromDevice.
            for (i = 0; i < num; i++)
            {
                str = string.Format("Input {0}", (i + 1));
                oa = str;
                this.toolStripComboBoxPAPChannel.Items.Add(oa);
            }

            // Layout Mode 
            this.toolStripComboBoxLayoutMode.Items.Clear();
            // Index 0 is the all-inputs PAP layout and Input k (Full) follows at index k, so four
            // channels give five entries; RefreshFromDevice selects here by m_pLayoutMode
            // directly.
            str = string.Format("All Input " + "(PAP)");
            oa = str;
            this.toolStripComboBoxLayoutMode.Items.Add(oa);
            for (i = 0; i < num; i++)
            {
                str = string.Format("Input {0} " + "(Full)", (i + 1));
                oa = str;
                this.toolStripComboBoxLayoutMode.Items.Add(oa);
            }

        }

        public void RefreshFromDeviceState()
        {
        }

        /// <summary>
        /// Fills the channel panel from device data for a zero-based channel, which must be 0 to 3
        /// since it also indexes the four-colour array. NumericUpDown and TrackBar throw for values
        /// outside their Minimum and Maximum, so device values must fit the ranges set in the
        /// designer; if one throws, the method leaves with UIChangeRefreshFlag still set.
        /// </summary>
        public void RefreshFocusChannel(uint channel)
        {
            bool TrueFlag = true;

            UIChangeRefreshFlag = true;

            // Refresh From Device 
            DeviceCtrl.RefreshDataFromUnit();

            // Channel Main 
            this.NUD_CH_HStart.Value = DeviceCtrl.m_pChannel[(int)channel].mf_OutputWindow.HStart;
            this.NUD_CH_VStart.Value = DeviceCtrl.m_pChannel[(int)channel].mf_OutputWindow.VStart;
            this.NUD_CH_Width.Value = DeviceCtrl.m_pChannel[(int)channel].mf_OutputWindow.Width;
            this.NUD_CH_Height.Value = DeviceCtrl.m_pChannel[(int)channel].mf_OutputWindow.Height;
            // The device keeps a signal index rather than a list row, so GetArrayDataPos maps it
            // to the row built by RefreshFromData.
            this.Box_CH_InputSignal.SelectedIndex = DeviceCtrl.pChannelInputSignalData.GetArrayDataPos((int)DeviceCtrl.m_pChannel[(int)channel].mf_InputSignalIndex);
            this.Check_CH_PAPVisible.Checked = DeviceCtrl.m_pChannel[(int)channel].mf_InputVisible;
            // The original and capture input windows are shown only as text boxes, each number
            // converted with Convert.ToString.
            this.Box_CH_IOW_HStart.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputOrgWindow.HStart);
            this.Box_CH_IOW_VStart.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputOrgWindow.VStart);
            this.Box_CH_IOW_Width.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputOrgWindow.Width);
            this.Box_CH_IOW_Height.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputOrgWindow.Height);
            this.Box_CH_ICW_HStart.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputWindow.HStart);
            this.Box_CH_ICW_VStart.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputWindow.VStart);
            this.Box_CH_ICW_Width.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputWindow.Width);
            this.Box_CH_ICW_Height.Text = Convert.ToString(DeviceCtrl.m_pChannel[(int)channel].ms_InputWindow.Height);
            this.BAR_CH_BlendDegree.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ImageBlendValue;
            // Rewrites the percentage label from the bar position just set.
            RefreshBlendValue();
            // A stable input shows Stable in black; anything else shows No Signal in red.
            if (DeviceCtrl.m_pChannel[(int)channel].ms_InputStable == TrueFlag)
            {
                this.Box_CH_InputSignalState.Text = "Stable";
                this.Box_CH_InputSignalState.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            }
            else
            {
                this.Box_CH_InputSignalState.Text = "No Signal";
                this.Box_CH_InputSignalState.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
            }

            // Color Setting 
            System.Drawing.Color[] cArray = new Color[4];
            cArray[0] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorBlue);
            cArray[1] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorBlue);
            cArray[2] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorBlue);
            cArray[3] = System.Drawing.Color.FromArgb((int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorRed, (int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorGreen, (int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorBlue);
            // Every channel label takes the border colour of the focused channel, so the panel
            // matches that channel's frame in the editor.
            System.Drawing.Color titleColor = cArray[(int)channel];
            this.Check_CH_PAPVisible.ForeColor = titleColor;
            this.Label_CH_HStart.ForeColor = titleColor;
            this.Label_CH_VStart.ForeColor = titleColor;
            this.Label_CH_Width.ForeColor = titleColor;
            this.Label_CH_Height.ForeColor = titleColor;
            this.Label_CH_InputSignal.ForeColor = titleColor;
            this.Label_CH_InputSignalState.ForeColor = titleColor;
            this.Label_CH_InputOrgWindow.ForeColor = titleColor;
            this.Label_CH_InputCapWindow.ForeColor = titleColor;
            this.Label_CH_Blend.ForeColor = titleColor;
            this.Label_CH_IOW_HStart.ForeColor = titleColor;
            this.Label_CH_IOW_VStart.ForeColor = titleColor;
            this.Label_CH_IOW_Width.ForeColor = titleColor;
            this.Label_CH_IOW_Height.ForeColor = titleColor;
            this.Label_CH_ICW_HStart.ForeColor = titleColor;
            this.Label_CH_ICW_VStart.ForeColor = titleColor;
            this.Label_CH_ICW_Width.ForeColor = titleColor;
            this.Label_CH_ICW_Height.ForeColor = titleColor;
            this.Label_CH_Brightness.ForeColor = titleColor;
            this.Label_CH_Contrast.ForeColor = titleColor;
            this.Label_CH_Saturation.ForeColor = titleColor;
            this.Label_CH_Hue.ForeColor = titleColor;
            this.Label_CH_Red.ForeColor = titleColor;
            this.Label_CH_Green.ForeColor = titleColor;
            this.Label_CH_Blue.ForeColor = titleColor;

            // Main Color 
            this.BAR_CH_Brightness.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Brightness;
            // Each colour value is written to both its TrackBar and its NumericUpDown, so both
            // controls of a pair show the same number.
            this.BAR_CH_Contrast.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Contrast;
            this.BAR_CH_Saturation.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Saturation;
            this.BAR_CH_Hue.Value = DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Hue;
            this.BAR_CH_Red.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserRed;
            this.BAR_CH_Green.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserGreen;
            this.BAR_CH_Blue.Value = (int)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserBlue;

            this.NUD_CH_Brightness.Value = (decimal)(int)(DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Brightness);
            this.NUD_CH_Contrast.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Contrast;
            this.NUD_CH_Saturation.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Saturation;
            this.NUD_CH_Hue.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.Hue;
            this.NUD_CH_Red.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserRed;
            this.NUD_CH_Green.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserGreen;
            this.NUD_CH_Blue.Value = (decimal)DeviceCtrl.m_pChannel[(int)channel].mf_ChannelColor.UserBlue;

            // Cleared only after every write, so the command guard stays closed for the whole
            // fill.
            UIChangeRefreshFlag = false;
        }

        /// <summary>
        /// Shows the blend bar as a percentage: each step takes 6.25 percent off 100.
        /// </summary>
        public void RefreshBlendValue()
        {
            // Examples: position 0 gives 100 %, 4 gives 75 %, 8 gives 50 % and 16 gives 0 %.
            float value = (float)(100.0 - 6.25 * (float)(this.BAR_CH_BlendDegree.Value));
            this.Label_CH_BlendDegree.Text = string.Format("{0} %", value);
            // Refresh repaints the label at once instead of waiting for the next paint message.
            this.Label_CH_BlendDegree.Refresh();
        }

        /// <summary>
        /// Brings the form in line with the device: main selections, focused channel, editor size
        /// and sub-frames. The selections need the items added by RefreshFromData and
        /// SetGUIChannelNumber.
        /// </summary>
        public void RefreshFromDevice()
        {
            // The guard is raised before any control is written, including the percent combo text
            // below.
            this.UIChangeRefreshFlag = true;

            // The zoom is written as plain text, for example 100.
            this.toolStripComboBoxFramePercent.Text = Convert.ToString(this.FrameControlPercent);

            // Refresh From Device 
            DeviceCtrl.RefreshDataFromUnit();

            // Main 
            this.toolStripComboBoxLayoutMode.SelectedIndex =  (int)DeviceCtrl.m_pLayoutMode;
            // The device's panel selection is turned into a row of the resolution combo built by
            // RefreshFromData.
            this.toolStripComboBoxResolution.SelectedIndex = DeviceCtrl.pResolutionData.GetArrayDataPos((int)DeviceCtrl.m_pPanelSelect);
            // The background colour button shows the device's background colour as its own back
            // colour.
            this.toolStripButtonBKGColor.BackColor = DeviceCtrl.m_BkgColor;
            // The focus index from the frame control is one-based, while the combo box index is
            // zero-based. Focus frame 1 selects "Input 1" at index 0. If the focus index were 0,
            // the result would be -1, which clears the selection. It comes last: its
            // handler runs RefreshFocusChannel, which clears UIChangeRefreshFlag.
            this.toolStripComboBoxPAPChannel.SelectedIndex = (int)FrameControlPAPMode.GetFocusFrameIndex() - 1;

            // Cleared here as well, because SelectedIndexChanged fires only when the index really
            // changes.
            this.UIChangeRefreshFlag = false;

            // Called directly so the channel panel refreshes even when the PAP channel index
            // stayed the same; subtracting 1u turns focus index 1 into channel 0.
            this.RefreshFocusChannel(this.FrameControlPAPMode.GetFocusFrameIndex() - 1u);

            // Position 
            this.UIPAPModePositionControl();
            this.RefreshPAPModeFromDevice();

        }

        /// <summary>
        /// Sizes the frame editor to the output resolution at FrameControlPercent and centres it in
        /// panelPAPMode; when it is larger than the panel it starts at the top left and the panel
        /// scrolls. The small display view follows its new shape.
        /// </summary>
        public void UIPAPModePositionControl()
        {
            // Blank space in pixels kept around the editor inside the panel.
            const int margin = 10;
            // The size events of InitializeComponent come before the device is set.
            if (DeviceCtrl == null)
            {
                return;
            }
            // The output resolution is the ArrayData entry at the position of the device's panel
            // selection.
            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos((int)DeviceCtrl.m_pPanelSelect);
            // With no matching resolution the editor keeps its previous size and place.
            if (pos < 0)
            {
                return;
            }
            // Example: 1920 x 1080 at 50 % gives 960 x 540; at 100 % the editor is the full
            // resolution in pixels.
            int width = (int)(DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth * FrameControlPercent / 100);
            int height = (int)(DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight * FrameControlPercent / 100);

            // The scroll area is the editor plus the margin on every side, 980 x 560 in that
            // example, so a larger editor can be scrolled fully into view.
            this.panelPAPMode.AutoScrollMinSize = new Size(width + 2 * margin, height + 2 * margin);
            this.FrameControlPAPMode.Size = new Size(width, height);
            // Centred when it fits, otherwise held at the margin: with a 1200-pixel-wide panel x
            // is (1200 - 960) / 2 = 120, with an 800-pixel panel it is 10. AutoScrollPosition is
            // zero or negative, so adding it turns the scrolled position into client coordinates.
            this.FrameControlPAPMode.Location = new Point(
                Math.Max(margin, (this.panelPAPMode.ClientSize.Width - width) / 2) + this.panelPAPMode.AutoScrollPosition.X,
                Math.Max(margin, (this.panelPAPMode.ClientSize.Height - height) / 2) + this.panelPAPMode.AutoScrollPosition.Y);

            // The display view follows the editor's new size, so it is placed only after the
            // editor.
            UIDisplayPAPModePositionControl();
        }

        /// <summary>
        /// Fits the display view into panelDisplayPAPMode with the frame editor's aspect ratio,
        /// centred.
        /// </summary>
        public void UIDisplayPAPModePositionControl()
        {
            Size area = this.panelDisplayPAPMode.ClientSize;
            Size source = this.FrameControlPAPMode.Size;
            // A zero-sized editor has no aspect ratio and would make the scale infinite or not a
            // number.
            if (source.Width == 0 || source.Height == 0)
            {
                return;
            }
            // The smaller ratio keeps the whole editor inside the area. Example: area 400 x 300
            // and editor 960 x 540 give ratios 0.417 and 0.556, so the view becomes 400 x 225 at
            // (0, 37).
            float scale = Math.Min((float)area.Width / source.Width, (float)area.Height / source.Height);
            int width = (int)(source.Width * scale);
            int height = (int)(source.Height * scale);
            this.frameDisplayControlPAPMode.Size = new Size(width, height);
            this.frameDisplayControlPAPMode.Location = new Point((area.Width - width) / 2, (area.Height - height) / 2);
        }

        /// <summary>
        /// Sets each sub-frame from its channel: the output window, scaled from the output
        /// resolution to the frame editor's size, whether the channel is shown, and its border
        /// colour.
        /// </summary>
        public void RefreshPAPModeFromDevice()
        {
            // Fresh unit data is read before the windows are mapped.
            DeviceCtrl.RefreshDataFromUnit();

            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos((int)DeviceCtrl.m_pPanelSelect);
            if (pos < 0)
            {
                return;
            }
            // Output resolution in device pixels, the space every channel window is given in.
            int resWidth = (int)DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth;
            int resHeight = (int)DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight;
            // The target space is the editor's client area, which UIPAPModePositionControl sized
            // just before.
            int width = this.FrameControlPAPMode.ClientSize.Width;
            int height = this.FrameControlPAPMode.ClientSize.Height;

            // Runs over the shorter of the sub-frame and channel arrays; a null channel is skipped
            // and its sub-frame keeps its previous state.
            for (int i = 0; i < this.FrameControlPAPMode.FrameArray.Length && i < DeviceCtrl.m_pChannel.Length; i++)
            {
                if (DeviceCtrl.m_pChannel[i] == null)
                {
                    continue;
                }
                MX0002_Window window = DeviceCtrl.m_pChannel[i].mf_OutputWindow;
                // Each value is multiplied before it is divided, in integer arithmetic, and the
                // fraction is dropped. Example: resolution 1920 wide and editor 960 wide map
                // HStart 960 to 480 and Width 640 to 320.
                this.FrameControlPAPMode.FrameArray[i].FrameRect = new Rectangle(
                    (int)(window.HStart * width / resWidth), (int)(window.VStart * height / resHeight),
                    (int)(window.Width * width / resWidth), (int)(window.Height * height / resHeight));
                this.FrameControlPAPMode.FrameArray[i].Visible = DeviceCtrl.m_pChannel[i].mf_InputVisible;
                // Same red, green and blue values that SetGUIChannelNumber uses for the sub-frame
                // border colour.
                this.FrameControlPAPMode.FrameArray[i].FrameColor = Color.FromArgb(DeviceCtrl.MixerUintGroup[i].mf_MainBorderColorRed, DeviceCtrl.MixerUintGroup[i].mf_MainBorderColorGreen, DeviceCtrl.MixerUintGroup[i].mf_MainBorderColorBlue);
            }
            // The display view is invalidated so it repaints with the new sub-frames.
            this.frameDisplayControlPAPMode.Invalidate();
        }
    }
}
