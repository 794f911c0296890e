/*
 * A login dialog that prefills the last user name, looks up an active user by name, checks the
 * typed password with PublicClass.CheckPassword and marks the user as logged in. On success it
 * copies the user's id, admin flag, names and FTP path into PublicClass statics, then closes.
 * Cancel and success both end in Close() with no DialogResult set, so callers can tell the outcome
 * only from the PublicClass fields this form writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class Flogin : Form
    {
        public Flogin()
        {
            InitializeComponent();
            txtUName.Text = PublicClass.UserName;
            // When a name is already known from an earlier login, focus starts in the password
            // box.
            if (txtUName.Text.Length > 0) this.ActiveControl = txtPass;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is trimmed but the password is not, so a name of only spaces is rejected
            // while a password of spaces is accepted.
            if (txtUName.Text.Trim().Length == 0 || txtPass.Text.Length == 0)
            {
                MessageBoxEx.Show("نام کاربری و کلمه عبور را وارد کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();
                    // The left join keeps users who have no TOstan row; their OsName comes back as
                    // DBNull, and ToString() turns that into an empty string.
                    SqlCommand cmd = new SqlCommand("select U.idd, U.FLname, U.isAdmin, U.ftppath, O.OsName, U.Pass from TUser U left join TOstan O on O.IdOs = U.IdOs" +
                        " where U.Flag = 1 and U.UName = @UName", conn);
                    cmd.Parameters.AddWithValue("@UName", txtUName.Text.Trim());
                    new SqlDataAdapter(cmd).Fill(dt);
                    // Only the first matching row is checked. A wrong password clears the rows, so
                    // it takes the same path as an unknown name and the message never says which
                    // of the two was wrong.
                    if (dt.Rows.Count > 0 && !PublicClass.CheckPassword(txtPass.Text, dt.Rows[0]["Pass"].ToString()))
                        dt.Rows.Clear();
                    if (dt.Rows.Count > 0)
                    {
                        // Runs on the still-open connection, inside the using, so LastLogin and
                        // UserLogined are set before any PublicClass field changes.
                        cmd = new SqlCommand("update TUser set LastLogin = getdate(), UserLogined = 1 where idd = @idd", conn);
                        cmd.Parameters.AddWithValue("@idd", Convert.ToInt32(dt.Rows[0]["idd"]));
                        cmd.ExecuteNonQuery();
                    }
                }
                // The cursor is reset before any message box, because the wrong-login path returns
                // early.
                this.Cursor = Cursors.Default;
                if (dt.Rows.Count == 0)
                {
                    MessageBoxEx.Show("نام کاربری یا کلمه عبور اشتباه است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPass.SelectAll();
                    txtPass.Focus();
                    return;
                }
                DataRow r = dt.Rows[0];
                PublicClass.idUser = Convert.ToInt32(r["idd"]);
                PublicClass.isadmin = Convert.ToBoolean(r["isAdmin"]);
                PublicClass.FLname = r["FLname"].ToString();
                PublicClass.OsName = r["OsName"].ToString();
                PublicClass.ftppath = r["ftppath"].ToString();
                PublicClass.UserName = txtUName.Text.Trim();
                Close();
            }
            catch (Exception ex)
            {
                // The catch covers failures to connect or query and failed conversions such as
                // Convert.ToBoolean on a null isAdmin; the form stays open so the user can retry.
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
