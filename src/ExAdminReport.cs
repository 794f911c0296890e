/*
 * An administrator's task report screen. The filter controls at the top are turned into one call
 * to the GetReport procedure through DBClass.get_table. The resulting table is shown in gridReport
 * through bsReports, and txtDesc shows the current row's EndAcceptDescUser. On load the form fills
 * the performer and creator combos, then applies the column visibility settings from an ini file.
 * Row buttons, double-click and link cells open other dialogs. When a dialog reports a change,
 * FillReport runs again and the previous row position is restored, clamped to the new row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Management;

namespace TaskManagerAdmin
{
    public class ExAdminReport : Form
    {
        /// <summary>
        /// Holds the latest GetReport result. Each FillReport call replaces this reference, and
        /// bsReports and gridReport are rebound to the new table.
        /// </summary>
        DataTable dtReport = new DataTable("Report");
        /// <summary>
        /// Contains only the users whose isAdmin is true, copied from dtUser. FillReport reads the
        /// creator id from this table at bsCreator.Position, so its row order must match what
        /// comCreator shows.
        /// </summary>
        DataTable dtCreator = new DataTable("creator");
        /// <summary>
        /// Replaced by the table DBClass returns on each FillUser call. It feeds comGetUser through
        /// bsUsers.
        /// </summary>
        DataTable dtUser = new DataTable("user");
        public ExAdminReport()
        {
            InitializeComponent();
            // The schema is built once here, before any FillUser call adds rows. The names idd and
            // FLname must match the ValueMember and DisplayMember set on comCreator.
            dtCreator.Columns.Add( "idd",typeof(int));
            dtCreator.Columns.Add("FLname", typeof(string));
        }

        /// <summary>
        /// Order matters. The filter combos start at index 0 ("all"), both date boxes get the
        /// system date, and the users are loaded before the column settings are applied. No report
        /// is fetched until btnRep is clicked or a dialog reports a change.
        /// </summary>
        private void ExAdminReport_Load(object sender, EventArgs e)
        {
            styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
            comStateRunTask.SelectedIndex = 0;
            comImportant.SelectedIndex = 0;
            comState.SelectedIndex = 0;
            comTypeTask.SelectedIndex = 0;
            maz.Text = PublicClass.GetSystemDate();
            mta.Text = PublicClass.GetSystemDate();
            // The form layout starts with chDate checked. Setting it to false here raises
            // chDate_CheckedChanged, which disables the date radio buttons and both date boxes.
            chDate.Checked = false;
            FillUser();
            ReadVisibleColumns();
        }

        

        /// <summary>
        /// Loads every user into the performer combo and copies the admins into dtCreator for the
        /// creator combo. Any failure is shown in a message box and leaves the cursor at its
        /// default.
        /// </summary>
        private void FillUser()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                dtUser.Clear();
                dtCreator.Rows.Clear();
                DBClass dbc = new DBClass();
                // isnull turns a NULL isAdmin into 0. Without it, Convert.ToBoolean below would
                // throw on DBNull and abort the whole load.
                dtUser = dbc.get_table("SELECT [idd],[FLname],isnull(isAdmin,0)as isAdmin FROM [TUser] order by FLname", false, 30);
                bsUsers.DataSource = dtUser;
                comGetUser.DataSource = bsUsers;
                comGetUser.DisplayMember = "FLname";
                comGetUser.ValueMember = "idd";
                // For example, 5 users of whom 2 have isAdmin=1 give dtCreator 2 rows, in the same
                // FLname order as the query.
                for(int i =0;i<dtUser.Rows.Count;i++)
                {
                    if (Convert.ToBoolean(dtUser.Rows[i]["isAdmin"]))
                    {
                        DataRow dr = dtCreator.NewRow();
                        dr["idd"] = Convert.ToInt32(dtUser.Rows[i]["idd"]);
                        dr["FLname"] = dtUser.Rows[i]["FLname"].ToString();
                        dtCreator.Rows.Add(dr);
                    }
                }
                bsCreator.DataSource = dtCreator;
                comCreator.DataSource = bsCreator;
                comCreator.DisplayMember = "FLname";
                comCreator.ValueMember = "idd";
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch(Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBoxEx.Show("عملیات خواندن اطلاعات کاربران با خطای زیر متوقف شد" + Environment.NewLine + ex.Message);
            }
        }


        /// <summary>
        /// Builds the GetReport call from the current filter controls and rebinds the grid and
        /// txtDesc to the result. On failure it shows the exception message and leaves the previous
        /// bindings cleared.
        /// </summary>
        private void FillReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // 0 means no date filter. When chDate is checked, 1, 2 and 3 select the creation,
                // action and end date from the radio buttons. rbRunDate starts checked.
                int TypeDate = 0;
                if(chDate.Checked)
                {
                    if (rbCreateDate.Checked) TypeDate = 1;
                    else if (rbRunDate.Checked) TypeDate = 2;
                    else if (rbEndDate.Checked) TypeDate = 3;
                }
                 
                if(dtReport.Rows.Count > 0) dtReport.Rows.Clear();
                // DataBindings.Add throws if Text is already bound, so the old binding must be
                // removed before the rebinding below.
                if (txtDesc.DataBindings.Count > 0) txtDesc.DataBindings.Clear(); 
                DBClass dbcon = new DBClass(); 
                // The mappings are as follows. @endState: combo index 0 becomes -1, and index n
                // becomes n-1 (1 gives 0, 2 gives 1). @TypeTask is empty for "all", otherwise the
                // item text. @flagState: index 0 gives null, 1 gives 1, 2 gives 0. @LevelTask is
                // the raw index 0 to 3. Ids and dates become 0 or empty when their checkbox is
                // off. A date is sent only when its text has 10 characters, as the 9999/99/99 mask
                // gives when fully typed. Text values have single quotes doubled.
                dtReport = dbcon.get_table("Execute [GetReport]  @endState=" + (comStateRunTask.SelectedIndex == 0 ? "-1" : (comStateRunTask.SelectedIndex - 1).ToString()) + ",@TypeTask='" + (comTypeTask.SelectedIndex > 0 ? comTypeTask.Text.Replace("'", "''") : "") + "',@getUserId=" + (chGetUser.Checked && comGetUser.SelectedIndex > -1 ? comGetUser.SelectedValue.ToString() : "0") + ",@typeDate=" + TypeDate.ToString() + ",@DStart='" + (chDate.Checked && maz.Text.Length == 10 ? maz.Text.Replace("'", "''") : "") + "', @Dend='" + (chDate.Checked && mta.Text.Length == 10 ? mta.Text.Replace("'", "''") : "") + "', @flagState=" + (comState.SelectedIndex == 0 ? "null" : comState.SelectedIndex == 1 ? "1" : "0") + ",@CreatorUser=" + (chTaskCreator.Checked && bsCreator.Count > 0 && bsCreator.Position > -1 ? dtCreator.Rows[bsCreator.Position]["idd"].ToString() : "0") + ",@LevelTask=" + (comImportant.SelectedIndex.ToString()) + ",@dirShodeh=" + (chDirshodeh.Checked ? "1" : "0") +  ",@tags='" + txttags.Text.Replace("'", "''") + "',@Withnazar=" + (chnazar.Checked ? "1": "0"), false, 30);
                bsReports.DataSource = dtReport;
                gridReport.DataSource = bsReports;
                // Binds to bsReports, not to the table, so txtDesc follows whichever grid row is
                // current.
                txtDesc.DataBindings.Add("Text", bsReports, "EndAcceptDescUser");
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("عملیات گزارش گیری با خطای زیر متوقف شد" + Environment.NewLine + ex.Message);
            }
        }

        private void btnRep_Click(object sender, EventArgs e)
        {
            FillReport();
        }

        private void chTypeTask_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chGetUser_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the combo alone does not apply the filter. FillReport also checks chGetUser
            // before it sends the selected user id.
            comGetUser.Enabled = chGetUser.Checked;
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking chDate switches all five date controls together. FillReport
            // ignores their values while chDate is unchecked.
            rbCreateDate.Enabled = chDate.Checked;
            rbRunDate.Enabled = chDate.Checked;
            rbEndDate.Enabled = chDate.Checked;
            maz.Enabled = chDate.Checked;
            mta.Enabled = chDate.Checked;
        }

        /// <summary>
        /// Opens the task dialog in its new-task form (false). The report is fetched only if the
        /// dialog sets Change.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            FNewTask FTask = new FNewTask(false);
            FTask.ShowDialog();
            if (FTask.Change) FillReport();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Requires a current row. Without one, CurrentRow below would be null.
            if (bsReports.Count > 0 && bsReports.Position > -1)
            {
                // The position is saved before the dialog opens, because FillReport replaces the
                // data source and moves the position back to the start.
                int bsPos = bsReports.Count > 0 && bsReports.Position > -1 ? bsReports.Position : -1;
                // Passes the current row's idd, GrpIndex, title and performer name with mode 'D'.
                // buttonX4 opens the same dialog with 'E'.
                FDlgDeleteTask fd = new FDlgDeleteTask(Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value), Convert.ToInt32(gridReport.CurrentRow.Cells["CGrpIndex"].Value), gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(), gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(), 'D');
                fd.ShowDialog();
                if (fd.Changing)
                {
                    FillReport();
                    if (bsPos > -1 && bsReports.Count > 0)
                    {
                        // Clamps the restored position to the new data. With bsPos 5 and only 4
                        // rows returned, the position becomes 3. With bsPos 2 and 10 rows, it
                        // stays 2.
                        if (bsPos < bsReports.Count - 1) bsReports.Position = bsPos;
                        else bsReports.Position = bsReports.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Opens FFinishTask for the current row with its id, title, performer and EndDate, then
        /// refreshes and restores the position like the other row actions.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (bsReports.Count > 0 && bsReports.Position > -1)
            {
                int bsPos = bsReports.Count > 0 && bsReports.Position > -1 ? bsReports.Position : -1;

                FFinishTask ffinish = new FFinishTask(
                    Convert.ToInt64(gridReport.CurrentRow.Cells["cidd"].Value),
                    gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                    gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),gridReport.CurrentRow.Cells["CEndDate"].Value.ToString());

                ffinish.ShowDialog();
                if (ffinish.Change)
                {
                    FillReport();
                    if (bsPos > -1 && bsReports.Count > 0)
                    {
                        if (bsPos < bsReports.Count - 1) bsReports.Position = bsPos;
                        else bsReports.Position = bsReports.Count - 1;
                    }
                }
            }
            
           
        }

        /// <summary>
        /// Opens FNewTask in edit form, passing the current row's stored fields including GrpIndex,
        /// LevelTask and FileCount. The hidden grid columns exist so these values can be read here.
        /// </summary>
        private void gridReport_DoubleClick(object sender, EventArgs e)
        {
            if (bsReports.Count > 0 && bsReports.Position > -1)
            {
                int bsPos = bsReports.Count > 0 && bsReports.Position > -1 ? bsReports.Position : -1;
                
                FNewTask ftask = new FNewTask(Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value),
                                            Convert.ToInt32(gridReport.CurrentRow.Cells["CGetUser_Id"].Value),
                                           gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                                           gridReport.CurrentRow.Cells["CDescTask"].Value.ToString(),
                                           gridReport.CurrentRow.Cells["CEndDate"].Value.ToString(),
                                           gridReport.CurrentRow.Cells["CInternalNumber"].Value.ToString(),
                                           Convert.ToBoolean(gridReport.CurrentRow.Cells["Cflag"].Value),
                                           Convert.ToInt16(gridReport.CurrentRow.Cells["CTypeTaskIndex"].Value),
                                           Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value),
                                           Convert.ToInt32(gridReport.CurrentRow.Cells["CLevelTask"].Value),
                                           gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),
                                           gridReport.CurrentRow.Cells["tagcol"].Value.ToString(),true,Convert.ToInt32(gridReport.CurrentRow.Cells["CFileCount"].Value));
                // Modal, so the refresh below runs only after the dialog closes.
                ftask.ShowDialog();
                if (ftask.Change)
                {
                    FillReport();
                    if (bsPos > -1 && bsReports.Count > 0)
                    {
                        if (bsPos < bsReports.Count - 1) bsReports.Position = bsPos;
                        else bsReports.Position = bsReports.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every bsReports position change, including rebinding. It shows a 1-based
        /// position over the count; for example position 0 of 12 rows shows "1 از 12".
        /// </summary>
        private void bsReports_PositionChanged(object sender, EventArgs e)
        {
            if (bsReports.Count > 0 && bsReports.Position > -1) lpos.Text = (bsReports.Position + 1).ToString() + " از " + bsReports.Count.ToString();
            else lpos.Text = "0 از 0";
        }

        private void chTaskCreator_CheckedChanged(object sender, EventArgs e)
        {
            comCreator.Enabled = chTaskCreator.Checked;
        }

        /// <summary>
        /// Same flow as buttonX2_Click, but passes mode 'E' to FDlgDeleteTask.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (bsReports.Count > 0 && bsReports.Position > -1)
            {
                int bsPos = bsReports.Count > 0 && bsReports.Position > -1 ? bsReports.Position : -1;
                FDlgDeleteTask fd = new FDlgDeleteTask(Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value), Convert.ToInt32(gridReport.CurrentRow.Cells["CGrpIndex"].Value), gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(), gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(), 'E');
                fd.ShowDialog();
                if (fd.Changing)
                {
                    FillReport();
                    if (bsPos > -1 && bsReports.Count > 0)
                    {
                        if (bsPos < bsReports.Count - 1) bsReports.Position = bsPos;
                        else bsReports.Position = bsReports.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Handles clicks in the link and image cells. RowIndex and ColumnIndex above -1 exclude
        /// header clicks, and column names are compared in lower case.
        /// </summary>
        private void gridReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bsReports.Count > 0 && bsReports.Position > -1 && e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (gridReport.Columns[e.ColumnIndex].Name.ToLower().Equals("CFileCount".ToLower()))
                {
                    // Opens the file list only when the row's FileCount is above 0. Otherwise a
                    // warning is shown.
                    if (Convert.ToInt32(gridReport.CurrentRow.Cells["CFileCount"].Value) > 0)
                    {
                        FLstFiles flst = new FLstFiles(
                             gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                            Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value),
                            Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value),
                            gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),
                            Convert.ToInt32(gridReport.CurrentRow.Cells["CGetUser_Id"].Value));
                        flst.ShowDialog();
                    }
                    else MessageBoxEx.Show("فایل پیوست در دسترس نمی باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (gridReport.Columns[e.ColumnIndex].Name.ToLower().Equals("CChat".ToLower()))
                {
                    // The chat dialog is keyed by the task's GrpIndex, not its idd.
                    long tgrpIdx = Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value);
                    FMessanger fm = new FMessanger(gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),tgrpIdx);
                    fm.ShowDialog();
                }
                else if (gridReport.Columns[e.ColumnIndex].Name.ToLower().Equals("CNazarCount".ToLower()))
                {
                    // Reads the count from the clicked cell itself. The GrpIndex below is read
                    // from CurrentRow.
                    if (Convert.ToInt32(gridReport.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 0)
                    {
                        long tgrpIdx = Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value);
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            DataTable dtNazarRep = new DataTable("NazarRep");
                            // Queries getRepNazarsanji directly over a new SqlConnection instead
                            // of DBClass. The using block closes the connection even if Fill
                            // throws.
                            using (SqlConnection sqlcon = new SqlConnection(PublicClass.ConnectionString))
                            {
                                sqlcon.Open();
                                SqlCommand sc = new SqlCommand();
                                // tgrpIdx is a long, so only its digits go into the command text.
                                sc.CommandText = "exec getRepNazarsanji @grpindex=" + tgrpIdx.ToString();
                                SqlDataAdapter sda = new SqlDataAdapter();
                                sc.Connection = sqlcon;
                                sda.SelectCommand = sc;
                                sda.Fill(dtNazarRep);
                                sqlcon.Close();
                                sc.Dispose();
                                sqlcon.Dispose();
                            }
                            this.Cursor = Cursors.Default;
                            // An empty result means there is nothing to show. It gives a warning
                            // instead of opening FRepNazarSanji.
                            if (dtNazarRep.Rows.Count > 0)
                            {
                                FRepNazarSanji FRepNa = new FRepNazarSanji(tgrpIdx, dtNazarRep);
                                FRepNa.ShowDialog();
                            }
                            else MessageBoxEx.Show("اطلاعاتی در دسترس نمی باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else MessageBoxEx.Show("سئوالی برای نظر سنجی تنظیم نشده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                }
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the column chooser for the main report. The grid's visibility is reapplied only if
        /// the chooser reports changing.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            FVisibleColumns fvis = new FVisibleColumns(FVisibleColumns.SelColVis.MainRep);
            fvis.ShowDialog();
            if (fvis.changing)
            {
                ReadVisibleColumns();
            }
        }

        /// <summary>
        /// For each column name from VisibleCols_MainRep, reads the key from the Task_Manager
        /// section of Task_Setting.ini. A value of 0 hides the column; any other integer or a
        /// missing key shows it. A non-numeric value makes Convert.ToInt32 throw, since nothing
        /// here catches it.
        /// </summary>
        private void ReadVisibleColumns()
        {
            List<string> cols = VisibleCols_MainRep.getcolumns();
            string iniPath = PublicClass.IniFilePath + "\\Task_Setting.ini";
            IniClass ini = new IniClass(iniPath);
            int visible = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                if (ini.KeyExists(cols[i], "Task_Manager"))
                {
                    visible = Convert.ToInt32(ini.Read(cols[i], "Task_Manager"));
                    // Each configured name must match a grid column's Name, such as CFileCount.
                    // Otherwise Columns[...] returns null.
                    if (visible == 0) gridReport.Columns[cols[i]].Visible = false;
                    else gridReport.Columns[cols[i]].Visible = true;
                }
                else gridReport.Columns[cols[i]].Visible = true;
            }
        }

        /// <summary>
        /// Uses gridReport.RowCount rather than the bsReports position as its guard. With
        /// FullRowSelect and no added rows, any row makes CurrentRow available.
        /// </summary>
        private void MNAttachFile_Click(object sender, EventArgs e)
        {
            if (gridReport.RowCount > 0)
            {
                FAttachFile fattach = new FAttachFile(
                    gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                    Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value),
                    Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value),
                    gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),
                    Convert.ToInt32(gridReport.CurrentRow.Cells["CGetUser_Id"].Value));
                fattach.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same FLstFiles dialog as the CFileCount link, but without checking that
        /// FileCount is above 0.
        /// </summary>
        private void MViewAttachFiles_Click(object sender, EventArgs e)
        {
            if (gridReport.RowCount > 0)
            {
                FLstFiles flst = new FLstFiles(
                    gridReport.CurrentRow.Cells["CSmallDesc"].Value.ToString(),
                    Convert.ToInt64(gridReport.CurrentRow.Cells["Cidd"].Value),
                    Convert.ToInt64(gridReport.CurrentRow.Cells["CGrpIndex"].Value),
                    gridReport.CurrentRow.Cells["CGetUser_FLname"].Value.ToString(),
                    Convert.ToInt32(gridReport.CurrentRow.Cells["CGetUser_Id"].Value));
                flst.ShowDialog();
            }
        }

         
        /// <summary>
        /// components owns the binding sources, the context menu and styleManager1, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creates and lays out all controls and wires the event handlers. The DataPropertyName of
        /// each grid column must match a column name returned by GetReport, for example FileCount,
        /// GrpIndex or Tags. chDate starts checked, and comCreator and comGetUser start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExAdminReport));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txttags = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comStateRunTask = new System.Windows.Forms.ComboBox();
            this.chnazar = new System.Windows.Forms.CheckBox();
            this.chDirshodeh = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comImportant = new System.Windows.Forms.ComboBox();
            this.comState = new System.Windows.Forms.ComboBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.comCreator = new System.Windows.Forms.ComboBox();
            this.chTaskCreator = new System.Windows.Forms.CheckBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rbEndDate = new System.Windows.Forms.RadioButton();
            this.rbRunDate = new System.Windows.Forms.RadioButton();
            this.rbCreateDate = new System.Windows.Forms.RadioButton();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.mta = new System.Windows.Forms.MaskedTextBox();
            this.maz = new System.Windows.Forms.MaskedTextBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.comGetUser = new System.Windows.Forms.ComboBox();
            this.comTypeTask = new System.Windows.Forms.ComboBox();
            this.chGetUser = new System.Windows.Forms.CheckBox();
            this.btnRep = new DevComponents.DotNetBar.ButtonX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnChat = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lpos = new DevComponents.DotNetBar.LabelItem();
            this.gridReport = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MViewAttachFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MNAttachFile = new System.Windows.Forms.ToolStripMenuItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsReports = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
            this.bsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.CFileCount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CChat = new System.Windows.Forms.DataGridViewImageColumn();
            this.CNazarCount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Cidd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSmallDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTypeTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CInternalNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_FLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDREG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CViewed_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CEndAcceptUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDescUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUidAcceptSetad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAcceptSetad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CAcceptSetadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCountRetry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEmtiyaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cflag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CTypeTaskIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRegUid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGrpIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLevelTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txttags);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.comStateRunTask);
            this.panelEx1.Controls.Add(this.chnazar);
            this.panelEx1.Controls.Add(this.chDirshodeh);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.comImportant);
            this.panelEx1.Controls.Add(this.comState);
            this.panelEx1.Controls.Add(this.buttonX4);
            this.panelEx1.Controls.Add(this.comCreator);
            this.panelEx1.Controls.Add(this.chTaskCreator);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.comGetUser);
            this.panelEx1.Controls.Add(this.comTypeTask);
            this.panelEx1.Controls.Add(this.chGetUser);
            this.panelEx1.Controls.Add(this.btnRep);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1127, 130);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // txttags
            // 
            this.txttags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txttags.Location = new System.Drawing.Point(404, 62);
            this.txttags.Name = "txttags";
            this.txttags.RightToLeft = RightToLeft.No;
            this.txttags.Size = new System.Drawing.Size(153, 23);
            this.txttags.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1054, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "نوع وظیفه";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1054, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.TabIndex = 18;
            this.label3.Text = "وضعیت اجرا";
            // 
            // comStateRunTask
            // 
            this.comStateRunTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comStateRunTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comStateRunTask.FormattingEnabled = true;
            this.comStateRunTask.Items.AddRange(new object[] {
            "همه",
            "در دست اقدام",
            "نهایی شده"});
            this.comStateRunTask.Location = new System.Drawing.Point(886, 6);
            this.comStateRunTask.Name = "comStateRunTask";
            this.comStateRunTask.Size = new System.Drawing.Size(143, 24);
            this.comStateRunTask.TabIndex = 17;
            // 
            // chnazar
            // 
            this.chnazar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chnazar.AutoSize = true;
            this.chnazar.Location = new System.Drawing.Point(540, 31);
            this.chnazar.Name = "chnazar";
            this.chnazar.Size = new System.Drawing.Size(89, 20);
            this.chnazar.TabIndex = 16;
            this.chnazar.Text = "نظر سنجی";
            this.chnazar.UseVisualStyleBackColor = true;
            // 
            // chDirshodeh
            // 
            this.chDirshodeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDirshodeh.AutoSize = true;
            this.chDirshodeh.Location = new System.Drawing.Point(504, 5);
            this.chDirshodeh.Name = "chDirshodeh";
            this.chDirshodeh.Size = new System.Drawing.Size(125, 20);
            this.chDirshodeh.TabIndex = 16;
            this.chDirshodeh.Text = "وظایف عقب افتاده";
            this.chDirshodeh.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(779, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "اهمیت";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(563, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 16);
            this.label5.TabIndex = 15;
            this.label5.Text = "برچسب ها";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(779, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "وضعیت";
            // 
            // comImportant
            // 
            this.comImportant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comImportant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comImportant.FormattingEnabled = true;
            this.comImportant.Items.AddRange(new object[] {
            "همه",
            "عادی",
            "مهم",
            "بسیارمهم"});
            this.comImportant.Location = new System.Drawing.Point(642, 66);
            this.comImportant.Name = "comImportant";
            this.comImportant.Size = new System.Drawing.Size(131, 24);
            this.comImportant.TabIndex = 14;
            // 
            // comState
            // 
            this.comState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comState.FormattingEnabled = true;
            this.comState.Items.AddRange(new object[] {
            "همه",
            "فعال",
            "غیرفعال"});
            this.comState.Location = new System.Drawing.Point(642, 97);
            this.comState.Name = "comState";
            this.comState.Size = new System.Drawing.Size(131, 24);
            this.comState.TabIndex = 14;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.Image = global::TaskManagerAdmin.Properties.Resources.restor32;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX4.Location = new System.Drawing.Point(112, 4);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(51, 58);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 13;
            this.buttonX4.Text = "تمدید";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // comCreator
            // 
            this.comCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comCreator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCreator.Enabled = false;
            this.comCreator.FormattingEnabled = true;
            this.comCreator.Location = new System.Drawing.Point(642, 6);
            this.comCreator.Name = "comCreator";
            this.comCreator.Size = new System.Drawing.Size(131, 24);
            this.comCreator.TabIndex = 12;
            // 
            // chTaskCreator
            // 
            this.chTaskCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chTaskCreator.AutoSize = true;
            this.chTaskCreator.Location = new System.Drawing.Point(785, 8);
            this.chTaskCreator.Name = "chTaskCreator";
            this.chTaskCreator.Size = new System.Drawing.Size(86, 20);
            this.chTaskCreator.TabIndex = 11;
            this.chTaskCreator.Text = "ایجاد کننده";
            this.chTaskCreator.UseVisualStyleBackColor = true;
            this.chTaskCreator.CheckedChanged += new System.EventHandler(this.chTaskCreator_CheckedChanged);
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.rbEndDate);
            this.panelEx3.Controls.Add(this.rbRunDate);
            this.panelEx3.Controls.Add(this.rbCreateDate);
            this.panelEx3.Controls.Add(this.chDate);
            this.panelEx3.Controls.Add(this.mta);
            this.panelEx3.Controls.Add(this.maz);
            this.panelEx3.Location = new System.Drawing.Point(886, 63);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(238, 66);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 9;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(90, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(25, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "  تا  ";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(201, 39);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(25, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "از";
            // 
            // rbEndDate
            // 
            this.rbEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbEndDate.AutoSize = true;
            this.rbEndDate.Location = new System.Drawing.Point(2, 10);
            this.rbEndDate.Name = "rbEndDate";
            this.rbEndDate.Size = new System.Drawing.Size(51, 20);
            this.rbEndDate.TabIndex = 1;
            this.rbEndDate.Text = "پایان";
            this.rbEndDate.UseVisualStyleBackColor = true;
            // 
            // rbRunDate
            // 
            this.rbRunDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRunDate.AutoSize = true;
            this.rbRunDate.Checked = true;
            this.rbRunDate.Location = new System.Drawing.Point(61, 10);
            this.rbRunDate.Name = "rbRunDate";
            this.rbRunDate.Size = new System.Drawing.Size(52, 20);
            this.rbRunDate.TabIndex = 1;
            this.rbRunDate.TabStop = true;
            this.rbRunDate.Text = "اقدام";
            this.rbRunDate.UseVisualStyleBackColor = true;
            // 
            // rbCreateDate
            // 
            this.rbCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCreateDate.AutoSize = true;
            this.rbCreateDate.Location = new System.Drawing.Point(121, 10);
            this.rbCreateDate.Name = "rbCreateDate";
            this.rbCreateDate.Size = new System.Drawing.Size(52, 20);
            this.rbCreateDate.TabIndex = 0;
            this.rbCreateDate.Text = "ایجاد";
            this.rbCreateDate.UseVisualStyleBackColor = true;
            // 
            // chDate
            // 
            this.chDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDate.AutoSize = true;
            this.chDate.Checked = true;
            this.chDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDate.Location = new System.Drawing.Point(182, 3);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(53, 20);
            this.chDate.TabIndex = 6;
            this.chDate.Text = "تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // mta
            // 
            this.mta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mta.Location = new System.Drawing.Point(6, 39);
            this.mta.Mask = "9999/99/99";
            this.mta.Name = "mta";
            this.mta.Size = new System.Drawing.Size(83, 23);
            this.mta.TabIndex = 7;
            this.mta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // maz
            // 
            this.maz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maz.Location = new System.Drawing.Point(125, 39);
            this.maz.Mask = "9999/99/99";
            this.maz.Name = "maz";
            this.maz.Size = new System.Drawing.Size(83, 23);
            this.maz.TabIndex = 7;
            this.maz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Image = global::TaskManagerAdmin.Properties.Resources.complete;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX3.Location = new System.Drawing.Point(4, 4);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(51, 58);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 8;
            this.buttonX3.Text = "نهایی";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Image = global::TaskManagerAdmin.Properties.Resources.delete2;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX2.Location = new System.Drawing.Point(58, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(51, 58);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "حذف";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources._new;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX1.Location = new System.Drawing.Point(166, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(51, 58);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "جدید";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // comGetUser
            // 
            this.comGetUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comGetUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGetUser.Enabled = false;
            this.comGetUser.FormattingEnabled = true;
            this.comGetUser.Location = new System.Drawing.Point(642, 36);
            this.comGetUser.Name = "comGetUser";
            this.comGetUser.Size = new System.Drawing.Size(131, 24);
            this.comGetUser.TabIndex = 5;
            // 
            // comTypeTask
            // 
            this.comTypeTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comTypeTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTypeTask.FormattingEnabled = true;
            this.comTypeTask.Items.AddRange(new object[] {
            "همه",
            "صورتجلسه",
            "نامه",
            "دستورمستقیم",
            "گزارش عملکرد"});
            this.comTypeTask.Location = new System.Drawing.Point(886, 35);
            this.comTypeTask.Name = "comTypeTask";
            this.comTypeTask.Size = new System.Drawing.Size(143, 24);
            this.comTypeTask.TabIndex = 5;
            // 
            // chGetUser
            // 
            this.chGetUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chGetUser.AutoSize = true;
            this.chGetUser.Location = new System.Drawing.Point(779, 39);
            this.chGetUser.Name = "chGetUser";
            this.chGetUser.Size = new System.Drawing.Size(92, 20);
            this.chGetUser.TabIndex = 4;
            this.chGetUser.Text = "انجام دهنده";
            this.chGetUser.UseVisualStyleBackColor = true;
            this.chGetUser.CheckedChanged += new System.EventHandler(this.chGetUser_CheckedChanged);
            // 
            // btnRep
            // 
            this.btnRep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRep.Image = global::TaskManagerAdmin.Properties.Resources.report;
            this.btnRep.Location = new System.Drawing.Point(404, 93);
            this.btnRep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRep.Name = "btnRep";
            this.btnRep.Size = new System.Drawing.Size(113, 32);
            this.btnRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnRep.TabIndex = 0;
            this.btnRep.Text = "تهیه گزارش";
            this.btnRep.Click += new System.EventHandler(this.btnRep_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.btnChat,
            this.labelItem1,
            this.lpos});
            this.bar1.Location = new System.Drawing.Point(0, 486);
            this.bar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1127, 33);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::TaskManagerAdmin.Properties.Resources.visiblecolumns;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // btnChat
            // 
            this.btnChat.Name = "btnChat";
            this.btnChat.Text = "گفتگو";
            this.btnChat.Visible = false;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "تعداد  ";
            // 
            // lpos
            // 
            this.lpos.Name = "lpos";
            this.lpos.Text = "0 از 0";
            // 
            // gridReport
            // 
            this.gridReport.AllowUserToAddRows = false;
            this.gridReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CFileCount,
            this.CChat,
            this.CNazarCount,
            this.Cidd,
            this.CSmallDesc,
            this.CDescTask,
            this.CTypeTask,
            this.CInternalNumber,
            this.CGetUser_Id,
            this.CGetUser_FLname,
            this.CDREG,
            this.CEndDate,
            this.CViewed_,
            this.CEndAcceptUser,
            this.CEndAcceptDateUser,
            this.CEndAcceptDescUser,
            this.CUidAcceptSetad,
            this.CAcceptSetad,
            this.CAcceptSetadDate,
            this.CCountRetry,
            this.CEmtiyaz,
            this.Cflag,
            this.CTypeTaskIndex,
            this.CRegUid,
            this.CGrpIndex,
            this.CLevelTask,
            this.CDescLevel,
            this.tagcol});
            this.gridReport.ContextMenuStrip = this.contextMenuStrip2;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Location = new System.Drawing.Point(0, 0);
            this.gridReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridReport.MultiSelect = false;
            this.gridReport.Name = "gridReport";
            this.gridReport.ReadOnly = true;
            this.gridReport.RowHeadersVisible = false;
            this.gridReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridReport.Size = new System.Drawing.Size(1127, 275);
            this.gridReport.TabIndex = 2;
            this.gridReport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridReport_CellContentClick);
            this.gridReport.DoubleClick += new System.EventHandler(this.gridReport_DoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MViewAttachFiles,
            this.MNAttachFile});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(188, 48);
            // 
            // MViewAttachFiles
            // 
            this.MViewAttachFiles.Name = "MViewAttachFiles";
            this.MViewAttachFiles.Size = new System.Drawing.Size(187, 22);
            this.MViewAttachFiles.Text = "نمایش فایل های متصل";
            this.MViewAttachFiles.Click += new System.EventHandler(this.MViewAttachFiles_Click);
            // 
            // MNAttachFile
            // 
            this.MNAttachFile.Name = "MNAttachFile";
            this.MNAttachFile.Size = new System.Drawing.Size(187, 22);
            this.MNAttachFile.Text = "افزودن فایل";
            this.MNAttachFile.Click += new System.EventHandler(this.MNAttachFile_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDesc.Location = new System.Drawing.Point(0, 405);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Size = new System.Drawing.Size(1127, 81);
            this.txtDesc.TabIndex = 4;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.gridReport);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 130);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1127, 275);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 5;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "نظرسنجی";
            this.dataGridViewImageColumn1.Image = global::TaskManagerAdmin.Properties.Resources.taminKonandeh;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // bsReports
            // 
            this.bsReports.PositionChanged += new System.EventHandler(this.bsReports_PositionChanged);
            // 
            // CFileCount
            // 
            this.CFileCount.DataPropertyName = "FileCount";
            this.CFileCount.HeaderText = "فایل";
            this.CFileCount.Name = "CFileCount";
            this.CFileCount.ReadOnly = true;
            this.CFileCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CFileCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CFileCount.Width = 50;
            // 
            // CChat
            // 
            this.CChat.HeaderText = "گفتگو";
            this.CChat.Image = global::TaskManagerAdmin.Properties.Resources.taminKonandeh;
            this.CChat.Name = "CChat";
            this.CChat.ReadOnly = true;
            this.CChat.Width = 50;
            // 
            // CNazarCount
            // 
            this.CNazarCount.DataPropertyName = "NazarCount";
            this.CNazarCount.HeaderText = "نظرسنجی";
            this.CNazarCount.Name = "CNazarCount";
            this.CNazarCount.ReadOnly = true;
            this.CNazarCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CNazarCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CNazarCount.Width = 80;
            // 
            // Cidd
            // 
            this.Cidd.DataPropertyName = "idd";
            this.Cidd.HeaderText = "کد";
            this.Cidd.Name = "Cidd";
            this.Cidd.ReadOnly = true;
            this.Cidd.Visible = false;
            this.Cidd.Width = 70;
            // 
            // CSmallDesc
            // 
            this.CSmallDesc.DataPropertyName = "SmallDesc";
            this.CSmallDesc.HeaderText = "عنوان";
            this.CSmallDesc.Name = "CSmallDesc";
            this.CSmallDesc.ReadOnly = true;
            // 
            // CDescTask
            // 
            this.CDescTask.DataPropertyName = "DescTask";
            this.CDescTask.HeaderText = "شرح";
            this.CDescTask.Name = "CDescTask";
            this.CDescTask.ReadOnly = true;
            // 
            // CTypeTask
            // 
            this.CTypeTask.DataPropertyName = "TypeTask";
            this.CTypeTask.HeaderText = "نوع";
            this.CTypeTask.Name = "CTypeTask";
            this.CTypeTask.ReadOnly = true;
            // 
            // CInternalNumber
            // 
            this.CInternalNumber.DataPropertyName = "InternalNumber";
            this.CInternalNumber.HeaderText = "ش.دبیرخانه";
            this.CInternalNumber.Name = "CInternalNumber";
            this.CInternalNumber.ReadOnly = true;
            // 
            // CGetUser_Id
            // 
            this.CGetUser_Id.DataPropertyName = "GetUser_Id";
            this.CGetUser_Id.HeaderText = "GetUser_Id";
            this.CGetUser_Id.Name = "CGetUser_Id";
            this.CGetUser_Id.ReadOnly = true;
            this.CGetUser_Id.Visible = false;
            // 
            // CGetUser_FLname
            // 
            this.CGetUser_FLname.DataPropertyName = "GetUser_FLname";
            this.CGetUser_FLname.HeaderText = "اقدام کننده";
            this.CGetUser_FLname.Name = "CGetUser_FLname";
            this.CGetUser_FLname.ReadOnly = true;
            // 
            // CDREG
            // 
            this.CDREG.DataPropertyName = "DREG";
            this.CDREG.HeaderText = "تاریخ ثبت";
            this.CDREG.Name = "CDREG";
            this.CDREG.ReadOnly = true;
            this.CDREG.Visible = false;
            // 
            // CEndDate
            // 
            this.CEndDate.DataPropertyName = "EndDate";
            this.CEndDate.HeaderText = "مهلت انجام";
            this.CEndDate.Name = "CEndDate";
            this.CEndDate.ReadOnly = true;
            // 
            // CViewed_
            // 
            this.CViewed_.DataPropertyName = "Viewed_";
            this.CViewed_.HeaderText = "دیده شده";
            this.CViewed_.Name = "CViewed_";
            this.CViewed_.ReadOnly = true;
            // 
            // CEndAcceptUser
            // 
            this.CEndAcceptUser.DataPropertyName = "EndAcceptUser";
            this.CEndAcceptUser.HeaderText = "EndAcceptUser";
            this.CEndAcceptUser.Name = "CEndAcceptUser";
            this.CEndAcceptUser.ReadOnly = true;
            this.CEndAcceptUser.Visible = false;
            // 
            // CEndAcceptDateUser
            // 
            this.CEndAcceptDateUser.DataPropertyName = "EndAcceptDateUser";
            this.CEndAcceptDateUser.HeaderText = "ت.تایید اقدام کننده";
            this.CEndAcceptDateUser.Name = "CEndAcceptDateUser";
            this.CEndAcceptDateUser.ReadOnly = true;
            // 
            // CEndAcceptDescUser
            // 
            this.CEndAcceptDescUser.DataPropertyName = "EndAcceptDescUser";
            this.CEndAcceptDescUser.HeaderText = "شرح تایید کننده";
            this.CEndAcceptDescUser.Name = "CEndAcceptDescUser";
            this.CEndAcceptDescUser.ReadOnly = true;
            // 
            // CUidAcceptSetad
            // 
            this.CUidAcceptSetad.DataPropertyName = "UidAcceptSetad";
            this.CUidAcceptSetad.HeaderText = "UidAcceptSetad";
            this.CUidAcceptSetad.Name = "CUidAcceptSetad";
            this.CUidAcceptSetad.ReadOnly = true;
            this.CUidAcceptSetad.Visible = false;
            // 
            // CAcceptSetad
            // 
            this.CAcceptSetad.DataPropertyName = "AcceptSetad";
            this.CAcceptSetad.HeaderText = "تاییدستاد";
            this.CAcceptSetad.Name = "CAcceptSetad";
            this.CAcceptSetad.ReadOnly = true;
            // 
            // CAcceptSetadDate
            // 
            this.CAcceptSetadDate.DataPropertyName = "AcceptSetadDate";
            this.CAcceptSetadDate.HeaderText = "ت.تاییدستاد";
            this.CAcceptSetadDate.Name = "CAcceptSetadDate";
            this.CAcceptSetadDate.ReadOnly = true;
            // 
            // CCountRetry
            // 
            this.CCountRetry.DataPropertyName = "CountRetry";
            this.CCountRetry.HeaderText = "تعدادتمدید";
            this.CCountRetry.Name = "CCountRetry";
            this.CCountRetry.ReadOnly = true;
            // 
            // CEmtiyaz
            // 
            this.CEmtiyaz.DataPropertyName = "Emtiyaz";
            this.CEmtiyaz.HeaderText = "امتیاز";
            this.CEmtiyaz.Name = "CEmtiyaz";
            this.CEmtiyaz.ReadOnly = true;
            // 
            // Cflag
            // 
            this.Cflag.DataPropertyName = "flag";
            this.Cflag.HeaderText = "فعال";
            this.Cflag.Name = "Cflag";
            this.Cflag.ReadOnly = true;
            // 
            // CTypeTaskIndex
            // 
            this.CTypeTaskIndex.DataPropertyName = "TypeTaskIndex";
            this.CTypeTaskIndex.HeaderText = "TypeTaskIndex";
            this.CTypeTaskIndex.Name = "CTypeTaskIndex";
            this.CTypeTaskIndex.ReadOnly = true;
            this.CTypeTaskIndex.Visible = false;
            // 
            // CRegUid
            // 
            this.CRegUid.DataPropertyName = "RegUid";
            this.CRegUid.HeaderText = "RegUid";
            this.CRegUid.Name = "CRegUid";
            this.CRegUid.ReadOnly = true;
            this.CRegUid.Visible = false;
            // 
            // CGrpIndex
            // 
            this.CGrpIndex.DataPropertyName = "GrpIndex";
            this.CGrpIndex.HeaderText = "GrpIndex";
            this.CGrpIndex.Name = "CGrpIndex";
            this.CGrpIndex.ReadOnly = true;
            this.CGrpIndex.Visible = false;
            // 
            // CLevelTask
            // 
            this.CLevelTask.DataPropertyName = "LevelTask";
            this.CLevelTask.HeaderText = "LevelTask";
            this.CLevelTask.Name = "CLevelTask";
            this.CLevelTask.ReadOnly = true;
            this.CLevelTask.Visible = false;
            // 
            // CDescLevel
            // 
            this.CDescLevel.DataPropertyName = "DescLevel";
            this.CDescLevel.HeaderText = "سطح اهمیت";
            this.CDescLevel.Name = "CDescLevel";
            this.CDescLevel.ReadOnly = true;
            // 
            // tagcol
            // 
            this.tagcol.DataPropertyName = "Tags";
            this.tagcol.HeaderText = "برچسب ها";
            this.tagcol.Name = "tagcol";
            this.tagcol.ReadOnly = true;
            this.tagcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tagcol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tagcol.Width = 80;
            // 
            // ExAdminReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 519);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ExAdminReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ExAdminReport_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.MaskedTextBox mta;
        private System.Windows.Forms.MaskedTextBox maz;
        /// <summary>
        /// Turns the date range filter on and enables its controls through chDate_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.ComboBox comGetUser;
        /// <summary>
        /// Item order matters. Index 0 means all types, and any other index sends the item text
        /// itself.
        /// </summary>
        private System.Windows.Forms.ComboBox comTypeTask;
        private System.Windows.Forms.CheckBox chGetUser;
        private DevComponents.DotNetBar.ButtonX btnRep;
        private DevComponents.DotNetBar.Bar bar1;
        private System.Windows.Forms.DataGridView gridReport;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RadioButton rbEndDate;
        private System.Windows.Forms.RadioButton rbRunDate;
        private System.Windows.Forms.RadioButton rbCreateDate;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lpos;
        /// <summary>
        /// Bound to bsCreator over dtCreator. FillReport reads the id through bsCreator.Position
        /// rather than SelectedValue.
        /// </summary>
        private System.Windows.Forms.ComboBox comCreator;
        private System.Windows.Forms.CheckBox chTaskCreator;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        /// <summary>
        /// Current row source for the grid, txtDesc and lpos. Its position is what the row actions
        /// save and restore.
        /// </summary>
        private System.Windows.Forms.BindingSource bsReports;
        private System.Windows.Forms.BindingSource bsCreator;
        private System.Windows.Forms.BindingSource bsUsers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comState;
        private System.Windows.Forms.CheckBox chDirshodeh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comImportant;
        private System.Windows.Forms.ComboBox comStateRunTask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttags;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem MNAttachFile;
        private System.Windows.Forms.ToolStripMenuItem MViewAttachFiles;
        /// <summary>
        /// Read-only, multiline, and bound to the current report row's EndAcceptDescUser.
        /// </summary>
        private System.Windows.Forms.TextBox txtDesc;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private DevComponents.DotNetBar.ButtonItem btnChat;
        private System.Windows.Forms.CheckBox chnazar;
        /// <summary>
        /// Link cell bound to FileCount. A click opens FLstFiles when the value is above 0.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn CFileCount;
        private System.Windows.Forms.DataGridViewImageColumn CChat;
        /// <summary>
        /// Link cell bound to NazarCount. A click loads getRepNazarsanji when the value is above 0.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn CNazarCount;
        /// <summary>
        /// Hidden, but its idd value is passed to every row dialog.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSmallDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CInternalNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_FLname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDREG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CViewed_;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDescUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUidAcceptSetad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CAcceptSetad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAcceptSetadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCountRetry;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEmtiyaz;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTaskIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRegUid;
        /// <summary>
        /// Hidden GrpIndex, read by the delete, edit, attachment, chat and poll handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CGrpIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLevelTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescLevel;
        /// <summary>
        /// Bound to Tags and passed to FNewTask when a row is edited.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn tagcol;
        
    }
}
