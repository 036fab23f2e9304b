using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>
    /// The firmware updates as the program's windows run them against the stand-in, with image
    /// files made for the try in the formats the code reads.
    /// </summary>
    [Collection("device")]
    public class FirmwareUpdateTests
    {
        readonly DeviceStandInFixture device;
        static readonly string Firmware = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Firmware");
        static readonly byte[] ControlImage = Enumerable.Range(0, 300).Select(i => (byte)(i * 7 + 3)).ToArray();
        static readonly byte[] FlashBlock = Enumerable.Range(0, 1300).Select(i => (byte)(i * 5)).ToArray();

        public FirmwareUpdateTests(DeviceStandInFixture device) { this.device = device; }

        // Written once: the program keeps the .GFF open while its update window lives.
        static FirmwareUpdateTests()
        {
            File.WriteAllBytes(Path.Combine(Firmware, "CONTROL.bin"), ControlImage);
            // .GFF: header length, header (data length at 4, version at 12..14), description
            // length, description, blocks of address, length, data, then an end block (0, 0).
            var g = new List<byte>();
            byte[] header = new byte[20];
            BE(header, 4, FlashBlock.Length);
            header[12] = 0x41; header[13] = 0x30; header[14] = 0x31;
            g.AddRange(BE(new byte[4], 0, 20)); g.AddRange(header);
            g.AddRange(BE(new byte[4], 0, 4)); g.AddRange("test".Select(c => (byte)c));
            g.AddRange(BE(new byte[4], 0, 0x8000)); g.AddRange(BE(new byte[4], 0, FlashBlock.Length)); g.AddRange(FlashBlock);
            g.AddRange(new byte[8]);
            File.WriteAllBytes(Path.Combine(Firmware, "MixerModular_Flash.GFF"), g.ToArray());
            // .GFR: offset of the first packet, packet count, packets whose bytes sum to 0.
            File.WriteAllBytes(Path.Combine(Firmware, "MixerModular_RAM.GFR"), new byte[] { 0, 3, 2, 4, 0x11, 1, 0xea, 4, 0x11, 2, 0xe9 });
        }

        static byte[] BE(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; return b; }

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Runs open (which shows modal dialogs) while tick sees each open form every
        /// 100 ms; after the time limit every open form is closed. False if it came to that.</summary>
        static bool Drive(Action open, Action<Form> tick, int seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (DateTime.Now > until) f.BeginInvoke((Action)f.Close); else tick(f);
                }
            };
            timer.Start();
            try { open(); } finally { timer.Dispose(); }
            return DateTime.Now < until;
        }

        /// <summary>Ends the test run as failed unless disposed within the time limit: a window
        /// that hangs would keep the test from ever ending.</summary>
        static IDisposable FailAfter(int seconds) =>
            new System.Threading.Timer(_ => Environment.FailFast("hangs: more than " + seconds + " s"), null, seconds * 1000, Timeout.Infinite);

        FormAdvanceTesting AdvanceTesting()
        {
            UMmixerdev1004se um = Program.CreateDevice();
            um.DeviceCtrl.pConnector.port.PortName = device.PortName;
            return new FormAdvanceTesting { DeviceCtrl = um.DeviceCtrl };
        }

        /// <summary>The control board update's result message; the device is switched on (its
        /// loader starts) once the window waits for it.</summary>
        string ControlResult(Form f)
        {
            if (!(f is ctrlchip0001.FormFWUpdate)) return null;
            Label l = Get<Label>(f, "labelUpdateContent");
            if (l.Text.StartsWith("Waiting") && f.Tag == null) { f.Tag = true; File.WriteAllText(Path.Combine(device.RunDir, "power-on"), ""); }
            return l.Text.EndsWith("!!!") ? l.Text : null;
        }

        [Fact]
        public void ControlBoardButtonWritesTheImageToTheBoardsLoader()
        {
            using (FormAdvanceTesting form = AdvanceTesting())
            {
                // Only a successful update closes its window by itself.
                Assert.True(Drive(() => Click(form, "buttonFW_Control_Click"), f => ControlResult(f), 60));
            }
            Assert.Equal(ControlImage, File.ReadAllBytes(Path.Combine(device.RunDir, "control-firmware.bin")));
        }

        [Fact]
        public void MissingImageEndsOnTheFailMessage()
        {
            string result = null;
            using (FormAdvanceTesting form = AdvanceTesting())
            {
                // KVM.bin is not there.
                Drive(() => Click(form, "buttonFW_KVM_Click"), f =>
                {
                    if ((result = ControlResult(f)) != null) f.Close();
                }, 20);
            }
            Assert.Equal("Firmware Update Fail !!!", result);
        }

        [Fact]
        public void MixerModuleUpdateWritesTheFlashImageThenRunsTheFactoryReset()
        {
            var steps = new List<string>();
            bool updating = false, resetting = false;
            string reset = null;
            UMmixerdev1004se um = Program.CreateDevice();
            um.DeviceCtrl.pConnector.port.PortName = device.PortName;
            using (FailAfter(240))
            using (var form = new FormFirmwareUpdate { DeviceCtrl = um.DeviceCtrl })
            {
                Assert.Equal("test", Get<TextBox>(form, "textBoxFWUpdateDescription").Text);
                Get<CheckBox>(form, "checkBoxFWUpdateConfirm").Checked = true;
                Click(form, "buttonNext_Click");
                ListView list = Get<ListView>(form, "listViewFWUpdateModular");
                Assert.Equal("V 65.48.49", list.Items[0].SubItems[2].Text);
                for (int i = 0; i < 4; i++) list.Items[i].Checked = i == 0;
                Label step = Get<Label>(form, "labelFWUpdateString");
                step.TextChanged += (s, e) => steps.Add(step.Text);
                // Update pressed, then the factory reset dialog it opens run to its end (its message
                // answered, which closes it); the window is closed once the update has finished.
                Assert.True(Drive(() => form.ShowDialog(), f =>
                {
                    if (f == form && !updating) { updating = true; form.BeginInvoke((Action)Get<Button>(form, "buttonFWUpdate").PerformClick); }
                    if (f == form && step.Text == "FW Update Done") form.Close();
                    if (f is FormFactoryReset r && !resetting) { resetting = true; r.BeginInvoke((Action)Get<Button>(r, "buttonFactoryReset").PerformClick); }
                    if (f.Modal && f != form && !(f is FormFactoryReset))
                    {
                        reset = Get<Label>(Application.OpenForms.OfType<FormFactoryReset>().Single(), "labelFWUpdateString").Text;
                        f.DialogResult = DialogResult.OK;
                    }
                }, 180));
                Assert.Equal("Sucessful!!!", reset);
                Assert.Equal("Done", list.Items[0].SubItems[3].Text);
                Assert.Equal(um.DeviceCtrl.UpdateString, steps.SkipWhile(t => t != "Reset Mixer Chip").Take(8));
                um.DeviceCtrl.pConnector.ConnectorClose();
            }
            byte[] flash = File.ReadAllBytes(Path.Combine(device.RunDir, "module1-flash.bin"));
            Assert.Equal(FlashBlock, flash.Skip(0x8000).ToArray());
        }

        [Fact]
        public void GeneralUpdateRunsTheControlBoardThenTheMixerModuleUpdate()
        {
            string mixer = null;
            bool executed = false;
            UMmixerdev1004se um = Program.CreateDevice();
            um.DeviceCtrl.pConnector.port.PortName = device.PortName;
            File.Delete(Path.Combine(device.RunDir, "control-firmware.bin"));
            using (var form = new FormGerneralFirmwareUpdate { DeviceCtrl = um.DeviceCtrl })
            {
                Drive(() => form.ShowDialog(), f =>
                {
                    // Begun from the message loop: a timer's tick does not come again while its handler runs.
                    if (f == form && !executed) { executed = true; form.BeginInvoke((Action)(() => Click(form, "buttonExecute_Click"))); }
                    ControlResult(f);
                    if (f is FormFirmwareUpdate && mixer == null)
                    {
                        mixer = f.Text;
                        f.Close();
                    }
                }, 60);
            }
            um.DeviceCtrl.pConnector.ConnectorClose();
            Assert.Equal("Firmware Update - Mixer Modular", mixer);
            Assert.Equal(ControlImage, File.ReadAllBytes(Path.Combine(device.RunDir, "control-firmware.bin")));
        }

        [Fact]
        public void OutputModuleWindowShowsItsFileAndPictureAndStartsNLink()
        {
            string path = null;
            bool picture = false;
            string tool = Path.Combine(Firmware, "NLINK", "NLink.exe");
            var before = NLinkProcesses(tool);
            using (FormAdvanceTesting form = AdvanceTesting())
            {
                Drive(() => Click(form, "buttonFW_Output_Click"), f =>
                {
                    if (!(f is FormDLINKFirmwareUpdate)) return;
                    path = Get<TextBox>(f, "textBoxFWFilePath").Text;
                    picture = Get<PictureBox>(f, "pictureBoxDLINKSetting").Image != null;
                    Click(f, "buttonNLINK_Click");
                    f.Close();
                }, 20);
            }
            Assert.Equal(Path.Combine(Firmware, "Output.hex"), path);
            Assert.True(picture);
            // The started tool shows in /proc once it has exec'd, which may come a moment later.
            int[] started = NLinkProcesses(tool).Except(before).ToArray();
            for (int i = 0; i < 50 && started.Length == 0; i++)
            {
                System.Threading.Thread.Sleep(100);
                started = NLinkProcesses(tool).Except(before).ToArray();
            }
            Assert.Single(started);
            Process.GetProcessById(started[0]).Kill();
        }

        static int[] NLinkProcesses(string exe) =>
            Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(n => n.All(char.IsDigit))
                .Where(n => { try { return File.ReadAllText("/proc/" + n + "/cmdline").Contains(exe); } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; } })
                .Select(int.Parse).ToArray();
    }
}
