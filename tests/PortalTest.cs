using StudentPortalApp;
using StudentPortalApp.Helper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudentPortalApp.Tests
{
    // Starts the stub server (stubs/Server) once on a loopback port and points the program at it, as its start argument does;
    // each test drives the real forms and Webapi against it and closes what it opened.
    public abstract class PortalTest : IDisposable
    {
        public static readonly string ServerUrl = StartServer();

        private static string StartServer()
        {
            // Mono gives xunit's AppDomain a base directory without the closing '/' that the program's paths expect
            if (!AppDomain.CurrentDomain.BaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                var setup = (AppDomainSetup)typeof(AppDomain).GetMethod("getSetup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AppDomain.CurrentDomain, null);
                setup.ApplicationBase += Path.DirectorySeparatorChar;
            }

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();

            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string configuration = new DirectoryInfo(bin).Parent.Name;
            string server = Path.GetFullPath(Path.Combine(bin, "../../../../stubs/Server/bin", configuration, "net10.0/Server.dll"));
            var process = Process.Start(new ProcessStartInfo("dotnet", "\"" + server + "\" --urls " + url + " --Logging:LogLevel:Default=Warning") { UseShellExecute = false });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => process.Kill();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new WebClient().DownloadString(url + "api/abcbanner");
                    break;
                }
                catch (WebException)
                {
                    Thread.Sleep(200);
                }
            }
            Program.UseServer(url);
            return url;
        }

        protected PortalTest()
        {
            Webapi.DeleteLogFile();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is ProfileForm)
                {
                    Field<System.Windows.Forms.Timer>(form, "timer1").Stop();
                    form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "ProfileForm_FormClosing");
                }
                if (form is Login)
                {
                    form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "Login_FormClosing");
                }
                form.Close();
            }
            Application.DoEvents();
            Webapi.DeleteLogFile();
        }

        protected static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        // Runs the action; each modal window that it opens is handed in turn to the next handler, which closes it.
        // One that no handler expects is closed and fails the test.
        protected static void WithDialogs(Action action, params Action<Form>[] handlers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            string unexpected = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog != null)
                {
                    seen.Add(dialog);
                    if (next < handlers.Length)
                    {
                        handlers[next++](dialog);
                    }
                    else
                    {
                        unexpected = dialog.Text + ": " + MessageText(dialog);
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Null(unexpected);
            Assert.Equal(handlers.Length, next);
        }

        // The text of a MessageBox, which is a form of its own under Mono
        protected static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(messageBox);
        }

        // Logs in through the Login window, as a user does, and returns the profile window that it opens.
        protected static ProfileForm LogIn(string username, string password, params Action<Form>[] dialogs)
        {
            var login = new Login();
            Field<TextBox>(login, "txtUsername").Text = username;
            Field<TextBox>(login, "txtPassword").Text = password;
            WithDialogs(() => Call(login, "btnLogin_Click", login, EventArgs.Empty), dialogs);
            return Application.OpenForms.OfType<ProfileForm>().LastOrDefault();
        }
    }
}
