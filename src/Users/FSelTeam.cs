/*
 * Shows every work group from TWorkGroup, ordered by title, each with a tick box. OK collects the
 * ids of the ticked rows into selGrpId, and Cancel leaves the list empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    public partial class FSelTeam : Form
    {
        /// <summary>
        /// شناسه تیم های انتخاب شده؛ با انصراف خالی می ماند
        /// </summary>
        public List<int> selGrpId = new List<int>();

        public FSelTeam()
        {
            InitializeComponent();
        }

        private void FSelTeam_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DBClass().get_table("select idGroup, TitleGroup from TWorkGroup order by TitleGroup", false, 30);
                foreach (DataRow r in dt.Rows)
                    gridTeams.Rows.Add(false, r["TitleGroup"], r["idGroup"]);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a tick that is still being edited so that the last click is counted.
            gridTeams.EndEdit();
            selGrpId.Clear();
            foreach (DataGridViewRow r in gridTeams.Rows)
                if (Convert.ToBoolean(r.Cells["CSel"].Value)) selGrpId.Add(Convert.ToInt32(r.Cells["CidGroup"].Value));
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears any earlier selection so the caller sees none.
            selGrpId.Clear();
            Close();
        }
    }
}
