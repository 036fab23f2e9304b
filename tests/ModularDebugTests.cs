using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>FormModularDebug, FormAdvanceTesting and FormFactoryReset against the stand-in.</summary>
    [Collection("device")]
    public class ModularDebugTests
    {
        readonly DeviceStandInFixture device;
        public ModularDebugTests(DeviceStandInFixture device) { this.device = device; }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        MixerDev1004SE Device()
        {
            MixerDev1004SE d = Program.CreateDevice().DeviceCtrl;
            d.pConnector.port.PortName = device.PortName;
            return d;
        }

        /// <summary>The debug window as the linkage scan opens it: its port list holds the stand-in's port.</summary>
        FormModularDebug DebugForm()
        {
            FormModularDebug f = new FormModularDebug { DeviceCtrl = Device() };
            f.ScanPortArrayData = new[] { new MixerDev1004SE_SerialPortData { Name = device.PortName, IsHandle = true } };
            f.Show();
            return f;
        }

        [Fact]
        public void DeviceScanFindsTheModulesAndShowsTheirVersions()
        {
            using (FormModularDebug f = DebugForm())
            {
                Call(f, "RefreshScanPortArrayDataFromDevice");
                Assert.Equal(new[] { true, true, true, true }, f.ScanPortArrayData[0].DeviceIDArray[0]);
                f.RefreshFromScanPortArrayData();
                Assert.Equal("Device Ready!", Get<Label>(f, "labelDeviceState").Text);
                Assert.Equal((byte)0, Call(f, "DetectDevice"));
                f.RefreshDeviceStateFromDevice();
                Assert.Equal("V 65.48.48", Get<Label>(f, "labelFWVersionModular4").Text);
                Assert.Equal("Normal", Get<Label>(f, "labelHWModeModular1").Text);
                // A scan lists the ports there now, one for one with its scan data.
                string added = device.PortName + "-added";
                File.WriteAllText(added, "");
                try { Call(f, "buttonDeviceScan_Click", null, EventArgs.Empty); } finally { File.Delete(added); }
                Assert.Equal(f.ScanPortArrayData.Select(p => p.Name), Get<ComboBox>(f, "comboBoxComPort").Items.Cast<string>());
            }
        }
    
        /// <summary>
        /// Answers the next modal windows (test step dialogs, message boxes) as the operator would: Ok
        /// (or Error) through the window's own button once it is enabled, else DialogResult OK.
        /// </summary>
        static void AnswerDialogs(int count, bool ok = true, Action<Form> seen = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    FieldInfo field = f.GetType().GetField(ok ? "buttonOk" : "buttonError", BindingFlags.Instance | BindingFlags.NonPublic);
                    Button b = field?.GetValue(f) as Button;
                    // A dialog whose check runs on a worker is answered once that run has ended.
                    if (b != null && !b.Enabled || (f.GetType().GetField("backgroundWorkerControl", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as BackgroundWorker)?.IsBusy == true) return;
                    if (--count == 0) timer.Dispose();
                    seen?.Invoke(f);
                    if (b != null) b.PerformClick(); else f.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
                    return;
                }
            };
            timer.Start();
        }

        [Fact]
        public void LinkageReachesEachModule()
        {
            using (FormModularDebug f = DebugForm())
            {
                Call(f, "buttonLinkage_Click", null, EventArgs.Empty);
                for (int i = 1; i <= 4; i++)
                    Assert.Same(Get<System.Drawing.Image>(f, "image_ok"), Get<PictureBox>(f, "pictureBoxModular" + i).Image);
            }
        }

        [Fact]
        public void ButtonsOpenFirmwareUpdateAdvanceTestingAndFactoryResetOnTheDevice()
        {
            using (FormModularDebug f = DebugForm())
            {
                foreach (string name in new[] { "FWUpdate", "AdvanceTesting", "FactoryReset" })
                {
                    mixerdev1004seBaseForm shown = null;
                    AnswerDialogs(1, seen: d => shown = (mixerdev1004seBaseForm)d);
                    Get<Button>(f, "button" + name).PerformClick();
                    Assert.Equal(name == "FWUpdate" ? "FormGerneralFirmwareUpdate" : "Form" + name, shown.GetType().Name);
                    Assert.Same(f.DeviceCtrl, shown.DeviceCtrl);
                }
            }
        }

        [Fact]
        public void AdvanceTestingRunsEveryStepAndShowsTheirPass()
        {
            using (FormAdvanceTesting f = new FormAdvanceTesting { DeviceCtrl = Device() })
            {
                f.Show();
                foreach (CheckBox c in f.ArrayCheckBox) c.Checked = true;
                int reached = 0;
                // The control function step has run its 13 link checks when its worker has ended.
                AnswerDialogs(5, seen: d => { if (d is FormTestingControlFunction) foreach (PictureBox p in Get<PictureBox[]>(d, "ArrayPicture")) if (p.Image == Get<System.Drawing.Image>(d, "Image_PortOpen")) reached++; });
                Call(f, "buttonRunTesting_Click", null, EventArgs.Empty);
                Assert.Equal(13, reached);
                foreach (PictureBox p in f.ArrayPictureBox)
                    Assert.Same(Get<System.Drawing.Image>(f, "Image_PortOpen"), p.Image);
            }
        }

        [Fact]
        public void TestStepDialogsDriveTheDevice()
        {
            MixerDev1004SE d = Device();
            Assert.True(d.pConnector.ConnectorOpen());
            using (FormTestingKVMModular kvm = new FormTestingKVMModular { DeviceCtrl = d })
            {
                kvm.Show();
                bool locked = false;
                AnswerDialogs(1, seen: k => { Call(k, "buttonKVMLock_Click", null, EventArgs.Empty); locked = Get<PictureBox>(k, "pictureBoxKVM").Image == Get<System.Drawing.Image>(k, "Image_PortOpen"); });
                Call(kvm, "buttonKVMControl_Click", null, EventArgs.Empty);
                Assert.True(locked);
            }
            using (FormTestingVideoBridge bridge = new FormTestingVideoBridge { DeviceCtrl = d })
            using (FormTestingInputSignal signal = new FormTestingInputSignal(0) { DeviceCtrl = d })
            {
                bridge.Show();
                signal.Show();
                foreach (var step in new[] { Tuple.Create((Form)bridge, "buttonTestingMode_Click", (object)null), Tuple.Create((Form)bridge, "buttonLocation_Click", (object)Get<Button[]>(bridge, "buttonLocation")[3]),
                    Tuple.Create((Form)bridge, "buttonCloseTestingMode_Click", (object)null), Tuple.Create((Form)signal, "buttonPattern_Click", (object)null) })
                {
                    Call(step.Item1, step.Item2, step.Item3, EventArgs.Empty);
                    Assert.Equal("Ok", Get<Label>(step.Item1, "labelState").Text);
                }
            }
            using (FormTestingButtonModular buttons = new FormTestingButtonModular { DeviceCtrl = d })
            {
                buttons.Show();
                // As the operator: Debug starts the key listener, and every later press is made
                // while it reads the same line; the board sends keys and an IR code between them.
                Button Page(string name) => Get<Button>(buttons, name);
                TextBox ir = Get<TextBox>(buttons, "textBoxIRCode"), count = Get<TextBox>(buttons, "textBoxActionTime");
                void Until(Func<bool> done) { for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); } }
                Page("buttonDebug").PerformClick();
                device.Run("key 15");
                device.Run("ir 1a 2b 3c 4d");
                Until(() => ir.Text != "");
                Assert.False(Page("buttonDown").UseVisualStyleBackColor);
                Assert.True(Page("buttonUp").UseVisualStyleBackColor);
                Assert.Equal("1a : 2b : 3c : 4d ", ir.Text);
                for (int round = 0; round < 8; round++)
                {
                    Page("buttonAllLight").PerformClick();
                    Assert.False(Page("buttonUp").UseVisualStyleBackColor);
                    string before = count.Text;
                    device.Run("key 1");
                    Until(() => count.Text != before);
                    Assert.NotEqual(before, count.Text);
                    Page("buttonAllClear").PerformClick();
                    Assert.True(Page("buttonDown").UseVisualStyleBackColor);
                    Assert.Equal(new[] { "", "0" }, new[] { ir.Text, count.Text });
                }
                Page("buttonNormal").PerformClick();
                Assert.Equal("Normal Mode", Get<Label>(buttons, "labelMode").Text);
                BackgroundWorker worker = Get<BackgroundWorker>(buttons, "backgroundWorkerRevPressTesting");
                Until(() => !worker.IsBusy);
                Assert.False(worker.IsBusy);
                // Ok while the board is still in debug mode ends the listener with the page.
                Page("buttonDebug").PerformClick();
                Assert.True(worker.IsBusy);
                Page("buttonOk").PerformClick();
                Until(() => !worker.IsBusy);
                Assert.False(worker.IsBusy);
                Assert.True(d.ControlUnit.SetDebugMode(false));
            }
            d.pConnector.ConnectorClose();
        }

        [Fact]
        public void AdvanceTestingStepAnsweredErrorShowsFailed()
        {
            using (FormAdvanceTesting f = new FormAdvanceTesting { DeviceCtrl = Device() })
            {
                f.Show();
                AnswerDialogs(1, ok: false);
                Call(f, "buttonTestStep_Click", Get<Button>(f, "buttonTestKVM"), EventArgs.Empty);
                Assert.Same(Get<System.Drawing.Image>(f, "Image_PortClose"), Get<PictureBox>(f, "pictureBoxTestKVM").Image);
            }
        }

        [Fact]
        public void FactoryResetRunsEveryStepOnEachModuleAndReportsThem()
        {
            using (FormFactoryReset f = new FormFactoryReset { DeviceCtrl = Device() })
            {
                f.UpdateCheckListBoxStep();
                f.Show();
                AnswerDialogs(1);
                Get<Button>(f, "buttonFactoryReset").PerformClick();
                BackgroundWorker worker = Get<BackgroundWorker>(f, "backgroundWorker1");
                while (worker.IsBusy) { Application.DoEvents(); Thread.Sleep(20); }
                string log = Get<TextBox>(f, "textBoxConfigure").Text;
                Assert.DoesNotContain("Fail", log);
                Assert.Contains("Module 4", log);
                Assert.Contains("@Save device custom layout 8", log);
                Assert.Equal("Sucessful!!!", Get<Label>(f, "labelFWUpdateString").Text);
            }
        }
    }
}
