/*
 * Lists, for each of three grids, the columns whose visibility the user may toggle, each as a
 * column name paired with its caption. FVisibleColumns reads the pairs to build its checklist and
 * its ini keys. The three small classes return just the names, in the same order, through Names.
 */
using System.Collections.Generic;
using System.Linq;

namespace TaskManagerAdmin
{
    /// <summary>
    /// ستون های قابل نمایش/عدم نمایش هر جدول: نام ستون و عنوان آن (HeaderText طراحی فرم)
    /// </summary>
    internal static class ColumnCaptions
    {
        /// <summary>
        /// Eighteen entries; their order sets the order of the checklist and of the saved keys.
        /// </summary>
        internal static readonly string[][] MainRep =
        {
            new[] { "CFileCount", "فایل" }, new[] { "CNazarCount", "نظرسنجی" }, new[] { "CSmallDesc", "عنوان" },
            new[] { "CDescTask", "شرح" }, new[] { "CTypeTask", "نوع" }, new[] { "CInternalNumber", "ش.دبیرخانه" },
            new[] { "CGetUser_FLname", "اقدام کننده" }, new[] { "CEndDate", "مهلت انجام" }, new[] { "CViewed_", "دیده شده" },
            new[] { "CEndAcceptDateUser", "ت.تایید اقدام کننده" }, new[] { "CEndAcceptDescUser", "شرح تایید کننده" },
            new[] { "CAcceptSetad", "تاییدستاد" }, new[] { "CAcceptSetadDate", "ت.تاییدستاد" }, new[] { "CCountRetry", "تعدادتمدید" },
            new[] { "CEmtiyaz", "امتیاز" }, new[] { "Cflag", "فعال" }, new[] { "CDescLevel", "سطح اهمیت" }, new[] { "tagcol", "برچسب ها" }
        };

        /// <summary>
        /// The main list without CFileCount, CNazarCount, CInternalNumber and tagcol, leaving
        /// fourteen entries.
        /// </summary>
        internal static readonly string[][] ArchiveRep =
        {
            new[] { "CSmallDesc", "عنوان" }, new[] { "CDescTask", "شرح" }, new[] { "CTypeTask", "نوع" },
            new[] { "CGetUser_FLname", "اقدام کننده" }, new[] { "CEndDate", "مهلت انجام" }, new[] { "CViewed_", "دیده شده" },
            new[] { "CEndAcceptDateUser", "ت.تایید اقدام کننده" }, new[] { "CEndAcceptDescUser", "شرح تایید کننده" },
            new[] { "CAcceptSetad", "تاییدستاد" }, new[] { "CAcceptSetadDate", "ت.تاییدستاد" }, new[] { "CCountRetry", "تعدادتمدید" },
            new[] { "CEmtiyaz", "امتیاز" }, new[] { "Cflag", "فعال" }, new[] { "CDescLevel", "سطح اهمیت" }
        };

        /// <summary>
        /// Eight entries, for the grid that FVisibleColumns opens as UserTaskGrid.
        /// </summary>
        internal static readonly string[][] MyTask =
        {
            new[] { "CFileCount", "فایل" }, new[] { "CNazarCount", "نظرسنجی" }, new[] { "CSmallDesc", "عنوان" },
            new[] { "CTypeTask", "نوع وظیفه" }, new[] { "CInternalNumber", "ش.نامه" }, new[] { "CDCreate", "تاریخ ایجاد" },
            new[] { "CEndDate", "مهلت انجام" }, new[] { "CEndAcceptDescUser", "شرح انجام" }
        };

        /// <summary>
        /// Takes the first element of each pair and returns a new list on every call, so callers
        /// may change it freely.
        /// </summary>
        internal static List<string> Names(string[][] cols) { return cols.Select(c => c[0]).ToList(); }
    }

    public static class VisibleCols_MainRep
    {
        public static List<string> getcolumns() { return ColumnCaptions.Names(ColumnCaptions.MainRep); }
    }

    public static class VisibleCols_ArchiveRep
    {
        public static List<string> getColumns() { return ColumnCaptions.Names(ColumnCaptions.ArchiveRep); }
    }
}

namespace TaskManagerAdmin.Class
{
    /// <summary>
    /// Declared in the TaskManagerAdmin.Class namespace, unlike the two wrappers above.
    /// </summary>
    public static class VisibleMyTaskGrid
    {
        public static List<string> getcolumns() { return ColumnCaptions.Names(ColumnCaptions.MyTask); }
    }
}
