/*
 * Lists the files attached to a task group, or the current user's pending attachments when no task
 * or group is given, in a grid that can refresh, delete, open and add files. The constructors
 * record the task, group and user context, and buttonX1_Click fills the shared dtReport table from
 * SQL Server; FLstFiles_Load binds that table to the grid through bsFiles. Opening a row downloads
 * the file by FTP into PublicClass.MainFolder when no local copy exists, then hands it to the OS.
 * Whether a task or group id is positive decides which query, which delete arguments and which
 * user values are used throughout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FLstFiles : Form
    {
        /// <summary>
        /// Loads the list itself: buttonX1_Click is called here, after the context fields are set,
        /// because the query depends on them.
        /// </summary>
        public FLstFiles(string SmallDesc, long idd, Int64 grpindex, string getuserflname, int getuserid)
        {
            InitializeComponent();
            currSmallDesc = SmallDesc;
            curridtask = idd;
            currGrpIndex = grpindex;
            currgetUserFlname = getuserflname;
            currUserId = getuserid;
            // With neither id positive there is no shared group, so the delete-for-all option is
            // hidden; FLstFiles_Load sets this visibility again anyway.
            if (idd <= 0 && grpindex <= 0)
                chDelForAllUser.Visible = false;
            buttonX1_Click(null, null);
        }

        /// <summary>
        /// Takes an already fetched table and never queries the server here; the grid shows a copy,
        /// so later row removals do not touch the caller's dtFiles.
        /// </summary>
        public FLstFiles(DataTable dtFiles, char leveluser, string SmallDesc, long idd, Int64 grpindex, string getuserflname, int getuserid)
        {
            InitializeComponent();
            currSmallDesc = SmallDesc;
            curridtask = idd;
            currGrpIndex = grpindex;
            currgetUserFlname = getuserflname;
            currUserId = getuserid;
            if (idd <= 0 && grpindex <= 0)
                chDelForAllUser.Visible = false;
            
            // Copy replaces the empty "report" table from the field initializer, keeping both
            // schema and rows.
            dtReport = dtFiles.Copy();
            user_level = leveluser;
        }
        
        private int currUserId = 0;
        private Int64 currGrpIndex = 0;
        private Int64 curridtask = 0;
        private string currgetUserFlname = "";
        private string currSmallDesc = "";
        /// <summary>
        /// Updated after each load and each successful delete, so it tracks the count currently
        /// known to the form.
        /// </summary>
        public int fileCount = 0;
        public char user_level = ' ';
        /// <summary>
        /// The single table shared by the loader, the binding source and the delete handler; it is
        /// cleared and refilled in place rather than replaced.
        /// </summary>
        DataTable dtReport = new DataTable("report");
        private void FLstFiles_Load(object sender, EventArgs e)
        {
            // Only admins working inside a task or group context can delete for every user.
            chDelForAllUser.Visible = PublicClass.isadmin && (curridtask > 0 || currGrpIndex > 0);

            ldownloadPath.Text = PublicClass.MainFolder;
            bsFiles.DataSource = dtReport;
            GridFiles.DataSource = bsFiles;

            // bsFiles.Count reflects dtReport's rows, so an empty result shows the warning box
            // instead of an empty-looking grid.
            if (bsFiles.Count == 0)
            {
                warningBox1.Text = "فایلی در دسترس نمی باشد";
                warningBox1.Visible = true;
            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Requires a selected row and a Yes answer before anything is sent; Position is -1
            // when nothing is selected.
            if (bsFiles.Count > 0 && bsFiles.Position>-1 && MessageBoxEx.Show("آیا اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Non-admins may delete only rows whose hidden attachUserId column matches their
                // own id; any other row stops with a warning and no server call.
                if(!PublicClass.isadmin)
                {
                    if (Convert.ToInt32(GridFiles.CurrentRow.Cells["CattachUserId"].Value) != PublicClass.idUser)
                    {
                        MessageBoxEx.Show("شما فقط اجازه حذف فایل های پیوست شده بوسیله خودتان را دارید!", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DBClass db = new DBClass();
                    // Arguments depend on context. Inside a task or group, the row's GrpIndex is
                    // sent, and the row's owner goes as @iduser for admins while non-admins send
                    // their own id. Outside any context, @grpindex is 0 and @iduser is always the
                    // current user. @forall is 1 only for an admin who ticked the checkbox.
                    string SqlStr = "Execute  DeleteFiles @AtFileName=N'" + GridFiles.CurrentRow.Cells["CAtFileName"].Value.ToString().Replace("'", "''") + "'"+
                                                        ",@grpindex=" + ((currGrpIndex > 0 || curridtask>0) ? GridFiles.CurrentRow.Cells["CGrpIndex"].Value.ToString() : "0") +
                                                        ",@iduser=" + ((currGrpIndex > 0 || curridtask > 0) ? (PublicClass.isadmin ? GridFiles.CurrentRow.Cells["CattachUserId"].Value.ToString() : PublicClass.idUser.ToString()) : PublicClass.idUser.ToString()) +
                                                        ",@forall=" + ((PublicClass.isadmin && chDelForAllUser.Checked) ? "1" : "0");

                    // The row is dropped locally only when the command reports a positive result;
                    // zero or less leaves the grid unchanged and shows a server error.
                    int result = db.RunCommand(SqlStr, true, 30);

                    this.Cursor = Cursors.Default;
                    if (result > 0)
                    {
                        // Removing through bsFiles deletes the row from dtReport as well, so no
                        // reload is needed.
                        bsFiles.RemoveAt(bsFiles.Position);
                        fileCount = bsFiles.Count;
                        warningBox1.Text = "عملیات با موفقیت انجام شد";
                        warningBox1.Visible = true;
                    }
                    else
                        MessageBoxEx.Show("عملیات در سرور با خطا متوقف شد");

                   
                }
                catch (Exception Err)
                {
                    this.Cursor = Cursors.Default;
                    MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + Err.Message);
                }
            }
        }

        /// <summary>
        /// Opens the double-clicked row's file, fetching it first if no local copy exists.
        /// </summary>
        private void GridFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GridFiles.RowCount > 0)
            {
                bool ok = true;

                // A missing download folder triggers a folder prompt; the choice is saved to
                // Task_Setting.ini only when that file already exists.
                if (!Directory.Exists(PublicClass.MainFolder))
                {
                    System.Windows.Forms.FolderBrowserDialog browserDialog=new FolderBrowserDialog();
                    browserDialog.Description = "مسیر ثبت فایل های دانلود شده در دسترس نمی باشد,  لطفا یک پوشه را برای این عملیات در نظر بگیرید";
                    if (browserDialog.ShowDialog() == DialogResult.OK)
                    {
                        PublicClass.MainFolder = browserDialog.SelectedPath;
                        string IniPath = PublicClass.IniFilePath + "\\Task_Setting.ini";
                        if (File.Exists(IniPath))
                        {
                            IniClass myIni = new IniClass(IniPath);
                            myIni.Write("MainFolder", PublicClass.MainFolder,
                                        "Task_Manager");
                        }
                    }
                }
                // Checked again because the prompt may have been cancelled or the chosen path may
                // still be unusable.
                if (!Directory.Exists(PublicClass.MainFolder))
                {
                    MessageBoxEx.Show("مسیر ثبت فایل های دانلود شده در دسترس نمی باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                string FileAt = GridFiles.CurrentRow.Cells["CAtFileName"].Value.ToString();
                // The stored AtFileName is joined to the download folder, so it must not climb out
                // of it or be a rooted path.
                if (!IsInsideFolder(PublicClass.MainFolder, FileAt))
                {
                    MessageBoxEx.Show("نام فایل معتبر نمی باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An existing local copy is opened directly with ok still true, skipping the FTP
                // step.
                if (!File.Exists(Path.Combine(PublicClass.MainFolder, FileAt)))
                {
                    try
                    {
                        
                        this.Cursor = Cursors.WaitCursor;
                        DownloadFtpFile Dftp = new DownloadFtpFile();
                        
                        // The remote path is AttachFolder plus "/" plus the file name under
                        // PublicClass.ftppath; a non-empty ErMSg below counts as failure even if
                        // the call returned.
                        ok = Dftp.downloadFile(PublicClass.ftppath, PublicClass.AttachFolder + "/" + FileAt, PublicClass.AttachUser, PublicClass.AttachPass, Path.Combine(PublicClass.MainFolder, FileAt));
                        
                       this.Cursor = Cursors.Default;
                       if (Dftp.ErMSg.Length > 0)
                       {
                            ok = false;
                            MessageBoxEx.Show("خطای 1 =عملیات با خطای زیر متوقف شد" + Environment.NewLine + Dftp.ErMSg, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                       }
                        
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            if (PublicClass.ftppath.IndexOf(PublicClass.ServerIP) == -1)
                            {
                                string FtpPathTemp = "ftp://" + PublicClass.ServerIP + "/";
                                DownloadFtpFile Dftp = new DownloadFtpFile();
                                ok = Dftp.downloadFile(FtpPathTemp , PublicClass.AttachFolder + "/" + FileAt, PublicClass.AttachUser,
                                                                PublicClass.AttachPass, Path.Combine(PublicClass.MainFolder, FileAt));
                            
                            if (Dftp.ErMSg.Length > 0)
                            {
                                ok = false;
                                MessageBoxEx.Show("خطای 2 =عملیات با خطای زیر متوقف شد" + Environment.NewLine + Dftp.ErMSg,
                                    "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // After a clean retry the new root is kept for the session and
                                // stored in the user's TUser row, so later downloads start from
                                // it.
                                PublicClass.ftppath = FtpPathTemp;
                                DBClass db = new DBClass();
                                db.RunCommand("update TUser set ftppath='" + FtpPathTemp.Replace("'", "''") + "' where idd=" + PublicClass.idUser.ToString(), false, 30);
                                this.Cursor = Cursors.Default;
                            }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                MessageBoxEx.Show("خطای 1 =عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        catch (Exception Err)
                        {
                            ok = false;
                            this.Cursor = Cursors.Default;
                            MessageBoxEx.Show("خطای 2=عملیات با خطای زیر متوقف شد" + Environment.NewLine + Err.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }

                // Both checks are needed: ok can stay true when the first download threw and no
                // retry ran, so File.Exists decides whether anything is opened.
                if (ok && File.Exists(Path.Combine(PublicClass.MainFolder, FileAt)))
                {
                    try
                    {
                        var pro = new Process();
                        pro.EnableRaisingEvents = false;
                        pro.StartInfo.FileName = Path.Combine(PublicClass.MainFolder, FileAt);
                        // On Unix the file path is passed quoted as an argument to xdg-open, with
                        // shell execution turned off.
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            // Mono does not hand documents to the desktop: ask xdg-open
                            pro.StartInfo.Arguments = "\"" + pro.StartInfo.FileName + "\"";
                            pro.StartInfo.FileName = "xdg-open";
                            pro.StartInfo.UseShellExecute = false;
                        }
                        pro.Start();
                        // Dispose releases only this Process object; the started application keeps
                        // running.
                        pro.Dispose();
                    }
                    catch (Exception Err)
                    {
                        MessageBoxEx.Show("خطای 3=عملیات با خطای زیر متوقف شد" + Environment.NewLine + Err.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when fileName, resolved against baseFolder, lands inside that folder.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string fileName)
        {
            try
            {
                // A single trailing separator is forced so that "C:\Down" becomes "C:\Down\" and a
                // sibling such as "C:\Downloads\x" cannot pass the prefix test.
                string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Example: base "C:\Down\" with "..\x.txt" resolves to "C:\x.txt", which fails;
                // "a.pdf" resolves to "C:\Down\a.pdf", which passes. A rooted fileName replaces
                // the base entirely and so fails.
                string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
                // The comparison ignores case, as Windows paths do.
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Invalid path characters or over-long paths make GetFullPath throw, and these are
                // treated as outside the folder.
                return false;
            }
        }
        private void btnChangePath_Click(object sender, EventArgs e)
        {
            // Starts the picker at the current folder; on OK the path is written to
            // Task_Setting.ini under section Task_Manager, key MainFolder, and shown in the status
            // bar.
            System.Windows.Forms.FolderBrowserDialog browserDialog=new FolderBrowserDialog();
            browserDialog.SelectedPath = PublicClass.MainFolder;
            browserDialog.Description="تعیین مسیر ثبت فایل های پیوست";
            if (browserDialog.ShowDialog() == DialogResult.OK)
            {
                string IniPath = PublicClass.IniFilePath + "\\Task_Setting.ini";
                PublicClass.MainFolder = browserDialog.SelectedPath;
                IniClass myIni = new IniClass(IniPath);
                myIni.Write("MainFolder", browserDialog.SelectedPath, "Task_Manager");
                PublicClass.MainFolder = browserDialog.SelectedPath;
                ldownloadPath.Text = PublicClass.MainFolder;
            }
        }
        private void ldownloadPath_DoubleClick(object sender, EventArgs e)
        {
            // Opens the download folder shown in the label with the OS shell.
            System.Diagnostics.Process.Start(ldownloadPath.Text);
        }
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Outside a task or group context the new attachment is made for the logged-in user,
            // using PublicClass.FLname and idUser; otherwise the user given to the constructor is
            // used.
            FAttachFile frmFile = new FAttachFile(currSmallDesc, curridtask, currGrpIndex, !(curridtask > 0 || currGrpIndex > 0) ? PublicClass.FLname : currgetUserFlname, !(curridtask > 0 || currGrpIndex > 0) ? PublicClass.idUser : currUserId);
            frmFile.ShowDialog();
            // The list is reloaded only when the attach dialog reports a change.
            if (frmFile.chageListFile)
                buttonX1_Click(null, null);
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Rows are cleared but the table is kept, so the columns from the first fill stay
                // in place and bsFiles still points to the same object.
                if (dtReport.Rows.Count > 0)
                    dtReport.Rows.Clear();
                using (SqlConnection sqlconn = new SqlConnection(PublicClass.ConnectionString))
                {
                    sqlconn.Open();
                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.Connection = sqlconn;
                
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    // No positive task or group id means the list shows the user's pending
                    // attachments, not a group's files.
                    if (currGrpIndex <= 0 && curridtask<=0)
                    {
                        sqlcmd.CommandText = "Execute GetTempAttachedFile @userID="+PublicClass.idUser.ToString()+ ",@Flname=@Flname";
                        // The name is sent as a parameter, with an empty string when FLname is
                        // null.
                        sqlcmd.Parameters.AddWithValue("@Flname", PublicClass.FLname ?? "");
                        adapt.SelectCommand = sqlcmd;
                        adapt.Fill(dtReport);
                        // The count uses currUserId, while the list above uses PublicClass.idUser.
                        sqlcmd.CommandText = "select count(*)from [tmp_TaskFiles] where [attachUserId]=" + currUserId.ToString();
                        fileCount = Convert.ToInt32(sqlcmd.ExecuteScalar());
                    }else
                    {
                        // Only the group index selects files; @idTask is always 0. Admins pass 0
                        // as the user id, and non-admins pass the form's user.
                        sqlcmd.CommandText = "exec GetFileList @isAdmin=" + (PublicClass.isadmin ? "1" : "0") + ", @idTask=0, @grpIndex=" + currGrpIndex.ToString() + ", @idUSer=" + (PublicClass.isadmin ? "0" : currUserId.ToString());
                        adapt.SelectCommand = sqlcmd;
                        adapt.Fill(dtReport);
                        // Counts distinct file names, so one file attached for several users
                        // counts once.
                        sqlcmd.CommandText = "select count(distinct AtFileName) from [TaskFiles] where [GrpIndex]=" + currGrpIndex.ToString();
                        fileCount = Convert.ToInt32(sqlcmd.ExecuteScalar());
                    }
                    sqlconn.Close();
                    sqlcmd.Dispose();
                    adapt.Dispose();
                    sqlconn.Dispose();
                }
                // Rebinding refreshes the grid after the table is refilled; on an exception the
                // cursor is reset and the message is shown.
                bsFiles.DataSource = dtReport;
                GridFiles.DataSource = bsFiles;
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + err.Message);
            }
        }
    }
}
