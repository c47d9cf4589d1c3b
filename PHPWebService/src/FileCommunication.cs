/*
 * Fetches JPEG images over HTTP into a local folder and posts a local file to a service address,
 * creating a new WebClient for each call. The methods report success as 0 and a handled failure as
 * 1 instead of throwing. The two download overloads share the same flow and differ only in the
 * remote file-name prefix and the id property they read.
 */
using Shared;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace PHPWebService
{
    public static class FileCommunication
    {
        #region DownloadFile

        /// <summary>
        ///  Download picture from server with given parameters
        /// </summary>
        /// <param name="remote">path to image</param>
        /// <param name="fajl">downloading file</param>
        /// <param name="picturePath">path to local file system</param>
        public static int DownloadFile(string remote, ValmeraFajl fajl, string picturePath)
        {
            string fileToDownload = "originalslika-" + fajl.Id.ToString() + ".jpg";
            string remoteUri = null;

            WebClient client = new WebClient();
      
            // Plain concatenation adds no separator, so remote must already end with a slash; for
            // example remote "base/" and Id 7 give "base/originalslika-7.jpg".
            remoteUri = remote + fileToDownload;

            try
            {
                // The local copy drops the remote prefix, so Id 7 is saved as 7.jpg inside
                // picturePath.
                client.DownloadFile(remoteUri, Path.Combine(picturePath, fajl.Id.ToString() + ".jpg"));
                return 0; //OK
            }
            catch (ValmeraException ex)
            {
                // ValmeraException is the one exception type passed on to the caller rather than
                // turned into a return code.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a network error, an HTTP error status or a bad local
                // path, becomes return code 1 instead of propagating.
                return 1; //ERROR COMMUNICATION
            }
        }
        #endregion

        #region Upload File

        public static int UploadFile(string service, string filePath)
        {
            try
            {
                WebClient myWebClient = new WebClient();                
                myWebClient.Headers.Add("Content-Type", "binary/octet-stream");
                byte[] responseArray = myWebClient.UploadFile(service, "POST", filePath);
                string resData;
                resData = Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);
                return 0;
            }
            catch (WebException we)
            {
                // we.Response is null when no reply arrived at all; GetResponseStream below then
                // throws, and the inner catch returns 1.
                WebResponse webResponse = (HttpWebResponse)we.Response;
                using (webResponse)
                {
                    try
                    {
                        using (Stream responseStream = webResponse.GetResponseStream())
                        {
                            string text = new StreamReader(responseStream).ReadToEnd();
                            // This exception is raised inside the inner try, so the inner catch
                            // below catches it and it also ends as return code 1.
                            throw new ValmeraException("Error 0054: ", Assembly.GetExecutingAssembly(), MessageType.Information, we);
                        }
                    }
                    catch (Exception ex)
                    {
                        return 1; // ERROR
                    }
                }
            }
            catch (ValmeraException ex)
            {
                // A catch clause does not see exceptions thrown from a sibling catch block, so
                // this handles only a ValmeraException raised directly by the try body.
                return 1; // ERROR
            }
            catch (Exception ex)
            {
                return 1; // ERROR
            }

        }

        #endregion


        #region DownloadFile

        /// <summary>
        ///  Download picture from server with given parameters
        /// </summary>
        /// <param name="remote">path to image</param>
        /// <param name="fajl">downloading file</param>
        /// <param name="picturePath">path to local file system</param>
        public static int DownloadFile(string remote, ValletorFajl fajl, string picturePath)
        {
            // The remote name uses the "_slika_XL_" prefix and the ID property, so ID 7 fetches
            // remote + "_slika_XL_7.jpg".
            string fileToDownload = "_slika_XL_" + fajl.ID.ToString() + ".jpg";
            string remoteUri = null;

            WebClient client = new WebClient();

            remoteUri = remote + fileToDownload;

            try
            {
                // The local name follows the same pattern as the other overload, so a ValmeraFajl
                // and a ValletorFajl with the same number, written to one folder, get the same
                // file name.
                client.DownloadFile(remoteUri, Path.Combine(picturePath, fajl.ID.ToString() + ".jpg"));
                return 0; //OK
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                return 1; //ERROR COMMUNICATION
            }
        }
        #endregion
    }
}
