using StudentPortalApp.Helper;
using System.Windows.Forms;
using Xunit;

namespace StudentPortalApp.Tests
{
    public class StartAndProfileTests : PortalTest
    {
        [Fact]
        public void StartOpensLoginWithoutAStoredUserAndTheProfileWithOne()
        {
            Assert.IsType<Login>(Program.StartForm());
            Webapi.WriteLog(Webapi.encode("{\"u_username\":\"ayesha\"}"));
            Assert.IsType<ProfileForm>(Program.StartForm());
        }

        [Fact]
        public void ProfileShowsTheStoredUserAndTheContacts()
        {
            ProfileForm profile = LogIn("ayesha", "ayesha123");
            Assert.Equal("Ayesha Malik", Field<Label>(profile, "lblUsername").Text);
            Assert.Equal("ayesha@student.example", Field<Label>(profile, "lblEmail").Text);
            Assert.Equal("Course Title: Web Development", Field<Label>(profile, "lblCourseTitle").Text);
            Assert.Equal(Webapi.adminEmail, Field<Label>(profile, "lblAdminEmail").Text);
            Assert.Equal(Webapi.supportNumber, Field<Label>(profile, "lblSupportNumber").Text);
        }
    }
}
