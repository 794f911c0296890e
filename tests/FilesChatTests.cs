/*
 * NUnit tests in an STA apartment that drive the program's real forms for task attachments and
 * task chat. Each test creates users and tasks through Db and TaskData, logs in as one user and
 * opens FMyTask, FNewTask or FLstFiles. Modal dialogs are reached through OnModal, which polls
 * from a WinForms timer while the dialog's modal loop blocks the click that opened it. Tests then
 * check grid rows, the message texts Ui has collected, database rows and files on disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using TaskManagerAdmin.Users;

namespace TaskManagerAdmin.Tests
{
    /// <summary>Task files over FTP and task chat, through the forms as the program opens them.</summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class FilesChatTests
    {
        [SetUp]
        public void SetUp()
        {
            // Clears Ui's state before every test, so assertions on Ui.Messages see only this
            // test's messages.
            Ui.Reset();
        }

        [Test]
        public void FileAttachedFromMyTask_IsListedInFLstFiles_AndDoubleClickBringsItsBytesToMainFolder()
        {
            int user = Db.AddUser("کاربر پیوست");
            AddTask("کار با پیوست", user);
            string src = SourceFile(".pdf");
            string atFileName = null;
            // The results are captured inside the dialogs and asserted after they close, so a
            // failure reports Ui.Messages as well.
            bool listed = false;

            WithMyTask(user, my =>
            {
                OnModal<FAttachFile>(() => Ui.Click(my, "btnAddFile"), a =>
                {
                    Ui.Get<TextBox>(a, "txtFilePath").Text = src;
                    Ui.Get<TextBox>(a, "txtTitle").Text = "صورتجلسه";
                    Ui.Click(a, "btnOk");
                });
                OnModal<FLstFiles>(() => Ui.Click(my, "btnShowFile"), l =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(l, "GridFiles");
                    listed = grid.Rows.Count == 1 && grid.Rows[0].Cells["CTileFile"].Value.ToString() == "صورتجلسه";
                    atFileName = grid.Rows[0].Cells["CAtFileName"].Value.ToString();
                    // Double-clicking a row is what fetches the file; its name in MainFolder is
                    // the CAtFileName value read above.
                    DoubleClickCell(grid, 0);
                    l.Close();
                });
            });

            Assert.IsTrue(listed, string.Join(" | ", Ui.Messages));
            // Neither of these two error texts may appear among the shown messages.
            Assert.IsFalse(Ui.Messages.Any(m => m.Contains("خطای 1") || m.Contains("خطای 2")), string.Join(" | ", Ui.Messages));
            // A byte-for-byte match proves the 5000 random bytes made the round trip to the server
            // and back.
            CollectionAssert.AreEqual(File.ReadAllBytes(src), File.ReadAllBytes(Path.Combine(PublicClass.MainFolder, atFileName)));
        }

        [Test]
        public void FileAttachedWhileCreatingATask_BelongsToTheTaskAfterSaving()
        {
            int admin = Db.AddUser("مدیر پیوست", true);
            // The random suffix makes the name unique, so the search in FSelectUser finds exactly
            // this worker even if rows remain from other tests.
            string workerName = "انجام دهنده " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int worker = Db.AddUser(workerName);
            string title = "کار جدید " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Db.LoginAs(admin);
            FNewTask nt = new FNewTask(false);
            nt.Show();
            try
            {
                Ui.Get<TextBox>(nt, "txtSmallDesc").Text = title;
                Ui.Get<MaskedTextBox>(nt, "mEndDate").Text = PublicClass.GetSystemDate();
                // Searches for the worker, adds the single hit and confirms the selection.
                OnModal<FSelectUser>(() => Ui.Click(nt, "btnSelUser"), s =>
                {
                    Ui.Get<TextBox>(s, "txtSrch").Text = workerName;
                    Ui.Click(s, "btnSrch");
                    Ui.Click(s, "btnAddOne");
                    Ui.Click(s, "buttonX1");
                });
                OnModal<FLstFiles>(() => Ui.Click(nt, "btnFiles"), l =>
                {
                    // The task is not saved yet, so the attachment can only be added through the
                    // file list opened from FNewTask.
                    OnModal<FAttachFile>(() => Ui.Click(l, "buttonX3"), a =>
                    {
                        Ui.Get<TextBox>(a, "txtFilePath").Text = SourceFile(".txt");
                        Ui.Get<TextBox>(a, "txtTitle").Text = "پیوست پیش از ذخیره";
                        Ui.Click(a, "btnOk");
                    });
                    Assert.AreEqual(1, Ui.Get<DataGridView>(l, "GridFiles").Rows.Count);
                    l.Close();
                });
                // Before saving, the attachment waits in tmp_TaskFiles under the attaching admin's
                // id.
                Assert.AreEqual(1, Convert.ToInt32(Db.Scalar("select count(*) from tmp_TaskFiles where attachUserId=" + admin)));
                Ui.Click(nt, "btnSave");
                // Change is read as the sign that the save went through; the messages are shown if
                // it did not.
                Assert.IsTrue(nt.Change, string.Join(" | ", Ui.Messages));
            }
            finally
            {
                if (!nt.IsDisposed) nt.Close();
            }

            // The saved task row is found by its unique title and the worker's id, and its
            // GrpIndex ties it to TaskFiles.
            long grp = Convert.ToInt64(Db.Scalar("select GrpIndex from TaskList where SmallDesc=@t and GetUser_Id=@u", "@t", title, "@u", worker));
            var files = Db.Table("select TileFile, attachUserId from TaskFiles where GrpIndex=" + grp);
            Assert.AreEqual(1, files.Rows.Count);
            Assert.AreEqual("پیوست پیش از ذخیره", files.Rows[0]["TileFile"]);
            Assert.AreEqual(admin, Convert.ToInt32(files.Rows[0]["attachUserId"]));
            // After the save, the row has moved out of tmp_TaskFiles, so the temporary table holds
            // nothing for the admin.
            Assert.AreEqual(0, Convert.ToInt32(Db.Scalar("select count(*) from tmp_TaskFiles where attachUserId=" + admin)));
        }

        [Test]
        public void FLstFilesOpenedForAGroup_AttachesInTheNameOfTheUserItWasOpenedFor()
        {
            int admin = Db.AddUser("مدیر گروه", true);
            string workerName = "کارمند گروه " + Guid.NewGuid().ToString("N").Substring(0, 6);
            long grp = AddTask("کار گروه", Db.AddUser(workerName));
            Db.LoginAs(admin);
            // The form is built directly for an existing group, with the worker's name passed in
            // while the admin is logged in.
            FLstFiles l = new FLstFiles("کار گروه", 0, grp, workerName, 0);
            l.Show();
            try
            {
                OnModal<FAttachFile>(() => Ui.Click(l, "buttonX3"), a =>
                {
                    Ui.Get<TextBox>(a, "txtFilePath").Text = SourceFile(".txt");
                    Ui.Click(a, "btnOk");
                });
            }
            finally
            {
                l.Close();
            }
            // AttachBy must hold the name the list was opened for, not the admin's name.
            Assert.AreEqual(workerName, Db.Scalar("select AttachBy from TaskFiles where GrpIndex=@g", "@g", grp), string.Join(" | ", Ui.Messages));
        }

        [Test]
        public void UserCannotDeleteAnotherUsersFile_TheOneWhoAttachedItCan()
        {
            int owner = Db.AddUser("صاحب فایل");
            int other = Db.AddUser("همکار");
            long grp = AddTask("کار مشترک", owner, other);
            string at = Guid.NewGuid().ToString("N") + ".txt";
            // The row is inserted directly with owner as attachUserId, so only owner counts as the
            // one who attached it.
            Db.Exec("insert into TaskFiles(GrpIndex, TileFile, AtFileName, attachUserId, AttachBy) values (@g, N'فایل صاحب', @a, @u, N'صاحب فایل')",
                "@g", grp, "@a", at, "@u", owner);
            // The lambda queries again on each call, so it gives the row count at the moment it is
            // asserted.
            Func<int> count = () => Convert.ToInt32(Db.Scalar("select count(*) from TaskFiles where AtFileName=@a", "@a", at));

            WithMyTask(other, my => OnModal<FLstFiles>(() => Ui.Click(my, "btnShowFile"), l =>
            {
                // When the other user tries to delete, the row stays in the grid and a refusal
                // message is expected.
                Ui.Click(l, "buttonX2");
                Assert.AreEqual(1, Ui.Get<DataGridView>(l, "GridFiles").Rows.Count);
                l.Close();
            }));
            Assert.IsTrue(Ui.Messages.Any(m => m.Contains("فقط اجازه حذف")), string.Join(" | ", Ui.Messages));
            Assert.AreEqual(1, count());

            WithMyTask(owner, my => OnModal<FLstFiles>(() => Ui.Click(my, "btnShowFile"), l =>
            {
                // For the owner, the same delete empties the grid and removes the row from the
                // database.
                Ui.Click(l, "buttonX2");
                Assert.AreEqual(0, Ui.Get<DataGridView>(l, "GridFiles").Rows.Count);
                l.Close();
            }));
            Assert.AreEqual(0, count());
        }

        [Test]
        public void ChatMessageTypedByOneUser_ReachesAnotherUsersOpenChat_NotAUserOutsideTheGroup()
        {
            int a = Db.AddUser("فرستنده");
            int b = Db.AddUser("گیرنده");
            int c = Db.AddUser("بیرون گروه");
            long grp = AddTask("کار گفتگو", a, b);
            AddTask("کار دیگر", c);
            string text = "سلام " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // reachedC starts as true, so the final IsFalse passes only if the check inside the
            // chat actually ran and found nothing.
            bool reachedB = false, reachedC = true;
            long senderLastRead = 0;

            // The chats are nested so that B's and C's chats are already open and listening when A
            // sends.
            InChat(b, bChat => InChat(c, cChat => InChat(a, aChat =>
            {
                TextBox txt = Ui.Get<TextBox>(aChat, "txtMSG");
                txt.Text = text;
                // Calling the protected OnKeyDown raises the text box's KeyDown handlers as a real
                // Enter press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(txt, new object[] { new KeyEventArgs(Keys.Enter) });
                Ui.Pump(200);
                // Reads the sender chat's lastReadId after the send, to compare with the stored
                // message's idd below.
                senderLastRead = Ui.Get<long>(aChat, "lastReadId");
                reachedB = Ui.Pump(() => ShownTexts(bChat).Contains(text), 10);
                // Waits a further 2500 before checking C, giving C's chat time to receive the
                // message if it wrongly would.
                Ui.Pump(2500);
                reachedC = ShownTexts(cChat).Contains(text);
            })));

            long stored = Convert.ToInt64(Db.Scalar("select idd from TMessage where GrpIndex=@g and idSender=@s and txtmsg=@t", "@g", grp, "@s", a, "@t", text));
            Assert.AreEqual(stored, senderLastRead, "the sender's chat hears the id of its stored message");
            Assert.IsTrue(reachedB);
            Assert.IsFalse(reachedC);
        }

        [Test]
        public void ChatListsTheGroupsOtherUsers_WithTheirLoginState()
        {
            int me = Db.AddUser("من");
            int on = Db.AddUser("همکار آنلاین");
            int off = Db.AddUser("همکار آفلاین");
            int outside = Db.AddUser("کاربر دیگر");
            AddTask("کار گروهی", me, on, off);
            // The fixed times make the expected Persian dates exact: 2024-03-20 is 1403/01/01 and
            // 2024-03-19 is 1402/12/29.
            Db.Exec("update TUser set UserLogined=1, LastLogin=@d where idd=" + on, "@d", new DateTime(2024, 3, 20, 10, 5, 7));
            Db.Exec("update TUser set UserLogined=0, LastLogin=@d where idd=" + off, "@d", new DateTime(2024, 3, 19, 8, 0, 0));
            // This user is logged in but shares no group with me, so he must not be listed.
            Db.Exec("update TUser set UserLogined=1 where idd=" + outside);
            var shown = new Dictionary<string, string>();

            InChat(me, chat =>
            {
                foreach (UserChat uc in Ui.Get<Control>(chat, "pnlusers").Controls.OfType<UserChat>())
                    shown[Ui.Get<Label>(uc, "lName").Text] = Ui.Get<Label>(uc, "lState").Text + " " + Ui.Get<Label>(uc, "lLastLogin").Text;
            });

            // Only the two group mates appear; the logged-in user himself is left out.
            CollectionAssert.AreEquivalent(new[] { "همکار آنلاین", "همکار آفلاین" }, shown.Keys);
            StringAssert.StartsWith("آنلاین", shown["همکار آنلاین"]);
            StringAssert.Contains("1403/01/01", shown["همکار آنلاین"]);
            // The time is expected without zero padding: 10:05:07 is shown as 10:5:7.
            StringAssert.Contains("10:5:7", shown["همکار آنلاین"]);
            StringAssert.StartsWith("آفلاین", shown["همکار آفلاین"]);
            StringAssert.Contains("1402/12/29", shown["همکار آفلاین"]);
        }

        [Test]
        public void ChatMessagesSavedToTheLocalFile_ComeBackWhenTheChatIsReopened()
        {
            int me = Db.AddUser("خواننده");
            int mate = Db.AddUser("نویسنده");
            long grp = AddTask("کار با پیام", me, mate);
            // The message is stored through the RegMessage procedure, as a sender's chat would
            // store it.
            Db.Scalar("Execute RegMessage @s, @g, @t, @d, @h", "@s", mate, "@g", grp, "@t", "پیام ماندگار", "@d", "1403/01/01", "@h", "9:0:0");

            bool firstSeen = false, seenAgain = false;
            InChat(me, chat => firstSeen = Ui.Pump(() => ShownTexts(chat).Contains("پیام ماندگار"), 5));
            // Opening the chat writes the group's messages to MainFolder\MSG{group}.xml; for group
            // 7 that is MSG7.xml.
            Assert.IsTrue(File.Exists(PublicClass.MainFolder + "\\MSG" + grp + ".xml"));
            // With the database rows deleted, the second chat can show the message only from the
            // local file.
            Db.Exec("delete from TMessage where GrpIndex=" + grp);
            InChat(me, chat => seenAgain = Ui.Pump(() => ShownTexts(chat).Contains("پیام ماندگار"), 5));

            Assert.IsTrue(firstSeen);
            Assert.IsTrue(seenAgain);
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>One task row per user in a new group, as FNewTask saves it; returns the group.</summary>
        static long AddTask(string title, params int[] users)
        {
            // All listed users share one new group, so they become members of the same task and
            // the same chat.
            long grp = TaskData.NewGroup();
            foreach (int u in users)
                TaskData.Add(u, title, TaskData.Day(30), grp);
            return grp;
        }

        static string SourceFile(string ext)
        {
            // The random name keeps files apart across tests, and 5000 random bytes make a
            // byte-for-byte comparison meaningful.
            string path = Path.Combine(TestServers.WorkDir, Guid.NewGuid().ToString("N") + ext);
            byte[] bytes = new byte[5000];
            new Random().NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>The user logs in and opens "my tasks" (FMain btnUserTasks); act runs once his tasks are listed.</summary>
        static void WithMyTask(int user, Action<FMyTask> act)
        {
            Db.LoginAs(user);
            FMyTask my = new FMyTask();
            my.Show();
            try
            {
                // The assertion waits until the form's binding source holds at least one task
                // before act runs.
                Assert.IsTrue(Ui.Pump(() => Ui.Get<BindingSource>(my, "bsTask").Count > 0), "my tasks are listed");
                act(my);
            }
            finally
            {
                // The form is closed even when act fails, so no form stays open into the next
                // test.
                my.Close();
            }
        }

        /// <summary>The user opens the chat of his (only) task from FMyTask; act runs once the chat has loaded, then it closes.</summary>
        static void InChat(int user, Action<FMessanger> act)
        {
            WithMyTask(user, my => OnModal<FMessanger>(() => Ui.Click(my, "btnGotoChat"), chat =>
            {
                // The chat counts as loaded once its message background worker is running.
                Assert.IsTrue(Ui.Pump(() => Ui.Get<BackgroundWorker>(chat, "bakWorker_MSG").IsBusy), "the chat has loaded");
                act(chat);
                chat.Close();
            }));
        }

        /// <summary>
        /// Runs open (which shows a modal T) and acts on the new T from inside its modal loop, then closes it
        /// if still open; a failure in act is thrown here.
        /// </summary>
        static void OnModal<T>(Action open, Action<T> act) where T : Form
        {
            // Forms open before the click are remembered, so the tick picks only the dialog that
            // open() brings up.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception error = null;
            bool done = false;
            // A timer is used because ShowDialog blocks inside open(); timer ticks still run
            // within the dialog's modal loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !before.Contains(x));
                // done stops a second tick from acting again, since act may pump messages or open
                // nested dialogs while the timer is still firing.
                if (f == null || done) return;
                done = true;
                timer.Stop();
                // An exception inside the modal loop is stored rather than thrown, and the finally
                // closes the dialog so ShowDialog returns.
                try { act(f); }
                catch (Exception ex) { error = ex; }
                finally { if (!f.IsDisposed && f.Visible) f.Close(); }
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Rethrows with the original stack trace, now outside the modal loop.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            // Fails if no new visible T appeared while open() ran.
            Assert.IsTrue(done, typeof(T).Name + " was shown");
        }

        static void DoubleClickCell(DataGridView grid, int row)
        {
            // The current cell is set first, matching the state a real double-click on that row
            // leaves behind.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // The protected OnCellDoubleClick is called through reflection to raise the grid's
            // CellDoubleClick event.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        static List<string> ShownTexts(FMessanger chat)
        {
            // Only visible TextChatCtrl controls count as shown messages.
            return Ui.Get<Control>(chat, "pnlMSG").Controls.OfType<TextChatCtrl>().Where(t => t.Visible)
                .Select(t => Ui.Get<Label>(t, "lText").Text).ToList();
        }
    }
}
