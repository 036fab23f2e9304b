/*
 * Tests the module layer below the form in three ways. A PAP scene table is written to a temporary
 * file and read back by a second table object. Single register commands are answered by a loopback
 * TCP listener that acts as the device. Whole MixerDev1004SE operations run against the
 * DeviceStandInFixture. OverTcp runs the command on a worker task while the test thread checks the
 * frame's checksum and writes the chosen answer, so the command's result depends on that answer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using midenia;
using mixerchip0002;
using mixerdev1004se;
using Xunit;

namespace mixerdev1004se.Tests
{
    public class MixerModuleTests
    {
        /// <summary>
        /// Gives several fields distinct values so the round trip can check each one;
        /// MainInputChannelAct is left unset and must read back false.
        /// </summary>
        static PapLayoutSceneMode Scene(string path, string name, uint hstart, bool top)
        {
            PapLayoutSceneMode s = new PapLayoutSceneMode { SavePath = path, Name = name, SceneData = new MX0002_Pap_DefineMode() };
            s.SceneData.PapLayout.MainWindow.HStart = hstart;
            s.SceneData.PapLayout.SubWindow.Height = 720;
            s.SceneData.PapLayout.MainIsTop = top;
            s.SceneData.BlendingValue = 7;
            s.SceneData.SubChannelInput = 27;
            s.SceneData.SubInputChannelAct = true;
            return s;
        }

        [Fact]
        public void SceneTableWritesTwoScenesAndReadsThemBack()
        {
            // A fresh directory for each run keeps scene files left by earlier runs out of the
            // table.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            PapLayoutSceneTable table = new PapLayoutSceneTable { SavePath = Path.Combine(dir, "PapLayoutModeTable.txt") };
            // The table file is created empty first, and reading an empty table is expected to
            // succeed.
            File.WriteAllText(table.SavePath, "");
            Assert.True(table.ReadPCHDDTableFile());
            PapLayoutSceneMode[] scenes = { Scene(Path.Combine(dir, "a.txt"), "Scene A", 100, true), Scene(Path.Combine(dir, "b.txt"), "Scene B", 640, false) };
            foreach (PapLayoutSceneMode s in scenes)
            {
                Assert.True(table.AddPCHDDTableFile(s));
            }

            // A second table object reads the file, so the checks see what reached the disk and
            // not the first object's memory.
            PapLayoutSceneTable read = new PapLayoutSceneTable { SavePath = table.SavePath };
            Assert.True(read.ReadPCHDDTableFile());
            Assert.Equal(2, read.GetPCHDDArrayNumber());
            for (int i = 0; i < 2; i++)
            {
                MX0002_Pap_DefineMode got = read.PCHDDArray[i].SceneData, want = scenes[i].SceneData;
                Assert.Equal(scenes[i].SavePath, read.PCHDDArray[i].SavePath);
                Assert.Equal(scenes[i].Name, read.PCHDDArray[i].Name);
                Assert.Equal(want.PapLayout.MainWindow.HStart, got.PapLayout.MainWindow.HStart);
                Assert.Equal(720u, got.PapLayout.SubWindow.Height);
                Assert.Equal(want.PapLayout.MainIsTop, got.PapLayout.MainIsTop);
                Assert.Equal(7, got.BlendingValue);
                Assert.Equal(27, got.SubChannelInput);
                Assert.True(got.SubInputChannelAct);
                Assert.False(got.MainInputChannelAct);
            }
            Directory.Delete(dir, true);
        }

        // The module answers over TCP once it has the chip's frame, which must sum to 0 modulo 256.
        static bool OverTcp(byte[] answer, Func<MX0002Chip, bool> command)
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // ConnectorSel 1 is the setting these tests pair with an IP address and port.
            Connector connector = new Connector { ConnectorSel = 1, IPAddress = "127.0.0.1", IPPortNumber = (uint)((IPEndPoint)listener.LocalEndpoint).Port };
            Assert.True(connector.ConnectorOpen());
            // ConnectorOpen has already connected, and AcceptTcpClient takes that pending
            // connection from the listener's queue.
            using (TcpClient device = listener.AcceptTcpClient())
            {
                // The command blocks until it gets its answer, so it runs on a worker task while
                // this thread plays the device.
                Task<bool> result = Task.Run(() => command(new MX0002Chip { m_pConnector = connector }));
                byte[] frame = new byte[64];
                int length = device.GetStream().Read(frame, 0, frame.Length), sum = 0;
                for (int i = 0; i < length; i++)
                {
                    sum += frame[i];
                }
                // Only the low byte of the sum must be zero; for example, 0x03 + 0x0C + 0xF1 =
                // 256.
                Assert.Equal(0, sum & 0xff);
                device.GetStream().Write(answer, 0, answer.Length);
                bool ok = result.Result;
                connector.ConnectorClose();
                listener.Stop();
                return ok;
            }
        }

        [Fact]
        public void WrongAckOrBadChecksumFailsRegisterCommands()
        {
            // Both register answers sum to 256 (3 + 12 + 241 and 3 + 13 + 240), so the second one
            // fails on its second byte alone. The CheckChipExist answers carry the register and
            // value used above; the first sums to 512 and passes, the second sums to 513 and fails
            // its checksum.
            Assert.True(OverTcp(new byte[] { 0x03, 0x0C, 0xF1 }, chip => chip.FastWriteRegisterValue(0x8002, 0x2164)));
            Assert.False(OverTcp(new byte[] { 0x03, 0x0D, 0xF0 }, chip => chip.FastWriteRegisterValue(0x8002, 0x2164)));
            Assert.True(OverTcp(new byte[] { 7, 6, 0x80, 0x02, 0x21, 0x64, 0xec }, chip => chip.CheckChipExist()));
            Assert.False(OverTcp(new byte[] { 7, 6, 0x80, 0x02, 0x21, 0x64, 0xed }, chip => chip.CheckChipExist()));
        }
    }

    /// <summary>Mixer modules on the device stand-in, reached through the control board's modular
    /// switch as MixerDev1004SE reaches them.</summary>
    [Collection("device")]
    public class MixerModuleDeviceTests
    {
        readonly DeviceStandInFixture device;
        public MixerModuleDeviceTests(DeviceStandInFixture device) { this.device = device; }

        /// <summary>
        /// Builds a device over the caller's connector, which the using block disposes; two devices
        /// can share one connector, as the flash read-back below does.
        /// </summary>
        static MixerDev1004SE Device(Connector c)
        {
            MixerDev1004SE d = new MixerDev1004SE();
            d.SetConnectorPointer(c);
            return d;
        }

        [Fact]
        public unsafe void RegisterWrittenToAModuleIsReadBack()
        {
            using (Connector c = device.Open())
            {
                MixerDev1004SE d = Device(c);
                Assert.True(d.SetChannelPattern(2, 3));
                uint value = 0;
                // Channel 2 is index 1 of the 0-based MixerUintGroup; the pattern set above is
                // expected at register 0x8274 as 0x23.
                Assert.True(d.MixerUintGroup[1].FastReadRegisterValue(0x8274, &value));
                Assert.Equal(0x23u, value);
                Assert.True(d.MixerUintGroup[1].CheckChipExist());
            }
        }

        // The window's position boxes: after Fast Linkage's reads, the PAP layout is set with the
        // callback off, which leaves bytes unread; over TCP they must not be taken for a later answer.
        [Fact]
        public void ChannelWindowSetOverTcpAfterFastLinkageIsReadBack()
        {
            MixerDev1004SE d = Program.CreateDevice().DeviceCtrl;
            // The connector made by Program.CreateDevice is switched to the fixture's TCP address
            // and port before it is opened.
            d.pConnector.ConnectorSel = 1;
            d.pConnector.IPAddress = "127.0.0.1";
            d.pConnector.IPPortNumber = (uint)device.TcpPort;
            Assert.True(d.pConnector.ConnectorOpen());
            try
            {
                Assert.True(d.GetMixerModularFlashData());
                Assert.True(d.GetMixerModularSRAMData());
                Assert.True(d.SetAllChannelOutput());
                MX0002_Window w = new MX0002_Window { HStart = 100, VStart = 50, Width = 640, Height = 360 };
                Assert.True(d.SetChannelOutputWindow(1, w));
                // This second SRAM read refreshes m_pChannel from the device, so the check
                // compares the device's values and not the window that was passed in.
                Assert.True(d.GetMixerModularSRAMData());
                MX0002_Window got = d.m_pChannel[1].mf_OutputWindow;
                Assert.Equal(new uint[] { 100, 50, 640, 360 }, new[] { got.HStart, got.VStart, got.Width, got.Height });
            }
            finally
            {
                d.pConnector.ConnectorClose();
            }
        }

        // Every set is answered with an empty reply frame and the end ack, so none waits out the
        // 500 ms read timeout.
        [Fact]
        public void LayoutAndColoursSetOnAModuleComeBackFromItsFlash()
        {
            using (Connector c = device.Open())
            {
                MixerDev1004SE d = Device(c);
                // Module 3 is MixerUintGroup[2].
                Assert.True(d.ControlUnit.SwitchModular(3));
                Mixer0002Modular m = d.MixerUintGroup[2];
                MX0002_Window main = new MX0002_Window { HStart = 100, VStart = 50, Width = 960, Height = 540 };
                MX0002_Pap_DefineMode scene = new MX0002_Pap_DefineMode { SubChannelInput = 7, SubInputChannelAct = true, BlendingValue = 9 };
                // The scene's sub window copies main's position, so slot 6 is expected to keep
                // HStart 100 while the live sub window gets 960.
                scene.PapLayout.SubWindow.Set(main);
                scene.PapLayout.MainIsTop = true;
                Stopwatch time = Stopwatch.StartNew();
                Assert.True(m.SetPapModeDefine());
                Assert.True(m.SetPapModeDefineSizePos(main, new MX0002_Window { HStart = 960, Width = 960, Height = 1080 }));
                Assert.True(m.SetPAPMainVisible(true));
                Assert.True(m.SetMainBorderColor(0x10, 0x20, 0x30));
                Assert.True(m.SetChannelColorContrast(1, -10));
                Assert.True(m.SavePapSceneModeFlash(scene, 6));
                Assert.True(m.SetPapSceneModeFlash(6));
                // At 500 ms each, four timed-out reads alone would exceed the 1500 ms bound.
                Assert.InRange(time.ElapsedMilliseconds, 0, 1500);

                // A separate device object reads the module again, so the values checked come from
                // its flash and not from m's fields.
                MixerDev1004SE read = Device(c);
                Assert.True(read.GetMixerModularFlashData());
                Mixer0002Modular got = read.MixerUintGroup[2];
                // The test expects layout mode 5 after SetPapModeDefine, a height of 540 from main
                // on channel 2, and the contrast set with channel argument 1 to appear in
                // mf_SubChannelColor.
                Assert.Equal(5, got.mf_ImageLayoutMode);
                Assert.Equal(540u, read.m_pChannel[2].mf_OutputWindow.Height);
                Assert.True(read.m_pChannel[2].mf_InputVisible);
                Assert.Equal(960u, got.mf_PapDefineLayout.SubWindow.HStart);
                Assert.Equal(7, got.mf_SubChannelInput);
                Assert.Equal(0, got.mf_BlendingValue);
                Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, new[] { got.mf_MainBorderColorRed, got.mf_MainBorderColorGreen, got.mf_MainBorderColorBlue });
                Assert.Equal(-10, got.mf_SubChannelColor.Contrast);
                // Scene slot 6 is read back at index 5 of the 0-based mf_PapDefineMode.
                Assert.Equal(100u, got.mf_PapDefineMode[5].PapLayout.SubWindow.HStart);
                Assert.True(got.mf_PapDefineMode[5].PapLayout.MainIsTop);
                Assert.Equal(9, got.mf_PapDefineMode[5].BlendingValue);
            }
        }
    }
}
