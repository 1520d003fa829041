using System.Windows.Forms;

namespace StudentPortalApp
{
    // The video of MediaDetail, in a borderless maximised window; Escape closes it.
    public partial class FullScreenVideo : MediaDetail
    {
        public FullScreenVideo(string json, string type) : base(json, type)
        {
            InitializeComponent();
        }

        private void FullScreenVideo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
