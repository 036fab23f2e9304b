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

        private void FormFrameControl_Shown(object sender, EventArgs e)
        {
            FileToolConverter loc1=null;
            loc1 = new FileToolConverter();
            Icon=loc1.LoadIcon("$App\\Resource\\MainIcon.ico");
            // The toolbar selections and the channel frames come from the module data.
            RefreshFromDevice();
        }



        private void FormFrameControl_ParentChanged(object sender,EventArgs e)
        {
            // When the form is hosted as an MDI child, its own main menu is disposed so that it is
            // not shown inside the parent window.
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
        private void settingToolStripMenuItem_Click(object sender,EventArgs e)
        {
            FormSerialPort loc1=null;
            loc1 = new FormSerialPort();
            loc1.ConnectorCtrl = DeviceCtrl.pConnector;
            loc1.RefreshFromData();
            loc1.ShowDialog(this);
        }
        private void portToolStripMenuItem_Click(object sender,EventArgs e)
        {
        }

        private void menuItmeLinkage_Click(object sender, EventArgs e)
        {

            FormScanRS232_485 loc1=null;


            loc1 = new FormScanRS232_485();
            loc1.DeviceCtrl = DeviceCtrl;
            loc1.InitConnectorPortArrayData();
            // Cancel leaves the current link and view unchanged. Only an accepted scan redraws the
            // layout and reloads the device state.
            if (loc1.ShowDialog() == DialogResult.Cancel)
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
        private void panelPAPMode_SizeChanged(object sender,EventArgs e)
        {
            UIPAPModePositionControl();
        }

        private void panelDisplayPAPMode_SizeChanged(object sender, EventArgs e)
        {
            UIDisplayPAPModePositionControl();


        }
        /// <summary>
        /// A form resize can change both panels, so both layouts are recalculated.
        /// </summary>
        private void FormFrameControl_SizeChanged(object sender,EventArgs e)
        {
            UIPAPModePositionControl();
            UIDisplayPAPModePositionControl();
        }

        private void FrameControlPAPMode_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the control gives it focus capture, so it receives the following mouse
            // input.
            FrameControlPAPMode.GetFocusCapture();
        }



        private void toolStripComboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox loc1=null;
            loc1=(ToolStripComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // The combo position is looked up in ArrayIndex instead of being sent directly, so the
            // entries can be shown in any order. The PAP layout is redrawn afterwards because a
            // new output resolution changes the scale of every window.
            DeviceCtrl.SetPanelSelect(true,DeviceCtrl.pResolutionData.ArrayIndex[loc1.SelectedIndex]);
            FormFrameControlCommandEnd();

            UIPAPModePositionControl();


        }

        private void toolStripComboBoxLayoutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox loc1=null;
            loc1=(ToolStripComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // Row 0 means all channels are shown together. Any other row n shows channel n-1 full
            // screen, so row 1 is channel 0.
            if (loc1.SelectedIndex == 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            else
            {
                DeviceCtrl.SetChannelOutputFull((byte)(loc1.SelectedIndex - 1));
            }

            FormFrameControlCommandEnd();


        }

        private void toolStripComboBoxPAPChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox loc1=null;
            loc1 = (ToolStripComboBox)sender;
            // Combo row n focuses frame n; the channel detail panel is then refreshed for that
            // row.
            FrameControlPAPMode.SetFrameArrayFocus((uint)loc1.SelectedIndex);
            
            RefreshFocusChannel((uint)loc1.SelectedIndex);

        }

        private void FrameControlPAPMode_MouseDown(object sender, MouseEventArgs e)
        {
            // This is the reverse mapping: focus frame n is shown at combo row n-1, so frame 1
            // selects the first row.
            toolStripComboBoxPAPChannel.SelectedIndex = (int)(FrameControlPAPMode.GetFocusFrameIndex() - 1);
            // The focused frame's place before a drag, which FrameControlPAPMode_MouseUp compares.
            if (FrameControlPAPMode.GetFocusFrameIndex() <= FrameControlPAPMode.FrameArray.Length)
            {
                FrameDragStartRect = FrameControlPAPMode.FrameArray[FrameControlPAPMode.GetFocusFrameIndex() - 1].FrameRect;
            }
        }

        private Rectangle FrameDragStartRect;

        /// <summary>
        /// A drag of a sub-frame ends here: its new place, scaled back from the frame editor to
        /// the output resolution, is sent as the focused channel's output window, as the position
        /// boxes do. A click that moved nothing sends nothing.
        /// </summary>
        private void FrameControlPAPMode_MouseUp(object sender, MouseEventArgs e)
        {
            uint focus = FrameControlPAPMode.GetFocusFrameIndex() - 1;
            int pos = DeviceCtrl.pResolutionData.GetArrayDataPos((int)DeviceCtrl.m_pPanelSelect);
            if (pos < 0 || focus >= FrameControlPAPMode.FrameArray.Length)
            {
                return;
            }
            long resWidth = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveWidth;
            long resHeight = DeviceCtrl.pResolutionData.ArrayData[pos].ActiveHeight;
            Rectangle r = FrameControlPAPMode.FrameArray[focus].FrameRect;
            if (r == FrameDragStartRect)
            {
                return;
            }
            MX0002_Window loc1 = new MX0002_Window();
            loc1.HStart = (uint)(r.X * resWidth / FrameControlPAPMode.ClientSize.Width);
            loc1.VStart = (uint)(r.Y * resHeight / FrameControlPAPMode.ClientSize.Height);
            loc1.Width = (uint)(r.Width * resWidth / FrameControlPAPMode.ClientSize.Width);
            loc1.Height = (uint)(r.Height * resHeight / FrameControlPAPMode.ClientSize.Height);

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            if (DeviceCtrl.m_pLayoutMode != 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            DeviceCtrl.SetChannelOutputWindow((byte)focus, loc1);
            FormFrameControlCommandEnd();
        }

        private void menuItemFastLinkage_Click(object sender, EventArgs e)
        {

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            
            // Flash data is read before SRAM data, and the layout is redrawn only after both
            // reads.
            DeviceCtrl.GetMixerModularFlashData();
            DeviceCtrl.GetMixerModularSRAMData();
            UIPAPModePositionControl();
            FormFrameControlCommandEnd();
        }

        private void FormFrameControl_KeyDown(object sender, KeyEventArgs e)
        {
            int loc1;
            loc1=e.KeyValue;
        }

        private void FormFrameControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            char loc1;
            loc1=e.KeyChar;
            // The toolbar button is resynchronised on each key press, because the stretch setting
            // of the control can change without the button being clicked.
            RefreshButtonFrameFixedStretch();

        }

        private void Box_CH_InputSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox loc1=null;
            loc1=(ComboBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // The PAP control numbers its frames from 1, while the device takes 0-based channel
            // numbers, so focus frame 1 becomes channel 0. ArrayIndex maps the combo position to
            // the device's own input-signal code, so list order and code order need not match.
            DeviceCtrl.SetChannelInputSignal((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),DeviceCtrl.pChannelInputSignalData.ArrayIndex[loc1.SelectedIndex]);
            FormFrameControlCommandEnd();


        }

        private void Check_CH_PAPVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox loc1=null;
            loc1=(CheckBox)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetChannelVisible((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Checked);
            FormFrameControlCommandEnd();
        }

        private void toolStripButtonChannelColorBalance_Click(object sender, EventArgs e)
        {


            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SetChannelImageColorBalance((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1));
            FormFrameControlCommandEnd();
        }

        private void NUD_CH_OUTPUTWINDOW_ValueChanged(object sender, EventArgs e)
        {
            MX0002_Window loc1=null;
            loc1 = new MX0002_Window();

            // Convert.ToInt16 throws OverflowException above 32767, so each NumericUpDown range
            // must stay within a short.
            loc1.HStart=(uint)Convert.ToInt16(NUD_CH_HStart.Value);
            loc1.VStart=(uint)Convert.ToInt16(NUD_CH_VStart.Value);

            loc1.Width=(uint)Convert.ToInt16(NUD_CH_Width.Value);
            loc1.Height=(uint)Convert.ToInt16(NUD_CH_Height.Value);

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // A window position only applies in the all-channel layout. If a single channel is
            // full screen (mode not 0), the device is first switched back to all channels so the
            // new window is visible.
            if (DeviceCtrl.m_pLayoutMode != 0)
            {
                DeviceCtrl.SetAllChannelOutput();
            }
            // The whole rectangle is read from the four boxes and sent in one command, so changing
            // any one box resends all four values.
            DeviceCtrl.SetChannelOutputWindow((byte)(FrameControlPAPMode.GetFocusFrameIndex() - 1 ), loc1);
            FormFrameControlCommandEnd();              

        }

        private void toolStripComboBoxFramePercent_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void toolStripButtonChannelStateUpdate_Click(object sender, EventArgs e)
        {

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.GetMixerModularSRAMData(FrameControlPAPMode.GetFocusFrameIndex()-1);
            FormFrameControlCommandEnd();

        }

        private void toolStripComboBoxFramePercent_TextChanged(object sender, EventArgs e)
        {
            short loc1;
            if (!short.TryParse(toolStripComboBoxFramePercent.Text, out loc1))
            {
                return;
            }
            // Text that does not parse as a short, such as an empty field, is ignored, so the
            // previous percentage stays in use.
            FrameControlPercent = (uint)loc1;
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();

        }

        private void BAR_CH_BlendDegree_ValueChanged(object sender, EventArgs e)
        {
            TrackBar loc1=null;
            loc1=(TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // While the bar is dragged each step is sent with the third argument false, and the
            // command session is left open. The final value is sent with the default argument when
            // mouse capture is released.
            DeviceCtrl.SetChannelImageBlend((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),(byte)loc1.Value,false);
            RefreshBlendValue();
        }



        private void BAR_CH_BlendDegree_MouseCaptureChanged(object sender, EventArgs e)
        {
            TrackBar loc1=null;
            loc1=(TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }

            // Mouse capture is lost when the drag ends, so this sends the value the bar finally
            // rests on and closes the command session.
            DeviceCtrl.SetChannelImageBlend((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),(byte)loc1.Value);
            FormFrameControlCommandEnd();
        }

        private void BAR_CH_BlendDegree_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            // Unlike the other channel calls, this passes the 1-based focus index unchanged.
            DeviceCtrl.ControlUnit.SwitchModular((byte)FrameControlPAPMode.GetFocusFrameIndex());
            
        }
        private void toolStripButtonRABSetting_Click(object sender,EventArgs e)
        {
            FormBackgroundControl loc1=null;
            loc1=new FormBackgroundControl();
            loc1.DeviceCtrl=DeviceCtrl;
            loc1.RefreshFromData();
            
            loc1.RefreshFromDevice();
            loc1.ShowDialog(this);
            // The background colour button shows what the dialog left on the device.
            RefreshFromDevice();
        }
        private void toolStripButtonBKGColor_Click(object sender,EventArgs e)
        {
            ColorDialog loc1=null;
            loc1=new ColorDialog();
            if (loc1.ShowDialog(this)==DialogResult.OK)
            {
                    
                if (!FormFrameControlCommandStart())
                {
                    return;
                }
                Color loc2=loc1.Color;
                DeviceCtrl.SetBackgroundColor(loc2);
                FormFrameControlCommandEnd();
               
            }
        }

        private void MenuItemPanelSelectCh_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem loc1=null;
            loc1=(ToolStripMenuItem)sender;

            // Each menu entry sets a fixed channel index. The current panel type is kept, and both
            // indices are sent together.
            if (loc1==MenuItemPanelCh1)
            {
                PanelChannelSelectIndex=0;
            }
            if (loc1 == MenuItemPanelCh2)
            {
                PanelChannelSelectIndex = 1;
            }
            if (loc1 == MenuItemPanelCh3)
            {
                PanelChannelSelectIndex = 2;
            }
            if (loc1 == MenuItemPanelCh4)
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

        private void MenuItemPanelPanelType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem loc1=null;
            loc1 = (ToolStripMenuItem)sender;

            if (loc1 == MenuItemPanelPanelType1)
            {
                PanelTypeSelectIndex = 0;
            }
            if (loc1 == MenuItemPanelPanelType2)
            {
                PanelTypeSelectIndex = 1;
            }
            if (loc1 == MenuItemPanelPanelType3)
            {
                PanelTypeSelectIndex = 2;
            }
            if (loc1 == MenuItemPanelPanelType4)
            {
                PanelTypeSelectIndex = 3;
            }
            if (loc1 == MenuItemPanelPanelType5)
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

        private void toolStripSplitButtonPanelChSelect_ButtonClick(object sender, EventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            // The channel cycles 0,1,2,3,0; the modulo keeps it within the four channel menu
            // entries.
            PanelChannelSelectIndex+= 1;
            PanelChannelSelectIndex %= 4;
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            FormFrameControlCommandEnd();

        }

        private void toolStripSplitButtonPanelTypeSelect_ButtonDoubleClick(object sender, EventArgs e)
        {
           
        }

        private void toolStripSplitButtonPanelTypeSelect_ButtonClick(object sender, EventArgs e)
        {
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            // The button cycles the type through 0..3 only. The fifth type (index 4) can be
            // reached only from the menu.
            PanelTypeSelectIndex += 1;
            PanelTypeSelectIndex %= 4;
            DeviceCtrl.SetAllChannelOutputPanel(PanelTypeSelectIndex, PanelChannelSelectIndex);
            FormFrameControlCommandEnd();

        }


        private void MenuItemFirmwareUpdate_Click(object sender, EventArgs e)
        {


            FormGerneralFirmwareUpdate loc1=null;
            loc1= new FormGerneralFirmwareUpdate();
            loc1.ShowInTaskbar=false;

            loc1.DeviceCtrl = DeviceCtrl;

            // Firmware versions are read before the dialog opens, so it can show them at once.
            DeviceCtrl.ControlUnit.GetVersion();
            DeviceCtrl.GetMixerModularFWVersion();
            

            loc1.RefreshFWVersionFromDevice();

            loc1.ShowDialog(this);

            // The connector is reopened after the dialog returns, and the layout is then reread
            // from the device because the dialog may have changed it.
            DeviceCtrl.pConnector.ConnectorOpen();
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();
        
            FormFrameControlCommandEnd();

        }

        private void MenuItemModularDebug_Click(object sender, EventArgs e)
        {
            FormModularDebug loc1=null;
            loc1 = new FormModularDebug();
            loc1.ShowInTaskbar = false;

            loc1.DeviceCtrl = DeviceCtrl;


            loc1.InitConnectorPortArrayData();
            loc1.RefreshFromScanPortArrayData();
            loc1.RefreshDeviceStateFromDevice();
            loc1.RefreshFromData();



            loc1.ShowDialog(this);
            // As after the firmware dialog, the connector is reopened and the view is reread from
            // the device once the debug dialog closes.
            DeviceCtrl.pConnector.ConnectorOpen();
            UIPAPModePositionControl();
            RefreshPAPModeFromDevice();
            FormFrameControlCommandEnd();



        }

        private void MenuItemCaptureFunction_Click(object sender, EventArgs e)
        {
            FormCaptureFunction loc1=null;
            loc1 = new FormCaptureFunction();
            loc1.DeviceCtrl = DeviceCtrl;

            loc1.ShowDialog();

        }

        private void MenuItemSetCustomLayout_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem loc1=null;
            loc1 = (ToolStripMenuItem)sender;
            int loc2=0;
            // The eight layout slots are numbered 0..7. A sender that matches no entry leaves slot
            // 0.
            if (loc1 == MenuItemSetCustomLayout1)
            {
                loc2=0;
            }
            if (loc1 == MenuItemSetCustomLayout2)
            {
                loc2 = 1;
            }
            if (loc1 == MenuItemSetCustomLayout3)
            {
                loc2 = 2;
            }
            if (loc1 == MenuItemSetCustomLayout4)
            {
                loc2 = 3;
            }
            if (loc1 == MenuItemSetCustomLayout5)
            {
                loc2 = 4;
            }
            if (loc1 == MenuItemSetCustomLayout6)
            {
                loc2 = 5;
            }
            if (loc1 == MenuItemSetCustomLayout7)
            {
                loc2 = 6;
            }
            if (loc1 == MenuItemSetCustomLayout8)
            {
                loc2 = 7;
            }
            if (!FormFrameControlCommandStart())
            {
                return;
            }

            DeviceCtrl.SetAllChannelCustomLayout((byte)loc2);
            FormFrameControlCommandEnd();
        
        
        
        

        
        }

        private void MenuItemSaveCustomLayout_Click(object sender, EventArgs e)
        {
            
            ToolStripMenuItem loc1=null;
            loc1 = (ToolStripMenuItem)sender;
            int loc2=0;
            // The slot numbering here must match MenuItemSetCustomLayout_Click, so that a layout
            // saved in slot n is the one recalled from slot n.
            if (loc1 == MenuItemSaveCustomLayout1)
            {
                loc2=0;
            }
            if (loc1 == MenuItemSaveCustomLayout2)
            {
                loc2 = 1;
            }
            if (loc1 == MenuItemSaveCustomLayout3)
            {
                loc2 = 2;
            }
            if (loc1 == MenuItemSaveCustomLayout4)
            {
                loc2 = 3;
            }
            if (loc1 == MenuItemSaveCustomLayout5)
            {
                loc2 = 4;
            }
            if (loc1 == MenuItemSaveCustomLayout6)
            {
                loc2 = 5;
            }
            if (loc1 == MenuItemSaveCustomLayout7)
            {
                loc2 = 6;
            }
            if (loc1 == MenuItemSaveCustomLayout8)
            {
                loc2 = 7;
            }
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            DeviceCtrl.SaveAllChannelCustomLayout((byte)loc2);
            FormFrameControlCommandEnd();
        }

        /// <summary>
        /// Only one branch matches, because the sender is compared against each colour bar in turn.
        /// All colour settings go to the focused channel.
        /// </summary>
        private void BAR_CH_Color_MouseCaptureChanged(object sender, EventArgs e)
        {
            TrackBar loc1=null;
            loc1 = (TrackBar)sender;

            if (!FormFrameControlCommandStart())
            {
                return;
            }
            if (loc1 == BAR_CH_Brightness)
            {
                // Brightness is sent as sbyte, so it is signed and the bar range must fit in
                // -128..127. The other colour values go through as int.
                DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)loc1.Value);

            }
            if (loc1==BAR_CH_Contrast)
            {
                DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
            }
                if (loc1==BAR_CH_Saturation)
                {
                    DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
                }
            if (loc1==BAR_CH_Hue)
            {
                DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
            }
            if (loc1==BAR_CH_Red)
            {
                DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
            }
            if (loc1==BAR_CH_Green)
            {
                DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
            }
            if (loc1==BAR_CH_Blue)
            {
                DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1),loc1.Value);
            }
            FormFrameControlCommandEnd();
        }

        private void BAR_CH_Color_Scroll(object sender, EventArgs e)
        {
            TrackBar loc1=null;
            loc1 = (TrackBar)sender;
            // The flag is raised while the paired NumericUpDown is updated from code, and lowered
            // afterwards. This lets its handlers tell a mirror update from a user edit; clearing
            // it later leaves the UI marked as refreshing.
            UIChangeRefreshFlag = true;
            if (loc1 == BAR_CH_Brightness)
            {
                decimal loc2=loc1.Value;
                NUD_CH_Brightness.Value=loc2;
            }
            if (loc1 == BAR_CH_Contrast)
            {
                decimal loc3=loc1.Value;
                NUD_CH_Contrast.Value=loc3;
            }
            if (loc1 == BAR_CH_Saturation)
            {
                decimal loc4=loc1.Value;
                NUD_CH_Saturation.Value=loc4;
            }
            if (loc1 == BAR_CH_Hue)
            {
                decimal loc5=loc1.Value;
                NUD_CH_Hue.Value=loc5;
            }
            if (loc1 == BAR_CH_Red)
            {
                decimal loc6=loc1.Value;
                NUD_CH_Red.Value=loc6;
            }
            if (loc1 == BAR_CH_Green)
            {
                decimal loc7=loc1.Value;
                NUD_CH_Green.Value=loc7;
            }
            if (loc1 == BAR_CH_Blue)
            {
                decimal loc8=loc1.Value;
                NUD_CH_Blue.Value=loc8;
            }

            UIChangeRefreshFlag = false;
        
        }

        private void NUD_CH_Color_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown loc1=null;
            loc1 = (NumericUpDown)sender;
            UIChangeRefreshFlag = true;
            if (loc1 == NUD_CH_Brightness)
            {
                decimal loc2=loc1.Value;
                BAR_CH_Brightness.Value = Convert.ToInt32(loc2);
            }
            if (loc1 == NUD_CH_Contrast)
            {
                decimal loc3=loc1.Value;
                BAR_CH_Contrast.Value = Convert.ToInt32(loc3);
            }
            if (loc1 == NUD_CH_Saturation)
            {
                decimal loc4=loc1.Value;
                BAR_CH_Saturation.Value = Convert.ToInt32(loc4);
            }
            if (loc1 == NUD_CH_Hue)
            {
                decimal loc5=loc1.Value;
                BAR_CH_Hue.Value = Convert.ToInt32(loc5);
            }
            if (loc1 == NUD_CH_Red)
            {
                decimal loc6=loc1.Value;
                BAR_CH_Red.Value = Convert.ToInt32(loc6);
            }
            if (loc1 == NUD_CH_Green)
            {
                decimal loc7=loc1.Value;
                BAR_CH_Green.Value = Convert.ToInt32(loc7);
            }
            if (loc1 == NUD_CH_Blue)
            {
                decimal loc8=loc1.Value;
                BAR_CH_Blue.Value = Convert.ToInt32(loc8);
            }
            // This marks that a value differs from the device. NUD_CH_Color_Modify sends it once
            // on the next mouse event and then clears the flag, so repeated mouse events do not
            // resend an unchanged value.
            ColorChangeFlag = true;
            UIChangeRefreshFlag = false;

        }

        private void NUD_CH_Color_MouseCaptureChanged(object sender, EventArgs e)
        {
            NumericUpDown loc1=null;
            loc1 = (NumericUpDown)sender;
            if (!FormFrameControlCommandStart())
            {
                return;
            }
            if (loc1 == NUD_CH_Brightness)
            {
                decimal loc2=loc1.Value;
                // Convert.ToInt32 rounds the decimal before the sbyte cast. The result must still
                // lie in -128..127.
                DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)Convert.ToInt32(loc2));
            }
            if (loc1 == NUD_CH_Contrast)
            {
                decimal loc3=loc1.Value;
                DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc3);
            }
            if (loc1 == NUD_CH_Saturation)
            {
                decimal loc4=loc1.Value;
                DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc4);
            }
            if (loc1 == NUD_CH_Hue)
            {
                decimal loc5=loc1.Value;
                DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc5);
            }
            if (loc1 == NUD_CH_Red)
            {
                decimal loc6=loc1.Value;
                DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc6);
            }
            if (loc1 == NUD_CH_Green)
            {
                decimal loc7=loc1.Value;
                DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc7);
            }
            if (loc1 == NUD_CH_Blue)
            {
                decimal loc8=loc1.Value;
                DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc8);
            }
            FormFrameControlCommandEnd();

        }

        private void NUD_CH_Color_Modify(object sender, MouseEventArgs e)
        {
            NumericUpDown loc1=null;
            // Nothing is sent unless NUD_CH_Color_ValueChanged has run since the last send.
            if (ColorChangeFlag == true)
            {
                loc1 = (NumericUpDown)sender;
                ColorChangeFlag = false;
                if (!FormFrameControlCommandStart())
                {
                    return;
                }
                if (loc1 == NUD_CH_Brightness)
                {
                    decimal loc2=loc1.Value;
                    DeviceCtrl.SetChannelColorBrightness((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (sbyte)Convert.ToInt32(loc2));
            
                }
                if (loc1 == NUD_CH_Contrast)
                {
                    decimal loc3=loc1.Value;
                    DeviceCtrl.SetChannelColorContrast((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc3);
            
                }
                if (loc1 == NUD_CH_Saturation)
                {
                    decimal loc4=loc1.Value;
                    DeviceCtrl.SetChannelColorSaturation((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc4);
            
                }
                if (loc1 == NUD_CH_Hue)
                {
                    decimal loc5=loc1.Value;
                    DeviceCtrl.SetChannelColorHue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc5);
            
                }
                if (loc1 == NUD_CH_Red)
                {
                    decimal loc6=loc1.Value;
                    DeviceCtrl.SetChannelColorUserRed((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc6);
            
                }
                if (loc1 == NUD_CH_Green)
                {
                    decimal loc7=loc1.Value;
                    DeviceCtrl.SetChannelColorUserGreen((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc7);
            
                }
                if (loc1 == NUD_CH_Blue)
                {
                    decimal loc8=loc1.Value;
                    DeviceCtrl.SetChannelColorUserBlue((byte)(FrameControlPAPMode.GetFocusFrameIndex()-1), (int)loc8);
                }
                FormFrameControlCommandEnd();
            
            }

        }

        private void toolStripButtonFrameFixedStretch_Click(object sender, EventArgs e)
        {
            // This toggles whether frames are fixed on the stretch line, then updates the button's
            // checked state to match.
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




        private void toolStripButtonBorderSetting_Click(object sender, EventArgs e)
        {
            int loc1=0;
            FormBorderSetting loc2=null;
            loc2= new FormBorderSetting();

            loc2.DeviceCtrl=DeviceCtrl;

            loc2.ShowDialog();
            Color[] loc3=null;
            loc3 = new Color[4];


            // After the border dialog closes, the four channel border colours are rebuilt from the
            // cached MixerUintGroup values. Color.FromArgb throws ArgumentException if any
            // component is above 255.
            loc3[0]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[0].mf_MainBorderColorBlue);
            loc3[1]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[1].mf_MainBorderColorBlue);
            loc3[2]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[2].mf_MainBorderColorBlue);
            loc3[3]=Color.FromArgb((int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorRed,(int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorGreen,(int)DeviceCtrl.MixerUintGroup[3].mf_MainBorderColorBlue);     
            // Sub-frame i of the PAP control is given the border colour of device unit i, for i =
            // 0..3.
            for (loc1=0; loc1 < 4;loc1++)
            {
                FrameControlPAPMode.SetSubFrameArrayFrameColor((uint)loc1,loc3[loc1]);
            }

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



        private void MenuItemVFDControl_Click(object sender, EventArgs e)
        {
            FormVFDControl loc1=null;
            loc1 = new FormVFDControl();
            loc1.DeviceCtrl = DeviceCtrl;
            loc1.ShowDialog();
        }






        private void MenuItemTool_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The disposing flag follows the standard Dispose pattern. The finally block makes sure
        /// base.Dispose runs even if ds() throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                try
                {
                    ds();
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
