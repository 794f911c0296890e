/*
 * Changes one user's password after checking the current one against the value stored in TUser.
 * The new password must be non-empty and typed identically twice before the database is touched.
 * On success the form closes; otherwise it stays open with a message.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FChangePass : Form
    {
        /// <summary>
        /// Id of the TUser row to change, fixed at construction.
        /// </summary>
        private readonly int idUser;

        public FChangePass(int iduser)
        {
            InitializeComponent();
            idUser = iduser;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the new password is checked for emptiness; the old one goes to the stored-value
            // comparison as typed.
            if (txtNewPass.Text.Length == 0)
            {
                MessageBoxEx.Show("کلمه عبور جدید را وارد کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtNewPass.Text != txtRepPass.Text)
            {
                MessageBoxEx.Show("کلمه عبور جدید و تکرار آن یکسان نیستند", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int res;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select Pass from TUser where idd = @idd", conn);
                    cmd.Parameters.AddWithValue("@idd", idUser);
                    // res stays 0 unless PublicClass.CheckPassword accepts the stored value and
                    // the update changes a row. A missing user yields an empty string through
                    // Convert.ToString, which ends the same way.
                    res = 0;
                    if (PublicClass.CheckPassword(txtOldPass.Text, Convert.ToString(cmd.ExecuteScalar())))
                    {
                        cmd.CommandText = "update TUser set Pass = @NewPass where idd = @idd";
                        // The value written is the output of PublicClass.HashPassword, not the
                        // typed text.
                        cmd.Parameters.AddWithValue("@NewPass", PublicClass.HashPassword(txtNewPass.Text));
                        res = cmd.ExecuteNonQuery();
                    }
                }
                this.Cursor = Cursors.Default;
                // Zero changed rows, whatever the cause, is reported as a wrong current password.
                if (res == 0)
                {
                    MessageBoxEx.Show("کلمه عبور فعلی اشتباه است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBoxEx.Show("کلمه عبور با موفقیت تغییر کرد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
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
