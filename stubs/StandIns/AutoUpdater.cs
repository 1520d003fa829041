// Stand-in (stubs/) for AutoUpdater.NET, which is not served here: only the members the program uses.
// Start reads the appcast (<item><version>…</version><url>…</url></item>); when its version is newer than the
// running program's it asks the user, downloads the file at url into the temp folder, starts it and raises ApplicationExitEvent.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }
        public Version CurrentVersion { get; set; }
        public Version InstalledVersion { get; set; }
        internal Uri DownloadURL { get; set; }
    }

    public static class AutoUpdater
    {
        public delegate void ApplicationExitEventHandler();

        public static event ApplicationExitEventHandler ApplicationExitEvent;

        // Without myAssembly, the version compared is that of the program that calls Start
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string appCast, Assembly myAssembly = null)
        {
            Assembly assembly = myAssembly ?? Assembly.GetCallingAssembly();
            SynchronizationContext ui = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() =>
            {
                UpdateInfoEventArgs args;
                try
                {
                    args = ReadAppCast(new Uri(appCast), assembly.GetName().Version);
                }
                catch (Exception)
                {
                    return; // no appcast to be had: nothing to offer
                }
                if (args.IsUpdateAvailable)
                {
                    ui.Post(_ => OfferUpdate(args), null);
                }
            });
        }

        private static UpdateInfoEventArgs ReadAppCast(Uri appCast, Version installed)
        {
            var xml = new XmlDocument();
            using (var client = new WebClient())
            {
                xml.LoadXml(client.DownloadString(appCast));
            }
            XmlNode item = xml.SelectSingleNode("//item");
            var args = new UpdateInfoEventArgs
            {
                CurrentVersion = new Version(item["version"].InnerText.Trim()),
                InstalledVersion = installed,
                DownloadURL = new Uri(appCast, item["url"].InnerText.Trim())
            };
            args.IsUpdateAvailable = args.CurrentVersion > installed;
            return args;
        }

        private static void OfferUpdate(UpdateInfoEventArgs args)
        {
            DialogResult answer = MessageBox.Show(
                $"There is new version {args.CurrentVersion} available. You are using version {args.InstalledVersion}. Do you want to update the application now?",
                "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (answer != DialogResult.Yes)
            {
                return;
            }
            try
            {
                string file = Path.Combine(Path.GetTempPath(), Path.GetFileName(args.DownloadURL.LocalPath));
                using (var client = new WebClient())
                {
                    client.DownloadFile(args.DownloadURL, file);
                }
                Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
                ApplicationExitEvent?.Invoke();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
