/*
 * Lets the current operator build a list of users across two grids: the left grid lists active
 * users not yet picked, and the right grid lists the users picked so far. The picked set lives in
 * the TMP_SelUSer table, keyed by ActUser = PublicClass.idUser. Each add, remove or team import
 * writes there first and then updates the grids. The constructor seeds that table from the
 * caller's ids and task group, Load fills the type combo and both grids, and buttonX1 reads the
 * table back into SelUserId and selUsers. The caller reads those public fields and Selected after
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Management;
using Microsoft.Win32;
using DevComponents.DotNetBar.Controls;
using System.Linq;

namespace TaskManagerAdmin
{
    public partial class FSelectUser : Form
    {
        /// <summary>
        /// Turns lsSelUrs into a comma list for InitUser's IN clause: [3, 7] gives "3,7," and
        /// becomes "3,7" once the trailing comma is cut. SelUserId starts with the same ids, so
        /// they are still there if the form is closed without buttonX1 or buttonX2.
        /// </summary>
        public FSelectUser(long idtask, long GrpIndex, List<int> lsSelUrs)
        {
            InitializeComponent();
            SelUserId.AddRange(lsSelUrs);
            idTask = idtask;
            idusers = "";
            grp_index = GrpIndex;
            if (lsSelUrs.Count > 0)
            {
                for(int i=0;i<lsSelUrs.Count;i++)
                {
                    idusers += lsSelUrs[i].ToString() + ",";
                }
                if (idusers.Length > 0)
                    idusers = idusers.Substring(0, idusers.Length - 1);

            }
            // InitUser has to run here, before Load, because Load's FillUsers and FillTMPUser read
            // the table it resets. idusers is cleared afterwards because only InitUser uses it.
            InitUser();
            idusers = "";
        }
        /// <summary>
        /// Comma-separated ids passed in by the caller; it is non-empty only while the constructor
        /// runs.
        /// </summary>
        string idusers = "";
        /// <summary>
        /// A positive value switches on the task-group filter in InitUser.
        /// </summary>
        long idTask = 0;
        /// <summary>
        /// The value matched against TaskUser.GrpIndex when InitUser seeds the table.
        /// </summary>
        long grp_index = 0;

        private void FSelectUser_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FillTypeUser();
                FillUsers();
                FillTMPUser();
                // The two handlers are called directly so the status counters show the sizes of
                // the freshly bound lists.
                bsUsers_PositionChanged(null, null);
                bsTrmpUser_PositionChanged(null, null);
            }
            finally
            {
                // The finally block restores the cursor even when FillTypeUser throws, since that
                // method has no handler of its own.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Local copy of this operator's TMP_SelUSer rows with Sel=1, bound to gridSelUsers through
        /// bsTrmpUser. DoSel and btnAddOne_Click edit it in place instead of reloading it.
        /// </summary>
        private DataTable dtTmpUser = new DataTable();

  

        #region Fill Data

        DataTable dtTypeUser = new DataTable("typeuser");
        /// <summary>
        /// پرکردن تیپ های کاربران
        /// </summary>
        private void FillTypeUser()
        {
            // Errors here are not caught and go up to FSelectUser_Load. Clear() empties the
            // previous table, which is then replaced by the one get_table returns. Binding
            // comTypeUser can raise SelectedIndexChanged, which calls FillUsers.
            DBClass dataBase = new DBClass();
            dtTypeUser.Clear();
            dtTypeUser = dataBase.get_table("SELECT [idType],[TitleType] FROM [TTypeUser]", false, 30);
            bsTypeUser.DataSource = dtTypeUser;
            comTypeUser.DataSource = bsTypeUser;
            comTypeUser.DisplayMember = "TitleType";
            comTypeUser.ValueMember = "idType";
        }

        DataTable dtAllUser = new DataTable("user");
        /// <summary>
        /// پرکردن لیست کاربران
        /// </summary>
        private void FillUsers()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dataBase = new DBClass();
                // Lists active users (Flag=1) minus those already in this operator's temp table,
                // whatever their Sel value. The type filter is added only when chUserGroup is
                // checked and a type row is current, and it matches the combo text against
                // TitleType. The search adds a substring match: "Ali" becomes And FLname Like
                // N'%Ali%'. Single quotes are doubled so the text stays inside the literal.
                string strSql = "SELECT  [idd],[FLname] FROM  [TUser] where Flag=1 and [idd] Not in(select T.iduser from TMP_SelUSer T where T.ActUser=" + PublicClass.idUser.ToString() + ")" +
                    ((chUserGroup.Checked && bsTypeUser.Count > 0 && bsTypeUser.Position > -1) ? " And TitleType=N'" + comTypeUser.Text.Replace("'", "''") + "'" : "") +
                    ((txtSrch.Text.Length > 0) ? " And FLname Like N'%" + txtSrch.Text.Replace("'", "''") + "%'" : "");
                dtAllUser = dataBase.get_table(strSql, true, 30);

                // Rebinding replaces the grid contents entirely, so any earlier position in
                // bsUsers is lost.
                bsUsers.DataSource = dtAllUser;
                gridUsers.DataSource = bsUsers;
                
                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// حذف و ثبت اطلاعات اولیه جدول موقت
        /// </summary>
        private void InitUser()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dataBase = new DBClass();
                // Wipes this operator's earlier rows first, so each opening of the form starts
                // from the caller's input and not from leftovers. Rows are inserted, each with
                // Sel=1, only when a task or an id list is given. The two filters are joined with
                // And, so when both are set only users in the task group and in the list are kept.
                // idd 0 is excluded in every case.
                string strSql = "delete from TMP_SelUSer where ActUser=" + PublicClass.idUser.ToString() + ";";
                if (idTask > 0 || idusers.Length > 0)
                {
                    strSql += " insert into TMP_SelUSer(ActUser,iduser,FLname,Sel) select " + PublicClass.idUser.ToString() + ",[idd],[FLname],1 from [TUser] where idd<>0 " +
                        ((idTask > 0) ? " And idd in(select T.idUser from TaskUser T where T.GrpIndex=" + grp_index.ToString() + ")" : "") +
                        ((idusers.Length > 0) ? " And idd in(" + idusers + ")" : "");
                }
                dataBase.RunCommand(strSql, true, 30);

                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// پرکردن کاربران انتخاب شده
        /// </summary>
        private void FillTMPUser()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dataBase = new DBClass();
                // Only Sel=1 rows are loaded, so a row switched off by DoSel drops out of the grid
                // on the next reload but stays in the table.
                string strSql = "SELECT [iduser],[FLname],[Sel] FROM [TMP_SelUSer] where ActUser=" + PublicClass.idUser.ToString() + " And Sel=1";
                dtTmpUser = dataBase.get_table(strSql, false, 30);
                bsTrmpUser.DataSource = dtTmpUser;
                gridSelUsers.DataSource = bsTrmpUser;
                
                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Controls Event
        private void DoSel()
        {
            // Toggles the Sel flag of the current right-hand row, first in the database and then
            // in dtTmpUser, so the grid needs no reload. The new value comes from the bound row: a
            // true Sel writes 0 and a false one writes 1. It is reached only through F3 in the
            // search box.
            if (bsTrmpUser.Count == 0 || bsTrmpUser.Position < 0)
                return;
            DBClass dataBase = new DBClass();
            string strSql = "update TMP_SelUSer set Sel=" + ((Convert.ToBoolean(((DataRowView)gridSelUsers.CurrentRow.DataBoundItem)["Sel"])) ? "0" : "1") +
                            " where ActUser=" + PublicClass.idUser.ToString() + " And iduser=" + gridSelUsers.CurrentRow.Cells["Ciduser_"].Value.ToString();
            dataBase.RunCommand(strSql, false, 30);
            
            // The matching dtTmpUser row is found by its iduser through FindIndex.
            int RowIndex = FindIndex(Convert.ToInt32(gridSelUsers.CurrentRow.Cells["Ciduser_"].Value));
            bool bsel = Convert.ToBoolean(dtTmpUser.Rows[RowIndex]["Sel"]);
            bsel = !bsel;
            dtTmpUser.Rows[RowIndex]["Sel"] = bsel;
            // AcceptChanges marks the edited row as unchanged, so the table holds no pending
            // change for the toggled value.
            dtTmpUser.AcceptChanges();

        }
        /// <summary>
        /// Scans dtTmpUser in order for the first row whose iduser matches. The loop ends as soon
        /// as result is set, and -1 is returned when no row matches.
        /// </summary>
        int FindIndex(int iduser)
        {
            int result=-1;
            for(int i=0;result==-1 && i<dtTmpUser.Rows.Count;i++)
            {
                if (Convert.ToInt32(dtTmpUser.Rows[i]["iduser"]) == iduser)
                {
                    result = i;
                }
            }
            return result;
        }
        
        private void chUserGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The type combo is usable only while filtering by group. Unchecking also drops the
            // type filter, because FillUsers tests chUserGroup.Checked.
            comTypeUser.Enabled = chUserGroup.Checked;
            FillUsers();
        }

        private void comTypeUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillUsers();
        }

        private void btnSrch_Click(object sender, EventArgs e)
        {
            FillUsers();
        }

        private void txtSrch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move through the right-hand selected list, not the search results, so a
            // row can be picked for F3 without leaving the search box. Up moves only from above
            // position 0, and Down only from below Count-1.
            if(e.KeyCode==Keys.Up)
            {
                if (bsTrmpUser.Count > 0 && bsTrmpUser.Position > 0)
                {
                    bsTrmpUser.Position -= 1;
                }
            }
            else if(e.KeyCode==Keys.Down)
            {
                if (bsTrmpUser.Count > 0 && bsTrmpUser.Position < bsTrmpUser.Count - 1)
                    bsTrmpUser.MoveNext();
            }
            else if(e.KeyCode==Keys.Return)
            {
                // Enter goes through the button, so the key and a mouse click run the same
                // btnSrch_Click.
                btnSrch.PerformClick();
            }
            else if(e.KeyCode==Keys.F3)
            {
                DoSel();
            }
        }

        private void bsTrmpUser_PositionChanged(object sender, EventArgs e)
        {
            // Shows a 1-based position and the row count: position 0 in a list of 5 shows 1 and 5
            // joined by the literal. An empty list, or no current row, shows the zero text.
            if (bsTrmpUser.Count > 0 && bsTrmpUser.Position > -1)
                lselPos.Text = (bsTrmpUser.Position + 1).ToString() + " از " + bsTrmpUser.Count.ToString();
            else
                lselPos.Text = "0 از 0";
        }

        #endregion

        /// <summary>
        /// Results for the caller: the picked names joined by '-', the picked ids, and whether
        /// buttonX1 closed the form.
        /// </summary>
        public string selUsers="";
        public List<int> SelUserId = new List<int>();
        public bool Selected=false;
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DBClass dataBase = new DBClass();
                // The result is read from the database rather than from the grid, so it includes
                // team imports and leaves out rows with Sel=0.
                string strSql = "select iduser,Flname from TMP_SelUSer where ActUser=" + PublicClass.idUser.ToString() + " And Sel=1";
                DataTable dtSel = dataBase.get_table(strSql, false, 30);
                this.Cursor = Cursors.Default;
                if (dtSel != null && dtSel.Rows.Count > 0)
                {
                    SelUserId.Clear();
                    selUsers = "";
                    for (int i = 0; i < dtSel.Rows.Count; i++)
                    {
                        SelUserId.Add(Convert.ToInt32(dtSel.Rows[i]["iduser"]));
                        // Names are joined with '-': A, B, C gives "A-B-C-", and the last dash is
                        // then cut to leave "A-B-C".
                        selUsers += dtSel.Rows[i]["Flname"].ToString() + "-";
                    }
                    if (selUsers.Length > 0)
                        selUsers = selUsers.Substring(0, selUsers.Length - 1);
                    Selected = true;
                    this.Close();
                }
                else
                {
                    // With no selected rows a warning is shown and the form stays open; SelUserId
                    // and selUsers keep their earlier values.
                    this.Cursor = Cursors.Default;
                    DevComponents.DotNetBar.MessageBoxEx.Show("اطلاعات افراد انتخاب شده در دسترس نمی باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("دریافت اطلاعات از سرور با خطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // buttonX2 clears the results, including the ids passed to the constructor, so the
            // caller sees Selected false and an empty list.
            selUsers = "";
            SelUserId.Clear();
            Selected = false;
            this.Close();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {

            // FSelTeam runs modally. Its selGrpId list becomes a comma string ([2, 5] gives
            // "2,5"), which is passed to SelecUserByTeam for this operator.
            FSelTeam fst = new FSelTeam();
            fst.ShowDialog();
            if (fst.selGrpId.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                List<int> lst = fst.selGrpId;
                string strTeamId = "";
                for (int i = 0; i < lst.Count; i++)
                {
                    strTeamId += lst[i].ToString() + ",";
                }
                if (strTeamId.Length > 0)
                    strTeamId = strTeamId.Substring(0, strTeamId.Length - 1);
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DBClass dataBase = new DBClass();
                    string strsql = "execute SelecUserByTeam  @ActUser=" + PublicClass.idUser.ToString() + ", @strTeamId='" + strTeamId + "'";
                    int intReturn = dataBase.RunCommand(strsql, true, 30);

                    this.Cursor = Cursors.Default;

                    // A positive count from RunCommand is treated as success, and only the
                    // right-hand list is reloaded. The left list keeps its rows until FillUsers
                    // next runs.
                    if (intReturn > 0)
                    {
                        FillTMPUser();
                    }
                    else
                        DevComponents.DotNetBar.MessageBoxEx.Show("عملیات در سرور با خطا متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    DevComponents.DotNetBar.MessageBoxEx.Show("دریافت اطلاعات از سرور با خطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The dialog is disposed whether or not teams were chosen.
            fst.Dispose();
        }

        /// <summary>
        /// Also handles double-clicks on gridUsers. When the user is already in bsTrmpUser nothing
        /// is inserted; the right grid jumps to that row and a duplicate warning is shown.
        /// </summary>
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            if (bsUsers.Count > 0 && bsUsers.Position > -1)
            {
                int iduser = Convert.ToInt32(gridUsers.CurrentRow.Cells["Cidd"].Value);
                int i= bsTrmpUser.Find("iduser", iduser);
                if (i == -1)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        DBClass dataBase = new DBClass();
                        // The NOT IN guard adds nothing when the user is already in the temp
                        // table, even with Sel=0 and so missing from the grid. res is then 0 and
                        // the server warning is shown.
                        string strInsert = "insert into TMP_SelUSer(ActUser,iduser,FLname,Sel) select " +
                            PublicClass.idUser.ToString() + ",U.[idd],U.[FLname],1 from [TUser] U where U.idd=" + iduser.ToString() +
                            " And U.idd not in(select T.iduser from TMP_SelUSer T where T.ActUser=" + PublicClass.idUser.ToString() + ")";

                        int res = dataBase.RunCommand(strInsert, true, 30);
                        this.Cursor = Cursors.Default;
                        if (res > 0)
                        {
                            // On success the grids are patched locally rather than reloaded: the
                            // new row is appended to dtTmpUser and made current, and the user is
                            // removed from bsUsers.
                            DataRow newrow = dtTmpUser.NewRow();
                            newrow["iduser"] = iduser;
                            newrow["FLname"] = gridUsers.CurrentRow.Cells["CFLname"].Value.ToString();
                            newrow["Sel"] = true;
                            dtTmpUser.Rows.Add(newrow);
                            bsTrmpUser.MoveLast();
                            bsUsers.Remove(gridUsers.CurrentRow.DataBoundItem);
                            // The counters are refreshed by direct calls so they show the new
                            // counts after a row is removed from one list and appended to the
                            // other.
                            bsUsers_PositionChanged(null, null);
                            bsTrmpUser_PositionChanged(null, null);

                        }
                        else
                            DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطا در سرور متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    catch (Exception x)
                    {
                        this.Cursor = Cursors.Default;
                        DevComponents.DotNetBar.MessageBoxEx.Show("عملیات باخطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                }
                else
                {
                    bsTrmpUser.Position = i;
                    DevComponents.DotNetBar.MessageBoxEx.Show("کاربر تکراری است","اخطار",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }

            }
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if (bsUsers.Count > 0 && bsUsers.Position > -1 && gridUsers.Rows.Count>0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Collects the ids of every row in gridUsers, which holds only users matching
                    // the current filters: rows with ids 4 and 9 give "4,9".
                    string allids="";
                    for(int i=0;i<gridUsers.RowCount;i++)
                        allids += gridUsers.Rows[i].Cells["Cidd"].Value.ToString() + ",";
                    if (allids.Length > 0)
                        allids = allids.Substring(0, allids.Length - 1);
                    
                    DBClass dataBase = new DBClass();

                    string strSql = "insert into TMP_SelUSer(ActUser,iduser,FLname,Sel) select " +
                             PublicClass.idUser.ToString() + ",U.[idd],U.[FLname],1 from [TUser] U where U.idd in(" + allids + ")" +
                             " And U.idd not in(select T.iduser from TMP_SelUSer T where T.ActUser=" + PublicClass.idUser.ToString() + ")";

                    // Users already in the temp table are skipped by the NOT IN guard. If every
                    // user was skipped, res is 0 and a warning appears; on success both lists are
                    // reloaded from the database.
                    int res = dataBase.RunCommand(strSql, true, 30);
                    this.Cursor = Cursors.Default;
                    if (res > 0)
                    {
                        FillTMPUser();
                        FillUsers();
                    }
                    else
                        DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطا در سرور متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    DevComponents.DotNetBar.MessageBoxEx.Show("عملیات باخطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Also handles double-clicks on gridSelUsers. Deletes the current right-hand user from the
        /// temp table, removes it from the grid and reloads the left list, where the user reappears
        /// if it passes the current filters.
        /// </summary>
        private void btnDelOne_Click(object sender, EventArgs e)
        {
            if (bsTrmpUser.Count > 0 && bsTrmpUser.Position > -1)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DBClass dataBase = new DBClass();
                    string strDel = "delete from TMP_SelUSer where ActUser=" + PublicClass.idUser.ToString() + " And iduser=" +
                        gridSelUsers.CurrentRow.Cells["Ciduser_"].Value.ToString();
                    int res = dataBase.RunCommand(strDel, true, 30);
                    this.Cursor = Cursors.Default;
                    if (res > 0)
                    {
                        bsTrmpUser.Remove(gridSelUsers.CurrentRow.DataBoundItem);
                        FillUsers();
                    }
                    else
                        DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطا در سرور متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    DevComponents.DotNetBar.MessageBoxEx.Show("عملیات باخطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (bsTrmpUser.Count > 0 && bsTrmpUser.Position > -1)
            {
                // After confirmation, every row of this operator is deleted, including rows with
                // Sel=0, and both lists are reloaded. A res of 0 means nothing was deleted and
                // shows a warning.
                if (DevComponents.DotNetBar.MessageBoxEx.Show("آیا اطمینان دارید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        DBClass dataBase = new DBClass();
                        string strDel = "delete from TMP_SelUSer where ActUser=" + PublicClass.idUser.ToString();
                        int res = dataBase.RunCommand(strDel, true, 30);
                        this.Cursor = Cursors.Default;
                        if (res > 0)
                        {
                            FillTMPUser();
                            FillUsers();
                        }
                        else
                            DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطا در سرور متوقف شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    catch (Exception x)
                    {
                        this.Cursor = Cursors.Default;
                        DevComponents.DotNetBar.MessageBoxEx.Show("عملیات باخطای زیر متوقف شد" + Environment.NewLine + x.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }

        /// <summary>
        /// Uses the same counter format as bsTrmpUser_PositionChanged, for the left-hand list of
        /// available users.
        /// </summary>
        private void bsUsers_PositionChanged(object sender, EventArgs e)
        {
            if (bsUsers.Count > 0 && bsUsers.Position > -1)
                lusers.Text = (bsUsers.Position + 1).ToString() + " از " + bsUsers.Count.ToString();
            else
                lusers.Text = "0 از 0";
        }

    }
}
