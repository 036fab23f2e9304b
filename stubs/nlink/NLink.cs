// Stand-in for NLink, the outside programming tool that FormDLINKFirmwareUpdate starts for the
// output and SDI modules (not the tool, which is not here): a window that says so and lets the
// user close it. It programs nothing.
using System;
using System.Windows.Forms;

static class NLink
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "NLink (stand-in)", Width = 360, Height = 140 };
        var label = new Label { Text = "Stand-in for the NLink programming tool: it programs nothing.", Dock = DockStyle.Top, Height = 40 };
        var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
        close.Click += (s, e) => form.Close();
        form.Controls.Add(label);
        form.Controls.Add(close);
        Application.Run(form);
    }
}
