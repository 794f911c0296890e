/*
 * Manages user accounts in a grid with an edit panel. Load fills the type and province lookup
 * lists, then FillUsers binds all users to the grid through bsUsers. ShowUser copies the current
 * row into the edit controls. btnNew clears the controls, and btnSave validates, checks that the
 * user name is unique, then inserts or updates the row and reloads the grid. editId is the shared
 * state that decides between insert and update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FNewUser : Form
    {
        /// <summary>
        /// false: the administrator manages the users (FMain, the only caller, opens it so)
        /// </summary>
        public readonly bool SelectMode;
        private int editId = 0; // 0: a new user
        private DataTable dtUsers = new DataTable();

        public FNewUser(bool selectMode)
        {
            InitializeComponent();
            SelectMode = selectMode;
            // Without this the grid would add a column for every field of the user query, not just
            // the columns set up on it.
            gridUsers.AutoGenerateColumns = false;
        }

        private void FNewUser_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dataBase = new DBClass();
                // No ValueMember is set, so the type is handled by its title text. ShowUser
                // matches it by TitleType text, and btnSave stores comType.Text.
                comType.DataSource = dataBase.get_table("select idType, TitleType from TTypeUser order by TitleType", false, 30);
                comType.DisplayMember = "TitleType";
                comOstan.DataSource = dataBase.get_table("select IdOs, OsName from TOstan order by IdOs", false, 30);
                comOstan.DisplayMember = "OsName";
                // The province, unlike the type, is saved through SelectedValue (IdOs), but
                // ShowUser still selects it by OsName.
                comOstan.ValueMember = "IdOs";
                // FillUsers must run first because ShowUser reads the current row of bsUsers.
                FillUsers();
                ShowUser(null, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resets the cursor here because the reset inside the try is skipped when a call
                // throws.
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FillUsers()
        {
            // The left join keeps users whose IdOs matches no province; their OsName comes back
            // null.
            dtUsers = new DBClass().get_table("select U.idd, U.FLname, U.UName, U.isAdmin, U.Flag, U.TitleType, U.IdOs, O.OsName, U.ftppath" +
                " from TUser U left join TOstan O on O.IdOs = U.IdOs order by U.FLname", false, 30);
            bsUsers.DataSource = dtUsers;
            gridUsers.DataSource = bsUsers;
        }

        /// <summary>
        /// نمایش کاربر جاری برای ویرایش
        /// </summary>
        private void ShowUser(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty, so nothing is shown and editId keeps its
            // value.
            if (bsUsers.Position < 0 || bsUsers.Position >= bsUsers.Count) return;
            DataRowView r = (DataRowView)bsUsers[bsUsers.Position];
            // Setting editId here makes a later Save update this row instead of inserting.
            editId = Convert.ToInt32(r["idd"]);
            txtFLname.Text = r["FLname"].ToString();
            txtUName.Text = r["UName"].ToString();
            txtPass.Text = ""; // only a hash is kept: an empty password keeps the user's own
            txtFtp.Text = r["ftppath"].ToString();
            chAdmin.Checked = Convert.ToBoolean(r["isAdmin"]);
            chActive.Checked = Convert.ToBoolean(r["Flag"]);
            // FindStringExact gives -1 when no item matches, which leaves the combo with no
            // selection.
            comType.SelectedIndex = comType.FindStringExact(r["TitleType"].ToString());
            comOstan.SelectedIndex = comOstan.FindStringExact(r["OsName"].ToString());
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With editId at 0, the next Save inserts a new row.
            editId = 0;
            txtFLname.Text = txtUName.Text = txtPass.Text = txtFtp.Text = "";
            chAdmin.Checked = false;
            chActive.Checked = true;
            comType.SelectedIndex = -1;
            comOstan.SelectedIndex = -1;
            txtFLname.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string uname = txtUName.Text.Trim();
            // A password is required only for a new user. On edit, an empty password becomes
            // DBNull, and isnull(@Pass, Pass) keeps the stored hash.
            if (txtFLname.Text.Trim().Length == 0 || uname.Length == 0 || (txtPass.Text.Length == 0 && editId == 0))
            {
                MessageBoxEx.Show("نام و نام خانوادگی، نام کاربری و کلمه عبور را وارد کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool taken;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();
                    // Excludes the edited row itself. Renaming user 5 to a name held by user 7
                    // counts 1, so it is taken.
                    SqlCommand cmd = new SqlCommand("select count(*) from TUser where UName = @UName and idd <> @idd", conn);
                    cmd.Parameters.AddWithValue("@idd", editId);
                    cmd.Parameters.AddWithValue("@UName", uname);
                    taken = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                    if (!taken)
                    {
                        // Reuses the command, so @idd and @UName stay bound. The insert simply
                        // ignores @idd.
                        cmd.CommandText = editId == 0
                            ? "insert into TUser(FLname, UName, Pass, isAdmin, Flag, TitleType, IdOs, ftppath) values (@FLname, @UName, @Pass, @isAdmin, @Flag, @TitleType, @IdOs, @ftppath)"
                            : "update TUser set FLname = @FLname, UName = @UName, Pass = isnull(@Pass, Pass), isAdmin = @isAdmin, Flag = @Flag, TitleType = @TitleType, IdOs = @IdOs, ftppath = @ftppath where idd = @idd";
                        cmd.Parameters.AddWithValue("@FLname", txtFLname.Text.Trim());
                        cmd.Parameters.AddWithValue("@Pass", txtPass.Text.Length > 0 ? (object)PublicClass.HashPassword(txtPass.Text) : DBNull.Value);
                        cmd.Parameters.AddWithValue("@isAdmin", chAdmin.Checked);
                        cmd.Parameters.AddWithValue("@Flag", chActive.Checked);
                        cmd.Parameters.AddWithValue("@TitleType", comType.SelectedIndex < 0 ? (object)DBNull.Value : comType.Text);
                        cmd.Parameters.AddWithValue("@IdOs", comOstan.SelectedIndex < 0 ? DBNull.Value : comOstan.SelectedValue);
                        cmd.Parameters.AddWithValue("@ftppath", txtFtp.Text.Trim());
                        cmd.ExecuteNonQuery();
                    }
                }
                // The taken flag carries the outcome out of the using block, so the grid reload
                // runs after the connection is released.
                if (!taken)
                {
                    FillUsers();
                    // Reselects by the unique user name, since a new row's idd is not known here.
                    // A -1 from Find is caught by ShowUser's guard.
                    bsUsers.Position = bsUsers.Find("UName", uname);
                    ShowUser(null, null);
                }
                this.Cursor = Cursors.Default;
                if (taken) MessageBoxEx.Show("این نام کاربری قبلا ثبت شده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing drops any edits that were not saved with btnSave.
            Close();
        }
    }
}
