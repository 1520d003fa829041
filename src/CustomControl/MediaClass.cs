using StudentPortalApp.Helper;
using System.Drawing;

namespace StudentPortalApp.CustomControl
{
    class MediaClass
    {
        public string Name = "";
        public MediaResponse MediaRespnse = new MediaResponse();
        public Image Picture = null;
        public MediaClass(Image picture, MediaResponse mediaRespnse)
        {
            MediaRespnse = mediaRespnse;
            Picture = picture;
        }
    }
}
