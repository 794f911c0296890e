/*
 * Maintains the list of user access levels stored in TTypeUser, editing in txtTitle the title of
 * the row selected in the grid. FillTypes reloads the table and rebinds it. Save adds or renames a
 * level after checking the title, and delete first clears the level from users. Each change goes
 * through Run, and on success the list is reloaded. Users keep the level's title text in
 * TUser.TitleType, so renames and deletes update those rows too.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FUserGroup : Form
    {
        private DataTable dtType = new DataTable();

        public FUserGroup()
        {
            InitializeComponent();
            gridType.AutoGenerateColumns = false;
        }

        private void FUserGroup_Load(object sender, EventArgs e)
        {
            FillTypes();
        }

        /// <summary>
        /// The row at the binding source's position, or null when the list is empty or the position
        /// is not valid.
        /// </summary>
        private DataRowView Current
        {
            get { return bsType.Position > -1 && bsType.Position < bsType.Count ? (DataRowView)bsType[bsType.Position] : null; }
        }

        private void FillTypes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dtType = new DBClass().get_table("select idType, TitleType from TTypeUser order by TitleType", false, 30);
                bsType.DataSource = dtType;
                gridType.DataSource = bsType;
                // Called directly so that txtTitle shows the first row after every reload, or
                // stays empty when there are no rows.
                bsType_PositionChanged(null, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bsType_PositionChanged(object sender, EventArgs e)
        {
            txtTitle.Text = Current == null ? "" : Current["TitleType"].ToString();
        }

        /// <summary>
        /// اجرای دستور با عنوان و شناسه سطح دسترسی
        /// </summary>
        private bool Run(string sql, string title, int idType)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    // Binds both @Title and @idType to every statement. On error it shows the
                    // message and returns false, so the caller does not reload the list.
                    cmd.Parameters.AddWithValue("@Title", title);
                    cmd.Parameters.AddWithValue("@idType", idType);
                    cmd.ExecuteNonQuery();
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// idType = 0 سطح جدید، وگرنه تغییر نام (نوع کاربران آن سطح هم تغییر می کند)
        /// </summary>
        private void Save(int idType)
        {
            string title = txtTitle.Text.Trim();
            // Finds an existing level with this exact title. A match on the edited row itself is
            // allowed, so saving type 5 under its own title passes, while a new level (id 0) with
            // that title is refused.
            int i = bsType.Find("TitleType", title);
            // The checks run in order: empty title, duplicate, then the insert or rename. In a
            // rename the TUser update runs first, because its subquery reads the old title from
            // TTypeUser.
            if (title.Length == 0)
                MessageBoxEx.Show("عنوان را وارد کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (i >= 0 && Convert.ToInt32(((DataRowView)bsType[i])["idType"]) != idType)
                MessageBoxEx.Show("این عنوان قبلا ثبت شده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (Run(idType == 0 ? "insert into TTypeUser(TitleType) values (@Title)"
                : "update TUser set TitleType = @Title where TitleType = (select T.TitleType from TTypeUser T where T.idType = @idType); " +
                  "update TTypeUser set TitleType = @Title where idType = @idType", title, idType))
            {
                FillTypes();
                // Reselects the saved row by its title.
                bsType.Position = bsType.Find("TitleType", title);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Save(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (Current != null) Save(Convert.ToInt32(Current["idType"]));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless there is a current row and the answer is Yes.
            if (Current == null || MessageBoxEx.Show("آیا اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Users with this level have their title set to null before the level row is deleted.
            if (Run("update TUser set TitleType = null where TitleType = @Title; delete from TTypeUser where idType = @idType",
                Current["TitleType"].ToString(), Convert.ToInt32(Current["idType"])))
                FillTypes();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
