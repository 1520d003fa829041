using System.Windows.Forms;

namespace StudentPortalApp
{
    public partial class Loader : Form
    {
        public Loader()
        {
            InitializeComponent();
        }
    }
}
