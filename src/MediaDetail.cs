using PdfiumViewer;
using StudentPortalApp.Helper;
using System;
using System.IO;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace StudentPortalApp
{
    public partial class MediaDetail : Form
    {
        public MediaDetail(string json, string type)
        {
            InitializeComponent();

            var ser = new JavaScriptSerializer();
            MediaResponse media = ser.Deserialize<MediaResponse>(json);
            this.Text = media.file_title;
            lblTitle.Text = "Title: " + media.c_title + "\nFile Title: " + media.file_title;

            if (type == Webapi.VideoType)
            {
                ShowVideo(media);
            }
            else if (type == Webapi.PDFType)
            {
                ShowPDF(media);
            }
            else
            {
                ShowImage(media);
            }
        }

        private void ShowVideo(MediaResponse media)
        {
            // Youtube and vimeo videos play from their embed link, the others from the server
            string link = Webapi.ServerUrl + media.path;
            if (!string.IsNullOrEmpty(Webapi.fileType(media)))
            {
                link = string.IsNullOrEmpty(media.embed_link) ? media.path : media.embed_link;
            }
            lblLink.Text = link;
            lblLink.Visible = true;

            WebBrowser webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.ScriptErrorsSuppressed = true;
            pnlMedia.Controls.Add(webBrowser);
            webBrowser.Navigate(link);
        }

        private void ShowPDF(MediaResponse media)
        {
            string message = "";
            try
            {
                var client = new HttpClient();
                var result = client.GetAsync(Webapi.ServerUrl + media.path);
                byte[] file = result.Result.Content.ReadAsByteArrayAsync().Result;
                if (!result.Result.IsSuccessStatusCode)
                {
                    message = System.Text.Encoding.UTF8.GetString(file);
                }

                using (PdfDocument document = PdfDocument.Load(new MemoryStream(file)))
                {
                    int top = 0;
                    for (int page = 0; page < document.PageCount; page++)
                    {
                        PictureBox pageBox = new PictureBox();
                        pageBox.Image = document.Render(page, 96, 96, false);
                        pageBox.SizeMode = PictureBoxSizeMode.AutoSize;
                        pageBox.Location = new System.Drawing.Point(10, top);
                        pnlMedia.Controls.Add(pageBox);
                        top += pageBox.Height + 10;
                    }
                }
            }
            catch (Exception)
            {
                if (String.IsNullOrEmpty(message))
                {
                    message = "Check your internet connection.";
                }
                MessageBox.Show(message);
            }
        }

        private void ShowImage(MediaResponse media)
        {
            try
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Dock = DockStyle.Fill;
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                pnlMedia.Controls.Add(pictureBox);
                pictureBox.Load(Webapi.ServerUrl + media.path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
