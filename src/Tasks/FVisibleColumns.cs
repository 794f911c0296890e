/*
 * Lets the user choose which columns of one grid are shown. The chosen grid supplies the column
 * list and a key prefix. Load ticks each caption according to the Task_Manager section of
 * Task_Setting.ini, and Save writes a 1 or 0 for each column back and sets changing so the caller
 * can reapply them.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FVisibleColumns : Form
    {
        public enum SelColVis { MainRep, ArchiveRep, UserTaskGrid }
        public bool changing = false;
        private readonly string[][] cols;
        private readonly string prefix;

        public FVisibleColumns(SelColVis selCol)
        {
            InitializeComponent();
            cols = selCol == SelColVis.MainRep ? ColumnCaptions.MainRep : selCol == SelColVis.ArchiveRep ? ColumnCaptions.ArchiveRep : ColumnCaptions.MyTask;
            // Keys are the prefix plus the column name, so the archive's CEndDate is stored as
            // ACEndDate and the main report's as CEndDate.
            prefix = selCol == SelColVis.MainRep ? "" : selCol == SelColVis.ArchiveRep ? "A" : "T";
        }

        private string IniPath { get { return PublicClass.IniFilePath + "\\Task_Setting.ini"; } }

        private void FVisibleColumns_Load(object sender, EventArgs e)
        {
            try
            {
                IniClass ini = new IniClass(IniPath);
                foreach (string[] c in cols)
                {
                    string key = prefix + c[0];
                    // A column counts as shown unless its key exists with the value "0"; a missing
                    // key or any other value ticks it.
                    lstCols.Items.Add(c[1], !ini.KeyExists(key, "Task_Manager") || ini.Read(key, "Task_Manager") != "0");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                IniClass ini = new IniClass(IniPath);
                for (int i = 0; i < cols.Length; i++)
                    ini.Write(prefix + cols[i][0], lstCols.GetItemChecked(i) ? "1" : "0", "Task_Manager");
                changing = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
