using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using midenia;
using mixerchip0002;
using Xunit;

namespace mixerdev1004se.Tests
{
    /// <summary>The device stand-in as the factory test station sees it: one mixer module
    /// straight on the line (--direct), on its own port.</summary>
    public sealed class FactoryStationFixture : DeviceStandInFixture
    {
        public FactoryStationFixture() : base("/dev/ttyUSB8", "mixer-station-", "start --direct") { }
    }

    public class FactoryTestTests : IClassFixture<FactoryStationFixture>
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly FactoryStationFixture device;

        public FactoryTestTests(FactoryStationFixture device) { this.device = device; }

        static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        static void Click(object o, string handler) { o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty }); }

        /// <summary>Plays the operator: notes each modal page as it opens and answers it with what
        /// answer returns for it (None leaves it to close itself); a page open 20 s is aborted.</summary>
        sealed class Operator : IMessageFilter, IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly Dictionary<Form, DateTime> open = new Dictionary<Form, DateTime>();
            readonly Func<Form, DialogResult> answer;
            readonly Timer timer = new Timer { Interval = 100 };

            public Operator(Func<Form, DialogResult> answer)
            {
                this.answer = answer;
                Application.AddMessageFilter(this);
                timer.Tick += delegate
                {
                    foreach (Form f in Pages())
                    {
                        DialogResult r = DateTime.Now - open[f] > TimeSpan.FromSeconds(20) ? DialogResult.Abort : answer(f);
                        if (r != DialogResult.None) f.DialogResult = r;
                    }
                };
                timer.Start();
            }

            List<Form> Pages()
            {
                List<Form> pages = new List<Form>();
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None) continue;
                    if (!open.ContainsKey(f)) { open[f] = DateTime.Now; Seen.Add(f.GetType().Name); }
                    pages.Add(f);
                }
                return pages;
            }

            public bool PreFilterMessage(ref Message m) { Pages(); return false; }

            public void Dispose() { timer.Dispose(); Application.RemoveMessageFilter(this); }
        }

        [Fact]
        public void StartWalksTheStepsRetryRerunsAFailedStepAndNextSkipsIt()
        {
            List<string> fails = new List<string> { "TT_TestingRelay", "TT_TestingWiFi" };   // each answered Error once
            using (Connector port = new Connector())
            using (TT_TestingMain station = new TT_TestingMain())
            using (Operator op = new Operator(f => f is TT_TestingFW ? DialogResult.None : f is TT_TestingRF ? RemoteCode(f) : fails.Remove(f.GetType().Name) ? DialogResult.No : DialogResult.OK))
            {
                port.port.PortName = device.PortName;
                station.DeviceCtrl = new MX0002Chip { m_pConnector = port };
                PictureBox[] icons = Get<PictureBox[]>(station, "pArrayPictureStep");
                Image pass = Get<Image>(station, "Image_PortOpen"), fail = Get<Image>(station, "Image_PortClose");

                Click(station, "buttonTestingStart_Click");   // Start: port, firmware, LED, RF pass; Relay fails
                Assert.Same(pass, icons[3].Image);
                Assert.Same(fail, icons[4].Image);
                Click(station, "buttonTestingRetry_Click");   // Retry reruns Relay; WiFi fails
                Assert.Same(pass, icons[4].Image);
                Assert.Same(fail, icons[5].Image);
                Click(station, "buttonTestingStart_Click");   // Next leaves WiFi failed and runs the rest

                // TT_TestingFW (step 1) closes itself before it can be seen: the device reports the file's version.
                Assert.Equal(new[] { "TT_TestingLED", "TT_TestingRF", "TT_TestingRelay", "TT_TestingRelay", "TT_TestingWiFi",
                    "TT_TestingHDMIVideo", "TT_TestingYPbPr", "TT_TestingCVBS", "TT_TestingHDMIAudio", "TT_TestingRLAudio",
                    "TT_TestingPCAudio", "TT_TestingHighResolution", "TT_TestingSNCode", "TT_TestingDIPSwitch" }, op.Seen);
                for (int i = 0; i < icons.Length; i++)
                    Assert.Same(i == 5 ? fail : pass, icons[i].Image);
                Assert.Equal("Start", Get<Button>(station, "buttonTestingStart").Text);
                Assert.Equal(0, Get<byte>(station, "stepNumber"));
            }
        }

        /// <summary>The RF page as the operator passes it: the remote pressed once, OK once the
        /// page has taken the code.</summary>
        DialogResult RemoteCode(Form page)
        {
            if (Get<Button>(page, "buttonOK").Enabled) return DialogResult.OK;
            if (page.Tag == null) { page.Tag = true; device.Run("rf"); }
            return DialogResult.None;
        }

        [Fact]
        public void FirmwarePagePassesOnTheDataFileVersionAndUpdatesOnAnother()
        {
            string version;
            using (TT_TestingMain station = new TT_TestingMain())
                version = Get<string>(station, "FWVersion");   // from the shipped TT_TestingDATA.txt
            Assert.Equal(DialogResult.OK, ShowFirmwarePage(version, out bool updating));
            Assert.False(updating);
            Assert.Equal(DialogResult.No, ShowFirmwarePage("A01", out updating));
            Assert.True(updating);
            using (Connector port = device.Open())   // the update may have left the module in its loader: reboot it
                port.ConnectorWrite(MX0002ChipExtenalDevice.CommandData_RelayRest, 32);
        }

        /// <summary>Shows TT_TestingFW; once its Shown has compared, an update it started is cut
        /// off (port closed, page closed with No).</summary>
        DialogResult ShowFirmwarePage(string version, out bool updating)
        {
            bool started = false;
            using (Connector port = device.Open())
            using (TT_TestingFW page = new TT_TestingFW { DeviceCtrl = new MX0002Chip { m_pConnector = port }, FW_File_Version = version })
            {
                page.Shown += delegate
                {
                    if (Get<Button>(page, "buttonUpdate").Enabled) return;
                    started = true;
                    port.ConnectorClose();
                    page.DialogResult = DialogResult.No;
                };
                DialogResult r = page.ShowDialog();
                System.Threading.Thread.Sleep(1000);   // a read of the update worker in flight on the closed port ends (500 ms timeout)
                updating = started;
                return r;
            }
        }

        [Fact]
        public void SNCodeIsWrittenOnlyWithTheHeaderAndNineteenCharacters()
        {
            string header;
            using (TT_TestingMain station = new TT_TestingMain())
                header = Get<string>(station, "SNCodeHeader");
            using (Connector port = device.Open())
            using (TT_TestingSNCode page = new TT_TestingSNCode { DeviceCtrl = new MX0002Chip { m_pConnector = port }, StrSNCodeHeader = header })
            {
                TextBox code = Get<TextBox>(page, "textBoxSNCode");
                Button ok = Get<Button>(page, "buttonOK");
                string good = header + new string('1', 19 - header.Length);
                code.Text = good;
                Click(page, "buttonWrite_Click");
                Assert.True(ok.Enabled);
                foreach (string bad in new[] { "X" + good.Substring(1, 17) + "2", good.Substring(0, 18) })
                {
                    code.Text = bad;
                    Click(page, "buttonWrite_Click");
                    Assert.False(ok.Enabled);
                }
                byte[] stored = new byte[19];
                Assert.True(page.DeviceCtrl.GetTTSNCode(stored));
                Assert.Equal(good, Encoding.ASCII.GetString(stored));
            }
        }

        [Fact]
        public void DIPSwitchPassesOnlyAfterTheFactoryResetUndidTheHighResolution()
        {
            using (Connector port = device.Open())
            using (TT_TestingDIPSwitch page = new TT_TestingDIPSwitch { DeviceCtrl = new MX0002Chip { m_pConnector = port } })
            {
                Button ok = Get<Button>(page, "buttonOK");
                Assert.True(page.DeviceCtrl.SetPanelSelect(true, 24));   // as step 13 leaves it
                Click(page, "buttonCheck_Click");
                Assert.False(ok.Enabled);
                device.Run("dip-reset");                                   // the switch's factory reset
                Click(page, "buttonCheck_Click");
                Assert.True(ok.Enabled);
            }
        }
    }
}
