namespace EvleRio
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// SessionSettings class static variables for all session
    /// </summary>
    public static class SessionSettings
    {   /// <summary>
        /// Test internet connection
        /// </summary>
        public static bool online;
        /// <summary>
        /// User ID
        /// </summary>
        public static int idUser;
        /// <summary>
        /// Username of login user
        /// </summary>
        public static string username;
        /// <summary>
        /// Password of login user
        /// </summary>
        public static string password;
        /// <summary>
        /// Variable if is connect to web service
        /// </summary>
        public static bool isConnect;
        /// <summary>
        /// Variable if login is sucessful
        /// </summary>
        public static bool tryConnect;
        /// <summary>
        /// Last sync forDatabaseManager
        /// </summary>
        public static DateTime lastSync;
        /// <summary>
        /// First time app opened
        /// </summary>
        public static bool firstTime;
        /// <summary>
        /// Host name of the web service the session connects to.
        /// </summary>
        public static string servername;
        /// <summary>
        /// User type
        /// </summary>
        public static int usertype;
        /// <summary>
        /// Login string
        /// </summary>
        public static string loginString;
        /// <summary>
        /// Local work folder
        /// </summary>
        public static string workFolder;
        /// <summary>
        /// Local pictures folder (image)
        /// </summary>
        public static string pictureFolder;
        /// <summary>
        /// Local picture folder (thumb)
        /// </summary>
        public static string newPictureFolder;
        /// <summary>
        /// Change password
        /// </summary>
        public static bool isChangePassword;
        /// <summary>
        /// No image
        /// </summary>
        public static string noImage;

        /// <summary>
        /// Holds the database manager and web service client used by the controller. It must be set
        /// before any MainForm member that touches data.
        /// </summary>
        public static Managment managment;

        [DllImport("wininet.dll", SetLastError = true)]
        private extern static bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
        /// <summary>
        /// Test connection
        /// </summary>
        /// <returns></returns>
        public static bool IsOnline()
        {
            int a;
            return InternetGetConnectedState(out a, 0);
        }

        /// <summary>
        /// Get Server name
        /// </summary>
        /// <param name="lt">Lister type</param>
        /// <param name="isTest">Test or not</param>
        /// <returns></returns>
        public static string GetServerName(ListerType lt, bool isTest)
        {
            string url = "", prefix = "", sufix = "";
            if (lt == ListerType.Valmera)
            {
                if (isTest)
                {
                    prefix = "test";
                    sufix = "auctionsite";
                }
                else
                {
                    prefix = "lister";
                    sufix = "auctionsite";
                }
            }
            else if (lt == ListerType.Kupindo)
            {
                if (isTest)
                {
                    prefix = "staging";
                    sufix = "shopsite";
                }
                else
                {
                    prefix = "lister";
                    sufix = "shopsite";
                }
            }
            url = "http://" + prefix + "." + sufix + ".example/";
            // The program's App.config may name the web service's address; without it the address above stands.
            return System.Configuration.ConfigurationManager.AppSettings["ServerName"] ?? url;
        }
        /// <summary>
        /// Get Post template
        /// </summary>
        /// <returns></returns>
        public static string GetPostTemplate()
        {
            return "IDKorisnik=" + SessionSettings.idUser + "&LoginString=" + SessionSettings.loginString;
        }

    }
}
