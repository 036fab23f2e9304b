/*
 * Drives FormMixerMain through its private controls, found by reflection, against a MixerDev1004SE
 * whose serial connector is opened on the DeviceStandInFixture's port. The constructor gives each
 * test a fresh device and form, and Dispose releases them. The device collection keeps these tests
 * from running at the same time as the other tests in that collection. Each test sets values
 * through the form or directly on the device, then checks both the device's fields and the frame
 * rectangles the form draws, using Scaled to turn a device window into frame-control pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jrd001UILib;
using midenia;
using mixerchip0002;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>FormMixerMain on the device objects as Program.Main makes them, the connector
    /// opened on the stand-in; its buttons are pressed as a user would.</summary>
    [Collection("device")]
    public class MixerMainTests : IDisposable
    {
        readonly FormMixerMain form = new FormMixerMain();
        readonly MixerDev1004SE d;

        public MixerMainTests(DeviceStandInFixture device)
        {
            UMmixerdev1004se um = Program.CreateDevice();
            d = um.DeviceCtrl;
            d.pConnector.port.PortName = device.PortName;
            Assert.True(d.pConnector.ConnectorOpen());
            form.SetUMmixerdev1004se(um);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            d.pConnector.ConnectorClose();
        }

        /// <summary>
        /// GetField returns null for a misspelled name, so the call then throws
        /// NullReferenceException.
        /// </summary>
        T Get<T>(string name) => (T)typeof(FormMixerMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        void Click(string button) => Get<Button>(button).PerformClick();
        FrameControl Frames => Get<FrameControl>("frameControlLayoutPAP");
        /// <summary>
        /// Calls Control's protected OnMouseDown, OnMouseMove or OnMouseUp with one left-button
        /// press at p and no wheel delta, so the frame control's own handlers run without real
        /// input.
        /// </summary>
        static void Mouse(Control c, string on, Point p) => typeof(Control).GetMethod("OnMouse" + on, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });

        // Output resolution n (1-based) from the menu; the device's answer is shown on the button.
        void Resolution(int n)
        {
            Get<ToolStripMenuItem>("ToolStripMenuItemResolution" + n).PerformClick();
            Assert.Equal(Get<ToolStripMenuItem>("ToolStripMenuItemResolution" + n).Text, Get<ToolStripSplitButton>("toolStripSplitButtonOutputResolution").Text);
        }

        /// <summary>
        /// Multiplies before dividing so integer division truncates only once: with a
        /// 480-pixel-wide client and a 1920 output, HStart 960 gives 960*480/1920 = 240, and Width
        /// 640 on a 500-pixel client gives 320000/1920, truncated to 166.
        /// </summary>
        Rectangle Scaled(MX0002_Window w, int width, int height)
        {
            Size s = Frames.ClientSize;
            return new Rectangle((int)(w.HStart * s.Width / width), (int)(w.VStart * s.Height / height), (int)(w.Width * s.Width / width), (int)(w.Height * s.Height / height));
        }

        static bool Same(MX0002_Window a, MX0002_Window b) => a.HStart == b.HStart && a.VStart == b.VStart && a.Width == b.Width && a.Height == b.Height;

        [Fact]
        public void OutputResolutionMenuIsTheDeviceListAndSetsEveryModule()
        {
            // Entry 7's caption comes from the device's resolution list; entries 1 and 9 are then
            // expected to set panel codes 3 and 24 on every module.
            Assert.Equal("1400x1050 @60", Get<ToolStripMenuItem>("ToolStripMenuItemResolution7").Text);
            Resolution(1);
            Assert.All(d.MixerUintGroup, m => Assert.Equal(3u, m.mf_PanelSelect));
            Resolution(9);
            Assert.All(d.MixerUintGroup, m => Assert.Equal(24u, m.mf_PanelSelect));
        }

        [Fact]
        public void FocusByRadioButtonAndByClickingItsFrameShowsThatInput()
        {
            Get<RadioButton>("radioButtonInput2").PerformClick();
            // Choosing by radio button turns the width label blue, while focus taken by a press on
            // a frame turns it yellow.
            Assert.Equal(2u, Frames.GetFocusFrameIndex());
            Assert.Equal(Color.Blue, Get<Label>("labelInputWidth").ForeColor);
            // FrameArray is 0-based, so frame 3 is input 4; the press is 20 pixels inside its
            // top-left corner so that it lands on the frame.
            Mouse(Frames, "Down", Frames.FrameArray[3].FrameRect.Location + new Size(20, 20));
            Assert.True(Get<RadioButton>("radioButtonInput4").Checked);
            Assert.Equal(Color.Yellow, Get<Label>("labelInputWidth").ForeColor);
            Assert.Equal(d.m_pChannel[3].mf_OutputWindow.Width, (uint)Get<NumericUpDown>("numericUpDownInputWidth").Value);
        }

        [Fact]
        public void FastLinkageShowsWhatTheDeviceHolds()
        {
            Resolution(9);
            MX0002_Window w = new MX0002_Window { HStart = 960, VStart = 540, Width = 640, Height = 360 };
            Assert.True(d.SetChannelOutputWindow(2, w));
            Assert.True(d.SetChannelVisible(2, true));
            // Fast Linkage reads the device back into the form, so the window set directly on
            // channel 2 must appear on frame 2, and in the width box once input 3 is chosen.
            Get<ToolStripButton>("toolStripButtonFastLinkage").PerformClick();
            Assert.Equal(Scaled(w, 1920, 1080), Frames.FrameArray[2].FrameRect);
            Assert.True(Frames.FrameArray[2].Visible);
            Get<RadioButton>("radioButtonInput3").PerformClick();
            Assert.Equal(640, Get<NumericUpDown>("numericUpDownInputWidth").Value);
        }

        [Fact]
        public void InputWindowByNumberAndByDraggingItsFrameReachesTheDevice()
        {
            Resolution(9);
            Get<RadioButton>("radioButtonInput1").PerformClick();
            Get<CheckBox>("checkBoxInputVisible").Checked = true;   // a hidden frame takes no press
            // The boxes edit input 1, whose window is the main window of MixerUintGroup[0].
            Get<NumericUpDown>("numericUpDownInputWidth").Value = 960;
            Get<NumericUpDown>("numericUpDownInputHeight").Value = 540;
            MX0002_Window w = d.MixerUintGroup[0].mf_PapDefineLayout.MainWindow;
            Assert.Equal(new uint[] { 960, 540 }, new[] { w.Width, w.Height });
            Assert.Equal(Scaled(w, 1920, 1080), Frames.FrameArray[0].FrameRect);

            Rectangle r = Frames.FrameArray[0].FrameRect;
            uint hstart = w.HStart;
            // The drag moves the frame right by the gap between its right edge and the client's,
            // leaving it flush right; a 960-wide window on a 1920 output then starts near 1920 -
            // 960 = 960, and the range 955 to 965 absorbs pixel-to-device rounding.
            Point from = r.Location + new Size(r.Width / 2, r.Height / 2), to = from + new Size(Frames.ClientSize.Width - r.Right, 0);
            Mouse(Frames, "Down", from);
            Mouse(Frames, "Move", to);
            Mouse(Frames, "Up", to);
            Assert.InRange((int)d.MixerUintGroup[0].mf_PapDefineLayout.MainWindow.HStart, 955, 965);
            Assert.Equal(d.MixerUintGroup[0].mf_PapDefineLayout.MainWindow.HStart, (uint)Get<NumericUpDown>("numericUpDownInputHStart").Value);
        }

        [Fact]
        public void InputSignalAndVisibleReachTheDevice()
        {
            ComboBox box = Get<ComboBox>("comboBoxSourceInput2");
            // The combo box lists the device's input signal names in order; combo box 2 drives
            // MixerUintGroup[1].
            Assert.Equal(d.pChannelInputSignalData.ArrayData.Select(s => s.InputSignalName), box.Items.Cast<string>());
            box.SelectedIndex = 2;
            Assert.Equal(2, d.MixerUintGroup[1].mf_MainChannelInput);
            Assert.Equal(2, box.SelectedIndex);

            Get<RadioButton>("radioButtonInput2").PerformClick();
            CheckBox visible = Get<CheckBox>("checkBoxInputVisible");
            bool was = d.MixerUintGroup[1].mf_PapDefineLayout.MainImageVisible;
            // Setting the opposite of the current state makes the check hold whichever way the
            // device started.
            visible.Checked = !was;
            Assert.Equal(!was, d.MixerUintGroup[1].mf_PapDefineLayout.MainImageVisible);
            Assert.Equal(!was, Frames.FrameArray[1].Visible);
        }

        // Input 2 first: it takes module 1's place in the panel types (SetAllChannelOutputPanel).
        [Fact]
        public void LayoutButtonsSetFullScreenPanelTypesAndPap()
        {
            Resolution(9);
            Click("button1LayoutFocusInput2");
            Click("buttonLayoutFullScreen");
            Assert.Equal(2, d.m_pLayoutMode);
            Click("buttonLayoutCross");
            // Cross puts input 2 (channel index 1) in the top-left 960x540 quarter and channel 0
            // beside it at HStart 960.
            Assert.True(Same(new MX0002_Window { Width = 960, Height = 540 }, d.m_pChannel[1].mf_OutputWindow));
            Assert.True(Same(new MX0002_Window { HStart = 960, Width = 960, Height = 540 }, d.m_pChannel[0].mf_OutputWindow));
            Click("buttonLayoutRightSide");
            // Right Side centres a 1280x720 window vertically, since (1080 - 720) / 2 = 180.
            Assert.True(Same(new MX0002_Window { VStart = 180, Width = 1280, Height = 720 }, d.m_pChannel[1].mf_OutputWindow));
            Click("buttonLayoutPAP");
            Assert.Equal(0, d.m_pLayoutMode);
        }

        [Fact]
        public void CustomLayoutSavedInASlotIsSetBack()
        {
            Resolution(9);
            MX0002_Window a = new MX0002_Window { HStart = 100, VStart = 50, Width = 800, Height = 450 }, b = new MX0002_Window { Width = 1920, Height = 1080 };
            Assert.True(d.SetChannelOutputWindow(0, a));
            Get<ToolStripButton>("toolStripButtonFastLinkage").PerformClick();
            Click("buttonLayoutSaveCustom8");
            Assert.True(d.SetChannelOutputWindow(0, b));
            // After channel 0 is changed to b and slot 1 is set, only slot 8 can bring window a
            // back, both on the device and on frame 0.
            Click("buttonLayoutSetCustom1");
            Click("buttonLayoutSetCustom8");
            Assert.True(Same(a, d.m_pChannel[0].mf_OutputWindow));
            Assert.Equal(Scaled(a, 1920, 1080), Frames.FrameArray[0].FrameRect);
        }

        [Fact]
        public void PortSettingEditsTheDeviceConnector()
        {
            FormSerialPort seen = null;
            Timer t = new Timer { Interval = 50 };
            // The timer ticks on the UI thread while PerformClick is still inside the port dialog;
            // it finds that dialog, closes it and keeps it in seen so the test can check which
            // connector it was given.
            t.Tick += (s, e) => { seen = Application.OpenForms.OfType<FormSerialPort>().FirstOrDefault(); if (seen != null) { t.Stop(); seen.Close(); } };
            t.Start();
            Get<ToolStripButton>("toolStripButtonPortSetting").PerformClick();
            Assert.Same(d.pConnector, seen.ConnectorCtrl);
        }

        // Top-most goes with no border; each panel hides and comes back, and the window gets back
        // the size it had while the frame panel was shown.
        [Fact]
        public void TopMostAndShowingHidingEachPanel()
        {
            SplitContainer split = Get<SplitContainer>("splitContainerMain");
            Click("buttonFormTopMost");
            Assert.False(form.TopMost);
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            form.Size = new Size(1000, 700);
            Click("buttonControlFrame");
            Assert.True(split.Panel1Collapsed);
            // Collapsing the frame panel is expected to shrink the window to 375 by 600, whatever
            // its size was before.
            Assert.Equal(new Size(375, 600), form.Size);
            Click("buttonControlFrame");
            Assert.False(split.Panel1Collapsed);
            Assert.Equal(new Size(1000, 700), form.Size);
            Click("buttonControlButton");
            Assert.True(split.Panel2Collapsed);
            Click("buttonControlButton");
            Assert.False(split.Panel2Collapsed);
            Click("buttonFormTopMost");
            Assert.True(form.TopMost);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        }
    }
}
