/*
 * Reuses FRepAdminTask as a performance report for the signed-in user alone. It renames the
 * window, hides buttonX3 and shows the user's name in txtusers. Before the inherited load runs, it
 * rewrites the user's TMP_SelUSer rows.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// گزارش عملکرد کاربر جاری: همان گزارش عملکرد کاربران که فهرست کاربران انتخاب شده آن فقط خود اوست
    /// </summary>
    public class FRepMyTask : FRepAdminTask
    {
        public FRepMyTask()
        {
            Text = "گزارش عملکرد من";
            // Controls.Find also searches nested controls; if no control has that name, indexing
            // with [0] throws.
            Controls.Find("buttonX3", true)[0].Visible = false;
            Controls.Find("txtusers", true)[0].Text = PublicClass.FLname;
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Deletes the user's earlier selection and inserts one selected row for the user
                // alone. This runs before base.OnLoad so that the inherited load sees it.
                new DBClass().RunCommand("delete from TMP_SelUSer where ActUser=" + PublicClass.idUser.ToString() +
                    "; insert into TMP_SelUSer(ActUser,iduser,FLname,Sel) select idd,idd,FLname,1 from TUser where idd=" + PublicClass.idUser.ToString(), true, 30);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.OnLoad(e);
        }
    }
}
