/*
 * Maintains work groups (teams) and their members. Teams are read from TWorkGroup into a grid
 * bound through bsTeam. For the selected team, the active users (Flag = 1) are listed with a check
 * on those linked to it in TWorkGroupUser. A change of binding position refreshes the title box
 * and member list through bsTeam_PositionChanged, which FillTeams also calls after each reload.
 * Saving a title inserts or renames through Run with parameters and then reloads and reselects the
 * team. Deleting removes the team's links before the team, and saving members replaces the current
 * team's links to active users with the checked ones in one batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FUserWorkGroup : Form
    {
        /// <summary>
        /// Last loaded team table; FillTeams replaces it each time and points bsTeam at the new
        /// one.
        /// </summary>
        private DataTable dtTeam = new DataTable();

        public FUserWorkGroup()
        {
            InitializeComponent();
            // The grid shows only the columns defined for it, not one per column of the bound
            // table.
            gridTeams.AutoGenerateColumns = false;
        }

        private void FUserWorkGroup_Load(object sender, EventArgs e)
        {
            FillTeams();
        }

        private DataRowView Current
        {
            // Null when the list is empty (position -1) or the position lies outside the rows.
            get { return bsTeam.Position > -1 && bsTeam.Position < bsTeam.Count ? (DataRowView)bsTeam[bsTeam.Position] : null; }
        }

        private int CurrentId
        {
            // 0 stands for no selection; the handlers treat it as nothing to act on, and Save
            // treats it as a new team.
            get { return Current == null ? 0 : Convert.ToInt32(Current["idGroup"]); }
        }

        private void ShowError(Exception ex)
        {
            // The catch blocks skip the lines that restore the cursor, so it is reset here.
            this.Cursor = Cursors.Default;
            MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void FillTeams()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dtTeam = new DBClass().get_table("select idGroup, TitleGroup from TWorkGroup order by TitleGroup", false, 30);
                bsTeam.DataSource = dtTeam;
                gridTeams.DataSource = bsTeam;
                // Called directly so the title box and member list follow the reloaded table
                // whether or not the position changed.
                bsTeam_PositionChanged(null, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void bsTeam_PositionChanged(object sender, EventArgs e)
        {
            txtTitle.Text = Current == null ? "" : Current["TitleGroup"].ToString();
            FillMembers();
        }

        /// <summary>
        /// کاربران فعال، اعضای تیم جاری تیک خورده
        /// </summary>
        private void FillMembers()
        {
            // Cleared before the check below, so with no team selected the member list stays
            // empty.
            gridMembers.Rows.Clear();
            if (CurrentId == 0) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Member counts the links between the user and the current team; any count above 0
                // checks the row.
                DataTable dt = new DBClass().get_table("select U.idd, U.FLname, (select count(*) from TWorkGroupUser W where W.idGroup = " + CurrentId.ToString() +
                    " and W.idUser = U.idd) as Member from TUser U where U.Flag = 1 order by U.FLname", false, 30);
                foreach (DataRow r in dt.Rows)
                    gridMembers.Rows.Add(Convert.ToInt32(r["Member"]) > 0, r["FLname"], r["idd"]);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// اجرای دستور با عنوان و شناسه تیم
        /// </summary>
        private bool Run(string sql, string title, int idGroup)
        {
            try
            {
                // Both parameters are always bound, even when the statement uses only one; returns
                // false after showing the error so callers skip the reload.
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    cmd.Parameters.AddWithValue("@Title", title);
                    cmd.Parameters.AddWithValue("@idGroup", idGroup);
                    cmd.ExecuteNonQuery();
                }
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// idGroup = 0 تیم جدید، وگرنه تغییر نام
        /// </summary>
        private void Save(int idGroup)
        {
            string title = txtTitle.Text.Trim();
            // Index of the first team with this title, or -1. Renaming team 5 to its own title
            // finds team 5 itself, so no duplicate warning; a new team (idGroup 0) with a title
            // already listed always gets one.
            int i = bsTeam.Find("TitleGroup", title);
            if (title.Length == 0)
                MessageBoxEx.Show("عنوان تیم را وارد کنید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (i >= 0 && Convert.ToInt32(((DataRowView)bsTeam[i])["idGroup"]) != idGroup)
                MessageBoxEx.Show("این عنوان قبلا ثبت شده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (Run(idGroup == 0 ? "insert into TWorkGroup(TitleGroup) values (@Title)"
                : "update TWorkGroup set TitleGroup = @Title where idGroup = @idGroup", title, idGroup))
            {
                FillTeams();
                // The duplicate check keeps titles distinct, so finding the title selects the
                // saved team.
                bsTeam.Position = bsTeam.Find("TitleGroup", title);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Save(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no team selected the button does nothing.
            if (CurrentId > 0) Save(CurrentId);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Goes on only with a selected team and a Yes answer.
            if (CurrentId == 0 || MessageBoxEx.Show("آیا اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Links are deleted before the team in the same batch, so no link to the removed team
            // remains; the empty title is bound but unused.
            if (Run("delete from TWorkGroupUser where idGroup = @idGroup; delete from TWorkGroup where idGroup = @idGroup", "", CurrentId))
                FillTeams();
        }

        private void btnSaveMembers_Click(object sender, EventArgs e)
        {
            if (CurrentId == 0) return;
            // Commits a check box still being edited, so the last click is in the cell's Value.
            gridMembers.EndEdit();
            string ids = "";
            foreach (DataGridViewRow r in gridMembers.Rows)
                if (Convert.ToBoolean(r.Cells["CSel"].Value)) ids += "," + r.Cells["Cidd"].Value.ToString();
            string id = CurrentId.ToString();
            // Only links to active users are deleted, so links of users not listed in the grid
            // survive. With nothing checked, the insert is left out and the team keeps no active
            // members. The insert selects from TUser, so only ids found there are added.
            string strSql = "delete from TWorkGroupUser where idGroup = " + id + " and idUser in (select idd from TUser where Flag = 1);" +
                (ids.Length > 0 ? " insert into TWorkGroupUser(idGroup, idUser) select " + id + ", idd from TUser where idd in (" + ids.Substring(1) + ")" : "");
            try
            {
                this.Cursor = Cursors.WaitCursor;
                new DBClass().RunCommand(strSql, true, 30);
                this.Cursor = Cursors.Default;
                // Reached only when the command succeeded.
                MessageBoxEx.Show("اعضای تیم ثبت شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
