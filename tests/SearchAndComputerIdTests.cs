using StudentPortalApp.CustomControl;
using StudentPortalApp.Helper;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StudentPortalApp.Tests
{
    public class SearchAndComputerIdTests : PortalTest
    {
        private static string[] Found(SearchResult searchResult)
        {
            return Field<ListBox>(searchResult, "listBoxResult").Items.Cast<MediaClass>().Select(media => media.MediaResponse.file_title).ToArray();
        }

        [Fact]
        public void EnterInTheSearchBoxListsTheUsersMediaWhoseTitlesContainTheText()
        {
            Webapi.WriteLog(Webapi.encode("{\"u_username\":\"ayesha\"}"));
            var profile = new ProfileForm();
            Field<TextBox>(profile, "txtSearch").Text = "css";
            string[] found = null;
            WithDialogs(() => Call(profile, "txtSearch_KeyDown", null, new KeyEventArgs(Keys.Return)), result => { found = Found((SearchResult)result); result.Close(); });
            Assert.Equal(new[] { "CSS Layouts", "CSS Cheat Sheet" }, found);

            Assert.Equal(new[] { "Class Photo" }, Found(new SearchResult("PHOTO")));
            Assert.Empty(Found(new SearchResult("chemistry")));
        }

        [Fact]
        public void ComputerIdButtonShowsTheDeviceId()
        {
            string shown = null;
            WithDialogs(() => Call(new ProfileForm(), "btnComputerID_Click", null, EventArgs.Empty), box => { shown = MessageText(box); box.Close(); });
            Assert.NotEmpty(shown);
            Assert.Equal(Webapi.GetMacAddress(), shown);
        }
    }
}
