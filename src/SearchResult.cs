using StudentPortalApp.CustomControl;
using StudentPortalApp.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace StudentPortalApp
{
    public partial class SearchResult : Form
    {
        private const int ItemMargin = 5;

        public SearchResult(string searchText)
        {
            InitializeComponent();
            this.Text = "Search: " + searchText;

            SearchMedia(searchText, Webapi.VideoType, Webapi.VideoIcon);
            SearchMedia(searchText, Webapi.PDFType, Webapi.PDFIcon);
            SearchMedia(searchText, Webapi.ImageType, Webapi.ImageIcon);
        }

        private void SearchMedia(string searchText, string fileType, string icon)
        {
            string message = "";
            try
            {
                var client = new HttpClient();
                var content = new MultipartFormDataContent();
                content.Add(new StringContent(Webapi.GetUsername()), "userdata_u_eid");
                content.Add(new StringContent(fileType), "file_type");
                var result = client.PostAsync(Webapi.apiUrl + "abcmedia", content);
                string resultContent = result.Result.Content.ReadAsStringAsync().Result;
                message = resultContent;

                var ser = new JavaScriptSerializer();
                foreach (MediaResponse obj in ser.Deserialize<List<MediaResponse>>(resultContent))
                {
                    if (obj.file_title != null && obj.file_title.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Image img = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + icon);
                        listBoxResult.Items.Add(new MediaClass(img, obj));
                    }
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

        private void listBoxResult_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            MediaClass mediaClass = (MediaClass)listBoxResult.Items[e.Index];
            e.DrawBackground();
            e.Graphics.DrawImage(mediaClass.Picture, e.Bounds.Left + ItemMargin, e.Bounds.Top + ItemMargin, 32, 32);
            string TextToShow = mediaClass.MediaResponse.file_title + "\n" + mediaClass.MediaResponse.c_title;
            e.Graphics.DrawString(TextToShow, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 32 + 2 * ItemMargin, e.Bounds.Top + ItemMargin);
            e.DrawFocusRectangle();
        }

        private void listBoxResult_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var index = listBoxResult.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches)
            {
                MediaClass itemSelected = (MediaClass)listBoxResult.Items[index];
                var ser = new JavaScriptSerializer();
                var mediaDetail = new MediaDetail(ser.Serialize(itemSelected.MediaResponse), itemSelected.MediaResponse.file_type);
                mediaDetail.ShowDialog();
            }
        }
    }
}
