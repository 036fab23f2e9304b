/*
 * Builds the device and main window through Program for each test, swaps in the fixture's already
 * open connector and shows the window; Dispose closes the window and then the connector. Tests set
 * or click private controls found by reflection so that their wired handlers run. They then check
 * the device side through Flash, which spoils cached module values before reading a flash group
 * back, so a pass shows the data reached the module. Layout first puts the device in a known PAP
 * layout and redraws the window from it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using jrd001UILib;
using midenia;
using mixerchip0002;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>
    /// The main window's jobs against the stand-in, on the objects Program makes: the window is
    /// shown, its controls are set or clicked so their wired handlers run, and what they show is
    /// compared with what the modules hold, read back from their flash where it matters.
    /// </summary>
    [Collection("device")]
    public sealed class MainWindowJobTests : IDisposable
    {
        readonly FormFrameControl form;
        readonly MixerDev1004SE d;
        readonly Connector connector;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own device, connector
        /// and window.
        /// </summary>
        public MainWindowJobTests(DeviceStandInFixture device)
        {
            UMmixerdev1004se um = Program.CreateDevice();
            d = um.DeviceCtrl;
            connector = device.Open();
            // From here the device talks over the fixture's open connector instead of the one
            // Program gave it.
            d.SetConnectorPointer(connector);
            form = Program.CreateMainWindow(um);
            form.Show();
            // Runs the messages queued while showing, so setup that waits on the message loop is
            // done before a test reads the controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Runs after each test; the connector is closed last, after the window.
            form.Close();
            form.Dispose();
            connector.ConnectorClose();
        }

        /// <summary>
        /// Looks the field up on FormFrameControl itself rather than on the runtime type.
        /// </summary>
        T F<T>(string name) { return (T)typeof(FormFrameControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }

        void Call(string handler, object sender, EventArgs e)
        {
            typeof(FormFrameControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, e });
        }

        /// <summary>
        /// Invokes a protected On* mouse method; MethodInfo.Invoke dispatches virtually, so the
        /// control's own override runs as it would for real input.
        /// </summary>
        void Mouse(string name, Control c, int x, int y)
        {
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static MX0002_Window Win(uint h, uint v, uint w, uint ht) { return new MX0002_Window { HStart = h, VStart = v, Width = w, Height = ht }; }

        /// <summary>
        /// Orders a window as HStart, VStart, Width, Height, the order of the expected arrays.
        /// </summary>
        static uint[] Of(MX0002_Window w) { return new[] { w.HStart, w.VStart, w.Width, w.Height }; }

        /// <summary>Module n's flash group, read from the device after its cached copy is spoiled.</summary>
        Mixer0002Modular Flash(int n, byte group)
        {
            // n counts modules from 0, while SwitchModular counts them from 1.
            Mixer0002Modular m = d.MixerUintGroup[n];
            // These cached values are set to ones the read must replace, so a check against them
            // cannot pass on stale data.
            m.mf_PapDefineLayout.MainWindow.Set(Win(1, 1, 1, 1));
            m.mf_PanelSelect = 0;
            m.mf_MainChannelColor.Brightness = 99;
            Assert.True(d.ControlUnit.SwitchModular((byte)(n + 1)));
            // As the tests read them, group 1 holds layout, panel, input and blend, group 2 holds
            // the channel colour, and group 4 holds the custom layouts.
            Assert.True(m.GetFlashData(group));
            return m;
        }

        /// <summary>Puts the device at 1280x720 in the PAP layout with channel 1 at the given window.</summary>
        void Layout(MX0002_Window channel1)
        {
            Assert.True(d.SetPanelSelect(true, 28));
            Assert.True(d.SetAllChannelOutput());
            Assert.True(d.SetChannelOutputWindow(0, channel1));
            Assert.True(d.SetChannelVisible(0, true));
            // Redraws the window from the device so the controls and frames start from this state.
            form.RefreshFromDevice();
        }

        [Fact]
        public void StartSelectsResolutionLayoutAndFocusFromTheModuleData()
        {
            Assert.Equal(d.ModelName, form.Text);
            // Both lists come filled, and the editor is sized to the output resolution at full
            // scale.
            Assert.Equal("1280 x 720 \t(60Hz)", F<ToolStripComboBox>("toolStripComboBoxResolution").Text);
            Assert.Equal(10, F<ToolStripComboBox>("toolStripComboBoxResolution").Items.Count);
            ToolStripComboBox layout = F<ToolStripComboBox>("toolStripComboBoxLayoutMode");
            Assert.Equal(5, layout.Items.Count);
            Assert.Equal(d.m_pLayoutMode, layout.SelectedIndex);
            Assert.Equal("Input 1", F<ToolStripComboBox>("toolStripComboBoxPAPChannel").Text);
            Assert.Equal(4, F<FrameControl>("FrameControlPAPMode").FrameArray.Length);
            Assert.Equal(new Size(1280, 720), F<FrameControl>("FrameControlPAPMode").Size);
        }

        [Fact]
        public void FastLinkageReadsTheModulesAndRedrawsTheFrames()
        {
            Assert.True(d.SetPanelSelect(true, 28));
            Assert.True(d.SetChannelOutputWindow(1, Win(640, 360, 320, 180)));
            Assert.True(d.SetChannelBorderColor(1, 0, 200, 0));
            // The cached window and green value are spoiled after the device is set, so the
            // linkage must read them back.
            d.MixerUintGroup[1].mf_PapDefineLayout.MainWindow.Set(Win(0, 0, 0, 0));
            d.MixerUintGroup[1].mf_MainBorderColorGreen = 0;

            foreach (string button in new[] { "menuItemFastLinkage", "toolStripButtonFastLinkage" })
            {
                F<ToolStripItem>(button).PerformClick();
                // Channel index 1 is input 2; its output window is rebuilt from the module data
                // that was read.
                Assert.Equal(new[] { 640u, 360u, 320u, 180u }, Of(d.m_pChannel[1].mf_OutputWindow));
                SubFrame frame = F<FrameControl>("FrameControlPAPMode").FrameArray[1];
                Assert.Equal(new Rectangle(640, 360, 320, 180), frame.FrameRect);
                Assert.Equal(Color.FromArgb(0, 200, 0), frame.FrameColor);
                // Spoiled again, so the next button's pass cannot come from the one before.
                d.MixerUintGroup[1].mf_PapDefineLayout.MainWindow.Width = 1;
            }
        }

        [Fact]
        public void ResolutionLayoutModeAndPanelTypeReachTheModules()
        {
            Layout(Win(0, 0, 640, 360));
            ToolStripComboBox resolution = F<ToolStripComboBox>("toolStripComboBoxResolution");
            resolution.SelectedIndex = 8;                                  // 1920 x 1080, code 24
            // Read from the fourth module, beyond the one the frames show.
            Assert.Equal(24, Flash(3, 1).mf_PanelSelect);
            Assert.Equal(8, resolution.SelectedIndex);
            Assert.Equal(new Size(1920, 1080), F<FrameControl>("FrameControlPAPMode").Size);

            ToolStripComboBox layout = F<ToolStripComboBox>("toolStripComboBoxLayoutMode");
            layout.SelectedIndex = 2;                                      // input 2 full screen
            // Each module gets its own layout mode; in this mode the second module's value is 0
            // and every other module's is 1.
            Assert.Equal(new byte[] { 1, 0, 1, 1 }, Array.ConvertAll(d.MixerUintGroup, m => m.mf_ImageLayoutMode));
            Assert.Equal(2, layout.SelectedIndex);
            layout.SelectedIndex = 0;
            // Back at index 0, the second module's flash holds 5.
            Assert.Equal(5, Flash(1, 1).mf_ImageLayoutMode);

            // Type 2 (one left, three right), then channel 2 takes the large window.
            F<ToolStripMenuItem>("MenuItemPanelPanelType2").PerformClick();
            // At 1920x1080, type 2 puts the large window at (0, 180, 1280, 720) and channel 2 at
            // the top of the right column.
            Assert.Equal(new[] { 0u, 180u, 1280u, 720u }, Of(Flash(0, 1).mf_PapDefineLayout.MainWindow));
            Assert.Equal(new[] { 1280u, 0u, 640u, 360u }, Of(d.m_pChannel[1].mf_OutputWindow));
            // Once channel 2 takes the large window, channel 1 takes channel 2's old place at
            // (1280, 0, 640, 360).
            F<ToolStripMenuItem>("MenuItemPanelCh2").PerformClick();
            Assert.Equal(new[] { 0u, 180u, 1280u, 720u }, Of(Flash(1, 1).mf_PapDefineLayout.MainWindow));
            Assert.Equal(new Rectangle(1280, 0, 640, 360), F<FrameControl>("FrameControlPAPMode").FrameArray[0].FrameRect);
        }

        [Fact]
        public void ChannelWindowByNumberAndDragAndItsSettings()
        {
            Layout(Win(100, 100, 400, 300));
            F<NumericUpDown>("NUD_CH_HStart").Value = 200;
            // The spin box writes straight to the module, and its value stays 200 after the read.
            Assert.Equal(new[] { 200u, 100u, 400u, 300u }, Of(Flash(0, 1).mf_PapDefineLayout.MainWindow));
            Assert.Equal(200, F<NumericUpDown>("NUD_CH_HStart").Value);

            FrameControl frames = F<FrameControl>("FrameControlPAPMode");
            // With the window at (200, 100, 400, 300), the point (400, 250) is well inside it; a
            // move of (+50, +30) gives (250, 130).
            Mouse("OnMouseDown", frames, 400, 250);                        // inside, off its edges
            Mouse("OnMouseMove", frames, 450, 280);
            Mouse("OnMouseUp", frames, 450, 280);
            Assert.Equal(new[] { 250u, 130u, 400u, 300u }, Of(Flash(0, 1).mf_PapDefineLayout.MainWindow));
            // The spin box follows the dragged frame.
            Assert.Equal(250, F<NumericUpDown>("NUD_CH_HStart").Value);

            F<CheckBox>("Check_CH_PAPVisible").Checked = false;
            F<ComboBox>("Box_CH_InputSignal").SelectedIndex = 3;           // VGA / YPbPr, code 23
            TrackBar blend = F<TrackBar>("BAR_CH_BlendDegree");
            // The blend bar sends its value on capture change after a press, as at the end of a
            // drag.
            Call("BAR_CH_BlendDegree_MouseDown", blend, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            blend.Value = 4;
            Call("BAR_CH_BlendDegree_MouseCaptureChanged", blend, EventArgs.Empty);
            Mixer0002Modular m = Flash(0, 1);
            Assert.False(m.mf_PapDefineLayout.MainImageVisible);
            Assert.Equal(23, m.mf_MainChannelInput);
            Assert.Equal(4, m.mf_BlendingValue);
            Assert.False(frames.FrameArray[0].Visible);
            Assert.Equal(3, F<ComboBox>("Box_CH_InputSignal").SelectedIndex);
            Assert.Equal("75 %", F<Label>("Label_CH_BlendDegree").Text);

            // The status values are spoiled; the state update must replace them with what the
            // module reports.
            d.MixerUintGroup[0].ms_MainImageStable = true;
            d.MixerUintGroup[0].ms_MainInput.Width = 5;
            // Colour balance and auto configure are only clicked here; the state read comes after
            // them.
            F<ToolStripButton>("toolStripButtonChannelColorBalance").PerformClick();
            F<ToolStripButton>("toolStripButtonChannelAutoConfigure").PerformClick();
            F<ToolStripButton>("toolStripButtonChannelStateUpdate").PerformClick();
            // The read shows no signal and a width of 0, not the spoiled width of 5.
            Assert.Equal("No Signal", F<TextBox>("Box_CH_InputSignalState").Text);
            Assert.Equal("0", F<TextBox>("Box_CH_ICW_Width").Text);

            // At 50 % the 1280x720 editor becomes 640x360, and the window (250, 130, 400, 300) is
            // drawn at (125, 65, 200, 150).
            F<ToolStripComboBox>("toolStripComboBoxFramePercent").Text = "50";
            Assert.Equal(new Size(640, 360), frames.Size);
            Assert.Equal(new Rectangle(125, 65, 200, 150), frames.FrameArray[0].FrameRect);
            bool fixedLine = frames.FixedFrameOnStretchLine;
            // The button flips both the control's stretch mode and its own checked state.
            F<ToolStripButton>("toolStripButtonFrameFixedStretch").PerformClick();
            Assert.Equal(!fixedLine, frames.FixedFrameOnStretchLine);
            Assert.Equal(!fixedLine, F<ToolStripButton>("toolStripButtonFrameFixedStretch").Checked);
        }

        [Fact]
        public void ChannelColourFromBarsAndBoxesReachesTheModule()
        {
            string[] names = { "Brightness", "Contrast", "Saturation", "Hue", "Red", "Green", "Blue" };
            // Each value is set on its bar and then sent when that bar's capture-change handler
            // runs.
            int[] values = { -20, 300, 200, -45, 140, 370, 250 };
            for (int i = 0; i < names.Length; i++)
            {
                TrackBar bar = F<TrackBar>("BAR_CH_" + names[i]);
                bar.Value = values[i];
                Call("BAR_CH_Color_MouseCaptureChanged", bar, EventArgs.Empty);
            }
            NumericUpDown hue = F<NumericUpDown>("NUD_CH_Hue");
            hue.Value = 60;
            // The hue spin box sends through its own handler; its 60 replaces the -45 the bar
            // sent.
            Call("NUD_CH_Color_Modify", hue, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            values[3] = 60;

            MX0002_ColorData c = Flash(0, 2).mf_MainChannelColor;
            Assert.Equal(values, new[] { c.Brightness, c.Contrast, c.Saturation, c.Hue, c.UserRed, c.UserGreen, c.UserBlue });
            // Reloads channel 1's bars and spin boxes from the module, which must give back the
            // same values.
            form.RefreshFocusChannel(0);
            for (int i = 0; i < names.Length; i++)
            {
                Assert.Equal(values[i], F<TrackBar>("BAR_CH_" + names[i]).Value);
                Assert.Equal(values[i], F<NumericUpDown>("NUD_CH_" + names[i]).Value);
            }
        }

        [Fact]
        public void CustomLayoutSavedThenSetComesBack()
        {
            Layout(Win(64, 32, 320, 240));
            // Slot 3 is saved from the present window; the window is then moved away so that only
            // the set can bring it back.
            F<ToolStripMenuItem>("MenuItemSaveCustomLayout3").PerformClick();
            Assert.True(d.SetChannelOutputWindow(0, Win(0, 0, 1280, 720)));
            form.RefreshFromDevice();
            F<ToolStripMenuItem>("MenuItemSetCustomLayout3").PerformClick();
            Assert.Equal(new[] { 64u, 32u, 320u, 240u }, Of(Flash(0, 1).mf_PapDefineLayout.MainWindow));
            Assert.Equal(64, F<NumericUpDown>("NUD_CH_HStart").Value);
            Assert.Equal(new Rectangle(64, 32, 320, 240), F<FrameControl>("FrameControlPAPMode").FrameArray[0].FrameRect);
        }

        // Custom layout n (1 to 8) is flash slot n, which the flash read gives at scene n - 1; the
        // last one is kept too, and a save leaves the other slots as they were.
        [Fact]
        public void CustomLayoutSlotsOneToEightAreTheirOwn()
        {
            Layout(Win(8, 8, 80, 80));
            F<ToolStripMenuItem>("MenuItemSaveCustomLayout1").PerformClick();
            Layout(Win(16, 16, 160, 160));
            F<ToolStripMenuItem>("MenuItemSaveCustomLayout8").PerformClick();
            Mixer0002Modular m = Flash(0, 4);
            Assert.Equal(new[] { 8u, 8u, 80u, 80u }, Of(m.mf_PapDefineMode[0].PapLayout.MainWindow));
            Assert.Equal(new[] { 16u, 16u, 160u, 160u }, Of(m.mf_PapDefineMode[7].PapLayout.MainWindow));
            F<ToolStripMenuItem>("MenuItemSetCustomLayout1").PerformClick();
            // Setting slot 1 brings its HStart of 8 back to the spin box.
            Assert.Equal(8, F<NumericUpDown>("NUD_CH_HStart").Value);
        }

        // A frame dragged past the editor's edge stops there, so the window sent stays inside the
        // output resolution; a frame percent that is not a number leaves the scale as it was.
        [Fact]
        public void DraggedWindowStaysInsideTheResolutionAndBadPercentIsIgnored()
        {
            Layout(Win(100, 100, 400, 300));
            FrameControl frames = F<FrameControl>("FrameControlPAPMode");
            // With the window at (100, 100, 400, 300), a press at (300, 250) and a move far
            // outside stop at the 1280x720 edge: 1280 - 400 = 880 and 720 - 300 = 420.
            Mouse("OnMouseDown", frames, 300, 250);
            Mouse("OnMouseMove", frames, 5000, 5000);
            Mouse("OnMouseUp", frames, 5000, 5000);
            Assert.Equal(new[] { 880u, 420u, 400u, 300u }, Of(Flash(0, 1).mf_PapDefineLayout.MainWindow));

            // Neither an empty nor a non-numeric percent changes the editor's 1280x720 size.
            F<ToolStripComboBox>("toolStripComboBoxFramePercent").Text = "";
            F<ToolStripComboBox>("toolStripComboBoxFramePercent").Text = "x";
            Assert.Equal(new Size(1280, 720), frames.Size);
        }
    }
}
