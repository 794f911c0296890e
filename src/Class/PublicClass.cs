using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TaskManagerAdmin
{
    public static class PublicClass
    {
        public static string ConnectionString = "";
        public static string SqlUName = "sa";
        public static string SqlPAss = "";
        public static string ServerIP = "";
        public static string App_Path = "";
        public static string IniFilePath = "";
        public static string MainFolder = "";
        public static string UserName = "";
        public static int idUser = 0;
        public static bool isadmin = false;
        public static string FLname = "";
        public static string OsName = "";
        public static Form main_form;
        public static string ftppath = "";
        public static string AttachFolder = "Attach";
        // the FTP account of the attachments: from the settings file (FMain)
        public static string AttachUser = "";
        public static string AttachPass = "";

        /// <summary>
        /// تاریخ شمسی امروز به صورت yyyy/MM/dd
        /// </summary>
        public static string GetSystemDate()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            // Zero-padding fixes the result at 10 characters. ExAdminReport needs exactly that
            // length in maz and mta before it sends them as a date filter.
            return pc.GetYear(now).ToString("0000") + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
        }

        /// <summary>
        /// کلمه عبور به صورت درهم شده برای ذخیره: salt:hash با PBKDF2-SHA256
        /// </summary>
        public static string HashPassword(string pass)
        {
            // 16-byte random salt, 10000 iterations, 32-byte key, stored as
            // base64(salt):base64(key). CheckPassword must use the same iteration count, algorithm
            // and key length, or no stored value will match.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pass, 16, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(kdf.Salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
        }

        /// <summary>
        /// آیا کلمه عبور با مقدار ذخیره شده HashPassword یکی است
        /// </summary>
        public static bool CheckPassword(string pass, string stored)
        {
            string[] parts = stored.Split(':');
            // A value without exactly one ':' counts as a mismatch. A salt that is not base64
            // still throws FormatException.
            if (parts.Length != 2) return false;
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pass, Convert.FromBase64String(parts[0]), 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(kdf.GetBytes(32)) == parts[1];
        }

        /// <summary>
        /// اگر فرم باز باشد آن را فعال می کند
        /// </summary>
        public static bool IsFormAlreadyOpen(string formName)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Matching is by Form.Name, not type, so only the first open form with that name
                // is activated.
                if (f.Name == formName)
                {
                    f.Activate();
                    return true;
                }
            }
            return false;
        }
    }
}
