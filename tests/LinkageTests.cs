using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ctrlchip0001;
using midenia;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>Connector setting, the linkage scan dialogs and FormLinkage against the stand-in.</summary>
    [Collection("device")]
    public class LinkageTests
    {
        readonly DeviceStandInFixture device;
        public LinkageTests(DeviceStandInFixture device) { this.device = device; }
        const string Missing = "/dev/ttyUSB-missing";

        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        static void Call(object o, string name, object sender = null) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { sender, EventArgs.Empty });

        /// <summary>Acts on (by default closes) the first T a modal ShowDialog opens; the result tells whether one was seen.</summary>
        static Func<bool> WhenShown<T>(Action<T> act = null) where T : Form
        {
            bool seen = false;
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                seen = true;
                t.Stop();
                act?.Invoke(f);
                if (f.Visible) f.Close();
            };
            t.Start();
            return () => seen;
        }

        MixerDev1004SE Device()
        {
            MixerDev1004SE d = Program.CreateDevice().DeviceCtrl;
            d.pConnector.port.PortName = device.PortName;
            return d;
        }

        static TreeNode PortNode(TreeView tree, string port) => tree.Nodes.Cast<TreeNode>().Single(n => n.Text == port + " - ready!");

        [Fact]
        public void SettingOpensAndClosesTheSerialPortAndATcpConnector()
        {
            MixerDev1004SE d = Program.CreateDevice().DeviceCtrl;
            Connector c = d.pConnector;
            using (var f = new FormSerialPort { ConnectorCtrl = c })
            using (var kvm = new FormKVMEnableControl { Chip = d.ControlUnit })
            {
                f.RefreshFromData();
                F<ComboBox>(f, "comboBoxPortName").Text = device.PortName;
                F<ComboBox>(f, "comboBoxBaudRate").Text = "115200";
                Call(f, "buttonOpen_Click");
                Assert.True(c.ConnectorIsOpen());
                Assert.Equal(115200, c.port.BaudRate);
                Assert.Equal("Open", F<Label>(f, "labelState").Text);
                Call(kvm, "FormKVMEnableControl_Shown");
                Assert.Same(F<System.Drawing.Image>(kvm, "Image_PortOpen"), F<PictureBox>(kvm, "pictureBoxPort").Image);

                Call(f, "buttonClose_Click");
                Assert.False(c.ConnectorIsOpen());
                Assert.Equal("Close", F<Label>(f, "labelState").Text);

                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                F<RadioButton>(f, "radioButtonTCP").Checked = true;
                F<TextBox>(f, "textBoxIPAddress").Text = IPAddress.Loopback.ToString();
                F<TextBox>(f, "textBoxIPPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                Call(f, "buttonOpen_Click");
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    Assert.Equal(1, c.ConnectorSel);
                    Assert.Equal("Open", F<Label>(f, "labelState").Text);
                }
                Call(f, "buttonClose_Click");
                Assert.Equal("Close", F<Label>(f, "labelState").Text);
                listener.Stop();
            }
        }

        [Fact]
        public void LinkageScanListsTheBoardAndItsModulesAndOkLinks()
        {
            MixerDev1004SE d = Device();
            using (FormFrameControl main = Program.CreateMainWindow(new UMmixerdev1004se { DeviceCtrl = d }))
            {
                main.Show();
                Func<bool> cancelled = WhenShown<FormScanRS232_485>();
                Call(main, "menuItmeLinkage_Click");
                Assert.True(cancelled());
                Assert.Equal(device.PortName, d.pConnector.port.PortName);

                using (var f = new FormScanRS232_485 { DeviceCtrl = d })
                {
                    f.Show();
                    f.InitConnectorPortArrayData();
                    // A port that comes after the dialog opened is listed by the scan.
                    string added = device.PortName + "-added";
                    File.WriteAllText(added, "");
                    try { Call(f, "buttonDeviceScan_Click"); } finally { File.Delete(added); }
                    Assert.Contains(added, F<ComboBox>(f, "comboBoxComPort").Items.Cast<string>());
                    TreeNode unit = PortNode(F<TreeView>(f, "treeViewInformation"), device.PortName).Nodes[0];
                    Assert.Equal("Device - ID: 0", unit.Text);
                    Assert.Equal(Enumerable.Range(1, 4).Select(m => "Modular " + m + " - exist"), unit.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    F<ComboBox>(f, "comboBoxComPort").SelectedItem = device.PortName;
                    Assert.Equal("Device Ready!", F<Label>(f, "labelDeviceState").Text);
                    Func<bool> debugShown = WhenShown<FormModularDebug>();
                    Call(f, "buttonAdvanceSetting_Click");
                    Assert.True(debugShown());
                }

                // Accepted from the main window: the link is made and the window redraws from the device.
                Func<bool> accepted = WhenShown<FormScanRS232_485>(f =>
                {
                    F<ComboBox>(f, "comboBoxComPort").SelectedItem = device.PortName;
                    Call(f, "buttonOK_Linkage_Click");
                });
                Call(main, "menuItmeLinkage_Click");
                Assert.True(accepted());
                Assert.True(d.pConnector.ConnectorIsOpen());
                Assert.Equal(device.PortName, d.pConnector.port.PortName);
            }
        }

        [Fact]
        public void FormLinkageScansTogglesThePortShowsVersionsAndUpdatesAModule()
        {
            MixerDev1004SE d = Device();
            using (var f = new FormLinkage())
            {
                f.SetUMmixerdev1004se(new UMmixerdev1004se { DeviceCtrl = d });
                f.Show();
                Call(f, "buttonDeviceScan_Click");
                Assert.Equal(4, PortNode(F<TreeView>(f, "treeViewInformation"), device.PortName).Nodes[0].Nodes.Count);
                Button port = F<Button>(f, "buttonComport");
                Assert.Equal("Open", port.Text);
                Call(f, "buttonComport_Click");
                Assert.Equal("Close", port.Text);
                Assert.False(d.pConnector.ConnectorIsOpen());
                Call(f, "buttonComport_Click");
                Assert.True(d.pConnector.ConnectorIsOpen());

                Call(f, "toolStripBtn_CheckedChanged", F<ToolStripButton>(f, "toolStripBtnFirmwareUpdate"));
                Call(f, "buttonFWUpdateVersion_Click");
                ListView list = F<ListView>(f, "plistViewFWUpdateModular");
                Assert.Equal("V 65.48.48", list.Items[0].SubItems[1].Text);

                // An image made for the try: one 2560-byte block at 0x8000, and a RAM loader of two packets.
                byte[] data = Enumerable.Range(0, 2560).Select(i => (byte)i).ToArray();
                string app = AppDomain.CurrentDomain.BaseDirectory, gff = Path.Combine(app, "FW_MixerModular.GFF"), gfr = Path.Combine(app, "Firmware", "MixerModular_RAM.GFR");
                Func<uint, byte[]> be = v => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
                byte[] header = new byte[20];
                be(2560).CopyTo(header, 4);
                File.WriteAllBytes(gff, new[] { be(20), header, be(0), be(0x8000), be(2560), data, be(0), be(0) }.SelectMany(b => b).ToArray());
                Directory.CreateDirectory(Path.GetDirectoryName(gfr));
                File.WriteAllBytes(gfr, new byte[] { 0, 3, 2, 4, 0x30, 1, 0xCB, 3, 0x31, 0xCC });
                try
                {
                    for (int i = 1; i < 4; i++) list.Items[i].Checked = false;
                    Call(f, "buttonFWUpdate_Click");
                    Label state = F<Label>(f, "labelFWUpdateString");
                    // The worker hands its control changes to the window's thread, so messages are pumped
                    // till its completion.
                    DateTime end = DateTime.Now.AddSeconds(90);
                    while (state.Text != "FW Update Done" && DateTime.Now < end) Application.DoEvents();
                    Assert.Equal("Done", list.Items[0].SubItems[3].Text);
                    Assert.Equal(data, File.ReadAllBytes(Path.Combine(device.RunDir, "module1-flash.bin")).Skip(0x8000).Take(2560));
                }
                finally { File.Delete(gff); File.Delete(gfr); }
            }
        }

        [Fact]
        public void AMissingPortOrNoDeviceShowsNotReadyAndThrowsNothing()
        {
            MixerDev1004SE d = Device();
            using (var f = new FormSerialPort { ConnectorCtrl = d.pConnector })
            {
                f.RefreshFromData();
                F<ComboBox>(f, "comboBoxPortName").Text = Missing;
                Call(f, "buttonOpen_Click");
                Assert.Equal("Close", F<Label>(f, "labelState").Text);
            }
            using (var kvm = new FormKVMEnableControl { Chip = d.ControlUnit })
            {
                F<ComboBox>(kvm, "comboBoxPort").Text = Missing;
                Call(kvm, "comboBoxPort_SelectedIndexChanged");
                Assert.Same(F<System.Drawing.Image>(kvm, "Image_PortClose"), F<PictureBox>(kvm, "pictureBoxPort").Image);
            }
            using (var f = new FormLinkage())
            {
                f.SetUMmixerdev1004se(new UMmixerdev1004se { DeviceCtrl = d });
                f.Show();
                Call(f, "buttonComport_Click");
                Assert.Equal("Close", F<Button>(f, "buttonComport").Text);
            }
            d.pConnector.port.PortName = device.PortName;
            using (var f = new FormScanRS232_485 { DeviceCtrl = d })
            {
                f.Show();
                f.InitConnectorPortArrayData();
                F<ComboBox>(f, "comboBoxComPort").SelectedItem = device.PortName;
                F<ComboBox>(f, "comboBoxDeviceID").SelectedIndex = 5;   // no board answers at ID 5
                Assert.Equal("Device Not Ready!", F<Label>(f, "labelDeviceState").Text);
                Call(f, "buttonOK_Linkage_Click");
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.False(d.pConnector.ConnectorIsOpen());
                F<CheckBox>(f, "checkBoxIDPassing").Checked = false;     // the board is reached at 0x55 instead
                Call(f, "buttonDeviceScan_Click");
                Assert.Equal("Device Ready!", F<Label>(f, "labelDeviceState").Text);
            }
        }
    }
}
