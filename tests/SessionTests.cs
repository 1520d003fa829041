using StudentPortalApp.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Xunit;

namespace StudentPortalApp.Tests
{
    public class SessionTests : PortalTest
    {
        private static bool LoginShown()
        {
            return Application.OpenForms.OfType<Login>().Any(f => f.Visible);
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndTheRightOneStoresTheUserAndOpensTheProfile()
        {
            string message = null;
            Assert.Null(LogIn("ayesha", "wrong", box => { message = MessageText(box); box.Close(); }));
            Assert.Equal("Invalid username or password", message);
            Assert.Equal("", Webapi.UserLoggedIn());

            Assert.NotNull(LogIn("ayesha", "ayesha123"));
            Assert.Equal("ayesha", Webapi.GetUsername());
        }

        [Fact]
        public void AgreementIsAskedOfAUserWhoHasNotSigned()
        {
            string text = null;
            ProfileForm profile = LogIn("bilal", "bilal123", agreement => { text = Field<TextBox>(agreement, "txtMessage").Text; Call(agreement, "btnYes_Click", null, EventArgs.Empty); });
            Assert.StartsWith("Virtual Class Agreement", text);
            Assert.True(Field<Timer>(profile, "timer1").Enabled);

            // declined: the profile, hidden, still loads its four lists for no user, and each shows the server's answer
            Action<Form> close = box => box.Close();
            profile = LogIn("bilal", "bilal123", agreement => Call(agreement, "btnNo_Click", null, EventArgs.Empty), close, close, close, close);
            Assert.False(Field<Timer>(profile, "timer1").Enabled);
            Assert.Equal("", Webapi.UserLoggedIn());
            Assert.True(LoginShown());
        }

        [Fact]
        public void SessionWatchEndsListedProcessesAndLogsOutWhenTheUserLogsInElsewhere()
        {
            string recorderFile = Path.Combine(Path.GetTempPath(), "obs");
            File.Copy("/bin/sleep", recorderFile, true);
            Process recorder = Process.Start(recorderFile, "60");
            ProfileForm profile = LogIn("ayesha", "ayesha123");
            Assert.True(Webapi.CheckLoggedInUserSession());

            var form = new MultipartFormDataContent();
            form.Add(new StringContent("ayesha"), "username");
            form.Add(new StringContent("ayesha123"), "password");
            form.Add(new StringContent("another-computer"), "mac_address");
            new HttpClient().PostAsync(Webapi.apiUrl + "abclogin2", form).Wait();
            Assert.False(Webapi.CheckLoggedInUserSession());

            Assert.True(WaitFor(() => recorder.HasExited && LoginShown(), 15000));
            Assert.False(profile.Visible);
            Assert.Equal("", Webapi.UserLoggedIn());
        }

        [Fact]
        public void LogoutPictureEndsTheSessionAndShowsLogin()
        {
            ProfileForm profile = LogIn("ayesha", "ayesha123");
            Call(profile, "pictureBox2_Click", null, EventArgs.Empty);

            Assert.True(WaitFor(() => LoginShown() && !Application.OpenForms.OfType<Loader>().Any()));
            Assert.False(profile.Visible);
            Assert.IsType<Login>(Program.StartForm());
        }
    }
}
