using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ctrlchip0001;
using midenia;
using Xunit;

namespace mixerdev1004se.Tests
{
    [Collection("device")]
    public class ControlBoardTests
    {
        readonly DeviceStandInFixture device;
        public ControlBoardTests(DeviceStandInFixture device) { this.device = device; }

        /// <summary>A control board as the device program sets it up (Ctr0001lModular).</summary>
        static CtrlChip0001 Board(Connector c)
        {
            var b = new CtrlChip0001 { m_pConnector = c, ModeHeader = new byte[] { (byte)'M', (byte)'X', 16, 4 } };
            b.Command[5] = 1;
            return b;
        }

        [Fact]
        public void BoardIsFoundAndReportsItsVersion()
        {
            using (var c = device.Open())
            {
                var board = Board(c);
                Assert.True(board.CheckChipExist());
                Assert.True(board.GetVersion());
                Assert.Equal(500, c.port.ReadTimeout);
            }
        }

        [Fact]
        public void TitleStringWrittenIsReadBack()
        {
            using (var c = device.Open())
            {
                byte[] title = Encoding.ASCII.GetBytes("Studio A mixer 1");
                Assert.True(Board(c).SetTitleString(title));
                var reader = Board(c);
                Assert.True(reader.GetTitleString());
                Assert.Equal(title, reader.TitleString);
            }
        }

        [Fact]
        public void TitleStringWrittenOverTcpIsReadBack()
        {
            // As the port setting dialog sets the connector up for TCP.
            using (var c = new Connector { ConnectorSel = 1, IPAddress = "127.0.0.1", IPPortNumber = (uint)device.TcpPort })
            {
                Assert.True(c.ConnectorOpen());
                byte[] title = Encoding.ASCII.GetBytes("TCP TEST        ");
                Assert.True(Board(c).SetTitleString(title));
                var reader = Board(c);
                Assert.True(reader.GetTitleString());
                Assert.Equal(title, reader.TitleString);
                c.ConnectorClose();
            }
        }

        [Fact]
        public void TcpConnectorWritesFromTheGivenStartAndFailsWithFalse()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var c = new Connector { ConnectorSel = 1, IPAddress = "127.0.0.1", IPPortNumber = (uint)((IPEndPoint)listener.LocalEndpoint).Port })
            {
                Assert.False(c.ConnectorEreaseBuffer());
                // Opened again after a close, as the port setting dialog does.
                for (int round = 0; round < 2; round++)
                {
                    Assert.True(c.ConnectorOpen());
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        Assert.True(c.ConnectorWrite(new byte[] { 1, 2, 3, 4 }, 1, 2));
                        var got = new byte[2];
                        Assert.Equal(2, peer.GetStream().Read(got, 0, 2));
                        Assert.Equal(new byte[] { 2, 3 }, got);
                    }
                    c.ConnectorClose();
                    Assert.False(c.ConnectorWrite(new byte[1], 1));
                }
                listener.Stop();
                Assert.False(c.ConnectorOpen());
            }
        }

        [Fact]
        public void FlashEraseFailsWhenTheChipStopsAnswering()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var c = new Connector { ConnectorSel = 1, IPAddress = "127.0.0.1", IPPortNumber = (uint)((IPEndPoint)listener.LocalEndpoint).Port })
            {
                c.SetPortReadTimeout(50);
                Assert.True(c.ConnectorOpen());
                using (listener.AcceptTcpClient())
                {
                    Task<bool> erase = Task.Run(() => Board(c).FWUpdateEraseFlash());
                    Assert.True(erase.Wait(20000), "erase still waiting");
                    Assert.False(erase.Result);
                }
            }
            listener.Stop();
        }

        [Fact]
        public void FramesForAnotherDipSwitchIdGetNoAnswer()
        {
            using (var c = device.Open())
            {
                var board = Board(c);
                board.DIPSwitchID = 0x55;
                Assert.True(board.GetDipSwitchID());
                board.DIPSwitchID = (byte)(board.DIPSwitchID + 1);
                Assert.False(board.CheckChipExist());
            }
        }

        [Fact]
        public void LockReplyCarriesTheSelectedModule()
        {
            using (var c = device.Open())
            {
                var board = Board(c);
                Assert.True(board.SwitchModular(3));
                Assert.True(board.LockControlBorad(true));
                Assert.True(board.LockControlBoard);
                Assert.Equal(3, board.ModularIndex);
                Assert.True(board.LockControlBorad(false));
                Assert.False(board.LockControlBoard);
            }
        }
    }
}
