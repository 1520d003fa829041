using StudentPortalApp.Helper;
using System.Drawing;

namespace StudentPortalApp.CustomControl
{
    class NotificationClass
    {
        public string Name = "";
        public NotificationResponse NotificationResponse = new NotificationResponse();
        public Image Picture = null;
        public NotificationClass(Image picture, NotificationResponse notificationResponse)
        {
            NotificationResponse = notificationResponse;
            Picture = picture;
        }
    }
}
