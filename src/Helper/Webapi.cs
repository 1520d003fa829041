using DeviceId;
using PdfiumViewer;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Web.Script.Serialization;

namespace StudentPortalApp.Helper
{
    public class MediaResponse
    {
        public string id { get; set; }
        public string file_title { get; set; }
        public string file_link { get; set; }
        public string path { get; set; }
        public string course_id { get; set; }
        public string date { get; set; }
        public string embed_link { get; set; }
        public string c_id { get; set; }
        public string c_title { get; set; }
        public string file_type { get; set; }

    }
    public class BannerResponse
    {
        public string id { get; set; }
        public string banner_img { get; set; }
    }
    public class NotificationResponse
    {
        public string c_title { get; set; }
        public string notice { get; set; }
    }
    public class User
    {
        public string u_username { get; set; }
        public string u_fname { get; set; }
        public string u_lname { get; set; }
        public string u_email { get; set; }
        public string s_idno { get; set; }
        public string c_title { get; set; }
    }
    public class LoginResponse
    {
        public string status { get; set; }
        public string message { get; set; }
        public User data { get; set; }
    }
    public class TaskResponse
    {
        public string id { get; set; }
        public string title { get; set; }
        public string status { get; set; }
    }
    public class VirualSignResponse
    {
        public string status { get; set; }
        public string value { get; set; }
        public string message { get; set; }
    }
    public static class Webapi
    {
        public static string apiUrl = "https://step.prilerix.example/api/";
        public static string facebookUrl = "https://www.facebook.com/prilerix";
        public static string youtubeUrl = "https://www.youtube.com/channel/CHANNEL_ID";
        public static string versionUrl = "https://step.prilerix.example/desktopapp/version.xml";
        public static string ServerUrl = "https://step.prilerix.example/";
        public static string supportNumber = "0300-0000000 (Support)";
        public static string adminNumber = "0300-0000001 (Admin)";
        public static string adminEmail = "admin@prilerix.example";
        public static string VideoIcon = "Assets/videoicon.png";
        public static string PDFIcon = "Assets/pdficon.png";
        public static string ImageIcon = "Assets/imageicon.png";
        public static string NotificationIcon = "Assets/NotificationIcon.png";
        public static string VideoType = "3";
        public static string PDFType = "2";
        public static string ImageType = "1";

        public static bool WriteLog(string strMessage)
        {
            try
            {
                Properties.Settings.Default.UserID = strMessage;
                Properties.Settings.Default.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        public static string ReadLogFile()
        {
            string result = Properties.Settings.Default.UserID;

            return result;
        }

        public static string DeleteLogFile()
        {
            string result = "";
            Properties.Settings.Default.UserID = "";
            Properties.Settings.Default.Save();

            return result;
        }

        public static string encode(string text)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(text);
            string returnValue = Convert.ToBase64String(plainTextBytes);
            return returnValue;

        }

        public static string decode(string text)
        {
            byte[] plainTextBytes = Convert.FromBase64String(text);
            string returnValue = Encoding.UTF8.GetString(plainTextBytes);
            return returnValue;

        }

        public static string UserLoggedIn()
        {
            string result = ReadLogFile();
            if (!string.IsNullOrEmpty(result))
            {
                result = decode(result);
            }

            return result;
        }

        public static string GetUsername()
        {
            try
            {
                string uData = UserLoggedIn();
                if (!string.IsNullOrEmpty(uData))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    User user = serializer.Deserialize<User>(uData);

                    return user.u_username;
                }
                
            }
            catch (Exception)
            {
            }
            return "";
        }

        public static string GetUserfullname()
        {
            try
            {
                string uData = UserLoggedIn();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                User user = serializer.Deserialize<User>(uData);

                return string.Format("{0} {1}", user.u_fname, user.u_lname);
            }
            catch (Exception)
            {
                return "";
            }
        }
        public static string GetUserEmail()
        {
            try
            {
                string uData = UserLoggedIn();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                User user = serializer.Deserialize<User>(uData);

                return user.u_email;
            }
            catch (Exception)
            {
                return "";
            }
        }
        public static string GetUserID()
        {
            try
            {
                string uData = UserLoggedIn();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                User user = serializer.Deserialize<User>(uData);

                return user.s_idno;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string GetCourseTitle()
        {
            try
            {
                string uData = UserLoggedIn();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                User user = serializer.Deserialize<User>(uData);

                return user.c_title;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string fileType(MediaResponse mr)
        {
            string returnValue = "";
            if(string.IsNullOrEmpty(mr.path))
            {
                mr.path = "";
            }
            if (string.IsNullOrEmpty(mr.embed_link))
            {
                mr.embed_link = "";
            }
            if (mr.path.Contains("youtube") || mr.embed_link.Contains("youtube"))
            {
                returnValue = "Youtube";
            }
            
            if (mr.path.Contains("vimeo") || mr.embed_link.Contains("vimeo"))
            {
                returnValue = "vimeo";
            }
            
            return returnValue;

        }

        public static string GetMacAddress()
        {
            var deviceId = new DeviceIdBuilder()
            .AddMotherboardSerialNumber()
            .ToString();
            return deviceId;
        }

        public static void KillProcess()
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                var response = httpClient.GetAsync(Webapi.apiUrl + "getallstring");
                string serverResponse = response.Result.Content.ReadAsStringAsync().Result;
                response.Result.Dispose();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                List<TaskResponse> taskResponse = serializer.Deserialize<List<TaskResponse>>(serverResponse);
                foreach(TaskResponse tr in taskResponse)
                {
                    foreach (var clsProcess in System.Diagnostics.Process.GetProcesses())
                    {
                        try
                        {
                            if (clsProcess.ProcessName.Equals(tr.title))
                            {
                                clsProcess.Kill();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        clsProcess.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static bool CheckLoggedInUserSession()
        {
            try
            {
                using HttpClient httpClient = new HttpClient();

                using MultipartFormDataContent form = new MultipartFormDataContent();
                form.Add(new StringContent(GetMacAddress()), "mac_address");
                form.Add(new StringContent(GetUsername()), "u_username");
                var response = httpClient.PostAsync(Webapi.apiUrl + "desktop-check-data", form);
                string serverResponse = response.Result.Content.ReadAsStringAsync().Result;
                response.Result.Dispose();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                LoginResponse loginResponse = serializer.Deserialize<LoginResponse>(serverResponse);
                if (loginResponse.status == "200")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception)
            {
                return true;
            }
            
        }

        public static bool LogoutUser()
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                

                using MultipartFormDataContent form = new MultipartFormDataContent();
                form.Add(new StringContent(GetUsername()), "username");
                form.Add(new StringContent(GetMacAddress()), "mac_address");

                var response = httpClient.PostAsync(Webapi.apiUrl + "abclogout2", form);
                string serverResponse = response.Result.Content.ReadAsStringAsync().Result;
                response.Result.Dispose();
                if (serverResponse.Contains("User logged out"))
                {
                    DeleteLogFile();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
