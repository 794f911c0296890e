/*
 * Support shared by the fixtures in this namespace. TestServers starts a database server process
 * and an FTP server once per run, points PublicClass and the settings file at them, and kills them
 * at the end. Db runs parameterized SQL on a new connection per call, to seed and inspect data. Ui
 * replaces message boxes with a recorder, acts on forms as they appear, reaches designer fields
 * through reflection, and pumps the message loop. Db depends on PublicClass.ConnectionString, so
 * nothing works before Start has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;

namespace TaskManagerAdmin.Tests
{
    /// <summary>
    /// Starts, once for the whole run, the SQL Server stand-in on a fresh database and the FTP server,
    /// and writes the settings file that FMain reads, as the README's start command does.
    /// </summary>
    [SetUpFixture]
    public class TestServers
    {
        public static string Root;       // the checkout
        public static string WorkDir;    // this run's folder: database, FTP folder, MainFolder
        public static string FtpRoot;    // ftp://127.0.0.1:PORT/
        public static string FtpFolder;  // the folder the FTP server serves
        public static int SqlPort;
        public const string FtpUser = "taskftp", FtpPass = "taskftp";   // the FTP account, as run.sh sets it
        static readonly List<Process> servers = new List<Process>();

        [OneTimeSetUp]
        public void Start()
        {
            // Four levels above the test output directory is taken as the checkout root, where the
            // server build and the schema script are found.
            Root = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../.."));
            // A new folder for each run keeps the database and FTP files of separate runs apart.
            WorkDir = Path.Combine(Path.GetTempPath(), "tm-tests-" + Guid.NewGuid().ToString("N"));
            FtpFolder = Path.Combine(WorkDir, "ftp");
            // The attachment folder must exist on the FTP side before anything is uploaded into
            // it.
            Directory.CreateDirectory(Path.Combine(FtpFolder, PublicClass.AttachFolder));
            Directory.CreateDirectory(Path.Combine(WorkDir, "main"));

            // The database server is given its port, the database file and the schema script.
            // StartServer blocks until a line of its output contains "listening".
            SqlPort = FreePort();
            StartServer("dotnet", "\"" + Path.Combine(Root, "stubs/SqlServer/bin/Release/net10.0/SqlServer.dll") + "\" " + SqlPort + " \""
                + Path.Combine(WorkDir, "Task_Manager.db") + "\" \"" + Path.Combine(Root, "db/Task_Manager.sql") + "\"", "listening");
            int ftpPort = FreePort();
            FtpRoot = "ftp://127.0.0.1:" + ftpPort + "/";
            // The FTP server is started with write access on the FTP folder and the one account.
            // It is given no ready line, so readiness is checked afterwards by connecting to its
            // port.
            StartServer("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + ftpPort + " -w -d \"" + FtpFolder + "\" -u "
                + FtpUser + " -P " + FtpPass, null);
            WaitForPort(ftpPort);

            // xdg-open, which FLstFiles asks to open a file, would find no desktop here and start a text browser
            Environment.SetEnvironmentVariable("BROWSER", "true");

            // the settings file, where FMain looks for it
            string iniDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Falls back to the Personal folder when the ApplicationData folder does not exist on
            // this machine.
            if (!Directory.Exists(iniDir)) iniDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            IniClass ini = new IniClass(iniDir + @"\Task_Setting.ini");
            // Every setting is written under the Task_Manager section.
            ini.Write("ServerIP", "127.0.0.1," + SqlPort, "Task_Manager");
            ini.Write("MainFolder", Path.Combine(WorkDir, "main"), "Task_Manager");
            ini.Write("AttachUser", FtpUser, "Task_Manager");
            ini.Write("AttachPass", FtpPass, "Task_Manager");
            // The same values are also set on PublicClass directly, so Db and forms opened on
            // their own have them without reading the file.
            PublicClass.AttachUser = FtpUser;
            PublicClass.AttachPass = FtpPass;
            PublicClass.IniFilePath = iniDir;
            PublicClass.ServerIP = "127.0.0.1," + SqlPort;
            // ServerIP holds host and port separated by a comma, the form that SqlClient's Data
            // Source accepts for a TCP port.
            PublicClass.ConnectionString = "Data Source=" + PublicClass.ServerIP + ";Initial Catalog=Task_Manager;User ID=" + PublicClass.SqlUName + ";PWD=" + PublicClass.SqlPAss;
            PublicClass.MainFolder = Path.Combine(WorkDir, "main");
            // The built-in admin account gets this run's FTP address. Users created by Db.AddUser
            // get it when they are inserted.
            Db.Exec("update TUser set ftppath=@p where UName='admin'", "@p", FtpRoot);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            foreach (Process p in servers)
            {
                // An error from a process that has already gone is swallowed, so the remaining
                // servers are still killed.
                try { if (!p.HasExited) p.Kill(); } catch (Exception) { }
            }
        }

        static int FreePort()
        {
            // Port 0 lets the OS choose a free port. It is read back and the listener is released,
            // so the server can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void StartServer(string file, string args, string readyLine)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(psi);
            servers.Add(p);
            // Standard error is read asynchronously with an empty handler, so its output is
            // drained and discarded.
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            // With no ready line, the caller has to wait for the server some other way.
            if (readyLine == null) return;
            DateTime until = DateTime.Now.AddSeconds(60);
            string line;
            // Reads output lines until one contains readyLine. If the stream ends, for example
            // because the process exited, line is null and the start is reported as failed.
            while ((line = p.StandardOutput.ReadLine()) != null && !line.Contains(readyLine))
                if (DateTime.Now > until) break;
            if (line == null) throw new Exception(file + " did not start");
        }

        static void WaitForPort(int port)
        {
            // Retries a TCP connect every 100 ms. After 20 seconds the last SocketException is
            // rethrown.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (true)
            {
                try { using (TcpClient c = new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { if (DateTime.Now > until) throw; Thread.Sleep(100); }
            }
        }
    }

    /// <summary>Direct access to the test database, for arranging data and checking results.</summary>
    public static class Db
    {
        static SqlCommand Command(SqlConnection conn, string sql, object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }

        public static int Exec(string sql, params object[] nameValues)
        {
            // Each call opens its own connection and disposes it, so no connection or transaction
            // is shared between calls.
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                return Command(conn, sql, nameValues).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                return Command(conn, sql, nameValues).ExecuteScalar();
            }
        }

        public static DataTable Table(string sql, params object[] nameValues)
        {
            using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
            {
                conn.Open();
                DataTable dt = new DataTable();
                // Fill uses the connection that is already open and leaves it open, and the using
                // block closes it.
                new SqlDataAdapter(Command(conn, sql, nameValues)).Fill(dt);
                return dt;
            }
        }

        /// <summary>Adds an active user with a unique user name, which is his password too; returns its id.</summary>
        public static int AddUser(string flname, bool isAdmin = false, string typeTitle = null)
        {
            // "u" plus ten hex characters of a GUID gives a unique login name. The id is then read
            // back by that name.
            string uname = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Exec("insert into TUser(FLname, UName, Pass, isAdmin, Flag, TitleType, IdOs, ftppath) values (@f, @u, @p, @a, 1, @t, 1, @ftp)",
                "@f", flname, "@u", uname, "@p", PublicClass.HashPassword(uname), "@a", isAdmin, "@t", typeTitle, "@ftp", TestServers.FtpRoot);
            return Convert.ToInt32(Scalar("select idd from TUser where UName=@u", "@u", uname));
        }

        /// <summary>What Flogin leaves behind for a logged-in user.</summary>
        public static void LoginAs(int idUser)
        {
            // Rows[0] throws if no user has this id.
            DataRow r = Table("select idd, FLname, UName, isAdmin, ftppath from TUser where idd=@i", "@i", idUser).Rows[0];
            PublicClass.idUser = idUser;
            PublicClass.FLname = r["FLname"].ToString();
            PublicClass.UserName = r["UName"].ToString();
            PublicClass.isadmin = Convert.ToBoolean(r["isAdmin"]);
            PublicClass.ftppath = r["ftppath"].ToString();
        }
    }

    /// <summary>Driving the forms as a user does.</summary>
    public static class Ui
    {
        /// <summary>Messages shown through MessageBoxEx since the last Reset, each answered with Answer.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The result returned for any message box whose buttons are not OK alone. Tests set No to
        /// refuse a confirmation.
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;

        /// <summary>
        /// Timers still waiting for their form, kept so that Reset can stop any whose form never
        /// appeared.
        /// </summary>
        static readonly List<System.Windows.Forms.Timer> waiting = new List<System.Windows.Forms.Timer>();

        /// <summary>Before each test: no message answered yet, no dialog answer left over from an earlier test.</summary>
        public static void Reset()
        {
            // Stops and disposes the previous test's timers, so their actions cannot fire on this
            // test's forms.
            foreach (System.Windows.Forms.Timer t in waiting) { t.Stop(); t.Dispose(); }
            waiting.Clear();
            Messages.Clear();
            Answer = DialogResult.Yes;
            // Each text is recorded. An OK-only box answers OK, and any other box answers with
            // Answer.
            MessageBoxEx.Handler = (text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer;
            };
        }

        /// <summary>
        /// Acts on the next form of type T when it shows (a modal dialog too), from the message loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop. This lets an action work the dialog that the test's Click is still
            // waiting on. It polls every 50 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            waiting.Add(timer);
            DateTime until = DateTime.Now.AddSeconds(30);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        // The timer is stopped before act runs, so the action fires once even when
                        // act opens a nested dialog and stays inside it.
                        timer.Stop();
                        timer.Dispose();
                        act((T)f);
                        return;
                    }
                }
                // After 30 seconds without a visible form of type T, the timer stops and the
                // action never runs.
                if (DateTime.Now > until) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>A private field of a form or control (a designer's control).</summary>
        public static T Get<T>(object owner, string name)
        {
            FieldInfo f = null;
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type t = owner.GetType(); f == null && t != null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f == null) throw new ArgumentException(owner.GetType().Name + " has no field " + name);
            return (T)f.GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object c = Get<object>(owner, name);
            // PerformClick runs the click handlers synchronously, so a click that opens a modal
            // dialog returns only after that dialog closes.
            if (c is ButtonItem) ((ButtonItem)c).PerformClick();
            else if (c is Button) ((Button)c).PerformClick();
            else if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else throw new ArgumentException(name + " is not clickable");
        }

        /// <summary>Runs the message loop until the condition holds (or the time runs out).</summary>
        public static bool Pump(Func<bool> until, int seconds = 10)
        {
            // The condition is checked before each round, so one that already holds returns true
            // at once without pumping. Otherwise messages are handled in 20 ms steps until it
            // holds or the time runs out.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            Pump(() => false, 0);
            // Handles pending messages in 20 ms steps for the whole interval, so Pump(100) in Open
            // gives about five rounds.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }
    }
}
