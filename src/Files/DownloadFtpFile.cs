/*
 * Downloads one file over FTP in binary mode to a local path and returns true on success. On
 * failure it returns false, leaves the exception message in ErMSg and removes any partly written
 * file.
 */
using System;
using System.IO;
using System.Net;

namespace TaskManagerAdmin
{
    /// <summary>
    /// دریافت یک فایل از FTP؛ در صورت خطا متن آن در ErMSg
    /// </summary>
    public class DownloadFtpFile
    {
        public string ErMSg = "";

        public bool downloadFile(string ftpRoot, string remotePath, string user, string pass, string localPath)
        {
            ErMSg = "";
            bool created = false;
            try
            {
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(ftpRoot.TrimEnd('/') + "/" + remotePath.TrimStart('/'));
                req.Method = WebRequestMethods.Ftp.DownloadFile;
                req.Credentials = new NetworkCredential(user, pass);
                req.UseBinary = true;
                using (WebResponse resp = req.GetResponse())
                using (Stream rs = resp.GetResponseStream())
                {
                    // Set only once the server has answered, so a failure while connecting leaves
                    // any existing file at localPath in place.
                    created = true;
                    using (FileStream fs = File.Create(localPath))
                        rs.CopyTo(fs);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErMSg = ex.Message;
                try
                {
                    if (created && File.Exists(localPath))
                        File.Delete(localPath);
                }
                catch (Exception) { }
                return false;
            }
        }
    }
}
