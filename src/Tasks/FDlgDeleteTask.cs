/*
 * Either deletes a task or extends its deadline, depending on the mode char: 'E' extends and every
 * other value deletes. In extend mode the constructor relabels the dialog, shows the date field
 * and loads the current EndDate through ReadEndDate. btnOk_Click validates the input, builds one
 * SQL batch and runs it in a transaction. On success Changing is set and the dialog closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// حذف وظیفه (D) یا تمدید مهلت انجام آن (E)
    /// </summary>
    public partial class FDlgDeleteTask : Form
    {
        public bool Changing = false;
        private readonly long idTask;
        private readonly int grp_index;
        private readonly char dlgMode;

        public FDlgDeleteTask(long idd, int grpIndex, string smallDesc, string userName, char mode)
        {
            InitializeComponent();
            idTask = idd;
            grp_index = grpIndex;
            dlgMode = mode;
            lTitle.Text = smallDesc;
            lUser.Text = userName;
            bool extend = mode == 'E';
            lNewDate.Visible = mEndDate.Visible = extend;
            if (extend)
            {
                Text = "تمدید مهلت انجام وظیفه";
                btnOk.Text = "تمدید";
                btnOk.Image = Properties.Resources.givetimagain;
                ReadEndDate();
            }
        }

        /// <summary>
        /// If the task has no row, the date field is left as it was; load errors are only reported.
        /// </summary>
        private void ReadEndDate()
        {
            try
            {
                System.Data.DataTable dt = new DBClass().get_table("select EndDate from TaskList where idd=" + idTask.ToString(), false, 30);
                if (dt.Rows.Count > 0) mEndDate.Text = dt.Rows[0]["EndDate"].ToString();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string sql;
            if (dlgMode == 'E')
            {
                // The new deadline must pass FNewTask.IsShamsiDate before anything is written.
                if (!FNewTask.IsShamsiDate(mEndDate.Text))
                {
                    MessageBoxEx.Show("تاریخ مهلت جدید نادرست است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each extension also adds one to CountRetry.
                sql = "update TaskList set EndDate=@EndDate, CountRetry=CountRetry+1 where idd=@idd";
            }
            else
            {
                // Deletion asks for confirmation, and any answer other than Yes stops here.
                if (MessageBoxEx.Show("آیا از حذف وظیفه اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // First removes the TaskUser row in this group for the user in the task's
                // GetUser_Id, while the TaskList row that user is looked up from still exists.
                // Only then is the task itself deleted.
                sql = "delete from TaskUser where GrpIndex=@GrpIndex and idUser in(select GetUser_Id from TaskList where idd=@idd); delete from TaskList where idd=@idd";
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection con = new SqlConnection(PublicClass.ConnectionString))
                {
                    con.Open();
                    // If ExecuteNonQuery throws, Commit is never reached and disposing the
                    // connection rolls back the uncommitted work.
                    SqlTransaction tran = con.BeginTransaction();
                    SqlCommand cmd = new SqlCommand(sql, con, tran);
                    cmd.Parameters.AddWithValue("@idd", idTask);
                    // Each mode binds, besides @idd, only the parameter its own statement uses.
                    if (dlgMode == 'E') cmd.Parameters.AddWithValue("@EndDate", mEndDate.Text);
                    else cmd.Parameters.AddWithValue("@GrpIndex", (long)grp_index);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
                this.Cursor = Cursors.Default;
                // Tells the caller that the task list changed.
                Changing = true;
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
