/*
 * Tests for the task screens that run against a real database. TaskData inserts tasks straight
 * into TaskList and TaskUser with chosen deadlines, flags and scores. It also opens FMyTask and
 * waits for its first read, and selects rows as a click would. Each test adds fresh users, logs in
 * as one of them, drives buttons through Ui, and then checks grids, rows in the database and the
 * texts collected in Ui.Messages. The report tests read each user's figures from the grid columns
 * by DataPropertyName and compare them with worked sums and averages. Each test is preceded by
 * Ui.Reset and followed by closing the forms of these fixtures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using NUnit.Framework;
using TaskManagerAdmin.Users;

namespace TaskManagerAdmin.Tests
{
    /// <summary>Tasks arranged straight in the database, and FMyTask opened as FMain opens it.</summary>
    public static class TaskData
    {
        /// <summary>The Shamsi date of today plus days, as the database writes it.</summary>
        public static string Day(int days)
        {
            // The database's own MiladiTOShamsi function does the conversion, so the string has
            // exactly the format that the stored procedures and forms compare against. A negative
            // count gives a past day: Day(-2) is two days before today and Day(0) is today.
            return (string)Db.Scalar("select dbo.MiladiTOShamsi(@d)", "@d", DateTime.Now.AddDays(days));
        }

        /// <summary>
        /// Returns one more than the largest GrpIndex found in any of the five tables.
        /// isnull(...,0) lets an empty table count as 0, so on an empty database the result is 1.
        /// With a TaskList maximum of 7 and a TNazar maximum of 9, the result is 10. A new group
        /// therefore shares its index with no survey, file or message rows already in the database.
        /// </summary>
        public static long NewGroup()
        {
            return Convert.ToInt64(Db.Scalar("select max(g) + 1 from (select isnull(max(GrpIndex), 0) as g from TaskList"
                + " union all select isnull(max(GrpIndex), 0) from TaskUser union all select isnull(max(GrpIndex), 0) from TNazar"
                + " union all select isnull(max(GrpIndex), 0) from TaskFiles union all select isnull(max(GrpIndex), 0) from TMessage) X"));
        }

        /// <summary>A task of the group for the user (created days ago, deadline endDate); returns its id.</summary>
        public static long Add(int user, string smallDesc, string endDate, long grp = 0, int createdDaysAgo = 1, string typeTask = null)
        {
            // A group of 0 means a new group, so tasks added without one never share a group. The
            // survey tests pass a group so that the task and its survey share it.
            if (grp == 0) grp = NewGroup();
            // One batch adds the task row and the TaskUser row that links the user to the group.
            // The description is a fixed prefix plus smallDesc, which is the text the list test
            // expects in txtDescTask. DREG is set createdDaysAgo days in the past, and TypeTask
            // falls back to the default text when typeTask is null.
            Db.Exec("insert into TaskList(GrpIndex, SmallDesc, DescTask, TypeTask, GetUser_Id, DREG, EndDate, RegUid) values (@g, @s, @d, @t, @u, @r, @e, 1);"
                + " insert into TaskUser(GrpIndex, idUser) values (@g, @u)",
                "@g", grp, "@s", smallDesc, "@d", "شرح " + smallDesc, "@t", typeTask ?? "اداری", "@u", user, "@r", Day(-createdDaysAgo), "@e", endDate);
            // A group can hold tasks of several users, so the id is looked up by both group and
            // user. The largest idd is the row just inserted, provided the same user has no later
            // task in that group.
            return Convert.ToInt64(Db.Scalar("select max(idd) from TaskList where GrpIndex=@g and GetUser_Id=@u", "@g", grp, "@u", user));
        }

        public static void Set(long idd, string assignments, params object[] nameValues)
        {
            Db.Exec("update TaskList set " + assignments + " where idd=@idd", nameValues.Concat(new object[] { "@idd", idd }).ToArray());
        }

        /// <summary>FMyTask shown as FMain's btnUserTasks shows it, once its list is read.</summary>
        public static FMyTask OpenMyTask()
        {
            FMyTask f = new FMyTask();
            f.Show();
            // OpenMyTask takes FMyTask's private timer1 through Ui.Get.
            System.Windows.Forms.Timer timer1 = Ui.Get<System.Windows.Forms.Timer>(f, "timer1");
            // The message loop is pumped until timer1 is turned off, which the assertion treats as
            // the list having been read. If that never happens, the test fails here rather than
            // later on an empty grid.
            Assert.IsTrue(Ui.Pump(() => !timer1.Enabled), "FMyTask did not read its list");
            return f;
        }

        /// <summary>Closes the forms these tests open that are still open (other fixtures' forms are left alone).</summary>
        public static void CloseOpenedForms()
        {
            // Only forms of these types are closed; forms of other types stay open.
            Type[] mine = { typeof(FMyTask), typeof(ExAdminReport), typeof(FRepAdminTask), typeof(FRepMyTask), typeof(FSelectUser),
                typeof(FGetNazarat), typeof(FRepNazarSanji) };
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => mine.Contains(f.GetType())).ToList())
                f.Close();
        }

        /// <summary>Messages other than stray ones from forms other fixtures left open (FMain's exit question).</summary>
        public static List<string> Shown()
        {
            // The comparison is exact, so only that one prompt is dropped. The result is a new
            // list, so clearing Ui.Messages afterwards does not change a list already taken.
            return Ui.Messages.Where(m => m != "آیا خارج می شوید؟").ToList();
        }

        public static DataGridViewRow Row(DataGridView grid, string idColumn, long idd)
        {
            // Returns null when no row carries that id. Select and Figures rely on the id being
            // present.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt64(r.Cells[idColumn].Value) == idd);
        }

        /// <summary>Selects the task in FMyTask's list, as a click on its row does.</summary>
        public static void Select(FMyTask f, long idd)
        {
            DataGridView grid = Ui.Get<DataGridView>(f, "gridDetail");
            // Setting CurrentCell on the row's CSmallDesc cell moves the selection as a click
            // would. An id that is not listed makes Row return null, and this line then throws.
            grid.CurrentCell = Row(grid, "Cidd", idd).Cells["CSmallDesc"];
            // A short pump lets the form's selection handlers run before the caller reads or edits
            // the detail controls.
            Ui.Pump(50);
        }
    }

    /// <summary>
    /// WinForms controls need a single-threaded apartment, so the whole fixture runs as STA.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class MyTasksTests
    {
        [SetUp]
        public void SetUp()
        {
            Ui.Reset();
        }

        [TearDown]
        public void TearDown()
        {
            // TearDown also runs after a failed test, so that test's windows are not left open for
            // the next one.
            TaskData.CloseOpenedForms();
        }

        /// <summary>
        /// Of five tasks, only the two of this user that are neither accepted nor inactive should
        /// be listed. One of them has a deadline two days ago, and the other task belongs to
        /// another user.
        /// </summary>
        [Test]
        public void FMyTask_ListsOnlyTheUsersActiveTasks_OverdueRowIsRed_AndReadingMarksThemSeen()
        {
            int me = Db.AddUser("کاربر فهرست");
            int other = Db.AddUser("کاربر دیگر");
            long late = TaskData.Add(me, "عقب افتاده", TaskData.Day(-2));
            long onTime = TaskData.Add(me, "به موقع", TaskData.Day(5));
            long accepted = TaskData.Add(me, "تایید شده", TaskData.Day(5));
            TaskData.Set(accepted, "EndAcceptUser=1");
            long inactive = TaskData.Add(me, "غیرفعال", TaskData.Day(5));
            TaskData.Set(inactive, "flag=0");
            TaskData.Add(other, "مال دیگری", TaskData.Day(5));
            Db.LoginAs(me);

            FMyTask f = TaskData.OpenMyTask();

            DataGridView grid = Ui.Get<DataGridView>(f, "gridDetail");
            // AreEqual compares order, so the overdue task is also expected to come first.
            CollectionAssert.AreEqual(new[] { late, onTime }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["Cidd"].Value)).ToArray());
            Assert.AreEqual(Color.Red, TaskData.Row(grid, "Cidd", late).DefaultCellStyle.BackColor);
            Assert.AreNotEqual(Color.Red, TaskData.Row(grid, "Cidd", onTime).DefaultCellStyle.BackColor);
            // After loading, the first row is current, so its description, the prefix plus its
            // smallDesc, is shown.
            Assert.AreEqual("شرح عقب افتاده", Ui.Get<TextBox>(f, "txtDescTask").Text);
            // Reading the list sets Viewed_ only on the two listed tasks, not on the accepted or
            // inactive ones.
            Assert.AreEqual(2, Convert.ToInt32(Db.Scalar("select count(*) from TaskList where GetUser_Id=@u and Viewed_=1", "@u", me)));
            // An empty Shown() means the load raised no message box apart from FMain's exit
            // question.
            CollectionAssert.IsEmpty(TaskData.Shown());
        }

        [Test]
        public void FMyTask_SaveAnswer_StoresItOnTheChosenTask_AndAnEmptyAnswerIsRefused()
        {
            int me = Db.AddUser("کاربر پاسخ");
            long first = TaskData.Add(me, "اول", TaskData.Day(3));
            long second = TaskData.Add(me, "دوم", TaskData.Day(3));
            Db.LoginAs(me);
            FMyTask f = TaskData.OpenMyTask();
            // The second task is chosen, so the answer must go to the selected row and not to the
            // first row.
            TaskData.Select(f, second);
            TextBox answer = Ui.Get<TextBox>(f, "txtMyAnser");

            // An answer of only spaces is expected to count as empty. It is refused with one
            // message, and nothing is written to the database.
            answer.Text = "   ";
            Ui.Click(f, "btnSaveAns");
            CollectionAssert.AreEqual(new[] { "متن مورد نظر خود را تعیین کنید" }, TaskData.Shown());
            Assert.AreEqual(0, Convert.ToInt32(Db.Scalar("select count(*) from TaskList where GetUser_Id=@u and EndAcceptDescUser is not null", "@u", me)));

            // Clearing the messages means the next assertion sees only the message from the second
            // save.
            Ui.Messages.Clear();
            answer.Text = "در حال انجام است";
            Ui.Click(f, "btnSaveAns");
            CollectionAssert.AreEqual(new[] { "عملیات با موفقیت انجام شد" }, TaskData.Shown());
            // Ordering by idd puts the first task in row 0 and the second in row 1, because the
            // second was inserted later.
            DataTable t = Db.Table("select idd, EndAcceptDescUser, EndAcceptUser from TaskList where GetUser_Id=@u order by idd", "@u", me);
            Assert.AreEqual(DBNull.Value, t.Rows[0]["EndAcceptDescUser"]);
            Assert.AreEqual("در حال انجام است", t.Rows[1]["EndAcceptDescUser"]);
            Assert.IsFalse(Convert.ToBoolean(t.Rows[1]["EndAcceptUser"]), "saving an answer is not the final accept");
        }

        [Test]
        public void FMyTask_FinalAccept_RemovesTheTask_AndTheAdminReportShowsItDone()
        {
            int me = Db.AddUser("کاربر تایید");
            // The second argument of AddUser is true for the administrator, who later opens
            // ExAdminReport.
            int admin = Db.AddUser("مدیر تایید", true);
            long keep = TaskData.Add(me, "باقی", TaskData.Day(3));
            long done = TaskData.Add(me, "تمام شد", TaskData.Day(3));
            Db.LoginAs(me);
            FMyTask f = TaskData.OpenMyTask();
            TaskData.Select(f, done);
            Ui.Get<TextBox>(f, "txtMyAnser").Text = "کار تمام شد";

            Ui.Click(f, "btnEndAccept");

            CollectionAssert.AreEqual(new[] { "تایید نهایی با موفقیت انجام شد" }, TaskData.Shown());
            DataGridView grid = Ui.Get<DataGridView>(f, "gridDetail");
            // After the final accept, the list is re-read and only the untouched task remains.
            CollectionAssert.AreEqual(new[] { keep }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["Cidd"].Value)).ToArray());
            // The form is closed before logging in as the admin, so the next screen runs under the
            // admin's login alone.
            f.Close();

            Db.LoginAs(admin);
            ExAdminReport rep = new ExAdminReport();
            rep.Show();
            // The pump lets ExAdminReport finish loading before btnRep runs the report.
            Ui.Pump(100);
            Ui.Click(rep, "btnRep");
            DataGridViewRow row = TaskData.Row(Ui.Get<DataGridView>(rep, "gridReport"), "Cidd", done);
            Assert.IsNotNull(row, "the accepted task is in the admin report");
            Assert.IsTrue(Convert.ToBoolean(row.Cells["CEndAcceptUser"].Value));
            Assert.AreEqual("کار تمام شد", row.Cells["CEndAcceptDescUser"].Value);
            // The accept date must be today as PublicClass.GetSystemDate gives it, in the same
            // Shamsi format as the database.
            Assert.AreEqual(PublicClass.GetSystemDate(), row.Cells["CEndAcceptDateUser"].Value);
            // The task that was not accepted is still listed, with its accept flag false.
            Assert.IsFalse(Convert.ToBoolean(TaskData.Row(Ui.Get<DataGridView>(rep, "gridReport"), "Cidd", keep).Cells["CEndAcceptUser"].Value));
        }

        [Test]
        public void FMyTask_ATaskCreatedAfterTheListIsRead_RaisesTheNewTaskNotice()
        {
            int me = Db.AddUser("کاربر اعلان");
            TaskData.Add(me, "قدیمی", TaskData.Day(3));
            Db.LoginAs(me);
            // The form is built without being shown, so the handler below is attached before the
            // form loads its list.
            FMyTask f = new FMyTask();
            // the admin creates a task just after FMyTask has read the list and the last id (its data bindings are
            // made after both), before the background check's first round
            TextBox desc = Ui.Get<TextBox>(f, "txtDescTask");
            bool created = false;
            desc.DataBindings.CollectionChanged += (s, e) =>
            {
                // CollectionChanged also fires when bindings are removed, so events that leave no
                // bindings are skipped. The created flag limits the insert to the first add.
                if (created || desc.DataBindings.Count == 0) return;
                created = true;
                TaskData.Add(me, "جدید", TaskData.Day(3));
            };
            f.Show();
            WarningBox warBox = Ui.Get<WarningBox>(f, "warBox");

            // The notice must appear through the background check alone, with no click on the
            // form.
            Assert.IsTrue(Ui.Pump(() => warBox.Visible), "no new-task notice");
            Assert.IsTrue(created);
            Assert.AreEqual("تعداد 1 وظیفه جدید برای شما ", warBox.Text);
            // The notice counts one new task, while bsTask still holds only the old one.
            Assert.AreEqual(1, Ui.Get<BindingSource>(f, "bsTask").Count, "the list is not refreshed by itself");
        }

        [Test]
        public void FMyTask_ACheckThatFailsOnce_DoesNotStopTheNewTaskNotice()
        {
            int me = Db.AddUser("کاربر خطای بررسی");
            TaskData.Add(me, "قدیمی", TaskData.Day(3));
            Db.LoginAs(me);
            // The procedure's text is read from the schema script so that it can be restored after
            // this test replaces it.
            string schema = System.IO.File.ReadAllText(System.IO.Path.Combine(TestServers.Root, "db/Task_Manager.sql"));
            // The non-greedy match with Singleline takes the text from CREATE PROCEDURE across
            // lines up to the first END that follows.
            string check = System.Text.RegularExpressions.Regex.Match(schema, @"CREATE PROCEDURE \[dbo\]\.\[CheckActiveTask\].*?END", System.Text.RegularExpressions.RegexOptions.Singleline).Value;
            // A body that selects from a missing table makes every run of the check throw.
            Db.Exec("ALTER PROCEDURE [dbo].[CheckActiveTask] @idUSer int, @maxReadedID bigint AS SELECT count(*) FROM NoSuchTable");
            try
            {
                FMyTask f = TaskData.OpenMyTask();
                Ui.Pump(1500);                                      // the first check fails
                // Putting ALTER in place of the leading CREATE turns the script text back into a
                // statement that restores the procedure.
                Db.Exec("ALTER" + check.Substring("CREATE".Length));
                // The task is added only after the failure, so the notice can come only from a
                // later, successful round.
                TaskData.Add(me, "جدید", TaskData.Day(3));
                WarningBox warBox = Ui.Get<WarningBox>(f, "warBox");
                Assert.IsTrue(Ui.Pump(() => warBox.Visible, 15), "no new-task notice after a failed check");
                Assert.AreEqual("تعداد 1 وظیفه جدید برای شما ", warBox.Text);
            }
            finally
            {
                // The procedure is restored again in finally, so a failed assertion above does not
                // leave the broken procedure for other tests.
                Db.Exec("ALTER" + check.Substring("CREATE".Length));
            }
        }

        /// <summary>
        /// Figures finds the user's row by Cuserid, failing with the user id in the message when it
        /// is missing. It maps every column except CFLname, by DataPropertyName, to its value as a
        /// double, which is the form AssertFigures compares.
        /// </summary>
        static Dictionary<string, double> Figures(DataGridView grid, int userId)
        {
            DataGridViewRow row = TaskData.Row(grid, "Cuserid", userId);
            Assert.IsNotNull(row, "no row for user " + userId);
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Name != "CFLname")
                .ToDictionary(c => c.DataPropertyName, c => Convert.ToDouble(row.Cells[c.Index].Value));
        }

        /// <summary>
        /// expected is a space-separated list of name=value pairs, such as "CoTemp=1
        /// SumEmtFinidhedKol=12". Each pair is compared within 1e-9, with the name as the failure
        /// message. Columns that are not listed are not checked. A listed name missing from actual
        /// throws KeyNotFoundException.
        /// </summary>
        static void AssertFigures(Dictionary<string, double> actual, string expected)
        {
            foreach (string pair in expected.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                Assert.AreEqual(double.Parse(kv[1]), actual[kv[0]], 1e-9, kv[0]);
            }
        }

        [Test]
        public void FRepAdminTask_CountsOnTimeAndLateTasksAndScores_ForTwoUsersChosenInFSelectUser()
        {
            // Six random hex characters make the three user names unique, so a search in
            // FSelectUser finds only this run's users.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int admin = Db.AddUser("مدیر گزارش", true);
            int x = Db.AddUser("کارمند الف " + tag);
            int y = Db.AddUser("کارمند ب " + tag);
            int z = Db.AddUser("کارمند ج " + tag);
            // x: finalized on time (8) and late (4), in progress on time and late, waiting, one own-performance record (6)
            long a = TaskData.Add(x, "نهایی به موقع", TaskData.Day(0));
            TaskData.Set(a, "Viewed_=1, EndAcceptUser=1, EndAcceptDateUser=@d, AcceptSetad=1, AcceptSetadDate=@d, Emtiyaz=8", "@d", TaskData.Day(-1));
            long b = TaskData.Add(x, "نهایی با تاخیر", TaskData.Day(-5), createdDaysAgo: 9);
            TaskData.Set(b, "Viewed_=1, EndAcceptUser=1, EndAcceptDateUser=@d, AcceptSetad=1, AcceptSetadDate=@d, Emtiyaz=4", "@d", TaskData.Day(-2));
            TaskData.Set(TaskData.Add(x, "در اقدام", TaskData.Day(3)), "Viewed_=1");
            TaskData.Set(TaskData.Add(x, "در اقدام دیر", TaskData.Day(-1)), "Viewed_=1");
            TaskData.Add(x, "دیده نشده", TaskData.Day(3));
            // A task of the performance-report type with AcceptSetad set adds the separate
            // CoAmalkard figures.
            TaskData.Set(TaskData.Add(x, "عملکرد", TaskData.Day(0), typeTask: "گزارش عملکرد"), "AcceptSetad=1, Emtiyaz=6");
            // y: two finalized on time (10 and 6)
            TaskData.Set(TaskData.Add(y, "نهایی یک", TaskData.Day(2)), "Viewed_=1, EndAcceptUser=1, EndAcceptDateUser=@d, AcceptSetad=1, Emtiyaz=10", "@d", TaskData.Day(0));
            TaskData.Set(TaskData.Add(y, "نهایی دو", TaskData.Day(2)), "Viewed_=1, EndAcceptUser=1, EndAcceptDateUser=@d, AcceptSetad=1, Emtiyaz=6", "@d", TaskData.Day(1));
            // z is not chosen
            TaskData.Set(TaskData.Add(z, "انتخاب نشده", TaskData.Day(2)), "AcceptSetad=1, Emtiyaz=1");
            Db.LoginAs(admin);
            FRepAdminTask rep = new FRepAdminTask();
            rep.Show();

            // WhenShown runs its handler for the FSelectUser dialog that buttonX3 opens. The
            // handler searches for each name and adds it, then clicks buttonX1. If the dialog is
            // still visible, it is closed so the click on buttonX3 can return.
            Ui.WhenShown<FSelectUser>(s =>
            {
                foreach (string name in new[] { "کارمند الف " + tag, "کارمند ب " + tag })
                {
                    Ui.Get<TextBox>(s, "txtSrch").Text = name;
                    Ui.Click(s, "btnSrch");
                    Ui.Click(s, "btnAddOne");
                }
                Ui.Click(s, "buttonX1");
                if (s.Visible) s.Close();
            });
            Ui.Click(rep, "buttonX3");
            // AreEquivalent ignores order; only the set of chosen ids matters.
            CollectionAssert.AreEquivalent(new[] { x, y }, rep.SelUserId);
            Ui.Click(rep, "buttonX1");

            DataGridView grid = Ui.Get<DataGridView>(rep, "GridRep");
            // z has a scored task but was not chosen, so only two rows are expected.
            Assert.AreEqual(2, grid.RowCount);
            // Worked figures for x: scores 8 and 4 give a total of 12 over 2 tasks, an average of
            // 6. Adding the performance record's 6 gives 18 over 3 tasks, again an average of 6.
            AssertFigures(Figures(grid, x), "CoTemp=1 CoincurrInDate=1 CoincurrAghabOdtadeh=1"
                + " CoFinidhedInDate=1 SumEmtFinidhedInDate=8 AvgEmtFinidhedInDate=8"
                + " CoFinidhedAghabOftadeh=1 SumEmtFinidhedAghabOftadeh=4 AvgEmtFinidhedAghabOftadeh=4"
                + " CoFinidhedKol=2 SumEmtFinidhedKol=12 AvgEmtFinidhedKol=6 CoAmalkard=1 SumEmtAmalkard=6 AvgEmtamalkard=6"
                + " coSumTaskAmalkard=3 SumEmtTaskAmalkard=18 AvgTaskAmalkard=6");
            // For y, 10 and 6 give 16 over two on-time tasks, an average of 8. y has no late or
            // performance figures.
            AssertFigures(Figures(grid, y), "CoTemp=0 CoincurrInDate=0 CoincurrAghabOdtadeh=0"
                + " CoFinidhedInDate=2 SumEmtFinidhedInDate=16 AvgEmtFinidhedInDate=8 CoFinidhedAghabOftadeh=0 SumEmtFinidhedAghabOftadeh=0"
                + " CoFinidhedKol=2 SumEmtFinidhedKol=16 AvgEmtFinidhedKol=8 CoAmalkard=0 coSumTaskAmalkard=2 SumEmtTaskAmalkard=16");

            // the database cannot be reached: the report says so
            string conn = PublicClass.ConnectionString;
            // Port 1 with a three-second timeout makes the connection fail quickly. The real
            // string is put back in finally, so later tests still connect.
            PublicClass.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Task_Manager;User ID=sa;PWD=;Connect Timeout=3";
            try { Ui.Click(rep, "buttonX1"); }
            finally { PublicClass.ConnectionString = conn; }
            // Exactly one error box is expected, and the failure message lists every collected
            // text.
            Assert.AreEqual(1, TaskData.Shown().Count(m => m.StartsWith("عملیات با خطای زیر متوقف شد")), string.Join(" | ", Ui.Messages));
        }

        [Test]
        public void FRepMyTask_FromFMyTask_ShowsOnlyTheUsersOwnFigures_AndItsDateRange()
        {
            int me = Db.AddUser("کاربر گزارش من");
            int other = Db.AddUser("همکار");
            // The old task was finalized thirty-one days ago, one day before its deadline, so it
            // counts as on time but lies outside the ten-day range used below.
            long old = TaskData.Add(me, "قدیمی نهایی", TaskData.Day(-30), createdDaysAgo: 40);
            TaskData.Set(old, "Viewed_=1, EndAcceptUser=1, EndAcceptDateUser=@d, AcceptSetad=1, Emtiyaz=9", "@d", TaskData.Day(-31));
            TaskData.Set(TaskData.Add(me, "جاری دیر", TaskData.Day(-1), createdDaysAgo: 3), "Viewed_=1");
            TaskData.Set(TaskData.Add(other, "همکار نهایی", TaskData.Day(2)), "AcceptSetad=1, Emtiyaz=7");
            // a list this user chose once (as FSelectUser leaves it) does not widen his own report
            Db.Exec("insert into TMP_SelUSer(ActUser, iduser, FLname, Sel) values (@me, @o, N'همکار', 1)", "@me", me, "@o", other);
            Db.LoginAs(me);
            FMyTask f = TaskData.OpenMyTask();

            List<int> users = null, usersInRange = null;
            Dictionary<string, double> all = null, inRange = null;
            // The handler runs the report twice, first without a date range and then from ten days
            // ago to today, recording the user ids and this user's figures each time.
            Ui.WhenShown<FRepMyTask>(r =>
            {
                try
                {
                    DataGridView grid = Ui.Get<DataGridView>(r, "GridRep");
                    Ui.Click(r, "buttonX1");
                    users = grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToInt32(row.Cells["Cuserid"].Value)).ToList();
                    all = Figures(grid, me);
                    Ui.Get<CheckBox>(r, "chDate").Checked = true;
                    Ui.Get<MaskedTextBox>(r, "mazd").Text = TaskData.Day(-10);
                    Ui.Get<MaskedTextBox>(r, "mtad").Text = TaskData.Day(0);
                    Ui.Click(r, "buttonX1");
                    usersInRange = grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToInt32(row.Cells["Cuserid"].Value)).ToList();
                    inRange = Figures(grid, me);
                }
                finally
                {
                    // buttonX2 is clicked in finally, whether or not a step above threw. If a step
                    // threw, the variables stay null and the assertions below fail.
                    Ui.Click(r, "buttonX2");
                }
            });
            // buttonItem2 on FMyTask opens FRepMyTask, and the handler above runs while it is
            // shown.
            Ui.Click(f, "buttonItem2");

            CollectionAssert.AreEqual(new[] { me }, users);
            AssertFigures(all, "CoFinidhedInDate=1 SumEmtFinidhedInDate=9 CoFinidhedAghabOftadeh=0 CoincurrAghabOdtadeh=1"
                + " CoFinidhedKol=1 SumEmtFinidhedKol=9 coSumTaskAmalkard=1");
            CollectionAssert.AreEqual(new[] { me }, usersInRange);
            // Inside the range, the old finalized task drops out while the current late task still
            // counts.
            AssertFigures(inRange, "CoFinidhedInDate=0 CoFinidhedKol=0 SumEmtFinidhedKol=0 CoincurrAghabOdtadeh=1");
            CollectionAssert.IsEmpty(TaskData.Shown());
        }
    }
}
