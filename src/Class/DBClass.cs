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
        /// خواندن جدول؛ withTransaction دستور را در یک تراکنش اجرا می کند
        /// </summary>
        public DataTable get_table(string strSql, bool withTransaction, int timeOut)
        {
            DataTable dt = new DataTable("table");
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = withTransaction ? conn.BeginTransaction() : null;
                try
                {
                    SqlCommand cmd = new SqlCommand(strSql, conn, tran);
                    cmd.CommandTimeout = timeOut;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    if (tran != null) tran.Commit();
                }
                catch
                {
                    if (tran != null) tran.Rollback();
                    throw;
                }
            }
            return dt;
        }

        public DataTable get_table(string strSql, bool withTransaction)
        {
            return get_table(strSql, withTransaction, 30);
        }

        /// <summary>
        /// اجرای دستور و برگرداندن تعداد سطرهای تغییر یافته
        /// </summary>
        public int RunCommand(string strSql, bool withTransaction, int timeOut)
        {
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = withTransaction ? conn.BeginTransaction() : null;
                try
                {
                    SqlCommand cmd = new SqlCommand(strSql, conn, tran);
                    cmd.CommandTimeout = timeOut;
                    int result = cmd.ExecuteNonQuery();
                    if (tran != null) tran.Commit();
                    return result;
                }
                catch
                {
                    if (tran != null) tran.Rollback();
                    throw;
                }
            }
        }
    }
}
