using System;
using System.Windows.Forms;

namespace StudentPortalApp
{
    public partial class FullScreenPopup : Form
    {
        public bool GetMyResult { get; private set; }

        public FullScreenPopup()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            GetMyResult = true;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            GetMyResult = false;
            this.Close();
        }
    }
}
