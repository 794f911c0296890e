/*
 * Shows the signed-in user's active tasks in a grid and lets them write an answer, ask for a
 * btnTamdidTask extension, give final acceptance, view or attach files, answer polls, chat and
 * open reports, while a background worker polls the database for new tasks. Load restores column
 * widths and visibility from an INI file and arms timer1, whose first tick calls FillTask.
 * FillTask reloads dtTask through bsTask, rebinds the text boxes, records ReadMaxTaskId and starts
 * bkCheckTask. The worker loops while checkMSG is true and shows warBox when new tasks appear;
 * refresh, warBox's options button and closing clear checkMSG to stop it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TaskManagerAdmin.Class;

namespace TaskManagerAdmin.Users
{
    public partial class FMyTask : Form
    {
        /// <summary>
        /// Loop flag shared by the UI thread and the worker. The worker reads it only at the top of
        /// each loop pass, so clearing it takes effect once the current sleep of up to 60 seconds
        /// ends. FillTask sets it back to true before starting the worker again.
        /// </summary>
        private bool checkMSG = true;
        private long ReadMaxTaskId = 0;
        /// <summary>
        /// One table reused across reloads. Its rows are cleared and refilled rather than replaced,
        /// so bsTask, the grid and the bindings keep the same source object.
        /// </summary>
        private DataTable dtTask = new DataTable("task");

        public FMyTask()
        {
            // Only builds the controls. Loading the data is deferred to timer1, which Load
            // enables.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the task list. Both text-box bindings are removed before the rows are cleared
        /// and added again after the fill, so they attach to the refreshed rows. On any failure an
        /// error is shown, but the worker is still started below.
        /// </summary>
        private void FillTask()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Resets the position label before the reload.
                lpos.Text = "0 از 0";
                if (txtDescTask.DataBindings.Count > 0)
                    txtDescTask.DataBindings.Clear();
                if (txtMyAnser.DataBindings.Count > 0)
                    txtMyAnser.DataBindings.Clear();
                if (dtTask != null && dtTask.Rows.Count > 0)
                    dtTask.Rows.Clear();
                using (SqlConnection sqlConnection = new SqlConnection(PublicClass.ConnectionString))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = sqlConnection;
                    // The stored procedure returns the active tasks for the current user id.
                    sqlCommand.CommandText = "Execute [GetActiveTask] @iduser=@iduser";
                    sqlCommand.Parameters.AddWithValue("@iduser", PublicClass.idUser);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = sqlCommand;
                    // Fill adds rows into the existing table. The rows were cleared above, so the
                    // table ends up holding only the fresh result, while its columns stay from the
                    // first fill.
                    da.Fill(dtTask);

                    bsTask.DataSource = dtTask;

                    // With an empty list the max query is skipped and ReadMaxTaskId keeps its
                    // earlier value.
                    if (bsTask.Count > 0)
                    {
                        // Takes the highest idd among this user's tasks that have flag=1 and no
                        // end acceptance. For example, open tasks 12, 15 and 40 give 40.
                        sqlCommand.CommandText =
                            "select max(idd)FROM[TaskList] where[GetUser_Id] = @iduser" +
                            " and flag=1 and isnull(EndAcceptUser,0)=0 ";
                        // MAX over no matching rows yields SQL NULL, which arrives as
                        // DBNull.Value, so the assignment is skipped in that case.
                        object s = sqlCommand.ExecuteScalar();
                        if (s != null && s != DBNull.Value)
                            ReadMaxTaskId = Convert.ToInt64(s);
                    }
                    sqlConnection.Close();
                }
                // The grid is bound only after the fill, so it shows the refreshed rows.
                gridDetail.DataSource = bsTask;
                txtDescTask.DataBindings.Add("Text", bsTask, "DescTask");
                txtMyAnser.DataBindings.Add("Text", bsTask, "EndAcceptDescUser");

                // Runs after binding, because it walks the grid rows that the binding creates.
                ColoringGrid();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("دریافت وظایف با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Re-arms the loop flag that btnRefreshTask_Click cleared, so a newly started worker
            // loops.
            if (!checkMSG)
                checkMSG = true;
            // RunWorkerAsync throws InvalidOperationException on a worker that is already running,
            // so a new run starts only when it is idle.
            if (!bkCheckTask.IsBusy)
                bkCheckTask.RunWorkerAsync();
        }

        /// <summary>
        /// Paints a row red when its hidden CDoWar value is above 0. For example, 2 turns the row
        /// red and 0 leaves it unchanged. No row is ever reset to another color here.
        /// </summary>
        private void ColoringGrid()
        {
            if (bsTask.Count > 0)
            {
                if (gridDetail.RowCount > 0)
                {
                    foreach (DataGridViewRow RowItem in gridDetail.Rows)
                    {
                        if (Convert.ToInt32(RowItem.Cells["CDoWar"].Value) > 0)
                        {
                            RowItem.DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads one visibility setting per column from Task_Setting.ini, section Task_Manager, key
        /// "T" plus the column name. A value of 0 hides the column, any other integer shows it, and
        /// a missing key shows it. For example, TCEmtiyaz=0 hides CEmtiyaz. The names returned by
        /// VisibleMyTaskGrid.getcolumns are used as grid column names.
        /// </summary>
        private void LoadColumnVsible()
        {
            List<String> lstCols = VisibleMyTaskGrid.getcolumns();
            String filepath = PublicClass.IniFilePath + "\\Task_Setting.ini";
            IniClass ini = new IniClass(filepath);

            int _vis = 0;

            for (int i = 0; i < lstCols.Count; i++)
            {
                if (ini.KeyExists("T" + lstCols[i], "Task_Manager"))
                {
                    _vis = Convert.ToInt32(ini.Read("T" + lstCols[i], "Task_Manager"));
                    if (_vis == 0)
                        gridDetail.Columns[lstCols[i]].Visible = false;
                    else
                        gridDetail.Columns[lstCols[i]].Visible = true;
                }
                else
                {
                    gridDetail.Columns[lstCols[i]].Visible = true;
                }
            }
        }

        /// <summary>
        /// Restores widths from keys "TW" plus the column name in the same section. For example,
        /// TWCSmallDesc=150 sets that column to 150. Columns without a key keep their designer
        /// width.
        /// </summary>
        private void LoadColumnWidth()
        {
            List<String> lstCols = VisibleMyTaskGrid.getcolumns();
            String filepath = PublicClass.IniFilePath + "\\Task_Setting.ini";
            IniClass ini = new IniClass(filepath);

            int _w = 0;

            for (int i = 0; i < lstCols.Count; i++)
            {
                if (ini.KeyExists("TW" + lstCols[i], "Task_Manager"))
                {
                    _w = Convert.ToInt32(ini.Read("TW" + lstCols[i], "Task_Manager"));
                    gridDetail.Columns[lstCols[i]].Width = _w;
                }
            }
        }

        /// <summary>
        /// Writes the current width of every listed column. The form's closing handler calls it, so
        /// the next Load restores the same widths.
        /// </summary>
        private void SaveColWidth()
            {
            List<String> lstCols = VisibleMyTaskGrid.getcolumns();
            String filepath = PublicClass.IniFilePath + "\\Task_Setting.ini";
            IniClass ini = new IniClass(filepath);

            for (int i = 0; i < lstCols.Count; i++)
            {
                ini.Write("TW" + lstCols[i], gridDetail.Columns[lstCols[i]].Width.ToString(), "Task_Manager");
            }
        }

        /// <summary>
        /// Restores the layout first and then arms timer1 (interval 150 ms), so the first fetch
        /// runs shortly after loading, on the UI thread.
        /// </summary>
        private void FMyTask_Load(object sender, EventArgs e)
        {
            LoadColumnWidth();
            LoadColumnVsible();
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disables itself first, so each enable of the timer produces exactly one FillTask.
            timer1.Enabled = false;
            FillTask();
        }

        /// <summary>
        /// Clears checkMSG so the worker loop ends and requests cancellation. It then arms timer1,
        /// whose tick calls FillTask, which sets the flag again and starts the worker if it is
        /// idle.
        /// </summary>
        private void btnRefreshTask_Click(object sender, EventArgs e)
        {
            checkMSG = false;
            if (bkCheckTask.IsBusy)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (bkCheckTask.IsBusy)
                    {
                        bkCheckTask.CancelAsync();
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Needs a task selected and a non-empty answer text, which serves as the reason. After a
        /// Yes confirmation it stores the text through UpdateAnswer in the current task's
        /// EndAcceptDescUser.
        /// </summary>
        private void btnTamdidTask_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            if (txtMyAnser.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("دلیل درخواست تمدید را تعیین کنید", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtMyAnser.Focus();
            }
            else
            {
                if (MessageBoxEx.Show("آیا اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                int rowAffectd = 0;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The task id comes from the hidden Cidd cell of the current grid row.
                    rowAffectd = UpdateAnswer(txtMyAnser.Text, gridDetail.CurrentRow.Cells["Cidd"].Value);
                    this.Cursor = Cursors.Default;

                    // The value is the number of updated rows, so 0 means no task with that Idd
                    // was found.
                    if (rowAffectd > 0)
                    {
                        MessageBoxEx.Show("عملیات با موفقیت انجام شد", "اخطار", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        // GetChanges returns null when nothing is pending. Otherwise AcceptChanges
                        // marks the edits made through the bound text box as unchanged.
                        DataTable _dt = dtTask.GetChanges();
                        if (_dt != null && _dt.Rows.Count > 0)
                            dtTask.AcceptChanges();
                    }
                    else
                        MessageBoxEx.Show("عملیات با خطا متوقف شد", "اخطار", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
                catch (Exception exp)
                {
                    this.Cursor = Cursors.Default;
                    MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + exp.Message, "اخطار",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the answer text for the selected task. Any exception from UpdateAnswer is mapped
        /// to 0 rows, so every failure shows the same generic error.
        /// </summary>
        private void btnSaveAns_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            if (txtMyAnser.Text.Trim().Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;

                int rowAffectd;
                try
                {
                    rowAffectd = UpdateAnswer(txtMyAnser.Text, gridDetail.CurrentRow.Cells["Cidd"].Value);
                }
                catch (Exception)
                {
                    rowAffectd = 0;
                }
                this.Cursor = Cursors.Default;

                if (rowAffectd > 0)
                {
                    MessageBoxEx.Show("عملیات با موفقیت انجام شد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    ((DataRowView)bsTask.Current)["EndAcceptDescUser"] = txtMyAnser.Text;
                    // Marks the whole table unchanged after the current row's answer has been set
                    // to the saved text.
                    dtTask.AcceptChanges();
                }
                else
                    MessageBoxEx.Show("عملیات با خطا متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Recolors the grid whether or not the save succeeded.
                ColoringGrid();
            }
            else
            {
                MessageBoxEx.Show("متن مورد نظر خود را تعیین کنید", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtMyAnser.Focus();
            }
        }

        /// <summary>
        /// Updates one TaskList row by Idd with a 30-second timeout and returns the affected row
        /// count. The using blocks dispose the command and the connection, and exceptions reach the
        /// caller.
        /// </summary>
        private int UpdateAnswer(string answer, object idd)
        {
            using (SqlConnection sqlConnection = new SqlConnection(PublicClass.ConnectionString))
            using (SqlCommand sqlCommand = new SqlCommand(
                "update TaskList set EndAcceptDescUser=@EndAcceptDescUser Where Idd=@Idd", sqlConnection))
            {
                sqlCommand.CommandTimeout = 30;
                sqlCommand.Parameters.AddWithValue("@EndAcceptDescUser", answer);
                sqlCommand.Parameters.AddWithValue("@Idd", idd);
                sqlConnection.Open();
                return sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a GetFileList call from the admin flag, the task id, GrpIndex and the user id. If
        /// rows come back it opens FLstFiles modally with them and the current row's fields;
        /// otherwise it shows a warning.
        /// </summary>
        private void btnShowFile_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dbc = new DBClass();
                DataTable dta =
                    dbc.get_table(
                        "exec GetFileList @isAdmin=" + (PublicClass.isadmin ? "1" : "0") + ",@idTask=" +
                        gridDetail.CurrentRow.Cells["Cidd"].Value.ToString() +
                        ",@grpIndex=" + gridDetail.CurrentRow.Cells["CGrpIndex"].Value.ToString() + ",@idUSer=" +
                        PublicClass.idUser.ToString(), true, 30);
                this.Cursor = Cursors.Default;

                if (dta.Rows.Count > 0)
                {
                    // FLstFiles receives the file table, the mode 'U', the title, the task id,
                    // GrpIndex, and the assignee's name and id from the current row.
                    FLstFiles ff =
                        new FLstFiles(dta, 'U', gridDetail.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                            Convert.ToInt64(gridDetail.CurrentRow.Cells["Cidd"].Value),
                            Convert.ToInt64(gridDetail.CurrentRow.Cells["CGrpIndex"].Value),
                            gridDetail.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),
                            Convert.ToInt32(gridDetail.CurrentRow.Cells["CGetUser_Id"].Value));
                    ff.ShowDialog();
                }
                else
                {
                    MessageBoxEx.Show("فایل پیوست در دسترس نمی باشد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + exp.Message);
            }
        }

        /// <summary>
        /// Opens the attach dialog for the selected task, using the signed-in user's name and id as
        /// the sender. The list is not reloaded afterwards.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            FAttachFile ff = new FAttachFile(gridDetail.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                Convert.ToInt64(gridDetail.CurrentRow.Cells["Cidd"].Value),
                Convert.ToInt64(gridDetail.CurrentRow.Cells["CGrpIndex"].Value),
                PublicClass.FLname, PublicClass.idUser);
            ff.ShowDialog();
        }

        /// <summary>
        /// Loads the poll questions for the current user and the task's GrpIndex. The poll form
        /// opens only when questions are returned; otherwise nothing is shown.
        /// </summary>
        private void btnGotoNazar_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            DataTable etable;
            long GrpIndex = Convert.ToInt64(gridDetail.CurrentRow.Cells["CGrpIndex"].Value);

            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dbc = new DBClass();
                etable = dbc.get_table(
                    "execute ReadNazarQuastion @iduser=" + PublicClass.idUser.ToString() + ",@GrpIndex=" +
                    GrpIndex.ToString(), true, 30);
                this.Cursor = Cursors.Default;

                if (etable != null && etable.Rows.Count > 0)
                {
                    FGetNazarat _FGetNazarat = new FGetNazarat(etable, PublicClass.idUser, GrpIndex);
                    _FGetNazarat.ShowDialog();
                }
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + exp.Message);
            }
        }

        /// <summary>
        /// Handles clicks on the two link columns. The column names are compared without regard to
        /// case. The binding position is moved to the clicked row's idd with Find, and the matching
        /// button handler is reused with null arguments.
        /// </summary>
        private void gridDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridDetail.RowCount > 0 && bsTask.Position > -1)
            {
                if (gridDetail.Columns[e.ColumnIndex].Name.ToLower().Equals("CFileCount".ToLower()))
                {
                    long idTask = Convert.ToInt64(gridDetail.CurrentRow.Cells["Cidd"].Value);
                    bsTask.Position = bsTask.Find("idd", idTask);
                    btnShowFile_Click(null, null);
                }
                else if (gridDetail.Columns[e.ColumnIndex].Name.ToLower().Equals("CNazarCount".ToLower()))
                {
                    long idTask = Convert.ToInt64(gridDetail.CurrentRow.Cells["Cidd"].Value);
                    bsTask.Position = bsTask.Find("idd", idTask);
                    btnGotoNazar_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the chat window for the task group given by the current row's GrpIndex, titled
        /// with the task's short description.
        /// </summary>
        private void btnGotoChat_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            long grpIndex = Convert.ToInt64(gridDetail.CurrentRow.Cells["CGrpIndex"].Value);
            FMessanger ms = new FMessanger(gridDetail.CurrentRow.Cells["CSmallDesc"].Value.ToString(), grpIndex);
            ms.ShowDialog();
        }

        /// <summary>
        /// Runs on a pool thread and keeps one connection and command for the loop's whole
        /// lifetime. cState records whether the connection is believed open. Controls are only
        /// touched through Invoke. Each pass: if disconnected it tries to open and sets the
        /// connection icon, waiting 3 s on failure; if connected it runs CheckActiveTask and waits
        /// 60 s. A query failure closes the connection and marks it down, so the next pass reopens
        /// it. For example, with the server down the icon switches to disconnected and a retry
        /// follows every 3 s.
        /// </summary>
        private void bkCheckTask_DoWork(object sender, DoWorkEventArgs e)
        {
            bool cState = false;
            SqlConnection sqlconn = new SqlConnection(PublicClass.ConnectionString);
            SqlCommand sqlc = new SqlCommand();
            sqlc.Connection = sqlconn;
            sqlc.CommandText = "Exec CheckActiveTask @idUSer,@maxReadedID";
            sqlc.Parameters.Add("@idUSer", SqlDbType.Int);
            sqlc.Parameters.Add("@maxReadedID", SqlDbType.BigInt);
            try
            {
                // The loop ends only when checkMSG is false.
                while (checkMSG)
                {
                    if (!cState)
                    {
                        try
                        {
                            sqlconn.Open();
                            cState = true;
                            Invoke(new Action(() =>
                            {
                                btnConnectState.Image = Properties.Resources.connect;
                            }));
                        }
                        catch
                        {
                            cState = false;
                            Invoke(new Action(() =>
                            {
                                btnConnectState.Image = Properties.Resources.disconnect_icon;
                            }));
                        }
                    }

                    if (!cState)
                    {
                        Thread.Sleep(3000);
                    }
                    else
                    {
                        try
                        {
                            // Both values are read fresh on every pass, so a ReadMaxTaskId updated
                            // by FillTask applies to the next check.
                            sqlc.Parameters["@idUSer"].Value = PublicClass.idUser;
                            sqlc.Parameters["@maxReadedID"].Value = ReadMaxTaskId;
                            var newTaskCount = sqlc.ExecuteScalar();
                            // A positive count shows warBox with that number. The box stays
                            // visible until it is closed or its option button is used.
                            if (newTaskCount != null && Convert.ToInt32(newTaskCount) > 0)
                            {
                                Invoke(new Action(() =>
                                {
                                    warBox.Text = "تعداد " + newTaskCount.ToString() + " وظیفه جدید برای شما ";
                                    warBox.Visible = true;
                                }));
                            }
                            Thread.Sleep(60000);
                        }
                        catch (Exception)
                        {
                            cState = false;
                            sqlconn.Close();
                            Thread.Sleep(3000);
                        }
                    }
                }
            }
            finally
            {
                // Whichever way the loop ends, the command and connection are disposed here.
                if (sqlconn != null)
                {
                    if (sqlconn.State != ConnectionState.Open)
                        sqlconn.Close();
                }
                sqlconn.Dispose();
                sqlc.Dispose();
            }

        }

        private void bkCheckTask_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Keeps the flag consistent with a stopped worker. FillTask sets it back to true
            // before the next start.
            checkMSG = false;
        }

        /// <summary>
        /// Stops the polling loop, saves the column widths and requests cancellation of the worker.
        /// </summary>
        private void FMyTask_FormClosing(object sender, FormClosingEventArgs e)
        {
            checkMSG = false;
            SaveColWidth();
            if (bkCheckTask.IsBusy)
                bkCheckTask.CancelAsync();
        }

        /// <summary>
        /// Only hides the box; the list is not reloaded.
        /// </summary>
        private void warBox_CloseClick(object sender, EventArgs e)
        {
            warBox.Visible = false;
        }

        private void warBox_OptionsClick(object sender, EventArgs e)
        {
            warBox.Visible = false;
            // Reloads through the same path as the refresh button, which also restarts polling.
            btnRefreshTask_Click(null, null);
        }

        /// <summary>
        /// Needs a task selected and non-empty answer text. It runs AcceptTask for the current
        /// task, then removes the row locally without a reload, shows a success message and
        /// recolors the grid.
        /// </summary>
        private void btnEndAccept_Click(object sender, EventArgs e)
        {
            if (bsTask.Count == 0)
                return;
            if (bsTask.Position == -1)
                return;

            if (txtMyAnser.Text.Trim().Length > 0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    using (SqlConnection sqlConnection = new SqlConnection(PublicClass.ConnectionString))
                    {
                        sqlConnection.Open();
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandText = "execute AcceptTask @EndAcceptDescUser=@EndAcceptDescUser,@Idd=@Idd";
                        sqlCommand.Parameters.AddWithValue("@EndAcceptDescUser", txtMyAnser.Text);
                        sqlCommand.Parameters.AddWithValue("@Idd", gridDetail.CurrentRow.Cells["Cidd"].Value);
                        sqlCommand.ExecuteNonQuery();
                        sqlConnection.Close();
                        sqlCommand.Dispose();
                        sqlConnection.Dispose();
                    }
                    // Removing at the current position deletes the row behind it from the bound
                    // list, so the grid and text boxes move to a neighbouring row.
                    bsTask.RemoveAt(bsTask.Position);
                    this.Cursor = Cursors.Default;
                    MessageBoxEx.Show("تایید نهایی با موفقیت انجام شد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    ColoringGrid();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBoxEx.Show("متن مورد نظر خود را تعیین کنید", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtMyAnser.Focus();
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Opens FNewTask modally. The list is not reloaded here; when the dialog reports a
            // change, warBox invites the user to refresh through its option button.
            FNewTask ff = new FNewTask(true);
            ff.ShowDialog();
            if (ff.Change)
            {
                warBox.Text = "برای دیدن لیست تغییرات بروز رسانی کنید";
                warBox.Visible = true;
            }
        }

        private void txtMyAnser_TextChanged(object sender, EventArgs e)
        {
            // Shows the typed length against the 1024-character MaxLength of txtMyAnser. For
            // example, 250 characters show "250 از 1024". Row changes also fire this handler
            // because the box is data-bound.
            warTextSize.Text = txtMyAnser.TextLength.ToString() + " از 1024";
            // Re-shows the counter if it has been hidden. Its designer AutoCloseTimeout is 2.
            if(!warTextSize.Visible)
                warTextSize.Visible = true;
        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            // Opens the column chooser for the user task grid. When the dialog reports a change,
            // visibility is re-read from the INI settings.
            FVisibleColumns ff = new FVisibleColumns(FVisibleColumns.SelColVis.UserTaskGrid);
            ff.ShowDialog();
            if (ff.changing)
                LoadColumnVsible();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Opens the report on the user's own tasks as a modal dialog.
            FRepMyTask _ff=new FRepMyTask();
            _ff.ShowDialog();
        }
    }
}
