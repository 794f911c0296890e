using System;
using System.Data;
using System.Data.SqlClient;

namespace TaskManagerAdmin
{
    /// <summary>
    /// اجرای دستورات روی پایگاه داده با رشته اتصال برنامه
    /// </summary>
    public class DBClass
    {
        /// <summary>
        /// اجرای دستور؛ withTransaction آن را در یک تراکنش اجرا می کند که با خطا برگردانده می شود
        /// </summary>
        private T Run<T>(string strSql, bool withTransaction, int timeOut, Func<SqlCommand, T> work)
        {
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                // Without withTransaction the command gets a null transaction, so each statement
                // it runs commits on its own.
                SqlTransaction tran = withTransaction ? conn.BeginTransaction() : null;
                try
                {
                    SqlCommand cmd = new SqlCommand(strSql, conn, tran);
                    cmd.CommandTimeout = timeOut;
                    T result = work(cmd);
                    // Commit happens only after work has fully read or executed, so an exception
                    // inside work leaves nothing committed.
                    if (tran != null) tran.Commit();
                    return result;
                }
                catch
                {
                    // a transaction the server has ended itself (a deadlock victim) cannot be rolled back: the command's error stands
                    try { if (tran != null) tran.Rollback(); }
                    catch (Exception) { }
                    throw;
                }
            }
        }

        /// <summary>
        /// خواندن جدول
        /// </summary>
        public DataTable get_table(string strSql, bool withTransaction, int timeOut)
        {
            return Run(strSql, withTransaction, timeOut, cmd =>
            {
                DataTable dt = new DataTable("table");
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            });
        }

        public DataTable get_table(string strSql, bool withTransaction)
        {
            // 30 seconds, the same as the SqlCommand default timeout.
            return get_table(strSql, withTransaction, 30);
        }

        /// <summary>
        /// اجرای دستور و برگرداندن تعداد سطرهای تغییر یافته
        /// </summary>
        public int RunCommand(string strSql, bool withTransaction, int timeOut)
        {
            return Run(strSql, withTransaction, timeOut, cmd => cmd.ExecuteNonQuery());
        }
    }
}
