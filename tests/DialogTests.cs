using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using mixerchip0002;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>The background, border, VFD and capture dialogs, opened from the main window on
    /// the device stand-in; a second device object reads back what the modules keep.</summary>
    [Collection("device")]
    public class DialogTests
    {
        readonly DeviceStandInFixture device;
        public DialogTests(DeviceStandInFixture device) { this.device = device; }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static T Get<T>(object form, string name) { return (T)form.GetType().GetField(name, Private).GetValue(form); }
        static object Call(object form, string name, params object[] args) { return form.GetType().GetMethod(name, Private).Invoke(form, args); }
        static void Click(object form, string name, object sender = null) { Call(form, name, sender, EventArgs.Empty); }

        /// <summary>Opens the main window on the stand-in's port and runs open (a main window
        /// handler); once the dialog T it shows is up, drive runs on it and the dialog is closed.</summary>
        void FromMainWindow<T>(string open, Action<T, MixerDev1004SE> drive, Action<FormFrameControl> after = null) where T : Form
        {
            UMmixerdev1004se um = Program.CreateDevice();
            MixerDev1004SE d = um.DeviceCtrl;
            d.pConnector.port.PortName = device.PortName;
            Assert.True(d.pConnector.ConnectorOpen());
            // The centre colour values a linked module holds (the main window's ranges start at 128).
            foreach (Mixer0002Modular m in d.MixerUintGroup)
            {
                m.mf_MainChannelColor.UserRed = m.mf_MainChannelColor.UserGreen = m.mf_MainChannelColor.UserBlue = 256;
            }
            Exception error = null;
            using (d.pConnector)
            using (FormFrameControl main = Program.CreateMainWindow(um))
            using (Timer timer = new Timer { Interval = 100 })
            {
                main.Show();
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    try { drive(dialog, d); } catch (Exception x) { error = x; }
                    dialog.Close();
                };
                timer.Start();
                Click(main, open);
                if (error != null) throw new Exception("in the dialog", error);
                after?.Invoke(main);
            }
        }

        MixerDev1004SE ReadBack()
        {
            MixerDev1004SE r = new MixerDev1004SE();
            r.SetConnectorPointer(device.Open());
            Assert.True(r.GetMixerModularFlashData());
            r.pConnector.ConnectorClose();
            return r;
        }

        [Fact]
        public void BackgroundDialogSetsInputVisibilityAndColourShownBackFromTheDevice()
        {
            bool visible = false;
            byte input = 0;
            FromMainWindow<FormBackgroundControl>("toolStripButtonRABSetting_Click", (f, d) =>
            {
                ComboBox signal = Get<ComboBox>(f, "comboBoxChannelBkgInputSignal");
                signal.SelectedIndex = 2;
                input = (byte)d.pChannelInputSignalData.ArrayIndex[2];
                CheckBox enable = Get<CheckBox>(f, "checkBoxChannelBkgVisible");
                visible = enable.Checked = !enable.Checked;
                NumericUpDown red = Get<NumericUpDown>(f, "numericUpDownBkgRedColor");
                red.Value = 255;
                Call(f, "numericUpDownBkgColor_MouseUp", red, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The module keeps 5 bits of red, and the dialog shows what it keeps.
                Assert.Equal(248, red.Value);
                Assert.Equal(2, signal.SelectedIndex);
                Assert.Equal(visible, enable.Checked);
                // A value typed into a number box is sent without a mouse-up.
                Get<NumericUpDown>(f, "numericUpDownBkgGreenColor").Value = 128;
                // Configure sends the output resolution picked, then the module's own one is set back.
                ComboBox output = Get<ComboBox>(f, "comboBoxOutputResolution");
                int was = output.SelectedIndex;
                output.SelectedIndex = was == 0 ? 1 : 0;
                Click(f, "buttonResolutionConfigure_Click");
                Assert.Equal(was == 0 ? 1 : 0, output.SelectedIndex);
                output.SelectedIndex = was;
                Click(f, "buttonResolutionConfigure_Click");
            }, main => Assert.Equal(248, Get<ToolStripButton>(main, "toolStripButtonBKGColor").BackColor.R));
            MixerDev1004SE r = ReadBack();
            Assert.Equal(input, r.m_pBkgChannel.mf_InputSignalIndex);
            Assert.Equal(visible, r.m_pBkgChannel.mf_InputVisible);
            Assert.Equal(248, r.m_BkgColor.R);
            Assert.Equal(128, r.m_BkgColor.G);
        }

        [Fact]
        public void BorderDialogSetsStateLabelAndColoursOfTheChosenChannel()
        {
            Color title = Color.FromArgb(0x40, 0x80, 0xC0), shown = Color.Empty;
            FromMainWindow<FormBorderSetting>("toolStripButtonBorderSetting_Click", (f, d) =>
            {
                Get<ComboBox>(f, "comboBoxChannel").SelectedIndex = 1;
                Get<CheckBox>(f, "checkBoxBorderEnable").Checked = true;
                Click(f, "checkBoxBorderEnable_Click");
                Get<CheckBox>(f, "checkBoxLabelCustom").Checked = true;
                Click(f, "checkBoxLabelCustom_Click");
                Click(f, "radioButtonBotderType_Click", Get<RadioButton>(f, "radioButtonBotderType2"));
                Click(f, "radioButtonLabelType_Enter", Get<RadioButton>(f, "radioButtonLabelType3"));
                Get<TextBox>(f, "textBoxLabelText").Text = "Cam B";
                Click(f, "buttonTextSetting_Click");
                // The colour boxes send what a ColorDialog gives; the title number is set per module.
                Assert.True(d.SetChannelTitleTextColor(1, title.R, title.G, title.B));
                Assert.True(d.SetChannelTitleModularNumber(1, 2));
                f.RefreashChannelBorderData();
                shown = Get<PictureBox>(f, "pictureBoxTitleColor").BackColor;
            });
            Assert.Equal(title.ToArgb(), shown.ToArgb());
            MX0002Chip m = ReadBack().MixerUintGroup[1];
            Assert.Equal(0x8133u, m.mf_MainBorderState & 0x8133u);
            Assert.Equal("Cam B", Encoding.ASCII.GetString(m.mf_pMainCustomText));
            Assert.Equal(new byte[] { title.R, title.G, title.B }, new[] { m.mf_MainTitleTextColorRed, m.mf_MainTitleTextColorGreen, m.mf_MainTitleTextColorBlue });
            Assert.Equal(2, m.mf_MainBorderModularNumber);
        }

        [Fact]
        public void VfdTitleIsSetPaddedToSixteenAndGotBack()
        {
            string got = null;
            FromMainWindow<FormVFDControl>("MenuItemVFDControl_Click", (f, d) =>
            {
                TextBox text = Get<TextBox>(f, "textBoxTitleText");
                text.Text = "Studio 3";
                Click(f, "buttonSET_Click");
                Array.Clear(d.ControlUnit.TitleString, 0, 16);
                text.Text = "";
                Click(f, "buttonGET_Click");
                got = text.Text;
            });
            Assert.Equal("Studio 3        ", got);
        }

        [Fact]
        public void CaptureSettingsAreSetOnTheModuleAndTheirRegionIsFramedOnTheSourcePicture()
        {
            Rectangle region = Rectangle.Empty;
            Color frame = Color.Empty, edge = Color.Empty, inside = Color.Empty;
            FromMainWindow<FormCaptureFunction>("MenuItemCaptureFunction_Click", (f, d) =>
            {
                Get<ComboBox>(f, "comboBoxInput").SelectedIndex = 3;
                foreach (string box in new[] { "EnableCapture", "EnableArray", "EnablePercent", "EnablePixel" })
                    Get<CheckBox>(f, box).Checked = true;
                string[] names = { "NumHTArray", "NumHSArray", "NumHEArray", "NumVTArray", "NumVSArray", "NumVEArray", "NumPercentLeft", "NumPixelTop", "NumPixelBottom" };
                int[] values = { 4, 2, 3, 2, 1, 1, 25, 1, 2 };
                for (int i = 0; i < names.Length; i++)
                    Get<NumericUpDown>(f, names[i]).Value = values[i];
                Get<RadioButton>(f, "RBPixelExtendBottom").Checked = true;
                Click(f, "EnableCapture_Click");
                Click(f, "buttonApply_Click");
                region = (Rectangle)Call(f, "CalculateImage");
                MX0002Chip m = d.MixerUintGroup[3];
                frame = Color.FromArgb(m.mf_MainBorderColorRed, m.mf_MainBorderColorGreen, m.mf_MainBorderColorBlue);
                Bitmap source = (Bitmap)Get<PictureBox>(f, "picBoxSource").Image;
                int y = 5 * (source.Height - 1) / 16;
                edge = source.GetPixel(6 * (source.Width - 1) / 16, y);
                inside = source.GetPixel(9 * (source.Width - 1) / 16, y);
            });
            // The 16x16 picture: columns 2..3 of 4, row 1 of 2, left moved in by 25 % of the array
            // width, top in by 1 pixel, bottom out by 2; framed where it falls on the source box.
            Assert.Equal(new Rectangle(6, 1, 6, 9), region);
            Assert.Equal(frame.ToArgb(), edge.ToArgb());
            Assert.NotEqual(frame.ToArgb(), inside.ToArgb());
            MX0002_CaptureMode c = ReadBack().MixerUintGroup[3].mf_CaptureInput;
            Assert.True(c.CaptureAllFunction && c.CaptureArrayFunction && c.CapturePercentFunction && c.CapturePixelFunction);
            Assert.Equal(new uint[] { 4, 2, 3, 2, 1, 1, 25, 1, 2 }, new uint[] { c.HArrayTotal, c.HArrayStart, c.HArrayEnd, c.VArrayTotal, c.VArrayStart, c.VArrayEnd, c.PercentLeft, c.PixelTop, c.PixelBottom });
            Assert.True(c.PixelBottomDirect);
            Assert.False(c.PixelTopDirect || c.PercentLeftDirect);
            Assert.Equal(0, c.PercentMode);
        }
    }
}
