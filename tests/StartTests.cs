/*
 * Tests start-up pieces outside the task screens. They check that IniClass writes and reads values
 * in a file per section and key, and that Program.Main, run on its own STA thread, shows Flogin
 * and returns once that dialog is closed. They also check that DBClass sums the affected row
 * counts of a batch and throws SqlException on a bad statement, undoing the batch. The last test
 * checks the database's MiladiTOShamsi function on fixed dates.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TaskManagerAdmin.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class StartTests
    {
        [SetUp]
        public void SetUp()
        {
            Ui.Reset();
        }

        [Test]
        public void IniClass_WrittenValueIsReadBackByANewInstance_OtherSectionsAndKeysStayApart()
        {
            string path = Path.Combine(TestServers.WorkDir, "ini-test.ini");
            // Each write uses a fresh instance, so the reads below see what was stored in the
            // file. The same first argument is written under two different last arguments, and the
            // first value is overwritten.
            new IniClass(path).Write("MainFolder", "/tmp/a", "Task_Manager");
            new IniClass(path).Write("MainFolder", "/tmp/other", "Other");
            new IniClass(path).Write("MainFolder", "/tmp/b", "Task_Manager");

            IniClass ini = new IniClass(path);
            Assert.AreEqual("/tmp/b", ini.Read("MainFolder", "Task_Manager"));
            Assert.AreEqual("/tmp/other", ini.Read("MainFolder", "Other"));
            Assert.IsFalse(ini.KeyExists("uname", "Task_Manager"));
            // For a key that was never written, KeyExists is false and Read gives an empty string.
            Assert.AreEqual("", ini.Read("uname", "Task_Manager"));
        }

        [Test]
        public void Start_FMainShowsTheLoginDialog_ClosingItClosesTheProgram()
        {
            bool loginShown = false;
            // idUser is cleared before start-up, so the program starts with no user logged in.
            PublicClass.idUser = 0;
            // Program.Main on a thread of its own, as a process has it; it returns when FMain closes
            Thread program = new Thread(() =>
            {
                Ui.WhenShown<Flogin>(f => { loginShown = true; f.Close(); });
                // Main takes no parameters, so it is invoked with an empty argument array.
                typeof(FMain).Assembly.EntryPoint.Invoke(null, new object[0]);
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // Join gives false if Main has not returned within 30 seconds of closing the login
            // dialog.
            Assert.IsTrue(program.Join(30000));
            Assert.IsTrue(loginShown);
            Assert.AreEqual("127.0.0.1," + TestServers.SqlPort, PublicClass.ServerIP);
        }

        [Test]
        public void DBClass_RunCommandSumsTheCountsOfABatch_AndGetTableReadsIt()
        {
            int a = Db.AddUser("دسته یک");
            int b = Db.AddUser("دسته دو");
            DBClass db = new DBClass();
            // The count is 3: one row from the first update plus two from the second.
            int count = db.RunCommand("update TUser set TitleType=N'دسته' where idd=" + a + "; update TUser set TitleType=N'دسته' where idd in (" + a + "," + b + ")", true, 30);
            Assert.AreEqual(3, count);
            Assert.AreEqual(2, db.get_table("select idd from TUser where TitleType=N'دسته'", false).Rows.Count);
        }

        [Test]
        public void DBClass_ABadStatementThrowsAndRollsBackTheBatch()
        {
            int a = Db.AddUser("بدون تغییر");
            DBClass db = new DBClass();
            // The batch's update runs before the failing select. The unchanged FLname checked
            // below shows that the update was undone when the select failed.
            Assert.Throws<SqlException>(() => db.RunCommand("update TUser set FLname=N'تغییر' where idd=" + a + "; select * from NoSuchTable", true, 30));
            Assert.AreEqual("بدون تغییر", Db.Scalar("select FLname from TUser where idd=" + a));
            Assert.Throws<SqlException>(() => db.get_table("select NoSuchColumn from TUser", false, 30));
        }

        [Test]
        public void MiladiTOShamsi_KnownDates()
        {
            // Fixed inputs cover a year's first day, and the last day of a year whose final month
            // has 30 days followed by the next year's first day. They also cover a time late in
            // the evening, which must still give the same day.
            Assert.AreEqual("1403/01/01", Db.Scalar("select dbo.MiladiTOShamsi(@d)", "@d", new DateTime(2024, 3, 20)));
            Assert.AreEqual("1403/12/30", Db.Scalar("select dbo.MiladiTOShamsi(@d)", "@d", new DateTime(2025, 3, 20)));
            Assert.AreEqual("1404/01/01", Db.Scalar("select dbo.MiladiTOShamsi(@d)", "@d", new DateTime(2025, 3, 21)));
            Assert.AreEqual("1405/09/19", Db.Scalar("select dbo.MiladiTOShamsi(@d)", "@d", new DateTime(2026, 12, 10, 23, 59, 0)));
            // The database's today must match the Shamsi date that PublicClass.GetSystemDate
            // gives.
            Assert.AreEqual(PublicClass.GetSystemDate(), Db.Scalar("select dbo.MiladiTOShamsi(getdate())"));
        }
    }
}
