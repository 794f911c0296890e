/*
 * Drives the admin's task screens end to end against the database shared by the whole run. Each
 * test creates a fresh admin and logs in as that user, then seeds tasks either through AddTask or
 * through the forms themselves. Results are read back from a report grid or with direct SQL. A
 * modal dialog is answered by registering a Ui.WhenShown action before the click that opens it,
 * because that click does not return until the dialog closes. Every title and user name carries
 * the per-test tag, and Report keeps only rows whose title holds it, so rows left by other tests
 * never reach the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using TaskManagerAdmin.Users;

namespace TaskManagerAdmin.Tests
{
    /// <summary>The admin's task report and the forms it opens, the finalized report, own performance.</summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class TasksTests
    {
        string tag;   // makes this test's titles and names unique in the shared database
        /// <summary>
        /// Id of the admin created in SetUp. AddTask registers tasks under PublicClass.idUser when
        /// no creator is given, so while this admin is logged in, CRegUid and CUidAcceptSetad can
        /// be compared with this exact id.
        /// </summary>
        int admin;

        [SetUp]
        public void SetUp()
        {
            // Leftover timers, messages and a No answer from the previous test are cleared first,
            // so none of them can act on this test's forms.
            Ui.Reset();
            // Eight hex characters of a new GUID keep this test's rows apart from other tests'
            // rows in the database that lives for the whole run.
            tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            admin = Db.AddUser("مدیر " + tag, true);
            Db.LoginAs(admin);
        }

        [TearDown]
        public void TearDown()
        {
            // OpenForms is copied to a list first, because closing a form removes it from that
            // collection, and changing a collection while enumerating it throws.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// Inserts one TaskList row and its single TaskUser link directly, without FNewTask, and
        /// returns the group index. The defaults give a flagged, level 1 task of type نامه,
        /// registered on PublicClass.GetSystemDate() by the logged-in user, not done and not
        /// finished. Each optional argument sets one column that GetReport filters on.
        /// </summary>
        static long AddTask(string title, int user, string endDate, string type = "نامه", int creator = 0, string dreg = null,
            int level = 1, bool flag = true, string tags = "", bool userDone = false, string userDoneDate = null, bool finished = false)
        {
            // The group index ties the TaskList row to its TaskUser row, and both inserts below
            // use it.
            long grp = TaskData.NewGroup();
            // Both statements run as one command. A null dreg falls back to the system date,
            // creator 0 means the logged-in user, and a null userDoneDate reaches the database as
            // DBNull through Db.Command.
            Db.Exec("insert into TaskList(GrpIndex,SmallDesc,DescTask,TypeTask,TypeTaskIndex,GetUser_Id,DREG,EndDate,flag,RegUid,LevelTask,Tags,EndAcceptUser,EndAcceptDateUser,AcceptSetad)" +
                " values(@g,@t,N'شرح',@ty,1,@u,@dr,@e,@f,@c,@l,@tg,@a,@ad,@fin); insert into TaskUser(GrpIndex,idUser) values(@g,@u)",
                "@g", grp, "@t", title, "@ty", type, "@u", user, "@dr", dreg ?? PublicClass.GetSystemDate(), "@e", endDate, "@f", flag,
                "@c", creator == 0 ? PublicClass.idUser : creator, "@l", level, "@tg", tags, "@a", userDone, "@ad", userDoneDate, "@fin", finished);
            return grp;
        }

        /// <summary>
        /// Shows the form without blocking, then pumps messages for 100 ms, so that what showing it
        /// queued is handled before the test touches its controls.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            Ui.Pump(100);
            return f;
        }

        /// <summary>Runs ExAdminReport's report with the filters set by the caller; returns the rows of this test.</summary>
        List<DataGridViewRow> Report(Form rep, string grid = "gridReport", string button = "btnRep")
        {
            // The click runs the report. The grid is then narrowed to rows whose CSmallDesc
            // contains this test's tag.
            Ui.Click(rep, button);
            return Ui.Get<DataGridView>(rep, grid).Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["CSmallDesc"].Value.ToString().Contains(tag)).ToList();
        }

        static void Select(DataGridViewRow row)
        {
            // Setting CurrentCell selects the row that the report's buttons then act on.
            row.DataGridView.CurrentCell = row.Cells["CSmallDesc"];
        }

        static void DoubleClick(Control c)
        {
            // OnDoubleClick is protected, so it is called through reflection. This raises the
            // grid's DoubleClick event without simulating mouse input.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Test]
        public void NewTask_ForTwoChosenUsers_ShowsForEachUnderTheRightFilters_AndTakesTheTemporaryFiles()
        {
            // Both users share the text k plus tag, so one search in the selection dialog finds
            // both and btnAddAll adds them together.
            int a = Db.AddUser("الف k" + tag), b = Db.AddUser("ب k" + tag);
            // A pending attachment for the admin. Saving the task must take it over, which the
            // CFileCount and tmp_TaskFiles checks below confirm.
            Db.Exec("insert into tmp_TaskFiles(TileFile,AtFileName,attachUserId,AttachBy) values(N'پیوست',@n,@u,N'x')", "@n", tag + ".txt", "@u", admin);
            ExAdminReport rep = Open<ExAdminReport>();
            bool checkedRefusals = false;
            // Registered before clicking buttonX1, since that click shows FNewTask modally and
            // returns only when it closes.
            Ui.WhenShown<FNewTask>(f =>
            {
                Ui.Click(f, "btnSave");                                  // nothing filled: refused
                Ui.Get<TextBox>(f, "txtSmallDesc").Text = "وظیفه " + tag;
                Ui.Click(f, "btnSave");                                  // no deadline
                Ui.Get<MaskedTextBox>(f, "mEndDate").Text = "1499/01/15";
                Ui.Click(f, "btnSave");                                  // no users
                // Each of the three saves must be refused with a distinct message while the form
                // stays visible. The result is kept in a local and asserted once the click on
                // buttonX1 has returned.
                checkedRefusals = Ui.Messages.Distinct().Count() == 3 && f.Visible;   // three different reasons
                Ui.Get<ComboBox>(f, "comTypeTask").SelectedIndex = 1;     // نامه
                Ui.Get<ComboBox>(f, "comLevel").SelectedIndex = 2;        // بسیارمهم
                Ui.Get<TextBox>(f, "txtTags").Text = "برچسب" + tag;
                // FSelectUser opens from btnSelUser inside FNewTask, so its action is registered
                // before that click.
                Ui.WhenShown<FSelectUser>(s =>
                {
                    Ui.Get<TextBox>(s, "txtSrch").Text = "k" + tag;
                    Ui.Click(s, "btnSrch");
                    Ui.Click(s, "btnAddAll");
                    Ui.Click(s, "buttonX1");
                });
                Ui.Click(f, "btnSelUser");
                StringAssert.Contains("الف k" + tag, Ui.Get<Control>(f, "lUsers").Text);
                Assert.AreEqual("1", Ui.Get<Control>(f, "lFiles").Text);
                Ui.Click(f, "btnSave");
            });
            Ui.Click(rep, "buttonX1");
            Assert.IsTrue(checkedRefusals, string.Join(" | ", Ui.Messages));

            // One row per chosen user is expected. Both rows must share one group, as the
            // CGrpIndex comparison and the TaskUser count of 2 show.
            List<DataGridViewRow> rows = Report(rep);
            CollectionAssert.AreEquivalent(new[] { "الف k" + tag, "ب k" + tag }, rows.Select(r => r.Cells["CGetUser_FLname"].Value.ToString()));
            DataGridViewRow row = rows[0];
            Assert.AreEqual("نامه", row.Cells["CTypeTask"].Value);
            Assert.AreEqual("بسیارمهم", row.Cells["CDescLevel"].Value);
            Assert.AreEqual(PublicClass.GetSystemDate(), row.Cells["CDREG"].Value);
            Assert.AreEqual(admin, Convert.ToInt32(row.Cells["CRegUid"].Value));
            Assert.AreEqual(1, Convert.ToInt32(row.Cells["CFileCount"].Value));
            Assert.AreEqual(rows[1].Cells["CGrpIndex"].Value, row.Cells["CGrpIndex"].Value);
            Assert.AreEqual(2, Convert.ToInt32(Db.Scalar("select count(*) from TaskUser where GrpIndex=@g", "@g", row.Cells["CGrpIndex"].Value)));
            // No temporary file is left for the admin, so saving moved the pending attachment to
            // the task instead of copying it.
            Assert.AreEqual(0, Convert.ToInt32(Db.Scalar("select count(*) from tmp_TaskFiles where attachUserId=@u", "@u", admin)));

            // With the user filter on, each chosen user must see exactly one row, and that row
            // must be their own.
            Ui.Get<CheckBox>(rep, "chGetUser").Checked = true;
            ComboBox users = Ui.Get<ComboBox>(rep, "comGetUser");
            foreach (int u in new[] { a, b })
            {
                users.SelectedValue = u;
                rows = Report(rep);
                Assert.AreEqual(1, rows.Count);
                Assert.AreEqual(u, Convert.ToInt32(rows[0].Cells["CGetUser_Id"].Value));
            }
            Ui.Get<ComboBox>(rep, "comTypeTask").SelectedIndex = 1;      // صورتجلسه
            // None of this test's tasks has that type, so the type filter must leave nothing.
            Assert.AreEqual(0, Report(rep).Count);
        }

        [Test]
        public void EditTask_DoubleClickOpensItFilled_SavedChangesShowInTheReport()
        {
            int u = Db.AddUser("کاربر " + tag);
            // Only the title, level and flag are changed in the form. The user must come through
            // the save unchanged.
            AddTask("قدیم " + tag, u, "1499/02/02", level: 1, tags: "t1");
            ExAdminReport rep = Open<ExAdminReport>();
            // Single() fails unless the report shows exactly this one task of the test.
            Select(Report(rep).Single());
            string shownDate = null;
            Ui.WhenShown<FNewTask>(f =>
            {
                shownDate = Ui.Get<MaskedTextBox>(f, "mEndDate").Text;
                Ui.Get<TextBox>(f, "txtSmallDesc").Text = "جدید " + tag;
                Ui.Get<ComboBox>(f, "comLevel").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "chFlag").Checked = false;
                Ui.Click(f, "btnSave");
            });
            // The double click opens FNewTask modally, filled from the selected row. The
            // registered action records the deadline it shows and saves the changes.
            DoubleClick(Ui.Get<DataGridView>(rep, "gridReport"));
            Assert.AreEqual("1499/02/02", shownDate);
            DataGridViewRow row = Report(rep).Single();
            Assert.AreEqual("جدید " + tag, row.Cells["CSmallDesc"].Value);
            // comLevel index 1 is shown as مهم, just as index 2 gave بسیارمهم in the new-task
            // test.
            Assert.AreEqual("مهم", row.Cells["CDescLevel"].Value);
            Assert.AreEqual(false, row.Cells["Cflag"].Value);
            Assert.AreEqual("کاربر " + tag, row.Cells["CGetUser_FLname"].Value);
        }

        [Test]
        public void DeleteTask_AfterConfirmation_LeavesTheReportAndTheGroup()
        {
            int u = Db.AddUser("کاربر " + tag);
            long grp = AddTask("حذفی " + tag, u, "1499/02/02");
            ExAdminReport rep = Open<ExAdminReport>();
            Select(Report(rep).Single());
            // First round: the confirmation is answered No. The action closes FDlgDeleteTask
            // itself, so the click returns even if refusing leaves the dialog open, and the task
            // must remain.
            Ui.Answer = DialogResult.No;
            Ui.WhenShown<FDlgDeleteTask>(d => { Ui.Click(d, "btnOk"); d.Close(); });
            Ui.Click(rep, "buttonX2");
            Assert.AreEqual(1, Report(rep).Count);

            // Second round: the answer is Yes. The task leaves the report, and its TaskUser links
            // are removed as well.
            Ui.Answer = DialogResult.Yes;
            Ui.WhenShown<FDlgDeleteTask>(d => Ui.Click(d, "btnOk"));
            Ui.Click(rep, "buttonX2");
            Assert.AreEqual(0, Report(rep).Count);
            Assert.AreEqual(0, Convert.ToInt32(Db.Scalar("select count(*) from TaskUser where GrpIndex=@g", "@g", grp)));
        }

        /// <summary>Creates a task through ExAdminReport's "جدید" for the users that the search text finds.</summary>
        static void NewTask(ExAdminReport rep, string title, string users)
        {
            // Same nested pattern as the first test: FSelectUser's action is registered inside
            // FNewTask's, so it is in place before btnSelUser is clicked.
            Ui.WhenShown<FNewTask>(f =>
            {
                Ui.Get<TextBox>(f, "txtSmallDesc").Text = title;
                Ui.Get<MaskedTextBox>(f, "mEndDate").Text = "1499/01/15";
                Ui.WhenShown<FSelectUser>(s =>
                {
                    Ui.Get<TextBox>(s, "txtSrch").Text = users;
                    Ui.Click(s, "btnSrch");
                    Ui.Click(s, "btnAddAll");
                    Ui.Click(s, "buttonX1");
                });
                Ui.Click(f, "btnSelUser");
                Ui.Click(f, "btnSave");
            });
            Ui.Click(rep, "buttonX1");
        }

        [Test]
        public void NewTask_AfterTheLastTaskOfAGroupIsDeleted_TakesNoneOfItsFilesChatOrSurvey()
        {
            Db.AddUser("کاربر " + tag);
            // A pending attachment that the first task takes over, so the group starts out with a
            // file.
            Db.Exec("insert into tmp_TaskFiles(TileFile,AtFileName,attachUserId,AttachBy) values(N'پیوست',@n,@u,N'x')", "@n", tag + ".txt", "@u", admin);
            ExAdminReport rep = Open<ExAdminReport>();
            NewTask(rep, "موقت " + tag, "کاربر " + tag);
            DataGridViewRow temp = Report(rep).Single();
            // Gives the temporary task's group a chat message and a survey directly, so before its
            // only task is deleted the group has a file, a message and a survey.
            Db.Exec("insert into TMessage(GrpIndex,idSender,txtmsg) values(@g,@u,N'پیام'); insert into TNazar(GrpIndex,TitleNazar) values(@g,N'نظرسنجی')",
                "@g", temp.Cells["CGrpIndex"].Value, "@u", admin);
            Select(temp);
            Ui.Answer = DialogResult.Yes;
            Ui.WhenShown<FDlgDeleteTask>(d => Ui.Click(d, "btnOk"));
            Ui.Click(rep, "buttonX2");

            // Files, messages and surveys are counted by the new group index and must add up to
            // zero. This fails if the new task ends up in a group that still holds any of them.
            NewTask(rep, "تازه " + tag, "کاربر " + tag);
            DataGridViewRow fresh = Report(rep).Single();
            Assert.AreEqual("تازه " + tag, fresh.Cells["CSmallDesc"].Value);
            long grp = Convert.ToInt64(fresh.Cells["CGrpIndex"].Value);
            Assert.AreEqual(0, Convert.ToInt32(Db.Scalar("select (select count(*) from TaskFiles where GrpIndex=@g) + (select count(*) from TMessage where GrpIndex=@g)"
                + " + (select count(*) from TNazar where GrpIndex=@g)", "@g", grp)));
        }

        [Test]
        public void ExtendTask_RefusesAMalformedDate_ThenSetsTheDeadlineAndCountsTheExtension()
        {
            int u = Db.AddUser("کاربر " + tag);
            // The stored deadline, which the extension dialog must show before anything is typed.
            AddTask("تمدیدی " + tag, u, "1403/01/10");
            ExAdminReport rep = Open<ExAdminReport>();
            Select(Report(rep).Single());
            string shownDate = null;
            // FDlgDeleteTask also serves for extending. The malformed date must be refused with
            // exactly one message, and the valid date must then be accepted.
            Ui.WhenShown<FDlgDeleteTask>(d =>
            {
                MaskedTextBox m = Ui.Get<MaskedTextBox>(d, "mEndDate");
                shownDate = m.Text;
                m.Text = "1403/13/40";
                Ui.Click(d, "btnOk");
                m.Text = "1499/03/05";
                Ui.Click(d, "btnOk");
            });
            Ui.Click(rep, "buttonX4");
            Assert.AreEqual("1403/01/10", shownDate);
            Assert.AreEqual(1, Ui.Messages.Count);
            DataGridViewRow row = Report(rep).Single();
            Assert.AreEqual("1499/03/05", row.Cells["CEndDate"].Value);
            // One accepted extension counts once. The refused attempt does not count.
            Assert.AreEqual(1, Convert.ToInt32(row.Cells["CCountRetry"].Value));
        }

        [Test]
        public void FinishTask_RefusesAScoreThatIsNotANumber_ThenMovesTheTaskToFinalized()
        {
            int u = Db.AddUser("کاربر " + tag);
            // The task is marked done by its user, with a date, before the admin scores it.
            AddTask("نهایی " + tag, u, "1499/01/01", userDone: true, userDoneDate: "1403/01/01");
            ExAdminReport rep = Open<ExAdminReport>();
            Select(Report(rep).Single());
            Ui.WhenShown<FFinishTask>(f =>
            {
                // A score that is not a number gives one message. 17.5 is then accepted and must
                // come back as the number 17.5, not rounded.
                Ui.Get<TextBox>(f, "txtEmtiyaz").Text = "خوب";
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtEmtiyaz").Text = "17.5";
                Ui.Click(f, "btnSave");
            });
            Ui.Click(rep, "buttonX3");
            Assert.AreEqual(1, Ui.Messages.Count, string.Join(" | ", Ui.Messages));
            // Once finished, the task must leave state index 1 and appear under index 2, stamped
            // with the system date and the admin's id.
            ComboBox state = Ui.Get<ComboBox>(rep, "comStateRunTask");
            state.SelectedIndex = 1;                                     // در دست اقدام
            Assert.AreEqual(0, Report(rep).Count);
            state.SelectedIndex = 2;                                     // نهایی شده
            DataGridViewRow row = Report(rep).Single();
            Assert.AreEqual(17.5, Convert.ToDouble(row.Cells["CEmtiyaz"].Value));
            Assert.AreEqual(PublicClass.GetSystemDate(), row.Cells["CAcceptSetadDate"].Value);
            Assert.AreEqual(admin, Convert.ToInt32(row.Cells["CUidAcceptSetad"].Value));
        }

        [Test]
        public void FinalizedReport_OpenedFromTheRibbon_ListsOnlyFinalizedTasks()
        {
            int u = Db.AddUser("کاربر " + tag);
            AddTask("باز " + tag, u, "1499/01/01");
            // Only the finished flag differs between the two tasks, so it alone decides which of
            // them the finalized report lists.
            AddTask("بسته " + tag, u, "1499/01/01", finished: true);
            Ui.WhenShown<Flogin>(f => f.Close());                       // already logged in as the admin
            FMain main = Open<FMain>();
            Ui.Click(main, "btnRepNahaishodeh");
            // The ribbon button opens the report as an MDI child of FMain, so it is looked up
            // among MdiChildren.
            Form rep = main.MdiChildren.Single(f => f is FRepNahaishodeh);
            // Unticking chDate takes the date out of the filter, leaving the finished state to
            // decide.
            Ui.Get<CheckBox>(rep, "chDate").Checked = false;
            CollectionAssert.AreEqual(new[] { "بسته " + tag }, Report(rep, button: "buttonX1").Select(r => r.Cells["CSmallDesc"].Value));
        }

        /// <summary>
        /// Each case names a form, the button that opens its column chooser, its grid, and a column
        /// that is visible by default.
        /// </summary>
        [TestCase(typeof(ExAdminReport), "buttonItem1", "gridReport", "CDescTask")]
        [TestCase(typeof(FRepNahaishodeh), "buttonItem1", "gridReport", "CEmtiyaz")]
        [TestCase(typeof(FMyTask), "buttonItem7", "gridDetail", "CTypeTask")]
        public void VisibleColumns_AColumnUntickedIsHiddenAfterReopening(Type form, string button, string grid, string column)
        {
            // Created through Activator, because the form type comes from the test case.
            Form f = (Form)Activator.CreateInstance(form);
            f.Show();
            Ui.WhenShown<FVisibleColumns>(v =>
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(v, "lstCols");
                // The chooser lists columns by header text, so the column's caption is read from
                // the form's grid to find its item.
                string caption = Ui.Get<DataGridView>(f, grid).Columns[column].HeaderText;
                Assert.IsTrue(list.GetItemChecked(list.Items.IndexOf(caption)));
                list.SetItemChecked(list.Items.IndexOf(caption), false);
                Ui.Click(v, "btnSave");
            });
            Ui.Click(f, button);
            Assert.IsFalse(Ui.Get<DataGridView>(f, grid).Columns[column].Visible);
            f.Close();
            // A fresh instance must still hide the column. This shows the choice was stored, not
            // just applied to the grid in memory.
            f = (Form)Activator.CreateInstance(form);
            f.Show();
            Ui.Pump(100);
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            Assert.IsFalse(g.Columns[column].Visible);
            // Columns left ticked, such as the title, must stay visible.
            Assert.IsTrue(g.Columns["CSmallDesc"].Visible);
            // Ticking every item and saving brings the column back, so the stored choice no longer
            // hides it.
            Ui.WhenShown<FVisibleColumns>(v =>
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(v, "lstCols");
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, true);
                Ui.Click(v, "btnSave");
            });
            Ui.Click(f, button);
            Assert.IsTrue(g.Columns[column].Visible);
        }

        [Test]
        public void OwnPerformance_RegisteredFromMyTasks_ShowsInMyList()
        {
            int u = Db.AddUser("کاربر " + tag);
            // Logged in as a plain user, the task is registered from FMyTask rather than from the
            // admin report.
            Db.LoginAs(u);
            FMyTask my = Open<FMyTask>();
            Ui.WhenShown<FNewTask>(f =>
            {
                Ui.Get<TextBox>(f, "txtSmallDesc").Text = "عملکرد " + tag;
                Ui.Get<TextBox>(f, "txtDescTask").Text = "کاری که انجام شد";
                Ui.Click(f, "btnSave");
            });
            // Only a title and a description are filled in, yet the saved row must get type گزارش
            // عملکرد and an end date equal to the system date.
            Ui.Click(my, "buttonItem1");
            Ui.Click(my, "btnRefreshTask");
            DataGridView g = Ui.Get<DataGridView>(my, "gridDetail");
            Func<DataGridViewRow> mine = () => g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["CSmallDesc"].Value.ToString() == "عملکرد " + tag);
            // The row is awaited by pumping messages for up to ten seconds rather than read at
            // once. The lambda queries the grid again on each call.
            Assert.IsTrue(Ui.Pump(() => mine() != null));
            Assert.AreEqual("گزارش عملکرد", mine().Cells["CTypeTask"].Value);
            Assert.AreEqual(PublicClass.GetSystemDate(), mine().Cells["CEndDate"].Value);
        }

        [Test]
        public void GetReport_EachArgumentFiltersOnItsOwn()
        {
            // Three tasks, each set apart from the others in the column that a given filter
            // checks, so each assertion below picks out a known subset.
            int x = Db.AddUser("x " + tag), y = Db.AddUser("y " + tag), creator2 = Db.AddUser("مدیر2 " + tag, true);
            AddTask("t1" + tag, x, "1402/02/01", dreg: "1402/01/10", tags: "alpha");
            // Every optional argument is passed by position: type صورتجلسه, creator2, a
            // registration date, level 3, flag false, tag beta, done by the user with a date, and
            // finished.
            AddTask("t2" + tag, y, "1499/01/01", "صورتجلسه", creator2, "1403/05/01", 3, false, "beta", true, "1403/06/01", true);
            long g3 = AddTask("t3" + tag, y, "1402/03/01", dreg: "1403/05/20", level: 2, tags: "alpha beta", userDone: true, userDoneDate: "1403/07/15");
            // Gives t3 a survey with one question. max(idnazar) picks the survey just inserted,
            // making t3 the only task that @Withnazar=1 should match.
            Db.Exec("insert into TNazar(GrpIndex,TitleNazar) values(@g,N'ن'); insert into TNazarQuastion(idnazar,QBody) select max(idnazar),N'س' from TNazar", "@g", g3);

            // Runs the procedure with the given argument text and keeps this test's rows. Each
            // title is cut to its two-character prefix and the prefixes are sorted and joined, so
            // the result reads like t1,t3.
            Func<string, string> run = args => string.Join(",", Db.Table("exec GetReport " + args).Rows.Cast<DataRow>()
                .Select(r => r["SmallDesc"].ToString()).Where(t => t.EndsWith(tag)).Select(t => t.Substring(0, 2)).OrderBy(t => t));
            // @endState: -1 returns all three, 0 the unfinished t1 and t3, 1 the finished t2.
            Assert.AreEqual("t1,t2,t3", run("@endState=-1"));
            Assert.AreEqual("t1,t3", run("@endState=0"));
            Assert.AreEqual("t2", run("@endState=1"));
            Assert.AreEqual("t1,t3", run("@TypeTask=N'نامه'"));
            // t2 and t3 both belong to y.
            Assert.AreEqual("t2,t3", run("@getUserId=" + y));
            // @typeDate chooses the date compared with the range: 1 the registration date, where
            // only t2 falls in range; 2 the user's done date, only t3; 3 the deadline, t1 and t3;
            // 0 ignores the range and returns all three.
            Assert.AreEqual("t2", run("@typeDate=1, @DStart='1403/05/01', @Dend='1403/05/10'"));
            Assert.AreEqual("t3", run("@typeDate=2, @DStart='1403/07/01', @Dend='1403/07/31'"));
            Assert.AreEqual("t1,t3", run("@typeDate=3, @DStart='1402/01/01', @Dend='1402/12/29'"));
            Assert.AreEqual("t1,t2,t3", run("@typeDate=0, @DStart='1403/07/01', @Dend='1403/07/31'"));
            // t2 is the only task seeded with flag false.
            Assert.AreEqual("t2", run("@flagState=0"));
            Assert.AreEqual("t1,t3", run("@flagState=1"));
            Assert.AreEqual("t2", run("@CreatorUser=" + creator2));
            Assert.AreEqual("t3", run("@LevelTask=2"));
            // t1 is the only task that is neither done by its user nor finished.
            Assert.AreEqual("t1", run("@dirShodeh=1"));
            // @tags matches inside the tag text, so both beta and alpha beta count.
            Assert.AreEqual("t2,t3", run("@tags=N'beta'"));
            Assert.AreEqual("t3", run("@Withnazar=1"));
        }
    }
}
