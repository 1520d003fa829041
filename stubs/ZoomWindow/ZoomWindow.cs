// Stand-in (stubs/) for ZoomWindow.exe, the meeting program that the Notification tab starts:
// a tiny window that shows the arguments it was given.
using System;
using System.Windows.Forms;

static class ZoomWindow
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.Run(new Form
        {
            Text = "ZoomWindow",
            Controls = { new Label { Dock = DockStyle.Fill, Text = "Meeting: " + string.Join(" ", args) } }
        });
    }
}
