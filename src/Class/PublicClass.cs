using System;
using System.Globalization;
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
        public static string AttachUser = "taskftp";
        public static string AttachPass = "taskftp";

        /// <summary>
        /// تاریخ شمسی امروز به صورت yyyy/MM/dd
        /// </summary>
        public static string GetSystemDate()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            return pc.GetYear(now).ToString("0000") + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
        }

        /// <summary>
        /// اگر فرم باز باشد آن را فعال می کند
        /// </summary>
        public static bool IsFormAlreadyOpen(string formName)
        {
            foreach (Form f in Application.OpenForms)
            {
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
