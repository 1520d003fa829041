using StudentPortalApp.Helper;
using System.Drawing;

namespace StudentPortalApp.CustomControl
{
    class MediaClass
    {
        public string Name = "";
        public MediaResponse MediaResponse = new MediaResponse();
        public Image Picture = null;
        public MediaClass(Image picture, MediaResponse mediaResponse)
        {
            MediaResponse = mediaResponse;
            Picture = picture;
        }
    }
}
