/*
 * Marks a task as accepted (AcceptSetad=1) and records a score for it. btnSave_Click normalises
 * the score text, rejects anything that is not a finite number and updates the task's TaskList
 * row. Change tells the caller whether that update succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// نهایی کردن وظیفه توسط ستاد با ثبت امتیاز
    /// </summary>
    public partial class FFinishTask : Form
    {
        public bool Change = false;
        private readonly long idTask;

        public FFinishTask(long idd, string smallDesc, string userName, string endDate)
        {
            InitializeComponent();
            idTask = idd;
            lTitle.Text = smallDesc;
            lUser.Text = userName;
            lEndDate.Text = endDate;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double emtiyaz;
            // ارقام فارسی و عربی هم پذیرفته می شوند
            string text = new string(txtEmtiyaz.Text.Trim().Select(ch => ch >= '۰' && ch <= '۹' ? (char)('0' + ch - '۰')
                : ch >= '٠' && ch <= '٩' ? (char)('0' + ch - '٠') : ch == '٫' ? '.' : ch).ToArray());
            // Parsing uses the invariant culture with the Float style, so '.' is the only decimal
            // mark and a thousands separator such as in "1,000" is rejected. "NaN" and "Infinity"
            // parse but are refused here.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out emtiyaz) || double.IsNaN(emtiyaz) || double.IsInfinity(emtiyaz))
            {
                MessageBoxEx.Show("امتیاز باید عدد باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmtiyaz.Focus();
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection con = new SqlConnection(PublicClass.ConnectionString))
                {
                    con.Open();
                    // The acceptance date comes from the server's clock through
                    // dbo.MiladiTOShamsi, and the accepting user is PublicClass.idUser.
                    SqlCommand cmd = new SqlCommand("update TaskList set AcceptSetad=1, AcceptSetadDate=dbo.MiladiTOShamsi(getdate()), UidAcceptSetad=@uid, Emtiyaz=@Emtiyaz where idd=@idd", con);
                    cmd.Parameters.AddWithValue("@uid", PublicClass.idUser);
                    cmd.Parameters.AddWithValue("@Emtiyaz", emtiyaz);
                    cmd.Parameters.AddWithValue("@idd", idTask);
                    cmd.ExecuteNonQuery();
                }
                this.Cursor = Cursors.Default;
                // Stays false if the update failed or the dialog was cancelled.
                Change = true;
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
