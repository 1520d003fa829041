using StudentPortalApp.Helper;
using System;
using System.Windows.Forms;

namespace StudentPortalApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The one optional argument is the server's base address.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                UseServer(args[0]);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(StartForm());
        }

        public static void UseServer(string serverUrl)
        {
            Webapi.ServerUrl = serverUrl.TrimEnd('/') + "/";
            Webapi.apiUrl = Webapi.ServerUrl + "api/";
            Webapi.versionUrl = Webapi.ServerUrl + "desktopapp/version.xml";
        }

        public static Form StartForm()
        {
            if (string.IsNullOrEmpty(Webapi.UserLoggedIn()))
            {
                return new Login();
            }
            return new ProfileForm();
        }
    }
}
