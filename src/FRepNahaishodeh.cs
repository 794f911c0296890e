/*
 * Lets the user filter finished tasks and shows the results in a grid. On load it fills the user
 * lists and applies saved column visibility; the report itself runs only on the button click.
 * FillUser loads every user into the performer combo and copies only admin users into dtCreator
 * for the creator combo. FillReport turns the enabled filters into a call to the GetFinishReport
 * procedure. It binds the returned table through bsReports to the grid and the two description
 * boxes, while bsReports position changes update the row counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FRepNahaishodeh : Form
    {
        /// <summary>
        /// Replaced by a new table on each FillReport, so binding it again afterwards is required.
        /// </summary>
        private DataTable dtReport = new DataTable("Report");
        DataTable dtCreator = new DataTable("creator");
        DataTable dtUser = new DataTable("user");
        public FRepNahaishodeh()
        {
            InitializeComponent();
            // The schema is set once here because FillUser only clears rows and adds new ones by
            // these column names.
            dtCreator.Columns.Add("idd", typeof(int));
            dtCreator.Columns.Add("FLname", typeof(string));
        }

        private void FillUser()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dtUser.Clear();
                dtCreator.Rows.Clear();
                DBClass DB = new DBClass();
                dtUser = DB.get_table("SELECT [idd],[FLname],isnull(isAdmin,0)as isAdmin FROM [TUser] order by FLname ", false);
                bsUsers.DataSource = dtUser;
                comGetUser.DataSource = bsUsers;
                comGetUser.DisplayMember = "FLname";
                comGetUser.ValueMember = "idd";
                // The query turns a null isAdmin into 0, so Convert.ToBoolean never receives
                // DBNull; only users with a true value become selectable creators.
                for (int i = 0; i < dtUser.Rows.Count; i++)
                    if (Convert.ToBoolean(dtUser.Rows[i]["isAdmin"]))
                    {
                        DataRow dr = dtCreator.NewRow();
                        dr["idd"] = Convert.ToInt32(dtUser.Rows[i]["idd"]);
                        dr["FLname"] = dtUser.Rows[i]["FLname"].ToString();
                        dtCreator.Rows.Add(dr);
                    }
                bsCreator.DataSource = dtCreator;
                comCreator.DataSource = bsCreator;
                comCreator.DisplayMember = "FLname";
                comCreator.ValueMember = "idd";
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات خواندن اطلاعات کاربران با خطای زیر متوقف شد" + Environment.NewLine + ex.Message);
            }
        }
        private void FillReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Date filter code sent to the procedure: 0 means no date filter (chDate
                // unchecked), 1 creation, 2 action, 3 end date; with chDate checked and rbRunDate
                // selected, t is 2.
                int t = 0;
                if (chDate.Checked)
                {
                    if (rbCreateDate.Checked)
                        t = 1;
                    else if (rbRunDate.Checked)
                        t = 2;
                    else if (rbEndDate.Checked)
                        t = 3;
                }
                dtReport.Rows.Clear();
                DBClass DB = new DBClass();
                // Old Text bindings must go before new ones are added, since a second binding to
                // the same property throws.
                if (txtDesc.DataBindings.Count > 0)
                    txtDesc.DataBindings.Clear();
                if (txtUserAnswer.DataBindings.Count > 0)
                    txtUserAnswer.DataBindings.Clear();
                // Each unchecked filter sends a neutral value: an empty string for type and dates,
                // 0 for user ids. A date is sent only when its text is exactly 10 characters long.
                // The creator id is read from dtCreator at bsCreator.Position, which holds only
                // while bsCreator lists dtCreator rows in their original order. Single quotes are
                // doubled in text values.
                dtReport = DB.get_table("Execute [GetFinishReport] @TypeTask='" + (chTypeTask.Checked && comTypeTask.SelectedIndex > -1 ? comTypeTask.Text.Replace("'", "''") : "") + "',@getUserId=" + (chGetUser.Checked && comGetUser.SelectedIndex > -1 ? comGetUser.SelectedValue.ToString() : "0") + ",@typeDate=" + t.ToString() + ",@DStart='" + (chDate.Checked && maz.Text.Length == 10 ? maz.Text.Replace("'", "''") : "") + "', @Dend='" + (chDate.Checked && mta.Text.Length == 10 ? mta.Text.Replace("'", "''") : "") + "',@CreatorUser=" + (chTaskCreator.Checked && bsCreator.Count > 0 && bsCreator.Position > -1 ? dtCreator.Rows[bsCreator.Position]["idd"].ToString() : "0"), false);
                bsReports.DataSource = dtReport;
                txtDesc.DataBindings.Add("Text", bsReports, "DescTask");
                txtUserAnswer.DataBindings.Add("Text", bsReports, "EndAcceptDescUser");
                gridReport.DataSource = bsReports;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات گزارش گیری با خطای زیر متوقف شد" + Environment.NewLine + ex.Message);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            FillReport();
        }

        private void FRepNahaishodeh_Load(object sender, EventArgs e)
        {
            // Preselects the first type so that checking chTypeTask always leaves a valid
            // selection.
            comTypeTask.SelectedIndex = 0;
            // Both range ends default to the system date.
            maz.Text = PublicClass.GetSystemDate();
            mta.Text = PublicClass.GetSystemDate();
            FillUser();
            ReadVisibleColumns();
        }

        /// <summary>
        /// Enables or disables the date type choice and both range boxes together with the
        /// checkbox; the designer starts it checked, so they begin enabled.
        /// </summary>
        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            rbCreateDate.Enabled = chDate.Checked;
            rbRunDate.Enabled = chDate.Checked;
            rbEndDate.Enabled = chDate.Checked;
            maz.Enabled = chDate.Checked;
            mta.Enabled = chDate.Checked;
        }

        private void chTypeTask_CheckedChanged(object sender, EventArgs e)
        {
            comTypeTask.Enabled = chTypeTask.Checked;
        }

        private void chTaskCreator_CheckedChanged(object sender, EventArgs e)
        {
            comCreator.Enabled = chTaskCreator.Checked;
        }

        private void chGetUser_CheckedChanged(object sender, EventArgs e)
        {
            comGetUser.Enabled = chGetUser.Checked;
        }

        private void bsReports_PositionChanged(object sender, EventArgs e)
        {
            // Shows a 1-based position, for example Position 4 of 12 rows gives "5 از 12"; an
            // empty list or no current row gives "0 از 0".
            if (bsReports.Count > 0 && bsReports.Position > -1)
                lcount.Text = (bsReports.Position + 1).ToString() + " از " + bsReports.Count.ToString();
            else
                lcount.Text = "0 از 0";
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            FVisibleColumns frm = new FVisibleColumns(FVisibleColumns.SelColVis.ArchiveRep);
            frm.ShowDialog();
            // Columns are reapplied only when the dialog reports a change.
            if (frm.changing)
                ReadVisibleColumns();
        }
        private void ReadVisibleColumns()
        {
            // For each listed column name, the key "A" plus that name in section Task_Manager
            // decides visibility. A value of 0 hides the column, and any other integer or a
            // missing key shows it. Each name must match a grid column Name, or the indexer
            // returns null.
            List<String> lstCols = VisibleCols_ArchiveRep.getColumns();
            string FilePath = PublicClass.IniFilePath+ "\\Task_Setting.ini";
            IniClass ini = new IniClass(FilePath);
            int value = 0;
            for (int i = 0; i < lstCols.Count; i++)
            {
                if (ini.KeyExists("A" + lstCols[i], "Task_Manager"))
                {
                    value = Convert.ToInt32(ini.Read("A" + lstCols[i], "Task_Manager"));
                    if (value == 0)
                        gridReport.Columns[lstCols[i]].Visible = false;
                    else
                        gridReport.Columns[lstCols[i]].Visible = true;
                }
                else
                    gridReport.Columns[lstCols[i]].Visible = true;
            }
        }
    }
}
