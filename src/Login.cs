using StudentPortalApp.Helper;
using System;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace StudentPortalApp
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            this.FormClosing += Login_FormClosing;
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes every form again, and Mono raises this event for it again
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string message = "";
            try
            {
                var client = new HttpClient();
                var content = new MultipartFormDataContent();
                content.Add(new StringContent(txtUsername.Text.Trim()), "username");
                content.Add(new StringContent(txtPassword.Text), "password");
                content.Add(new StringContent(Webapi.GetMacAddress()), "mac_address");
                var result = client.PostAsync(Webapi.apiUrl + "abclogin2", content);
                string resultContent = result.Result.Content.ReadAsStringAsync().Result;

                message = resultContent;

                var ser = new JavaScriptSerializer();
                var loginResponse = ser.Deserialize<LoginResponse>(resultContent);
                if (loginResponse.status == "200")
                {
                    Webapi.WriteLog(Webapi.encode(ser.Serialize(loginResponse.data)));
                    this.Hide();
                    ProfileForm profileForm = new ProfileForm();
                    profileForm.Show();
                }
                else
                {
                    MessageBox.Show(loginResponse.message);
                }
            }
            catch (Exception)
            {
                if (String.IsNullOrEmpty(message))
                {
                    message = "Check your internet connection.";
                }
                message = message.Replace("[", string.Empty).Replace("]", string.Empty);
                MessageBox.Show(message);
            }
        }
    }
}
