/*
 * Event handlers of the frame control window turn toolbar, menu, channel-control and frame-editor
 * actions into commands on DeviceCtrl, then re-lay out or refresh the window. Most handlers that
 * write to the device first call FormFrameControlCommandStart and return without sending when it
 * returns false; they then issue the DeviceCtrl calls and close with FormFrameControlCommandEnd.
 * Per-channel commands target the focused frame of FrameControlPAPMode: its focus index is
 * 1-based, so focus 1 is channel byte 0. PanelTypeSelectIndex, PanelChannelSelectIndex,
 * FrameControlPercent, FrameDragStartRect and the two colour flags are shared between handlers, so
 * the order in which events arrive decides what gets sent. For each colour setting, a track bar
 * and a numeric box mirror each other. The value is sent when mouse capture changes, or on the
 * box's mouse event while ColorChangeFlag is set.
 */
namespace mixerdev1004se
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using midenia;
    using jrdresxLib;
    using mixerchip0002;

    public partial class FormFrameControl : mixerdev1004seBaseForm
    {

        /// <summary>
        /// Before the device refresh, the window icon is loaded through FileToolConverter from an
        /// application-relative resource path.
        /// </summary>
        private void FormFrameControl_Shown(object sender, EventArgs e)
        {
            FileToolConverter fileTool=null;
            fileTool = new FileToolConverter();
            Icon=fileTool.LoadIcon("$App\\Resource\\MainIcon.ico");
            // The toolbar selections and the channel frames come from the module data.
            RefreshFromDevice();
        }



        /// <summary>
        /// A form placed under an MDI parent gives up its own main menu; with no parent the menu is
        /// left as it is.
        /// </summary>
        private void FormFrameControl_ParentChanged(object sender,EventArgs e)
        {
            if (MdiParent != null)
            {
                if (menuMainFuntion != null)
                {
                    menuMainFuntion.Dispose();
                }
                if (menuMainFuntion != null)
                {
                    menuMainFuntion.Dispose();
                }

            }

        }
        /// <summary>
        /// ConnectorCtrl is set before RefreshFromData, so the dialog fills itself from this
        /// device's connector before it is shown modally over this window.
        /// </summary>
        private void settingToolStripMenuItem_Click(object sender,EventArgs e)
        {
            FormSerialPort formSerialPort=null;
            formSerialPort = new FormSerialPort();
            formSerialPort.ConnectorCtrl = DeviceCtrl.pConnector;
            formSerialPort.RefreshFromData();
            formSerialPort.ShowDialog(this);
        }
        private void portToolStripMenuItem_Click(object sender,EventArgs e)
        {
        }

        /// <summary>
        /// The scan dialog works on this window's DeviceCtrl. Cancel leaves layout and views
        /// untouched; any other result re-lays out the frame editor and reloads everything from the
        /// device.
        /// </summary>
        private void menuItmeLinkage_Click(object sender, EventArgs e)
        {

            FormScanRS232_485 formScanRS232_485=null;


            formScanRS232_485 = new FormScanRS232_485();
            formScanRS232_485.DeviceCtrl = DeviceCtrl;
            formScanRS232_485.InitConnectorPortArrayData();
            if (formScanRS232_485.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            UIPAPModePositionControl();
            RefreshFromDevice();


        }

        private void listView1_SelectedIndexChanged(object sender,EventArgs e)
        {
        }
        private void statusStripMain_ItemClicked(object sender,ToolStripItemClickedEventArgs e)
        {
        }
        /// <summary>
        /// The frame editor's layout depends on the panel's size, so each resize recomputes it.
        /// </summary>
        private void panelPAPMode_SizeChanged(object sender,EventArgs e)
        {
            UIPAPModePositionControl();
        }

        private void panelDisplayPAPMode_SizeChanged(object sender, EventArgs e)
        {
            UIDisplayPAPModePositionControl();


        }
        /// <summary>
        /// Resizing the whole window moves both the editor panel and the display panel, so both
        /// layouts are recomputed, editor first.
        /// </summary>
        private void FormFrameControl_SizeChanged(object sender,EventArgs e)
        {
            UIPAPModePositionControl();
            UIDisplayPAPModePositionControl();
        }

        /// <summary>
        /// Every mouse move over the frame editor calls GetFocusCapture, with no check of buttons
        /// or position.
        /// </summary>
        private void FrameControlPAPMode_MouseMove(object sender, MouseEventArgs e)
        {
            FrameControlPAPMode.GetFocusCapture();
        }



        /// <summary>
        /// The combo's item index is not the value sent: pResolutionData.ArrayIndex maps it, so
        /// item 2 sends ArrayIndex[2]. The frame editor is re-laid out only after the command ends.
        /// When the start check fails, neither the command nor the relayout happens.
        /// </summary>
        private void toolStripComboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox comboBox=null;
            comboBox=(ToolStripComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetPanelSelect(true,DeviceCtrl.pResolutionData.ArrayIndex[comboBox.SelectedIndex]);
            FormFrameControlCommandEnd();

            UIPAPModePositionControl();


        }

        /// <summary>
        /// Item 0 puts every channel on output. Item n shows channel n-1 full: item 3 sends channel
        /// byte 2. The byte cast assumes fewer than 257 items.
        /// </summary>
        private void toolStripComboBoxLayoutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox comboBox=null;
            comboBox=(ToolStripComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            if (comboBox.SelectedIndex == 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            else
            {
                DeviceCtrl.SetChannelOutputFull((byte)(comboBox.SelectedIndex - 1));
            }

            FormFrameControlCommandEnd();


        }

        /// <summary>
        /// No device command is sent, so there is no start/end pair. The combo's 0-based index
        /// becomes the focused frame, and the channel controls are reloaded for it.
        /// </summary>
        private void toolStripComboBoxPAPChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox comboBox=null;
            comboBox = (ToolStripComboBox)sender;
            FrameControlPAPMode.SetFrameArrayFocus((uint)comboBox.SelectedIndex);
            
            RefreshFocusChannel((uint)comboBox.SelectedIndex);

        }

        private void FrameControlPAPMode_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus 1 selects combo item 0. When the index changes, setting SelectedIndex raises
            // the channel combo's handler, which refocuses the same frame and reloads the channel
            // controls.
            toolStripComboBoxPAPChannel.SelectedIndex = (int)(FrameControlPAPMode.GetFocusFrameIndex() - 1);
            // The focused frame's place before a drag, which FrameControlPAPMode_MouseUp compares.
            if (FrameControlPAPMode.GetFocusFrameIndex() <= FrameControlPAPMode.FrameArray.Length)
            {
                // FrameArray is 0-based, so the 1-based focus index is lowered by one before
                // indexing.
                FrameDragStartRect = FrameControlPAPMode.FrameArray[FrameControlPAPMode.GetFocusFrameIndex() - 1].FrameRect;
            }
        }

        /// <summary>
        /// Editor pixel coordinates of the focused frame, taken at mouse down. It keeps its
        /// previous value whenever MouseDown skips the assignment.
        /// </summary>
        private Rectangle FrameDragStartRect;

        /// <summary>
        /// A drag of a sub-frame ends here: its new place, scaled back from the frame editor to
        /// the output resolution, is sent as the focused channel's output window, as the position
        /// boxes do. A click that moved nothing sends nothing.
        /// </summary>
        private void FrameControlPAPMode_MouseUp(object sender, MouseEventArgs e)
        {
            // If the focus index were 0, this uint subtraction wraps to uint.MaxValue, which the
            // Length check below rejects.
            uint focus = FrameControlPAPMode.GetFocusFrameIndex() - 1;
            // GetArrayDataPos returns a negative position when the selected panel is not in the
            // resolution table; the handler then stops without sending.
            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos((int)DeviceCtrl.m_pPanelSelect);
            if (pos < 0 || focus >= FrameControlPAPMode.FrameArray.Length)
            {
                return;
            }
            // The sizes are held in long so that pixel-by-resolution products below are computed
            // in 64 bits.
            long resWidth = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth;
            long resHeight = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight;
            Rectangle r = FrameControlPAPMode.FrameArray[focus].FrameRect;
            // A click that leaves the frame where it was at mouse down sends nothing.
            if (r == FrameDragStartRect)
            {
                return;
            }
            MX0002_Window window = new MX0002_Window();
            // Editor pixels scale to output pixels with truncating integer division. With an
            // editor 960 wide, a resolution 1920 wide and r.X 240, HStart is 240*1920/960 = 480.
            // Height and VStart use the editor's client height the same way.
            window.HStart = (uint)(r.X * resWidth / FrameControlPAPMode.ClientSize.Width);
            window.VStart = (uint)(r.Y * resHeight / FrameControlPAPMode.ClientSize.Height);
            window.Width = (uint)(r.Width * resWidth / FrameControlPAPMode.ClientSize.Width);
            window.Height = (uint)(r.Height * resHeight / FrameControlPAPMode.ClientSize.Height);

            // The window is computed before the start check, so a failed start discards the
            // computed window without sending.
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            // When the layout mode is not 0, all-channel output is set before the window is sent.
            // The position boxes use the same order.
            if (DeviceCtrl.m_pLayoutMode != 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            DeviceCtrl.SetChannelOutputWindow((byte)focus, window);
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// Flash data is read before SRAM data. The frame editor is re-laid out before the command
        /// ends.
        /// </summary>
        private void menuItemFastLinkage_Click(object sender, EventArgs e)
        {

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            
            DeviceCtrl.GetMixerModularFlashData();
            DeviceCtrl.GetMixerModularSRAMData();
            UIPAPModePositionControl();
            FormFrameControlCommandEnd();
        }

        private void FormFrameControl_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Every key press re-syncs the toolbar button's Checked state with
        /// FixedFrameOnStretchLine.
        /// </summary>
        private void FormFrameControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            RefreshButtonFrameFixedStretch();

        }

        /// <summary>
        /// The selected item is mapped through pChannelInputSignalData.ArrayIndex before sending,
        /// as the resolution combo is. The focused frame's 0-based channel receives it.
        /// </summary>
        private void Box_CH_InputSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox=null;
            comboBox=(ComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetChannelInputSignal((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),DeviceCtrl.pChannelInputSignalData.ArrayIndex[comboBox.SelectedIndex]);
            FormFrameControlCommandEnd();


        }

        /// <summary>
        /// The box's new Checked state is sent as the focused channel's visibility.
        /// </summary>
        private void Check_CH_PAPVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox=null;
            checkBox=(CheckBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetChannelVisible((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),checkBox.Checked);
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// Colour balance and auto configure each send one command with the focused channel and no
        /// value.
        /// </summary>
        private void toolStripButtonChannelColorBalance_Click(object sender, EventArgs e)
        {


            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetChannelImageColorBalance((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1));
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// A change in any of the four position boxes sends the whole window built from all four.
        /// Convert.ToInt16 throws OverflowException for a box value outside -32768..32767. A
        /// negative value becomes a large number in the uint cast.
        /// </summary>
        private void NUD_CH_OUTPUTWINDOW_ValueChanged(object sender, EventArgs e)
        {
            MX0002_Window window=null;
            window = new MX0002_Window();

            window.HStart=(uint)Convert.ToInt16(NUD_CH_HStart.Value);
            window.VStart=(uint)Convert.ToInt16(NUD_CH_VStart.Value);

            window.Width=(uint)Convert.ToInt16(NUD_CH_Width.Value);
            window.Height=(uint)Convert.ToInt16(NUD_CH_Height.Value);

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            if (DeviceCtrl.m_pLayoutMode != 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            DeviceCtrl.SetChannelOutputWindow((byte)(FrameControlPAPMode.GetFocusFrameIndex() - 1 ), window);
            FormFrameControlCommandEnd();              

        }

        private void toolStripComboBoxFramePercent_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the fast linkage menu, only SRAM data and only for the focused channel is read,
        /// through the overload that takes a channel index.
        /// </summary>
        private void toolStripButtonChannelStateUpdate_Click(object sender, EventArgs e)
        {

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.GetMixerModularSRAMData(FrameControlPAPMode.GetFocusFrameIndex()-1);
            FormFrameControlCommandEnd();

        }

        /// <summary>
        /// Text that does not parse as a short is ignored, so partial typing changes nothing.
        /// Typing 75 sets FrameControlPercent to 75, re-lays out the editor and reloads the PAP
        /// view from the device.
        /// </summary>
        private void toolStripComboBoxFramePercent_TextChanged(object sender, EventArgs e)
        {
            short percent;
            if (!short.TryParse(toolStripComboBoxFramePercent.Text, out percent))
            {
                return;
            }
            FrameControlPercent = (uint)percent;
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();

        }

        /// <summary>
        /// While the bar moves, each value is sent with the extra false argument, and the displayed
        /// blend value is refreshed right after.
        /// </summary>
        private void BAR_CH_BlendDegree_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar=null;
            trackBar=(TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetChannelImageBlend((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),(byte)trackBar.Value,false);
            RefreshBlendValue();
        }



        /// <summary>
        /// Losing capture ends a drag. The final bar value is then sent with the two-argument
        /// overload, and the command is ended.
        /// </summary>
        private void BAR_CH_BlendDegree_MouseCaptureChanged(object sender, EventArgs e)
        {
            TrackBar trackBar=null;
            trackBar=(TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetChannelImageBlend((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),(byte)trackBar.Value);
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// The 1-based focus index is passed here unchanged, unlike the channel commands, which
        /// subtract one. The command is not ended in this handler.
        /// </summary>
        private void BAR_CH_BlendDegree_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.ControlUnit.SwitchModular((byte)FrameControlPAPMode.GetFocusFrameIndex());
            
        }
        /// <summary>
        /// The dialog is loaded from its data and then from the device before it is shown.
        /// </summary>
        private void toolStripButtonRABSetting_Click(object sender,EventArgs e)
        {
            FormBackgroundControl formBackgroundControl=null;
            formBackgroundControl=new FormBackgroundControl();
            formBackgroundControl.DeviceCtrl=DeviceCtrl;
            formBackgroundControl.RefreshFromData();
            
            formBackgroundControl.RefreshFromDevice();
            formBackgroundControl.ShowDialog(this);
            // The background colour button shows what the dialog left on the device.
            RefreshFromDevice();
        }
        private void toolStripButtonBKGColor_Click(object sender,EventArgs e)
        {
            ColorDialog colorDialog=null;
            colorDialog=new ColorDialog();
            // Only OK sends a colour; Cancel leaves the background as it is.
            if (colorDialog.ShowDialog(this)==DialogResult.OK)
            {
                    
                if (!FormFrameControlCommandStart())
                {
                    return;
                }
                Color color=colorDialog.Color;
                DeviceCtrl.SetBackgroundColor(color);
                FormFrameControlCommandEnd();
               
            }
        }

        /// <summary>
        /// Items Ch1 to Ch4 select indexes 0 to 3. Any other sender keeps the previous
        /// PanelChannelSelectIndex. The panel type and channel are sent together, so the other
        /// stored selection is re-sent as well.
        /// </summary>
        private void MenuItemPanelSelectCh_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem=null;
            menuItem=(ToolStripMenuItem)sender;

            if (menuItem==MenuItemPanelCh1)
            {
                PanelChannelSelectIndex=0;
            }
            if (menuItem == MenuItemPanelCh2)
            {
                PanelChannelSelectIndex = 1;
            }
            if (menuItem == MenuItemPanelCh3)
            {
                PanelChannelSelectIndex = 2;
            }
            if (menuItem == MenuItemPanelCh4)
            {
                PanelChannelSelectIndex = 3;
            }

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex,PanelChannelSelectIndex);
            FormFrameControlCommandEnd();

        }

        private void toolStripSplitButtonPanelSelectCh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Type items 1 to 5 select indexes 0 to 4; any other sender keeps the previous value. The
        /// current channel selection is sent with the type.
        /// </summary>
        private void MenuItemPanelPanelType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem=null;
            menuItem = (ToolStripMenuItem)sender;

            if (menuItem == MenuItemPanelPanelType1)
            {
                PanelTypeSelectIndex = 0;
            }
            if (menuItem == MenuItemPanelPanelType2)
            {
                PanelTypeSelectIndex = 1;
            }
            if (menuItem == MenuItemPanelPanelType3)
            {
                PanelTypeSelectIndex = 2;
            }
            if (menuItem == MenuItemPanelPanelType4)
            {
                PanelTypeSelectIndex = 3;
            }
            if (menuItem == MenuItemPanelPanelType5)
            {
                PanelTypeSelectIndex = 4;
            }


            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            FormFrameControlCommandEnd();
        }

        private void toolStripSplitButtonPanelTypeSelect_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// A click on the split button's main part steps the channel through 0, 1, 2, 3 and back to
        /// 0, then sends the type and channel pair.
        /// </summary>
        private void toolStripSplitButtonPanelChSelect_ButtonClick(object sender, EventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            PanelChannelSelectIndex+= 1;
            PanelChannelSelectIndex %= 4;
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            FormFrameControlCommandEnd();

        }

        private void toolStripSplitButtonPanelTypeSelect_ButtonDoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The type steps modulo 4: 3 goes to 0. An index of 4 set from the menu goes to 5 % 4 = 1.
        /// </summary>
        private void toolStripSplitButtonPanelTypeSelect_ButtonClick(object sender, EventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            PanelTypeSelectIndex += 1;
            PanelTypeSelectIndex %= 4;
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            FormFrameControlCommandEnd();

        }


        /// <summary>
        /// The control unit version and the module firmware versions are read before the dialog
        /// loads them, so it opens with fresh values. After the dialog closes, the connector is
        /// opened again, the editor is re-laid out and the PAP view is reloaded before the command
        /// is ended.
        /// </summary>
        private void MenuItemFirmwareUpdate_Click(object sender, EventArgs e)
        {


            FormGerneralFirmwareUpdate formGerneralFirmwareUpdate=null;
            formGerneralFirmwareUpdate= new FormGerneralFirmwareUpdate();
            formGerneralFirmwareUpdate.ShowInTaskbar=false;

            formGerneralFirmwareUpdate.DeviceCtrl = DeviceCtrl;

            DeviceCtrl.ControlUnit.GetVersion();
            DeviceCtrl.GetMixerModularFWVersion();
            

            formGerneralFirmwareUpdate.RefreshFWVersionFromDevice();

            formGerneralFirmwareUpdate.ShowDialog(this);

            DeviceCtrl.pConnector.ConnectorOpen();
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();
        
            FormFrameControlCommandEnd();

        }

        /// <summary>
        /// The debug dialog fills itself from scanned port data, device state and its own data, in
        /// that order, before it is shown. Afterwards the connector is reopened and the editor
        /// refreshed, as after a firmware update.
        /// </summary>
        private void MenuItemModularDebug_Click(object sender, EventArgs e)
        {
            FormModularDebug formModularDebug=null;
            formModularDebug = new FormModularDebug();
            formModularDebug.ShowInTaskbar = false;

            formModularDebug.DeviceCtrl = DeviceCtrl;


            formModularDebug.InitConnectorPortArrayData();
            formModularDebug.RefreshFromScanPortArrayData();
            formModularDebug.RefreshDeviceStateFromDevice();
            formModularDebug.RefreshFromData();



            formModularDebug.ShowDialog(this);
            DeviceCtrl.pConnector.ConnectorOpen();
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();
            FormFrameControlCommandEnd();



        }

        /// <summary>
        /// The capture dialog gets this window's DeviceCtrl and opens modally with no owner.
        /// Nothing in this window is refreshed afterwards.
        /// </summary>
        private void MenuItemCaptureFunction_Click(object sender, EventArgs e)
        {
            FormCaptureFunction formCaptureFunction=null;
            formCaptureFunction = new FormCaptureFunction();
            formCaptureFunction.DeviceCtrl = DeviceCtrl;

            formCaptureFunction.ShowDialog();

        }

        /// <summary>
        /// Menu items 1 to 8 select layouts 0 to 7; an unmatched sender falls back to layout 0. The
        /// layout is applied to all channels.
        /// </summary>
        private void MenuItemSetCustomLayout_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem=null;
            menuItem = (ToolStripMenuItem)sender;
            int layout=0;
            if (menuItem == MenuItemSetCustomLayout1)
            {
                layout=0;
            }
            if (menuItem == MenuItemSetCustomLayout2)
            {
                layout = 1;
            }
            if (menuItem == MenuItemSetCustomLayout3)
            {
                layout = 2;
            }
            if (menuItem == MenuItemSetCustomLayout4)
            {
                layout = 3;
            }
            if (menuItem == MenuItemSetCustomLayout5)
            {
                layout = 4;
            }
            if (menuItem == MenuItemSetCustomLayout6)
            {
                layout = 5;
            }
            if (menuItem == MenuItemSetCustomLayout7)
            {
                layout = 6;
            }
            if (menuItem == MenuItemSetCustomLayout8)
            {
                layout = 7;
            }
            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetAllChannelCustomLayout((byte)layout);
            FormFrameControlCommandEnd();
        
        
        
        

        
        }

        /// <summary>
        /// Item numbering matches the apply menu, so save slot n and apply item n use the same
        /// layout number n-1.
        /// </summary>
        private void MenuItemSaveCustomLayout_Click(object sender, EventArgs e)
        {
            
            ToolStripMenuItem menuItem=null;
            menuItem = (ToolStripMenuItem)sender;
            int layout=0;
            if (menuItem == MenuItemSaveCustomLayout1)
            {
                layout=0;
            }
            if (menuItem == MenuItemSaveCustomLayout2)
            {
                layout = 1;
            }
            if (menuItem == MenuItemSaveCustomLayout3)
            {
                layout = 2;
            }
            if (menuItem == MenuItemSaveCustomLayout4)
            {
                layout = 3;
            }
            if (menuItem == MenuItemSaveCustomLayout5)
            {
                layout = 4;
            }
            if (menuItem == MenuItemSaveCustomLayout6)
            {
                layout = 5;
            }
            if (menuItem == MenuItemSaveCustomLayout7)
            {
                layout = 6;
            }
            if (menuItem == MenuItemSaveCustomLayout8)
            {
                layout = 7;
            }
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SaveAllChannelCustomLayout((byte)layout);
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// When a bar loses capture, its value is sent for the focused channel. Brightness goes
        /// through an sbyte cast, which only keeps -128..127 unchanged: a bar value of -20 is sent
        /// as -20. The other settings are sent as int.
        /// </summary>
        private void BAR_CH_Color_MouseCaptureChanged(object sender, EventArgs e)
        {
            TrackBar trackBar=null;
            trackBar = (TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            if (trackBar == BAR_CH_Brightness)
            {
                DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)trackBar.Value);

            }
            if (trackBar==BAR_CH_Contrast)
            {
                DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
            }
                if (trackBar==BAR_CH_Saturation)
                {
                    DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
                }
            if (trackBar==BAR_CH_Hue)
            {
                DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
            }
            if (trackBar==BAR_CH_Red)
            {
                DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
            }
            if (trackBar==BAR_CH_Green)
            {
                DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
            }
            if (trackBar==BAR_CH_Blue)
            {
                DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),trackBar.Value);
            }
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// Bar movements only mirror the value into the paired box; nothing is sent here.
        /// UIChangeRefreshFlag is true only for the length of the copy.
        /// </summary>
        private void BAR_CH_Color_Scroll(object sender, EventArgs e)
        {
            TrackBar trackBar=null;
            trackBar = (TrackBar)sender;
            UIChangeRefreshFlag = true;
            if (trackBar == BAR_CH_Brightness)
            {
                NUD_CH_Brightness.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Contrast)
            {
                NUD_CH_Contrast.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Saturation)
            {
                NUD_CH_Saturation.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Hue)
            {
                NUD_CH_Hue.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Red)
            {
                NUD_CH_Red.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Green)
            {
                NUD_CH_Green.Value=trackBar.Value;
            }
            if (trackBar == BAR_CH_Blue)
            {
                NUD_CH_Blue.Value=trackBar.Value;
            }

            UIChangeRefreshFlag = false;
        
        }

        /// <summary>
        /// Assigning TrackBar.Value outside the bar's Minimum..Maximum throws, so each box and bar
        /// pair needs matching ranges. ColorChangeFlag marks a pending change that
        /// NUD_CH_Color_Modify sends later.
        /// </summary>
        private void NUD_CH_Color_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown=null;
            numericUpDown = (NumericUpDown)sender;
            UIChangeRefreshFlag = true;
            if (numericUpDown == NUD_CH_Brightness)
            {
                BAR_CH_Brightness.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Contrast)
            {
                BAR_CH_Contrast.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Saturation)
            {
                BAR_CH_Saturation.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Hue)
            {
                BAR_CH_Hue.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Red)
            {
                BAR_CH_Red.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Green)
            {
                BAR_CH_Green.Value = Convert.ToInt32(numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Blue)
            {
                BAR_CH_Blue.Value = Convert.ToInt32(numericUpDown.Value);
            }
            ColorChangeFlag = true;
            UIChangeRefreshFlag = false;

        }

        /// <summary>
        /// A capture change on a box sends its value for the focused channel, whether or not
        /// ColorChangeFlag is set. Brightness gets the same sbyte cast as the bars.
        /// </summary>
        private void NUD_CH_Color_MouseCaptureChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown=null;
            numericUpDown = (NumericUpDown)sender;
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            if (numericUpDown == NUD_CH_Brightness)
            {
                DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)Convert.ToInt32(numericUpDown.Value));
            }
            if (numericUpDown == NUD_CH_Contrast)
            {
                DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Saturation)
            {
                DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Hue)
            {
                DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Red)
            {
                DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Green)
            {
                DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            if (numericUpDown == NUD_CH_Blue)
            {
                DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            }
            FormFrameControlCommandEnd();

        }

        /// <summary>
        /// A value is sent only when a box change is pending. The flag is cleared before the start
        /// check, so when that check fails, later mouse events on the box do not send this change
        /// either.
        /// </summary>
        private void NUD_CH_Color_Modify(object sender, MouseEventArgs e)
        {
            NumericUpDown numericUpDown=null;
            if (ColorChangeFlag == true)
            {
                numericUpDown = (NumericUpDown)sender;
                ColorChangeFlag = false;
                if (!FormFrameControlCommandStart())
                {
                    return;
                }
                if (numericUpDown == NUD_CH_Brightness)
                {
                    DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)Convert.ToInt32(numericUpDown.Value));
            
                }
                if (numericUpDown == NUD_CH_Contrast)
                {
                    DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            
                }
                if (numericUpDown == NUD_CH_Saturation)
                {
                    DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            
                }
                if (numericUpDown == NUD_CH_Hue)
                {
                    DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            
                }
                if (numericUpDown == NUD_CH_Red)
                {
                    DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            
                }
                if (numericUpDown == NUD_CH_Green)
                {
                    DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
            
                }
                if (numericUpDown == NUD_CH_Blue)
                {
                    DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)numericUpDown.Value);
                }
                FormFrameControlCommandEnd();
            
            }

        }

        /// <summary>
        /// A click toggles FixedFrameOnStretchLine and updates the toolbar button to match.
        /// </summary>
        private void toolStripButtonFrameFixedStretch_Click(object sender, EventArgs e)
        {
            if (FrameControlPAPMode.FixedFrameOnStretchLine==false)
            {
                FrameControlPAPMode.FixedFrameOnStretchLine=true;

            }
            else
            {
                FrameControlPAPMode.FixedFrameOnStretchLine=false;
            }
            RefreshButtonFrameFixedStretch();



            
        }

        /// <summary>
        /// The button's Checked state is a copy of FixedFrameOnStretchLine. Any code that changes
        /// the flag needs this call to keep the button in step.
        /// </summary>
        private void RefreshButtonFrameFixedStretch()
        {
            if (FrameControlPAPMode.FixedFrameOnStretchLine==false)
            {
                toolStripButtonFrameFixedStretch.Checked=false;

            }
            else
            {
                toolStripButtonFrameFixedStretch.Checked=true;
            }
        }




        /// <summary>
        /// The border dialog writes to the device with its own command handling; this handler only
        /// reads the results back afterwards.
        /// </summary>
        private void toolStripButtonBorderSetting_Click(object sender, EventArgs e)
        {
            int channel=0;
            FormBorderSetting formBorderSetting=null;
            formBorderSetting= new FormBorderSetting();

            formBorderSetting.DeviceCtrl=DeviceCtrl;

            formBorderSetting.ShowDialog();
            Color[] borderColors=null;
            borderColors = new Color[4];


            // Each of the four groups' main border red, green and blue values becomes an opaque
            // colour. Color.FromArgb throws ArgumentException if any component is outside 0..255.
            borderColors[0]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorBlue);
            borderColors[1]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorBlue);
            borderColors[2]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorBlue);
            borderColors[3]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorBlue);     
            // Group n's colour is applied to sub-frame n, for sub-frames 0 to 3.
            for (channel=0; channel < 4;channel++)
            {
                FrameControlPAPMode.SetSubFrameArrayFrameColor((uint)channel,borderColors[channel]);
            }

            // After the colours change, the focused channel's controls are reloaded and the editor
            // is re-laid out before the full device refresh.
            RefreshFocusChannel(FrameControlPAPMode.GetFocusFrameIndex()-1);
            UIPAPModePositionControl();
            
            RefreshFromDevice();
            
            
        
        }

        private void toolStripButtonChannelAutoConfigure_Click(object sender, EventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetChannelImageAutoConfigure((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1));
            FormFrameControlCommandEnd();
        }



        /// <summary>
        /// The VFD dialog gets this window's DeviceCtrl and opens modally with no owner. Nothing is
        /// refreshed when it closes.
        /// </summary>
        private void MenuItemVFDControl_Click(object sender, EventArgs e)
        {
            FormVFDControl formVFDControl=null;
            formVFDControl = new FormVFDControl();
            formVFDControl.DeviceCtrl = DeviceCtrl;
            formVFDControl.ShowDialog();
        }






        private void MenuItemTool_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Managed disposal runs Dispose_MyvarClear first. The finally block makes
        /// base.Dispose(true) run even if that call throws. The finalizer path passes false
        /// straight to the base class.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                try
                {
                    Dispose_MyvarClear();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
            return;
        }
    }
}
