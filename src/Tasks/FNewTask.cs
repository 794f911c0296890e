/*
 * Dialog that creates a task for chosen users, edits an existing task, or records a piece of the
 * current user's own work; which one depends on the constructor used. The edit constructor chains
 * to the performance constructor with false, then fills the controls and stores the task id, group
 * and assignee. An idTask of zero marks a new task. Assignees come from FSelectUser into
 * selUserIds and attachments from FLstFiles, and btnSave_Click validates and then writes
 * everything in one SQL transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// وظیفه جدید برای کاربران انتخابی، ویرایش وظیفه، یا ثبت عملکرد کاربر جاری
    /// </summary>
    public partial class FNewTask : Form
    {
        /// <summary>
        /// Becomes true only after a save commits; closing any other way leaves it false.
        /// </summary>
        public bool Change = false;
        private readonly bool myPerformance;
        /// <summary>
        /// Zero for a new task and set together by the edit constructor; idTask &gt; 0 is the test
        /// for edit mode throughout the form.
        /// </summary>
        private readonly long idTask, grp_index;
        private readonly int getUser_Id;
        /// <summary>
        /// Assignees for a new task, replaced as a whole each time the user confirms a choice in
        /// FSelectUser.
        /// </summary>
        private List<int> selUserIds = new List<int>();

        public FNewTask(bool myPerformance)
        {
            InitializeComponent();
            this.myPerformance = myPerformance;
            comTypeTask.SelectedIndex = 0;
            comLevel.SelectedIndex = 0;
            // Performance mode prefills the completion date from the system date, fixes the type
            // at index 3 and hides every control lower than the date box; the form is then
            // shortened to end 12 pixels below that box plus the button panel.
            if (myPerformance)
            {
                Text = "ثبت عملکرد من";
                lEndDate.Text = "تاریخ انجام:";
                mEndDate.Text = PublicClass.GetSystemDate();
                comTypeTask.SelectedIndex = 3;
                foreach (Control c in panelEx1.Controls)
                    if (c.Top > mEndDate.Top) c.Visible = false;
                ClientSize = new System.Drawing.Size(ClientSize.Width, mEndDate.Bottom + 12 + panelEx2.Height);
            }
        }

        /// <summary>
        /// Chaining with false sets the normal defaults first, and the lines below overwrite them
        /// with the stored task values.
        /// </summary>
        public FNewTask(long idd, int getUserId, string smallDesc, string descTask, string endDate, string internalNumber, bool flag, int typeTaskIndex, long grpIndex, int levelTask, string getUserFLname, string tags, bool editMode, int fileCount)
            : this(false)
        {
            idTask = idd;
            grp_index = grpIndex;
            getUser_Id = getUserId;
            Text = "ویرایش وظیفه";
            txtSmallDesc.Text = smallDesc;
            txtDescTask.Text = descTask;
            mEndDate.Text = endDate;
            txtInternalNumber.Text = internalNumber;
            chFlag.Checked = flag;
            // An out-of-range stored index falls back to 0 instead of throwing from SelectedIndex.
            comTypeTask.SelectedIndex = typeTaskIndex >= 0 && typeTaskIndex < comTypeTask.Items.Count ? typeTaskIndex : 0;
            // Stored level 1 to 3 maps to index 0 to 2, so level 2 selects index 1; save writes
            // SelectedIndex + 1, so the value round-trips. Any other level selects index 0.
            comLevel.SelectedIndex = levelTask >= 1 && levelTask <= 3 ? levelTask - 1 : 0;
            txtTags.Text = tags;
            lUsers.Text = getUserFLname;
            lFiles.Text = fileCount.ToString();
            // Assignees cannot change while editing, and saving is possible only when the caller
            // passes editMode.
            btnSelUser.Enabled = false;
            btnSave.Enabled = editMode;
        }

        /// <summary>
        /// تاریخ شمسی کامل و معتبر به شکل yyyy/MM/dd
        /// </summary>
        internal static bool IsShamsiDate(string s)
        {
            // Null becomes empty and then fails the pattern.
            s = (s ?? "").Trim();
            // Requires exactly four, two and two digits, so 1402/7/1 is rejected before any
            // parsing.
            if (!Regex.IsMatch(s, @"^\d{4}/\d{2}/\d{2}$")) return false;
            try
            {
                // The substrings are safe after the pattern check. PersianCalendar throws for an
                // impossible month or day, such as 1402/13/01, and that becomes false.
                new PersianCalendar().ToDateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(5, 2)), int.Parse(s.Substring(8, 2)), 0, 0, 0, 0);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private void FNewTask_Load(object sender, EventArgs e)
        {
            // Only a new shared task shows a count, taken from rows in tmp_TaskFiles that belong
            // to the current user.
            if (myPerformance || idTask > 0) return;
            try
            {
                lFiles.Text = new DBClass().get_table("select count(*) as co from tmp_TaskFiles where attachUserId=" + PublicClass.idUser.ToString(), false, 30).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                // A failed count is reported, and the form stays usable.
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSelUser_Click(object sender, EventArgs e)
        {
            // The current selection is passed in. It is replaced, copied into a new list, only
            // when the picker reports Selected.
            FSelectUser fs = new FSelectUser(0, 0, selUserIds);
            fs.ShowDialog();
            if (fs.Selected)
            {
                selUserIds = new List<int>(fs.SelUserId);
                lUsers.Text = fs.selUsers;
            }
        }

        private void btnFiles_Click(object sender, EventArgs e)
        {
            // Editing works on the task's own group and assignee, while a new task passes group 0
            // and the current user.
            FLstFiles fl = idTask > 0 ? new FLstFiles(txtSmallDesc.Text, idTask, grp_index, lUsers.Text, getUser_Id)
                                      : new FLstFiles(txtSmallDesc.Text, 0, 0, PublicClass.FLname, PublicClass.idUser);
            fl.ShowDialog();
            // The count label is refreshed from the dialog however it was closed.
            lFiles.Text = fl.fileCount.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order and only the first failure is shown: title, then a complete
            // valid date (worded by mode), then at least one assignee, which only a new shared
            // task needs.
            string err = txtSmallDesc.Text.Trim().Length == 0 ? "عنوان را وارد کنید"
                : !IsShamsiDate(mEndDate.Text) ? (myPerformance ? "تاریخ انجام" : "مهلت انجام") + " را کامل و درست وارد کنید"
                : !myPerformance && idTask == 0 && selUserIds.Count == 0 ? "انجام دهندگان وظیفه را انتخاب کنید" : null;
            if (err != null)
            {
                MessageBoxEx.Show(err, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection con = new SqlConnection(PublicClass.ConnectionString))
                {
                    con.Open();
                    // All statements below share this transaction, so a failure leaves no partial
                    // task, user link or file move.
                    SqlTransaction tran = con.BeginTransaction();
                    try
                    {
                        // One command is reused for every statement; its parameters persist as
                        // CommandText changes, so later statements see the values added here.
                        SqlCommand cmd = new SqlCommand("", con, tran);
                        cmd.Parameters.AddWithValue("@SmallDesc", txtSmallDesc.Text.Trim());
                        cmd.Parameters.AddWithValue("@DescTask", txtDescTask.Text);
                        cmd.Parameters.AddWithValue("@TypeTask", comTypeTask.Text);
                        cmd.Parameters.AddWithValue("@TypeTaskIndex", comTypeTask.SelectedIndex);
                        cmd.Parameters.AddWithValue("@InternalNumber", txtInternalNumber.Text.Trim());
                        cmd.Parameters.AddWithValue("@EndDate", mEndDate.Text.Trim());
                        cmd.Parameters.AddWithValue("@flag", chFlag.Checked);
                        cmd.Parameters.AddWithValue("@LevelTask", comLevel.SelectedIndex + 1);
                        cmd.Parameters.AddWithValue("@Tags", txtTags.Text.Trim());
                        if (idTask > 0)
                        {
                            cmd.CommandText = "update TaskList set SmallDesc=@SmallDesc, DescTask=@DescTask, TypeTask=@TypeTask, TypeTaskIndex=@TypeTaskIndex, InternalNumber=@InternalNumber, EndDate=@EndDate, flag=@flag, LevelTask=@LevelTask, Tags=@Tags where idd=@idd";
                            cmd.Parameters.AddWithValue("@idd", idTask);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // The next group number is one more than the highest GrpIndex across
                            // four tables, with an empty table counting as 0. Maxima of 10, 14, 3
                            // and 0 give 15, and an empty database gives 1. The update and hold
                            // locks on TaskList last until commit, so concurrent saves queue here.
                            cmd.CommandText = "select max(g)+1 from (select isnull(max(GrpIndex),0) as g from TaskList with (updlock, holdlock) union all select isnull(max(GrpIndex),0) from TaskFiles union all select isnull(max(GrpIndex),0) from TMessage union all select isnull(max(GrpIndex),0) from TNazar) as G";
                            cmd.Parameters.AddWithValue("@GrpIndex", Convert.ToInt64(cmd.ExecuteScalar()));
                            cmd.Parameters.AddWithValue("@RegUid", PublicClass.idUser);
                            // Kept as a reference so the loop can change the assignee without
                            // rebuilding the command.
                            SqlParameter user = cmd.Parameters.AddWithValue("@GetUser_Id", 0);
                            // Each run adds one TaskList row and one TaskUser row for the current
                            // assignee, all sharing the group number; the registration date is
                            // computed on the server.
                            cmd.CommandText = "insert into TaskList(GrpIndex,SmallDesc,DescTask,TypeTask,TypeTaskIndex,InternalNumber,GetUser_Id,DREG,EndDate,flag,RegUid,LevelTask,Tags)" +
                                " values(@GrpIndex,@SmallDesc,@DescTask,@TypeTask,@TypeTaskIndex,@InternalNumber,@GetUser_Id,dbo.MiladiTOShamsi(getdate()),@EndDate,@flag,@RegUid,@LevelTask,@Tags);" +
                                " insert into TaskUser(GrpIndex,idUser) values(@GrpIndex,@GetUser_Id)";
                            // Performance mode writes a single pair for the current user;
                            // otherwise the loop writes one pair per selected id.
                            foreach (int id in myPerformance ? new List<int> { PublicClass.idUser } : selUserIds)
                            {
                                user.Value = id;
                                cmd.ExecuteNonQuery();
                            }
                            if (!myPerformance)
                            {
                                // Moves this user's temporary attachments into the new group,
                                // copying and then deleting inside the same transaction, so they
                                // stay in the temporary table if anything fails.
                                cmd.CommandText = "insert into TaskFiles(GrpIndex,TileFile,AtFileName,attachUserId,AttachBy) select @GrpIndex,TileFile,AtFileName,attachUserId,AttachBy from tmp_TaskFiles where attachUserId=@RegUid;" +
                                    " delete from tmp_TaskFiles where attachUserId=@RegUid";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                    catch
                    {
                        // A rollback error is swallowed so that the original exception is rethrown
                        // and shown below.
                        try { tran.Rollback(); }
                        catch (Exception) { }
                        throw;
                    }
                }
                this.Cursor = Cursors.Default;
                // Reached only after commit; a failure keeps the form open with its input for
                // another attempt.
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
