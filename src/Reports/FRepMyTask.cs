using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>گزارش عملکرد کاربر جاری (همان گزارش عملکرد مدیر، فقط برای خود کاربر)</summary>
    public partial class FRepMyTask : Form
    {
        private readonly DataTable dtReport = new DataTable("Rep");

        public FRepMyTask()
        {
            InitializeComponent();
            GridRep.AutoGenerateColumns = false;
            mazd.Text = PublicClass.GetSystemDate();
            mtad.Text = PublicClass.GetSystemDate();
            lUser.Text = "کاربر: " + PublicClass.FLname;
        }

        private void FRepMyTask_Load(object sender, EventArgs e)
        {
            FillReport();
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            mazd.Enabled = chDate.Checked;
            mtad.Enabled = chDate.Checked;
        }

        /// <summary>
        /// فهرست انتخاب کاربر فقط خود او می شود و همان روال گزارش عملکرد مدیر اجرا می شود
        /// </summary>
        private void FillReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection con = new SqlConnection(PublicClass.ConnectionString))
                using (SqlCommand cmd = new SqlCommand())
                {
                    con.Open();
                    cmd.Connection = con;
                    cmd.CommandText = "delete from TMP_SelUSer where ActUser=@me;" +
                        " insert into TMP_SelUSer(ActUser,iduser,FLname,Sel) select idd,idd,FLname,1 from TUser where idd=@me";
                    cmd.Parameters.AddWithValue("@me", PublicClass.idUser);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Execute GetRepAmalkardByAdmin @userAdmin=@me ,@AzD=@AzD ,@TaD=@TaD,@Tags=''";
                    cmd.Parameters.AddWithValue("@AzD", chDate.Checked && mazd.Text.Length == 10 ? mazd.Text : "");
                    cmd.Parameters.AddWithValue("@TaD", chDate.Checked && mtad.Text.Length == 10 ? mtad.Text : "");
                    dtReport.Rows.Clear();
                    using (SqlDataAdapter ada = new SqlDataAdapter(cmd))
                        ada.Fill(dtReport);
                }
                bsRep.DataSource = dtReport;
                GridRep.DataSource = bsRep;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("تهیه گزارش با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            FillReport();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
