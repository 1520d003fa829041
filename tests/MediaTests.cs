using StudentPortalApp.CustomControl;
using StudentPortalApp.Helper;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StudentPortalApp.Tests
{
    public class MediaTests : PortalTest
    {
        private static string[] Titles(ListBox listBox)
        {
            return listBox.Items.Cast<object>().Select(item => item is MediaClass media ? media.MediaResponse.file_title : ((NotificationClass)item).NotificationResponse.notice).ToArray();
        }

        private static ProfileForm LoadedProfile()
        {
            ProfileForm profile = LogIn("ayesha", "ayesha123");
            Assert.True(WaitFor(() => Field<ListBox>(profile, "lstBoxNotification").Items.Count > 0));
            return profile;
        }

        // Double-clicks the first or second item of a list, as the user does, and hands each window it opens to the handlers
        private static void DoubleClick(ProfileForm profile, string listBox, string handler, int index, params Action<Form>[] dialogs)
        {
            ListBox list = Field<ListBox>(profile, listBox);
            ((TabControl)list.Parent.Parent).SelectedTab = (TabPage)list.Parent;
            Point point = list.GetItemRectangle(index).Location + new Size(10, 10);
            WithDialogs(() => Call(profile, handler, list, new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0)), dialogs);
        }

        [Fact]
        public void ProfileListsTheCoursesMediaOfEachTypeAndBothBanners()
        {
            ProfileForm profile = LoadedProfile();
            Assert.Equal(new[] { "Introduction to HTML", "CSS Layouts" }, Titles(Field<ListBox>(profile, "listBoxVideo")));
            Assert.Equal(new[] { "HTML Reference", "CSS Cheat Sheet" }, Titles(Field<ListBox>(profile, "listBoxPDF")));
            Assert.Equal(new[] { "Class Photo", "Campus Map" }, Titles(Field<ListBox>(profile, "listBoxImages")));

            Assert.True(WaitFor(() => Field<PictureBox>(profile, "pboxBanner").Image != null && Field<PictureBox>(profile, "pboxBannerTop").Image != null));
            Assert.Equal(new Size(200, 200), Field<PictureBox>(profile, "pboxBanner").Image.Size);
            Assert.Equal(new Size(440, 40), Field<PictureBox>(profile, "pboxBannerTop").Image.Size);
        }

        [Fact]
        public void RefreshIconReloadsTheListsWithoutDoublingThem()
        {
            ProfileForm profile = LoadedProfile();
            Call(profile, "pictureBoxRefresh_Click", null, EventArgs.Empty);
            Assert.Equal(2, Field<ListBox>(profile, "listBoxVideo").Items.Count);
            Assert.Equal(2, Field<ListBox>(profile, "listBoxPDF").Items.Count);
            Assert.Equal(2, Field<ListBox>(profile, "listBoxImages").Items.Count);
            Assert.Equal(2, Field<ListBox>(profile, "lstBoxNotification").Items.Count);
        }

        [Fact]
        public void NotificationTabListsTheCoursesNotices()
        {
            ProfileForm profile = LoadedProfile();
            Assert.Equal(new[] { "Live class on Monday at 10:00", "Assignment 1 is due on Friday" }, Titles(Field<ListBox>(profile, "lstBoxNotification")));
        }

        [Fact]
        public void VideoAsksForFullScreenAndPlaysTheEmbedLinkOrTheServersFile()
        {
            ProfileForm profile = LoadedProfile();
            Form shown = null;
            string link = null;
            Action<Form> play = video => { shown = video; link = Field<Label>(video, "lblLink").Text; video.Close(); };

            DoubleClick(profile, "listBoxVideo", "ListBoxVideo_MouseDoubleClick", 0, popup => Call(popup, "btnYes_Click", null, EventArgs.Empty), play);
            Assert.IsType<FullScreenVideo>(shown);
            Assert.Equal("Introduction to HTML", shown.Text);
            Assert.Equal("https://www.youtube.com/embed/intro-html-01", link);

            DoubleClick(profile, "listBoxVideo", "ListBoxVideo_MouseDoubleClick", 1, popup => Call(popup, "btnNo_Click", null, EventArgs.Empty), play);
            Assert.IsType<MediaDetail>(shown);
            Assert.Equal("CSS Layouts", shown.Text);
            Assert.Equal(Webapi.ServerUrl + "files/css-layouts.mp4", link);
        }

        [Fact]
        public void DocumentShowsItsRenderedPages()
        {
            ProfileForm profile = LoadedProfile();
            Bitmap[] pages = null;
            DoubleClick(profile, "listBoxPDF", "ListBoxPDF_MouseDoubleClick", 0, detail =>
            {
                pages = Field<Panel>(detail, "pnlMedia").Controls.Cast<PictureBox>().Select(page => (Bitmap)page.Image).ToArray();
                detail.Close();
            });
            Assert.Equal(2, pages.Length);
            // an A4 page at 96 dpi, with the dark text drawn on white
            Assert.Equal(new Size(793, 1122), pages[0].Size);
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), pages[0].GetPixel(5, 5));
            Assert.Contains(Enumerable.Range(0, 400).SelectMany(x => Enumerable.Range(40, 60).Select(y => pages[0].GetPixel(x, y))), pixel => pixel.R < 100);
        }

        [Fact]
        public void PictureShowsTheServersImage()
        {
            ProfileForm profile = LoadedProfile();
            Image picture = null;
            DoubleClick(profile, "listBoxImages", "ListBoxImages_MouseDoubleClick", 1, detail =>
            {
                picture = Field<Panel>(detail, "pnlMedia").Controls.OfType<PictureBox>().Single().Image;
                detail.Close();
            });
            Assert.Equal(new Size(320, 200), picture.Size);
        }

        [Fact]
        public void MediaAnswerTheClientCannotReadShowsTheServersText()
        {
            Webapi.WriteLog(Webapi.encode("{\"u_username\":\"nobody\"}"));
            string message = null;
            WithDialogs(() => new ProfileForm().LoadVideo(), box => { message = MessageText(box); box.Close(); });
            Assert.Equal("\"No such user\"", message);
        }
    }
}
