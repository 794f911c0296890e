/*
 * Main MDI window of the task manager. On load it picks a settings folder, reads an INI file into
 * the shared PublicClass state, asks for a data folder if none is set, and then shows the login
 * dialog modally. After login it shows ribbon groups by role and opens a default child window.
 * Ribbon buttons open other forms either as MDI children, one per form name, or as modal dialogs.
 * Closing asks for confirmation and records a logout in the database. PublicClass.main_form is set
 * during Load and used as MdiParent by the child-opening handlers, so those handlers need Load to
 * have run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using TaskManagerAdmin.Users;

namespace TaskManagerAdmin
{
    public partial class FMain : Form
    {
        /// <summary>
        /// Only builds the controls; settings, login and the role-based layout all happen in
        /// FMain_Load.
        /// </summary>
        public FMain()
        {
            InitializeComponent();
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order matters here: App_Path must be set before the settings-folder fallback uses it,
        /// and main_form must be set before any handler that assigns MdiParent, including the
        /// default window opened at the end.
        /// </summary>
        private void FMain_Load(object sender, EventArgs e)
        {
            PublicClass.App_Path = Application.StartupPath;
            lcurrDate.Text = PublicClass.GetSystemDate();
            
            
            PublicClass.main_form = this;

            // Takes the first folder that exists, trying the roaming application-data folder, then
            // the personal documents folder, then the startup folder.
            PublicClass.IniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (!Directory.Exists(PublicClass.IniFilePath)) PublicClass.IniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(PublicClass.IniFilePath)) PublicClass.IniFilePath = PublicClass.App_Path;
            string tcpFile = PublicClass.IniFilePath + @"\Task_Setting.ini";
            if (File.Exists(tcpFile))
            {
                IniClass _tcpini = new IniClass(tcpFile);
                if (_tcpini.KeyExists("uname", "Task_Manager")) PublicClass.UserName = _tcpini.Read("uname", "Task_Manager");
                if (_tcpini.KeyExists("MainFolder", "Task_Manager")) PublicClass.MainFolder = _tcpini.Read("MainFolder", "Task_Manager");
                if (_tcpini.KeyExists("AttachUser", "Task_Manager")) PublicClass.AttachUser = _tcpini.Read("AttachUser", "Task_Manager");
                if (_tcpini.KeyExists("AttachPass", "Task_Manager")) PublicClass.AttachPass = _tcpini.Read("AttachPass", "Task_Manager");
                // The connection string is rebuilt only when ServerIP is present; otherwise
                // ConnectionString keeps whatever value PublicClass already holds.
                if (_tcpini.KeyExists("ServerIP", "Task_Manager"))
                {
                    PublicClass.ServerIP = _tcpini.Read("ServerIP", "Task_Manager");
                    PublicClass.ConnectionString = "Data Source=" + PublicClass.ServerIP + ";Initial Catalog=Task_Manager;User ID=" + PublicClass.SqlUName + ";PWD=" + PublicClass.SqlPAss;
                }
            }
            // Runs when the INI file gave no MainFolder. If the dialog is cancelled, MainFolder
            // stays empty and startup continues. A chosen path is written back to the same INI
            // file, so later runs skip this prompt.
            if (PublicClass.MainFolder.Length == 0)
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.Description = "لطفا مسیر ثبت اطلاعات مورد نیاز سیستم  راتعیین کنید";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    IniClass _tcpini = new IniClass(tcpFile);
                    _tcpini.Write("MainFolder", folderBrowserDialog1.SelectedPath, "Task_Manager");
                    PublicClass.MainFolder = folderBrowserDialog1.SelectedPath;
                }
            }


            // Login runs modally, and its outcome is read only through PublicClass.idUser, where a
            // positive value means a user is logged in.
            Flogin flog = new Flogin();
            
            flog.ShowDialog();
            // Closing from here goes through FMain_FormClosing, which skips the exit prompt and
            // the logout because idUser is not positive.
            if (PublicClass.idUser <= 0) Close();
            else
            {
                // Admins see the admin tools and report groups, and other users see only the user
                // group. All three groups start hidden in the designer.
                rbAdmin_Tools.Visible = PublicClass.isadmin;
                rionuser.Visible = !PublicClass.isadmin;
                

                lUserName.Text = PublicClass.FLname;
                rbAdmin_Report.Visible = PublicClass.isadmin;
                rbAdmin_Tools.Visible = PublicClass.isadmin;
                losname.Text = PublicClass.OsName;

                rionuser.Visible = !PublicClass.isadmin;

                // Saves the logged-in user name to the INI file, so the next start reads it back
                // into PublicClass.UserName.
                IniClass _tcpini = new IniClass(tcpFile);
                _tcpini.Write("uname", PublicClass.UserName, "Task_Manager");

                // The handlers ignore sender and e, so passing null is harmless; this opens the
                // default child window for the role.
                if (!PublicClass.isadmin) btnUserTasks_Click(null, null);
                else buttonItem17_Click(null, null);

            }
        }

        private void btnMNGUsers_Click(object sender, EventArgs e)
        {
           FNewUser ff=new FNewUser(false);
            ff.ShowDialog();
        }

        private void btnNewTask_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem17_Click(object sender, EventArgs e)
        {
            // IsFormAlreadyOpen is checked by form name, so a second click while the window is
            // open creates no new instance.
            if (!PublicClass.IsFormAlreadyOpen("ExAdminReport"))
            {
                ExAdminReport eae = new ExAdminReport();
                eae.MdiParent = PublicClass.main_form;
                eae.Show();
            }
        }

        private void btnRepNahaishodeh_Click(object sender, EventArgs e)
        {
            if (!PublicClass.IsFormAlreadyOpen("FRepNahaishodeh"))
            {
                FRepNahaishodeh frep = new FRepNahaishodeh();
                frep.MdiParent = PublicClass.main_form;
                frep.Show();
            }
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
        }

        private void btnUserTasks_Click(object sender, EventArgs e)
        {
            if (!PublicClass.IsFormAlreadyOpen("FMyTask"))
            {
                FMyTask emyt = new FMyTask();
                emyt.MdiParent = PublicClass.main_form;
                emyt.Show();
            }
        }

        /// <summary>
        /// The confirmation and the logout apply only when a user is logged in. Answering anything
        /// but Yes cancels the close.
        /// </summary>
        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PublicClass.idUser > 0 && PublicClass.idUser > 0)
            {

                DialogResult Result = MessageBoxEx.Show("آیا خارج می شوید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Result != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                // Any failure while reaching the database is caught and only resets the cursor, so
                // the form still closes, just without a recorded logout.
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandText = "Execute RegLogout @iduser=@iduser";
                        cmd.Parameters.AddWithValue("@iduser", PublicClass.idUser);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        cmd.Dispose();
                        conn.Dispose();
                    }
                    this.Cursor = Cursors.Default;
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
            }

        }

        private void btnRepNazar_Click(object sender, EventArgs e)
        {
        }

        private void btnChangePass_Click(object sender, EventArgs e)
        {
            FChangePass fnu = new FChangePass(PublicClass.idUser);
            fnu.ShowDialog();
        }

        /// <summary>
        /// The dialog is chosen by role at click time, and either one is shown modally.
        /// </summary>
        private void btnRepAmalkard_Click(object sender, EventArgs e)
        {
            if (PublicClass.isadmin)
            {
                FRepAdminTask fa = new FRepAdminTask();
                fa.ShowDialog();
            }
            else
            {
                FRepMyTask fm = new FRepMyTask();
                fm.ShowDialog();
            }
        }

        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
        }

        private void btnDefGroupUser_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem1_Click_2(object sender, EventArgs e)
        {
           FUserGroup f= new FUserGroup();
            f.ShowDialog();
        }

        private void buttonItem2_Click_1(object sender, EventArgs e)
        {
            FUserWorkGroup nf = new FUserWorkGroup();
            nf.ShowDialog();
        }

        /// <summary>
        /// Opens the same window as buttonItem17_Click and shares its single-instance check by
        /// name.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            if (!PublicClass.IsFormAlreadyOpen("ExAdminReport"))
            {
                ExAdminReport eae = new ExAdminReport();
                eae.MdiParent = PublicClass.main_form;
                eae.Show();
            }
        }

        /// <summary>
        /// Goes through FMain_FormClosing, so exiting with this button still asks for confirmation.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
