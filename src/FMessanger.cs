/*
 * Shows the chat for one task group, combining a local XML history with messages read from SQL
 * Server. On load it replays the per-group XML file. A one-shot timer then lists the group's other
 * members and reads the first batch of unread messages, and finally starts a background worker
 * that polls every two seconds. lastReadId is shared state: every displayed message can raise it,
 * and each query passes it so that only later messages come back. The worker uses conn, da and the
 * commands, and on close the form stops that loop before closing the connection and writing dtMSg
 * back to the XML file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;

namespace TaskManagerAdmin
{
    public partial class FMessanger : Form
    {
        /// <summary>
        /// Group key; it names the cache file and filters both the member query and the message
        /// procedures.
        /// </summary>
        long GrpIndex;
        /// <summary>
        /// Loop flag for the worker; FormClosing clears it and then waits for the loop to finish.
        /// </summary>
        bool inRun = true;
        string MessageXMLFileName = "";
        long lastReadId = 0;
        String taskTitl = "";
        System.Data.SqlClient.SqlConnection conn;
        System.Data.SqlClient.SqlCommand comMSG;
        System.Data.SqlClient.SqlCommand comUsers;
        System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// In-memory history with the six columns added in the constructor; it is filled from the
        /// XML cache and by AddMSG, and saved on close.
        /// </summary>
        System.Data.DataTable dtMSg = new System.Data.DataTable("Message"); 
        System.Data.DataTable dtUsers = new DataTable("Users");
        
        public FMessanger(string titel_task_, long grpindex)
        {
            
            InitializeComponent();
            dtMSg.Columns.Add("idd", typeof(long));
            dtMSg.Columns.Add("idSender", typeof(int));
            dtMSg.Columns.Add("FLname", typeof(string));
            dtMSg.Columns.Add("DSend", typeof(string ));
            dtMSg.Columns.Add("TimeSend", typeof(string));
            dtMSg.Columns.Add("txtmsg", typeof(string));
 
            // For example, grpindex 42 gives MainFolder\MSG42.xml, so each group keeps its own
            // history file.
            MessageXMLFileName = PublicClass.MainFolder +"\\MSG"+grpindex.ToString()+".xml";
            taskTitl = titel_task_;
            this.GrpIndex = grpindex;
            conn = new SqlConnection(PublicClass.ConnectionString);
            comUsers = new SqlCommand();
            comMSG = new SqlCommand();
            // @lastReded is not set here; ReadLastMessage sets it before each poll.
            comMSG.CommandText = "Execute ReadMessage @iduser,@GrpIndex ,@lastReded ";
            
            comMSG.Parameters.Add("@iduser",SqlDbType.Int );
            comMSG.Parameters.Add("@GrpIndex", SqlDbType.BigInt   );
            comMSG.Parameters.Add("@lastReded", SqlDbType.BigInt);

            comMSG.Parameters["@iduser"].Value = PublicClass.idUser ;
            comMSG.Parameters["@GrpIndex"].Value = grpindex  ;
            da = new SqlDataAdapter();
            comUsers.Connection = conn;
            comMSG.Connection = conn;
            lusername.Text = PublicClass.FLname;
        }

        private void FMessanger_Load(object sender, EventArgs e)
        {
            ReadOldMessage();
            timeStart.Enabled = true; 
        }


        private void timeStart_Tick(object sender, EventArgs e)
        {
            // Disabling the timer on entry makes this tick run once, so loading the member list,
            // doing the first read and starting the worker happen only once.
            timeStart.Enabled = false;
            // comUsers is reused for two queries, so its parameters are rebuilt. @lastReded gets
            // its value only before the second query.
            comUsers.Parameters.Clear();
            comUsers.Parameters.Add("@GrpIndex", SqlDbType.BigInt).Value = GrpIndex;
            comUsers.Parameters.Add("@iduser", SqlDbType.Int).Value = PublicClass.idUser;
            comUsers.Parameters.Add("@lastReded", SqlDbType.BigInt);
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open ();
                comUsers.CommandText = "select T.idd,T.FLname,T.IdOs,dbo.MiladiTOShamsi(LastLogin)as LastLogin,isnull(UserLogined,0)as UserLogined, cast(DATEPART(hour, LastLogin)as varchar)+':'+cast(DATEPART(minute, LastLogin)as varchar)+':'+cast(DATEPART(second, LastLogin) as varchar) as LTimelogin  from TUser T where T.idd in (select TU.idUser from TaskUser TU where TU.GrpIndex =@GrpIndex And TU.idUser<>@iduser) order by T.FLname " ;
                
                da.SelectCommand = comUsers;

                da.Fill(dtUsers);
                pnlusers.Controls.Clear();
                for (int i = 0; i < dtUsers.Rows.Count; i++)
                {
                    // A null IdOs becomes -1, and null login date or time becomes an empty string.
                    UserChat uc = new UserChat(dtUsers.Rows[i]["FLname"].ToString(),
                        Convert .ToInt64 (dtUsers.Rows[i]["idd"]),
                       Convert.ToInt32 (dtUsers.Rows[i]["IdOs"]!= DBNull.Value ? dtUsers.Rows[i]["IdOs"].ToString() :"-1"),
                       dtUsers.Rows[i]["LastLogin"] != DBNull.Value ? dtUsers.Rows[i]["LastLogin"].ToString() : "" , 
                       dtUsers.Rows[i]["LTimelogin"] != DBNull.Value ? dtUsers.Rows[i]["LTimelogin"].ToString() : "" ,
                       Convert .ToBoolean (dtUsers.Rows[i]["UserLogined"])  );
                    uc.Dock = DockStyle.Top;
                    pnlusers.Controls.Add(uc);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On error the method returns, so the first read and the worker are both skipped.
                return;
            }
            // Second use of comUsers. lastReadId here already reflects the cached XML messages.
            comUsers.CommandText = "Execute FirstReadMessage @iduser=@iduser,@GrpIndex=@GrpIndex,@lastReded=@lastReded";
            comUsers.Parameters["@lastReded"].Value = lastReadId;
            DataTable dtmsg = new DataTable("MSG");
          
            da.SelectCommand = comUsers;
            da.Fill(dtmsg);
            AddMSG (dtmsg);
            dtmsg.Clear();
            // Polling starts only after the first batch is shown, so the worker continues from the
            // raised lastReadId.
            bakWorker_MSG.RunWorkerAsync() ;
        }

        private void txtMSG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PersianCalendar myPC = new PersianCalendar();
                int year = myPC.GetYear(DateTime.Now);
                int month = myPC.GetMonth(DateTime.Now);
                int day = myPC.GetDayOfMonth(DateTime.Now);
                // Month and day are zero-padded, so 3 becomes "03" and 12 stays "12". The time
                // parts below are not padded.
                String shamsidate = year.ToString() + "/" + (month <= 9 ? "0" + month.ToString() : month.ToString())
                    + "/" + (day <= 9 ? "0" + day.ToString() : day.ToString());
                string sendTime = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
                // The bubble is created with id 0. Whatever id arrives through onRegisterMessage
                // is then folded into lastReadId.
                TextChatCtrl txtchat = new TextChatCtrl(PublicClass.idUser, PublicClass.FLname , txtMSG.Text ,
                    shamsidate , sendTime ,0 , GrpIndex );
                txtchat.onRegisterMessage += new TextChatCtrl.MyEventHandler(Txtchat_onRegisterMessage);
                txtchat.Dock = DockStyle.Top;
                pnlMSG.Controls.Add(txtchat);
                txtMSG.Text = "";
                txtMSG.Focus();
            }
        }

        private void Txtchat_onRegisterMessage(object source, TextChatCtrl.MyEventArgs e)
        {
            // Keeps the maximum, so a lower id never moves lastReadId back.
            if (lastReadId < e.GetId())
                lastReadId = e.GetId();
        }

        private void ReadOldMessage()
        {
            if (File.Exists(MessageXMLFileName))
            {
                using (FileStream fs = File.OpenRead(MessageXMLFileName)) dtMSg.ReadXml(fs);
                if (dtMSg.Rows.Count > 0)
                {
                    // withAddToTable is false because ReadXml already put these rows in dtMSg, and
                    // adding them again would duplicate them on save.
                    AddMSG(dtMSg, false);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread at load and from the timer, and on the worker thread while
        /// polling. When withAddToTable is true, each row is copied into dtMSg so it is saved on
        /// close.
        /// </summary>
        private void AddMSG(DataTable adt , bool withAddToTable =true ) 
        {
            for (int i = 0; i < adt.Rows.Count ; i++)
            {
                if (withAddToTable)
                {
                    DataRow dr = dtMSg.NewRow();
                    dr["idd"] = Convert.ToInt64(adt.Rows[i]["idd"]);
                    dr["idSender"] = Convert.ToInt32(adt.Rows[i]["idSender"]);
                    dr["FLname"] = adt.Rows[i]["FLname"].ToString();
                    dr["DSend"] =adt.Rows[i]["DSend"].ToString ();
                    dr["TimeSend"] = adt.Rows[i]["TimeSend"].ToString();
                    dr["txtmsg"] = adt.Rows[i]["txtmsg"].ToString();
                    dtMSg.Rows.Add(dr); 
                }
                TextChatCtrl txtchat = new TextChatCtrl(Convert.ToInt32(adt.Rows[i]["idSender"]), adt.Rows[i]["FLname"].ToString(), adt.Rows[i]["txtmsg"].ToString(),
                    adt.Rows[i]["DSend"].ToString(), adt.Rows[i]["TimeSend"].ToString(), Convert.ToInt64(adt.Rows[i]["idd"]),  GrpIndex);
                // Panel changes go through Invoke because this method is also called from the
                // background worker.
                this.Invoke (new Action (() =>
                {
                    txtchat.Dock = DockStyle.Top;
                    pnlMSG.Controls.Add(txtchat);
                    // With Dock Top, the most recently added control is laid out at the top, so
                    // scrolling to 0 keeps the newest message in view.
                    pnlMSG.VerticalScroll.Value = 0; 
                }));
                // For example, if lastReadId is 17 and the rows carry ids 18 and 20, it ends at
                // 20.
                if (Convert.ToInt64(adt.Rows[i]["idd"]) > lastReadId)
                    lastReadId = Convert.ToInt64(adt.Rows[i]["idd"]);
            }
        }

        /// <summary>
        /// One poll: runs ReadMessage for messages after lastReadId and opens the connection first
        /// if needed.
        /// </summary>
        private void ReadLastMessage()
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
           comMSG.Parameters["@lastReded"].Value =lastReadId;
            da.SelectCommand = comMSG;

            DataTable Rt = new DataTable("message");
            da.Fill(Rt);
            if (Rt.Rows.Count > 0)
            {
                AddMSG(Rt);
            }
            Rt.Clear ();
        }

        private void bakWorker_MSG_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only inRun ends the loop, so closing the form waits for the current query and its
            // two-second sleep to finish.
            while (inRun)
            {
                ReadLastMessage();
                Thread.Sleep(2000);
            }
        }

        private void FMessanger_FormClosing(object sender, FormClosingEventArgs e)
        {
            inRun = false;
            if (bakWorker_MSG.IsBusy)
                bakWorker_MSG.CancelAsync();
            
            // Pumps messages while waiting, because the worker's Invoke in AddMSG needs a free UI
            // thread; a plain blocking wait would deadlock.
            while (bakWorker_MSG.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            if (conn.State == ConnectionState.Open)
                conn.Close();
            // Saving here lets ReadOldMessage replay this history the next time the window opens
            // for the group.
            dtMSg.WriteXml(MessageXMLFileName);

            conn.Dispose();
            comMSG.Dispose();
        }
    }
}
