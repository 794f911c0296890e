/*
 * Attaches a local file to a task. btnOk_Click uploads the file to the attachment folder on the
 * FTP server under a new unique name, then inserts a row with the title and the stored name. That
 * row goes into TaskFiles when the task already has an id or a group, and into tmp_TaskFiles
 * otherwise. On success chageListFile is set and the dialog closes with OK; on failure a message
 * is shown and the dialog stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// پیوست یک فایل به کار: ارسال به FTP با نام یکتا و ثبت آن برای گروه کار
    /// (یا برای کار در حال ایجاد در tmp_TaskFiles تا ذخیره کار)
    /// </summary>
    public partial class FAttachFile : Form
    {
        /// <summary>
        /// idd and grpIndex decide where the record goes; when both are zero or negative, the task
        /// is treated as not yet saved.
        /// </summary>
        public FAttachFile(string smallDesc, long idd, long grpIndex, string userName, int userId)
        {
            InitializeComponent();
            currIdd = idd;
            currGrpIndex = grpIndex;
            currUserName = userName ?? "";
            currUserId = userId;
            lTaskTitle.Text = smallDesc;
            lUserName.Text = currUserName;
        }

        private readonly long currIdd;
        private readonly long currGrpIndex;
        private readonly string currUserName;
        private readonly int currUserId;
        public bool chageListFile = false;

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            txtFilePath.Text = openFileDialog1.FileName;
            // The title defaults to the file name without its extension unless the user typed one.
            if (txtTitle.Text.Trim().Length == 0)
                txtTitle.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string path = txtFilePath.Text.Trim();
            if (path.Length == 0 || !File.Exists(path))
            {
                MessageBoxEx.Show("لطفا فایل مورد نظر را انتخاب کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The same fallback applies if the title was cleared after browsing.
            string title = txtTitle.Text.Trim().Length > 0 ? txtTitle.Text.Trim() : Path.GetFileNameWithoutExtension(path);
            // The stored name is a 32-digit hex GUID plus the original extension, so two uploads
            // of report.pdf get different names that both end in .pdf.
            string atFileName = Guid.NewGuid().ToString("N") + Path.GetExtension(path);
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(PublicClass.ftppath.TrimEnd('/') + "/" + PublicClass.AttachFolder + "/" + atFileName);
                req.Method = WebRequestMethods.Ftp.UploadFile;
                req.Credentials = new NetworkCredential(PublicClass.AttachUser, PublicClass.AttachPass);
                req.UseBinary = true;
                using (Stream rs = req.GetRequestStream())
                using (FileStream fs = File.OpenRead(path))
                    fs.CopyTo(rs);
                // Reading the response finishes the upload and surfaces any server error before a
                // row is inserted.
                using (req.GetResponse()) { }

                bool savedTask = currIdd > 0 || currGrpIndex > 0;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("", conn))
                {
                    conn.Open();
                    long grp = currGrpIndex;
                    // When only the task id is known, the group is read from TaskList.
                    if (savedTask && grp <= 0)
                    {
                        cmd.CommandText = "select GrpIndex from TaskList where idd=" + currIdd.ToString();
                        grp = Convert.ToInt64(cmd.ExecuteScalar());
                    }
                    cmd.CommandText = savedTask
                        ? "insert into TaskFiles(GrpIndex, TileFile, AtFileName, attachUserId, AttachBy) values (@GrpIndex, @TileFile, @AtFileName, @attachUserId, @AttachBy)"
                        : "insert into tmp_TaskFiles(TileFile, AtFileName, attachUserId, AttachBy) values (@TileFile, @AtFileName, @attachUserId, @AttachBy)";
                    // Every parameter is bound for both statements; the tmp_TaskFiles insert
                    // simply leaves @GrpIndex out of its text.
                    cmd.Parameters.Add("@GrpIndex", SqlDbType.BigInt).Value = grp;
                    cmd.Parameters.Add("@TileFile", SqlDbType.NVarChar, 200).Value = title;
                    cmd.Parameters.Add("@AtFileName", SqlDbType.NVarChar, 200).Value = atFileName;
                    cmd.Parameters.Add("@attachUserId", SqlDbType.Int).Value = PublicClass.idUser;
                    cmd.Parameters.Add("@AttachBy", SqlDbType.NVarChar, 100).Value = currUserName;
                    cmd.ExecuteNonQuery();
                }
                this.Cursor = Cursors.Default;
                // Tells the caller to reload its file list.
                chageListFile = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
