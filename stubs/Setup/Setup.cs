// Stand-in (stubs/) for the program's installer, which the stub server offers as the update in desktopapp/version.xml:
// a tiny window that tells where it was started from, as the update check downloads and starts it.
using System;
using System.Windows.Forms;

static class Setup
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Form
        {
            Text = "StudentPortalApp Setup",
            Controls = { new Label { Dock = DockStyle.Fill, Text = "Update installer started from " + Application.ExecutablePath } }
        });
    }
}
