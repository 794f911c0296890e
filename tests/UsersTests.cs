/*
 * Drives the admin application's WinForms screens in-process on an STA thread against a shared
 * database, covering login, exit, password change, new users, user types, work teams and the user
 * picker. Each test adds its own rows through Db with a per-test tag in the names. It registers a
 * Ui.WhenShown handler that fills and clicks a dialog once it opens, then clicks the button that
 * opens it. Results are captured in locals and asserted afterwards against Ui.Messages and
 * database rows. Start mirrors program startup: it clears the static PublicClass login state
 * before FMain and its login dialog appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;

namespace TaskManagerAdmin.Tests
{
    /// <summary>Log in, main window, password, exit; users, user types, teams and the user picker.</summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class UsersTests
    {
        /// <summary>
        /// Searches in the picker use this tag, so they match only the rows this test inserted and
        /// ignore rows left by other tests.
        /// </summary>
        string tag;   // makes this test's names unique in the shared database

        /// <summary>
        /// Ui.Reset runs before each test; the exact Ui.Messages counts asserted later depend on
        /// starting from that reset state.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Ui.Reset();
            // The "N" format gives 32 hex digits with no hyphens; only the first eight are kept,
            // e.g. "3f2a9c1b", so a name like "کاربر 3f2a9c1b" stays short but distinct.
            tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [TearDown]
        public void TearDown()
        {
            // Answer is set to Yes before closing, so a close-time confirmation is not refused and
            // does not leave a form open for the next test.
            Ui.Answer = DialogResult.Yes;
            // OpenForms is copied with ToList first because closing a form removes it from that
            // collection while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// The tests log in with this value as both user name and password for users created by
        /// Db.AddUser.
        /// </summary>
        static string UName(int id)
        {
            return Db.Scalar("select UName from TUser where idd=@i", "@i", id).ToString();
        }

        static bool LoggedIn(int id)
        {
            return Convert.ToBoolean(Db.Scalar("select UserLogined from TUser where idd=@i", "@i", id));
        }

        /// <summary>Starts FMain as Program.Main does; the login dialog gets `before`, then the user name and password and OK.</summary>
        static FMain Start(string uname, string pass, Action<Flogin> before = null)
        {
            // Tests call Start a second time after main.Close, so the id and admin flag from the
            // earlier login are cleared. Refusal checks rely on idUser staying 0 until a login
            // succeeds.
            PublicClass.idUser = 0;
            PublicClass.isadmin = false;
            // The handler is registered before FMain is created and shown, so the login dialog
            // finds it waiting. The before callback runs first on the same dialog, letting a test
            // try bad input before the final good login.
            Ui.WhenShown<Flogin>(f =>
            {
                before?.Invoke(f);
                Ui.Get<TextBox>(f, "txtUName").Text = uname;
                Ui.Get<TextBox>(f, "txtPass").Text = pass;
                Ui.Click(f, "btnOk");
            });
            FMain main = new FMain();
            main.Show();
            return main;
        }

        static FMain StartAdmin()
        {
            // The second argument true makes an admin, as the admin-ribbon test confirms. Each
            // call adds a new row.
            int admin = Db.AddUser("مدیر", true);
            return Start(UName(admin), UName(admin));
        }

        static List<string> Names(Form f, string grid, string column)
        {
            // Values come back in grid row order, one string per row.
            return Ui.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        static FSelectUser OpenSelectUser()
        {
            FSelectUser s = new FSelectUser(0, 0, new List<int>());
            s.Show();
            // The picker's grids are read right after this, so messages are pumped first to let
            // its load handling fill them.
            Ui.Pump(100);
            return s;
        }

        [Test]
        public void Login_Admin_SeesTheAdminRibbonAndTheStatusBar_LoginIsRecorded()
        {
            int id = Db.AddUser("مدیر " + tag, true);
            // Both fields are cleared first, so the equality checks below prove that the login
            // itself loaded the FTP account.
            PublicClass.AttachUser = PublicClass.AttachPass = "";
            FMain main = Start(UName(id), UName(id));

            Assert.AreEqual(id, PublicClass.idUser);
            Assert.AreEqual(TestServers.FtpUser, PublicClass.AttachUser, "the FTP account comes from the settings file");
            Assert.AreEqual(TestServers.FtpPass, PublicClass.AttachPass);
            Assert.IsTrue(Ui.Get<Control>(main, "rbAdmin_Tools").Visible);
            Assert.IsTrue(Ui.Get<Control>(main, "rbAdmin_Report").Visible);
            Assert.IsFalse(Ui.Get<Control>(main, "rionuser").Visible);
            Assert.AreEqual("مدیر " + tag, Ui.Get<LabelItem>(main, "lUserName").Text);
            Assert.AreEqual("تهران", Ui.Get<LabelItem>(main, "losname").Text);
            Assert.AreEqual(PublicClass.GetSystemDate(), Ui.Get<LabelItem>(main, "lcurrDate").Text);
            Assert.IsTrue(LoggedIn(id));
            Assert.AreNotEqual(DBNull.Value, Db.Scalar("select LastLogin from TUser where idd=@i", "@i", id));
        }

        [Test]
        public void Login_User_SeesTheUserRibbonOnly()
        {
            int id = Db.AddUser("کاربر " + tag);
            FMain main = Start(UName(id), UName(id));

            Assert.AreEqual(id, PublicClass.idUser);
            Assert.IsTrue(Ui.Get<Control>(main, "rionuser").Visible);
            Assert.IsFalse(Ui.Get<Control>(main, "rbAdmin_Tools").Visible);
            Assert.IsFalse(Ui.Get<Control>(main, "rbAdmin_Report").Visible);
        }

        [Test]
        public void Login_WrongPasswordEmptyFieldOrInactiveUser_IsRefusedAndTheDialogStays()
        {
            int id = Db.AddUser("کاربر " + tag);
            int inactive = Db.AddUser("غیرفعال " + tag);
            Db.Exec("update TUser set Flag=0 where idd=@i", "@i", inactive);
            bool stayed = true;
            // The callback tries three bad logins in turn on the same dialog: a wrong password, an
            // empty password and a user with Flag=0. After each one the dialog must still be
            // visible with no user id. Start's own fill then logs in the valid user.
            Start(UName(id), UName(id), f =>
            {
                foreach (string[] up in new[] { new[] { UName(id), "wrong" }, new[] { UName(id), "" }, new[] { UName(inactive), UName(inactive) } })
                {
                    Ui.Get<TextBox>(f, "txtUName").Text = up[0];
                    Ui.Get<TextBox>(f, "txtPass").Text = up[1];
                    Ui.Click(f, "btnOk");
                    stayed &= f.Visible && PublicClass.idUser == 0;
                }
            });

            Assert.IsTrue(stayed);
            // One message per refused login, so exactly three; the joined messages are shown if
            // the count differs.
            Assert.AreEqual(3, Ui.Messages.Count, string.Join(" | ", Ui.Messages));
            Assert.IsFalse(LoggedIn(inactive));
            Assert.AreEqual(id, PublicClass.idUser);
        }

        [Test]
        public void Exit_AsksAndOnYesRecordsTheLogout()
        {
            int id = Db.AddUser("کاربر " + tag);
            FMain main = Start(UName(id), UName(id));

            // No must keep the window open and the login flag set. Yes must close it and clear
            // UserLogined. Each click asks once, which gives two messages.
            Ui.Answer = DialogResult.No;
            Ui.Click(main, "buttonX1");
            Assert.IsTrue(main.Visible);
            Assert.IsTrue(LoggedIn(id));

            Ui.Answer = DialogResult.Yes;
            Ui.Click(main, "buttonX1");
            Assert.IsTrue(main.IsDisposed || !main.Visible);
            Assert.IsFalse(LoggedIn(id));
            Assert.AreEqual(2, Ui.Messages.Count);
        }

        [Test]
        public void ChangePassword_WrongCurrentOrDifferentRepeatChangeNothing_ThenTheNewPasswordLogsIn()
        {
            int id = Db.AddUser("کاربر " + tag);
            string old = UName(id);
            // The stored hash is read before any change, so the mid-dialog check can prove the
            // refused saves wrote nothing.
            object stored = Db.Scalar("select Pass from TUser where idd=@i", "@i", id);
            FMain main = Start(old, old);
            bool refusedAndStayed = false;
            // The first save uses a wrong current password and the second a repeat that differs;
            // both must be refused. refusedAndStayed is captured before the third, valid save,
            // which adds the third message.
            Ui.WhenShown<FChangePass>(f =>
            {
                Ui.Get<TextBox>(f, "txtOldPass").Text = "wrong";
                Ui.Get<TextBox>(f, "txtNewPass").Text = "new" + tag;
                Ui.Get<TextBox>(f, "txtRepPass").Text = "new" + tag;
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtOldPass").Text = old;
                Ui.Get<TextBox>(f, "txtRepPass").Text = "other";
                Ui.Click(f, "btnSave");
                refusedAndStayed = f.Visible && Ui.Messages.Count == 2 && stored.Equals(Db.Scalar("select Pass from TUser where idd=@i", "@i", id));
                Ui.Get<TextBox>(f, "txtRepPass").Text = "new" + tag;
                Ui.Click(f, "btnSave");
            });
            Ui.Click(main, "btnChangePass");
            Assert.IsTrue(refusedAndStayed, string.Join(" | ", Ui.Messages));
            Assert.AreEqual(3, Ui.Messages.Count);
            StringAssert.DoesNotContain("new" + tag, Db.Scalar("select Pass from TUser where idd=@i", "@i", id).ToString(), "only a hash is stored");

            main.Close();
            // Logging in with the new password proves the change reached the database.
            Start(old, "new" + tag);
            Assert.AreEqual(id, PublicClass.idUser);
        }

        [Test]
        public void NewUser_RefusesEmptyFieldsAndATakenName_TheAddedUserLogsInWithItsTypeAndProvince()
        {
            string type = "نوع " + tag, uname = "n" + tag;
            Db.Exec("insert into TTypeUser(TitleType) values(@t)", "@t", type);
            FMain main = StartAdmin();
            List<string> names = null;
            // Starts at -1 so the assert shows an obviously wrong value if the handler never runs.
            int refusals = -1;
            string shownPass = null;
            // The first save with nothing filled and the second with the taken name "admin" are
            // both refused, giving refusals = 2. The third save adds the user, and the fourth
            // saves an edit with the password box empty. The later login with "p" + tag shows that
            // save kept the password.
            Ui.WhenShown<FNewUser>(f =>
            {
                Ui.Click(f, "btnNew");
                Ui.Click(f, "btnSave");                                   // nothing filled
                Ui.Get<TextBox>(f, "txtFLname").Text = "کاربر " + tag;
                Ui.Get<TextBox>(f, "txtUName").Text = "admin";            // taken
                Ui.Get<TextBox>(f, "txtPass").Text = "p" + tag;
                Ui.Click(f, "btnSave");
                refusals = Ui.Messages.Count;
                Ui.Get<TextBox>(f, "txtUName").Text = uname;
                ComboBox types = Ui.Get<ComboBox>(f, "comType"), provinces = Ui.Get<ComboBox>(f, "comOstan");
                types.SelectedIndex = types.FindStringExact(type);
                provinces.SelectedIndex = provinces.FindStringExact("فارس");
                Ui.Click(f, "btnSave");
                names = Names(f, "gridUsers", "CUName");
                shownPass = Ui.Get<TextBox>(f, "txtPass").Text;
                Ui.Get<TextBox>(f, "txtFtp").Text = "ftp://127.0.0.1/";       // edited, the password left empty: it stays
                Ui.Click(f, "btnSave");
                f.Close();
            });
            Ui.Click(main, "btnMNGUsers");
            Assert.AreEqual(2, refusals, string.Join(" | ", Ui.Messages));
            CollectionAssert.Contains(names, uname);
            // A refused duplicate must not insert a second "admin" row.
            Assert.AreEqual(1, Convert.ToInt32(Db.Scalar("select count(*) from TUser where UName=N'admin'")));
            Assert.AreEqual("", shownPass, "the saved user's password is not shown");
            StringAssert.DoesNotContain("p" + tag, Db.Scalar("select Pass from TUser where UName=@u", "@u", uname).ToString(), "only a hash is stored");

            main.Close();
            Start(uname, "p" + tag);
            Assert.AreEqual(Convert.ToInt32(Db.Scalar("select idd from TUser where UName=@u", "@u", uname)), PublicClass.idUser);
            // The province and FTP path chosen in the dialog are read back through a real login,
            // not only from the table.
            Assert.AreEqual("فارس", PublicClass.OsName);
            Assert.AreEqual(type, Db.Scalar("select TitleType from TUser where UName=@u", "@u", uname));
            Assert.AreEqual("ftp://127.0.0.1/", PublicClass.ftppath);
        }

        [Test]
        public void UserGroup_ATypeAddedThere_FiltersTheUserPicker()
        {
            string type = "نوع " + tag;
            FMain main = StartAdmin();
            // The type is created through the user-group dialog rather than Db, so the picker's
            // type list must pick up a type added in the application.
            Ui.WhenShown<FUserGroup>(f =>
            {
                Ui.Get<TextBox>(f, "txtTitle").Text = type;
                Ui.Click(f, "btnNew");
                f.Close();
            });
            Ui.Click(main, "buttonItem1");
            Db.AddUser("دارای نوع " + tag, false, type);
            Db.AddUser("بدون نوع " + tag);

            FSelectUser s = OpenSelectUser();
            Ui.Get<TextBox>(s, "txtSrch").Text = tag;
            Ui.Click(s, "btnSrch");
            // The search by tag alone returns both new users. Choosing the type and ticking
            // chUserGroup must then leave only the typed one.
            Assert.AreEqual(2, Names(s, "gridUsers", "CFLname").Count);
            ComboBox types = Ui.Get<ComboBox>(s, "comTypeUser");
            types.SelectedIndex = types.FindStringExact(type);
            Ui.Get<CheckBox>(s, "chUserGroup").Checked = true;
            CollectionAssert.AreEqual(new[] { "دارای نوع " + tag }, Names(s, "gridUsers", "CFLname"));
        }

        [Test]
        public void WorkTeam_MembersChosenThere_ComeIntoThePickerByTeam_OnceEvenWhenPickedTwice()
        {
            int a = Db.AddUser("الف " + tag), b = Db.AddUser("ب " + tag);
            Db.AddUser("ج " + tag);
            FMain main = StartAdmin();
            Ui.WhenShown<FUserWorkGroup>(f =>
            {
                Ui.Get<TextBox>(f, "txtTitle").Text = "تیم " + tag;
                Ui.Click(f, "btnNew");
                foreach (DataGridViewRow r in Ui.Get<DataGridView>(f, "gridMembers").Rows)
                    r.Cells["CSel"].Value = r.Cells["CFLname"].Value.ToString() == "الف " + tag || r.Cells["CFLname"].Value.ToString() == "ب " + tag;
                Ui.Click(f, "btnSaveMembers");
                f.Close();
            });
            Ui.Click(main, "buttonItem2");

            FSelectUser s = OpenSelectUser();
            // The same team is picked twice. After each pick the chosen grid must hold exactly the
            // two members, so the second pick adds no duplicates.
            for (int i = 0; i < 2; i++)
            {
                Ui.WhenShown<FSelTeam>(t =>
                {
                    foreach (DataGridViewRow r in Ui.Get<DataGridView>(t, "gridTeams").Rows)
                        r.Cells["CSel"].Value = r.Cells["CTitleGroup"].Value.ToString() == "تیم " + tag;
                    Ui.Click(t, "btnOk");
                });
                Ui.Click(s, "buttonX3");
                CollectionAssert.AreEquivalent(new[] { "الف " + tag, "ب " + tag }, Names(s, "gridSelUsers", "CFLname_"));
            }
            // The chosen list is kept in TMP_SelUSer under the logged-in admin's id, and it too
            // must hold each member once.
            CollectionAssert.AreEquivalent(new[] { a, b },
                Db.Table("select iduser from TMP_SelUSer where ActUser=@u", "@u", PublicClass.idUser).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Test]
        public void SelectUser_OkReturnsTheChosenIdsAndNamesToItsCaller()
        {
            Db.AddUser("الف " + tag);
            int b = Db.AddUser("ب " + tag), c = Db.AddUser("ج " + tag);
            FMain main = StartAdmin();
            FRepAdminTask rep = new FRepAdminTask();
            rep.Show();
            string moved = null;
            List<string> left = null, bothAfterTwo = null, right = null;
            // The handler runs when the report form's buttonX3 opens the picker. First ">" moves
            // the first search row, and the second moves whatever row is then current. ">>" moves
            // the last, and "<" returns the "الف" row. buttonX1 then hands the result back to the
            // report.
            Ui.WhenShown<FSelectUser>(s =>
            {
                Ui.Get<TextBox>(s, "txtSrch").Text = tag;
                Ui.Click(s, "btnSrch");
                DataGridView all = Ui.Get<DataGridView>(s, "gridUsers");
                all.CurrentCell = all.Rows[0].Cells["CFLname"];
                moved = all.CurrentCell.Value.ToString();
                Ui.Click(s, "btnAddOne");                               // ">" on the first of three
                left = Names(s, "gridUsers", "CFLname");
                Ui.Click(s, "btnAddOne");                               // ">" on the row the grid now shows as current
                // Both grids together must still hold all three names once each: a move takes a
                // user out of one list and into the other.
                bothAfterTwo = Names(s, "gridUsers", "CFLname").Concat(Names(s, "gridSelUsers", "CFLname_")).ToList();
                Ui.Click(s, "btnAddAll");                               // the third
                DataGridView chosen = Ui.Get<DataGridView>(s, "gridSelUsers");
                chosen.CurrentCell = chosen.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CFLname_"].Value.ToString() == "الف " + tag).Cells["CFLname_"];
                Ui.Click(s, "btnDelOne");                               // "<"
                right = Names(s, "gridSelUsers", "CFLname_");
                Ui.Click(s, "buttonX1");
            });
            Ui.Click(rep, "buttonX3");

            string[] three = { "الف " + tag, "ب " + tag, "ج " + tag };
            CollectionAssert.AreEquivalent(three.Except(new[] { moved }), left);
            CollectionAssert.AreEquivalent(three, bothAfterTwo);                  // each user in one list only
            CollectionAssert.AreEquivalent(new[] { "ب " + tag, "ج " + tag }, right);
            CollectionAssert.AreEquivalent(new[] { b, c }, rep.SelUserId);
            // The report shows the chosen names joined with '-', in any order.
            CollectionAssert.AreEquivalent(new[] { "ب " + tag, "ج " + tag }, Ui.Get<TextBox>(rep, "txtusers").Text.Split('-'));
        }

        [Test]
        public void SelectUser_F3InTheSearchBoxTogglesTheCurrentChosenUser_InThisAdminsListOnly()
        {
            int a = Db.AddUser("الف " + tag), b = Db.AddUser("ب " + tag), other = Db.AddUser("مدیر دیگر " + tag, true);
            // A row for the same user under another admin tests that toggling touches only the
            // logged-in admin's list.
            Db.Exec("insert into TMP_SelUSer(ActUser, iduser, FLname, Sel) values (@o, @a, N'الف', 1)", "@o", other, "@a", a);
            Db.LoginAs(Db.AddUser("مدیر " + tag, true));
            // Both users start chosen, so the chosen grid has rows to make current.
            FSelectUser s = new FSelectUser(0, 0, new List<int> { a, b });
            s.Show();
            Ui.Pump(100);
            TextBox srch = Ui.Get<TextBox>(s, "txtSrch");
            DataGridView chosen = Ui.Get<DataGridView>(s, "gridSelUsers");
            chosen.CurrentCell = chosen.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CFLname_"].Value.ToString() == "الف " + tag).Cells["CFLname_"];
            Func<int, int, bool> sel = (act, user) => Convert.ToBoolean(Db.Scalar("select Sel from TMP_SelUSer where ActUser=@o and iduser=@a", "@o", act, "@a", user));
            // OnKeyDown is protected, so it is called through reflection to raise the search box's
            // KeyDown handlers as if F3 were pressed. The lambda captures the variable srch, not
            // its value, so reassigning srch later makes f3 act on the second picker.
            Action f3 = () => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(srch, new object[] { new KeyEventArgs(Keys.F3) });

            f3();
            Assert.IsFalse(sel(PublicClass.idUser, a));
            Assert.IsTrue(sel(PublicClass.idUser, b));
            Assert.IsTrue(sel(other, a), "another admin's list is not touched");
            // A second F3 sets the flag back, and the third clears it again, so OK returns only b.
            f3();
            Assert.IsTrue(sel(PublicClass.idUser, a));
            f3();
            Ui.Click(s, "buttonX1");
            CollectionAssert.AreEqual(new[] { b }, s.SelUserId);

            FSelectUser empty = new FSelectUser(0, 0, new List<int>());
            empty.Show();
            Ui.Pump(100);
            srch = Ui.Get<TextBox>(empty, "txtSrch");
            // With no chosen row there is no current user, and the toggle must pass without
            // showing any message.
            f3();                                                       // nobody chosen: nothing to toggle
            CollectionAssert.IsEmpty(Ui.Messages);
        }
    }
}
