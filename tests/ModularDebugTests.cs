using System;
using System.ComponentModel;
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
            }
        }
    
        /// <summary>Closes the next modal window (a dialog or message box) that shows, as its OK would.</summary>
        static void CloseNextDialog()
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { Application.Idle -= idle; f.DialogResult = DialogResult.OK; return; }
            };
            Application.Idle += idle;
        }

        [Fact]
        public void FactoryResetRunsEveryStepOnEachModuleAndReportsThem()
        {
            using (FormFactoryReset f = new FormFactoryReset { DeviceCtrl = Device() })
            {
                f.UpdateCheckListBoxStep();
                f.Show();
                CloseNextDialog();
                // The run itself, as the button's worker does it, here on this thread.
                Call(f, "backgroundWorker1_DoWork", null, new DoWorkEventArgs(null));
                string log = Get<TextBox>(f, "textBoxConfigure").Text;
                Assert.DoesNotContain("Fail", log);
                Assert.Contains("Module 4", log);
                Assert.Contains("@Save device custom layout 8", log);
                Assert.Equal("Sucessful!!!", Get<Label>(f, "labelFWUpdateString").Text);
            }
        }
    }
}
