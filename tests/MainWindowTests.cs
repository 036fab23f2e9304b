/*
 * Builds the main window the way Program does, on a device from Program.CreateDevice, shows it,
 * and checks its title and the entries of its File, Connector and Tool menus.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mixerdev1004se.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainStartsTheFrameControlWindowWithItsMenus()
        {
            using (FormFrameControl form = Program.CreateMainWindow(Program.CreateDevice()))
            {
                form.Show();
                // DoEvents handles the messages queued by Show before the menus are read.
                Application.DoEvents();

                // Title and the Firmware Update switch come from Resource/DataVariable.txt.
                Assert.Equal("MixerDev1004SE", form.Text);
                MenuStrip menu = form.MainMenuStrip;
                Assert.Equal(new[] { "File", "Connector", "Tool" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                ToolStripMenuItem tool = (ToolStripMenuItem)menu.Items[2];
                Assert.Equal(new[] { "Firmware Update", "Factory Reset", "VFD Control", "Capture Function" },
                    tool.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // A hidden item reports Available as false, so this checks that Firmware Update is
                // switched on and not only present.
                Assert.True(tool.DropDownItems[0].Available);
                ToolStripMenuItem file = (ToolStripMenuItem)menu.Items[0];
                Assert.Contains("Linkage", file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                form.Close();
            }
        }
    }
}
