/*
 * Tests surveys attached to a task group. AddSurvey writes a survey and its questions straight
 * into TNazar and TNazarQuastion. FGetNazarat is opened either through FMyTask's btnGotoNazar or
 * directly with the rows ReadNazarQuastion returns. GoTo, Enter and Save work as a user does: they
 * focus controls and then leave them, so the bindings take the entered values before saving. The
 * tests read TNazarAnswer back, reopen the form to see stored answers, and check FRepNazarSanji's
 * counts, percentages, sum and average.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using TaskManagerAdmin.Users;

namespace TaskManagerAdmin.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class SurveyTests
    {
        [SetUp]
        public void SetUp()
        {
            Ui.Reset();
        }

        [TearDown]
        public void TearDown()
        {
            TaskData.CloseOpenedForms();
        }

        /// <summary>A survey on the task group, as the README adds one; returns the question ids in order.</summary>
        static long[] AddSurvey(long grp, params string[] questions)
        {
            // AddSurvey adds one survey per call; its id is then read back as the group's largest
            // idnazar.
            Db.Exec("insert into TNazar(GrpIndex, TitleNazar) values (@g, N'نظرسنجی')", "@g", grp);
            long idnazar = Convert.ToInt64(Db.Scalar("select max(idnazar) from TNazar where GrpIndex=@g", "@g", grp));
            foreach (string q in questions)
            {
                // "body|kinds": y yes/no, n number, t text, l Likert
                string[] p = q.Split('|');
                Db.Exec("insert into TNazarQuastion(idnazar, QBody, AnsYesNo, AnsNumVal, AnsDescript, AnsLikert) values (@n, @b, @y, @u, @t, @l)",
                    "@n", idnazar, "@b", p[0], "@y", p[1].Contains('y'), "@u", p[1].Contains('n'), "@t", p[1].Contains('t'), "@l", p[1].Contains('l'));
            }
            // The ids are ordered by idq, which is the order the questions were given in when ids
            // grow.
            return Db.Table("select idq from TNazarQuastion where idnazar=@n order by idq", "@n", idnazar).Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt64(r["idq"])).ToArray();
        }

        static long IdNazar(long grp)
        {
            return Convert.ToInt64(Db.Scalar("select max(idnazar) from TNazar where GrpIndex=@g", "@g", grp));
        }

        /// <summary>FGetNazarat with the questions FMyTask reads for it.</summary>
        static FGetNazarat OpenSurvey(int user, long grp)
        {
            // The question table comes from the same procedure FMyTask reads for the form. The two
            // ints are joined into the statement text.
            DataTable q = new DBClass().get_table("execute ReadNazarQuastion @iduser=" + user + ",@GrpIndex=" + grp, true, 30);
            FGetNazarat f = new FGetNazarat(q, user, grp);
            f.Show();
            // A short pump lets the shown form finish loading its first question.
            Ui.Pump(50);
            return f;
        }

        /// <summary>The user clicks the question in the list.</summary>
        static void GoTo(FGetNazarat f, int question)
        {
            DataGridView grid = Ui.Get<DataGridView>(f, "GridQuastions");
            // Focusing the grid first makes the CurrentCell change act like a click. question is
            // the 0-based row index.
            grid.Focus();
            grid.CurrentCell = grid.Rows[question].Cells["CQBody"];
            Ui.Pump(20);
        }

        /// <summary>The user enters an answer in a control and leaves it (its binding takes the value when it is left).</summary>
        static void Enter(FGetNazarat f, string control, string text = null)
        {
            Control c = Ui.Get<Control>(f, control);
            c.Focus();
            // A radio button is checked and text is ignored; any other control gets text.
            if (c is RadioButton) ((RadioButton)c).Checked = true;
            else c.Text = text;
            // Moving focus back to the grid makes the control lose focus, which is when its
            // binding writes the value.
            Ui.Get<Control>(f, "GridQuastions").Focus();
        }

        static void Save(FGetNazarat f)
        {
            // Focusing the button first makes the last edited control lose focus and commit before
            // the save runs.
            Ui.Get<Control>(f, "buttonX1").Focus();
            Ui.Click(f, "buttonX1");
            // The pump waits until the form is disposed or hidden after a successful save; its
            // result is not checked.
            Ui.Pump(() => f.IsDisposed || !f.Visible);
        }

        static DataTable Answers(int user)
        {
            return Db.Table("select idq, Val_AnsYesNo, Val_AnsNumVal, ValAnsLikert, Val_AnsDescript from TNazarAnswer where iduser=@u order by idq", "@u", user);
        }

        [Test]
        public void FGetNazaratFromFMyTask_SavesTheAnswers_AndReopeningShowsThem()
        {
            int me = Db.AddUser("کاربر نظرسنجی");
            long grp = TaskData.NewGroup();
            long task = TaskData.Add(me, "وظیفه با نظرسنجی", TaskData.Day(3), grp);
            // Three questions: yes/no with text, a number, and a Likert scale.
            long[] q = AddSurvey(grp, "کار روشن بود؟|yt", "چند ساعت طول کشید؟|n", "رضایت از همکاری|l");
            Db.LoginAs(me);
            FMyTask my = TaskData.OpenMyTask();
            // CNazarCount for the task shows the number of questions in its group's survey.
            Assert.AreEqual(3, Convert.ToInt32(TaskData.Row(Ui.Get<DataGridView>(my, "gridDetail"), "Cidd", task).Cells["CNazarCount"].Value));

            Ui.WhenShown<FGetNazarat>(f =>
            {
                Enter(f, "rbYes");
                Enter(f, "txtTextAnswer", "بله کاملا");
                GoTo(f, 1);
                Enter(f, "txtNumVal", "2.5");
                GoTo(f, 2);
                // rbHigh is stored as Likert value 2; the other tests show rbVeryHigh as 1 and
                // rbVeryTiny as 5.
                Enter(f, "rbHigh");
                Save(f);
                // The form is closed only if the save left it open, so the click on btnGotoNazar
                // can return.
                if (!f.IsDisposed) f.Close();
            });
            Ui.Click(my, "btnGotoNazar");

            CollectionAssert.AreEqual(new[] { "اطلاعات با موفقیت ثبت شد" }, TaskData.Shown());
            DataTable a = Answers(me);
            Assert.AreEqual(3, a.Rows.Count);
            Assert.AreEqual(true, a.Rows[0]["Val_AnsYesNo"]);
            Assert.AreEqual("بله کاملا", a.Rows[0]["Val_AnsDescript"]);
            Assert.AreEqual(2.5, Convert.ToDouble(a.Rows[1]["Val_AnsNumVal"]));
            Assert.AreEqual(2, Convert.ToInt32(a.Rows[2]["ValAnsLikert"]));

            var seen = new Dictionary<string, object>();
            // The second opening checks that the stored answers are loaded back into each
            // question's controls.
            Ui.WhenShown<FGetNazarat>(f =>
            {
                try
                {
                    seen["yes"] = Ui.Get<RadioButton>(f, "rbYes").Checked;
                    seen["no"] = Ui.Get<RadioButton>(f, "rbNo").Checked;
                    seen["text"] = Ui.Get<TextBox>(f, "txtTextAnswer").Text;
                    GoTo(f, 1);
                    seen["number"] = Ui.Get<TextBox>(f, "txtNumVal").Text;
                    GoTo(f, 2);
                    seen["high"] = Ui.Get<RadioButton>(f, "rbHigh").Checked;
                    seen["veryHigh"] = Ui.Get<RadioButton>(f, "rbVeryHigh").Checked;
                }
                finally
                {
                    f.Close();
                }
            });
            Ui.Click(my, "btnGotoNazar");

            Assert.AreEqual(true, seen["yes"]);
            Assert.AreEqual(false, seen["no"]);
            Assert.AreEqual("بله کاملا", seen["text"]);
            Assert.AreEqual("2.5", seen["number"]);
            Assert.AreEqual(true, seen["high"]);
            Assert.AreEqual(false, seen["veryHigh"]);
        }

        [Test]
        public void FRepNazarSanjiFromTheAdminReport_ShowsYesNoAndLikertPercentages_AndSumAndAverage_OfTwoUsersAnswers()
        {
            int admin = Db.AddUser("مدیر نظرسنجی", true);
            int a = Db.AddUser("پاسخ دهنده الف");
            int b = Db.AddUser("پاسخ دهنده ب");
            long grp = TaskData.NewGroup();
            TaskData.Add(a, "کار گروهی", TaskData.Day(3), grp);
            long task = TaskData.Add(b, "کار گروهی", TaskData.Day(3), grp);
            // One question takes yes/no, a number and a Likert value; the second takes text only.
            long[] q = AddSurvey(grp, "کار مفید بود؟|ynl", "نظر شما|t");
            long n = IdNazar(grp);
            string insert = "insert into TNazarAnswer(idnazar, idq, iduser, Val_AnsYesNo, Val_AnsNumVal, ValAnsLikert, Val_AnsDescript) values (@n, @q, @u, @y, @v, @l, @t)";
            Db.Exec(insert, "@n", n, "@q", q[0], "@u", a, "@y", true, "@v", 3.0, "@l", 1, "@t", null);
            Db.Exec(insert, "@n", n, "@q", q[0], "@u", b, "@y", false, "@v", 5.0, "@l", 2, "@t", null);
            // Only user a answers the text question, so that question counts one user.
            Db.Exec(insert, "@n", n, "@q", q[1], "@u", a, "@y", null, "@v", 0.0, "@l", null, "@t", "خوب بود");
            Db.LoginAs(admin);
            ExAdminReport rep = new ExAdminReport();
            rep.Show();
            Ui.Pump(100);
            Ui.Click(rep, "btnRep");
            DataGridView grid = Ui.Get<DataGridView>(rep, "gridReport");
            DataGridViewRow row = TaskData.Row(grid, "Cidd", task);
            // CNazarCount shows the survey's two questions for this row.
            Assert.AreEqual(2, Convert.ToInt32(row.Cells["CNazarCount"].Value));

            var seen = new Dictionary<string, string>();
            Ui.WhenShown<FRepNazarSanji>(f =>
            {
                try
                {
                    foreach (string t in new[] { "txtCountUser", "txtPerYes", "txtPerNo", "txtSummerySumAvg", "txtPerVeryHigh", "txtPerHigh", "txtPerNormal", "txtPerTiny", "txtPerVeryTiny" })
                        seen[t] = Ui.Get<TextBox>(f, t).Text;
                    seen["lpos"] = Ui.Get<LabelX>(f, "lpos").Text;
                    // Index 1 of comtypeSumValue switches the summary box from the sum to the
                    // average.
                    Ui.Get<ComboBox>(f, "comtypeSumValue").SelectedIndex = 1;
                    seen["average"] = Ui.Get<TextBox>(f, "txtSummerySumAvg").Text;
                    // buttonX2 moves to the second question; the title checked below confirms the
                    // move.
                    Ui.Click(f, "buttonX2");
                    seen["q2CountUser"] = Ui.Get<TextBox>(f, "txtCountUser").Text;
                    seen["q2Text"] = Ui.Get<TextBox>(f, "txtDescAnser").Text;
                    seen["q2Title"] = Ui.Get<TextBox>(f, "txtTitleQuastion").Text;
                }
                finally
                {
                    f.Close();
                }
            });
            // the user clicks the survey link of the task's row
            grid.CurrentCell = row.Cells["CSmallDesc"];
            // OnCellContentClick is protected, so it is called through reflection. It raises
            // CellContentClick for the CNazarCount cell as a click on its link would; setting
            // CurrentCell alone does not raise it.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["CNazarCount"].Index, row.Index) });

            CollectionAssert.IsEmpty(TaskData.Shown());
            Assert.AreEqual("افراد 2" + Environment.NewLine + "1 از 2", seen["lpos"]);
            Assert.AreEqual("2", seen["txtCountUser"]);
            // Worked values: one yes and one no give 50 each. Numbers 3 and 5 sum to 8, and their
            // average is 4. Likert values 1 and 2 give 50 for very high and 50 for high, and 0 for
            // the other three.
            Assert.AreEqual("50", seen["txtPerYes"]);
            Assert.AreEqual("50", seen["txtPerNo"]);
            Assert.AreEqual("8", seen["txtSummerySumAvg"]);
            Assert.AreEqual("4", seen["average"]);
            Assert.AreEqual("50", seen["txtPerVeryHigh"]);
            Assert.AreEqual("50", seen["txtPerHigh"]);
            Assert.AreEqual("0", seen["txtPerNormal"]);
            Assert.AreEqual("0", seen["txtPerTiny"]);
            Assert.AreEqual("0", seen["txtPerVeryTiny"]);
            Assert.AreEqual("1", seen["q2CountUser"]);
            Assert.AreEqual("خوب بود", seen["q2Text"]);
            Assert.AreEqual("نظر شما", seen["q2Title"]);
        }

        [Test]
        public void FGetNazarat_AQuestionLeftUnanswered_SavesAsNoAnswer()
        {
            int me = Db.AddUser("کاربر بی پاسخ");
            long grp = TaskData.NewGroup();
            TaskData.Add(me, "نظرسنجی نیمه", TaskData.Day(3), grp);
            // The second question offers all four kinds but is left unanswered apart from the
            // number box.
            long[] q = AddSurvey(grp, "پاسخ داده شده|yl", "بی پاسخ|ynlt");
            Db.LoginAs(me);
            FGetNazarat f = OpenSurvey(me, grp);

            // The first question is answered no, with no Likert choice.
            Enter(f, "rbNo");
            GoTo(f, 1);
            TextBox number = Ui.Get<TextBox>(f, "txtNumVal");
            number.Focus();
            number.Text = "";                                     // emptied, then F2 (save) in the box
            // With the number box empty, the save fails with an error box and writes nothing, not
            // even the first question's answer.
            Ui.Click(f, "buttonX1");
            Assert.AreEqual(1, TaskData.Shown().Count(m => m.StartsWith("عملیات با خطای زیر متوقف شد")), string.Join(" | ", Ui.Messages));
            Assert.AreEqual(0, Answers(me).Rows.Count, "nothing is saved");
            Ui.Messages.Clear();
            // With 0 in the number box, the next save succeeds.
            number.Text = "0";
            Save(f);

            CollectionAssert.AreEqual(new[] { "اطلاعات با موفقیت ثبت شد" }, TaskData.Shown());
            DataTable a = Answers(me);
            // The unanswered second question gets no TNazarAnswer row even though its number box
            // held 0.
            Assert.AreEqual(1, a.Rows.Count, "only the answered question has an answer");
            Assert.AreEqual(q[0], Convert.ToInt64(a.Rows[0]["idq"]));
            Assert.AreEqual(false, a.Rows[0]["Val_AnsYesNo"]);
            Assert.AreEqual(DBNull.Value, a.Rows[0]["ValAnsLikert"]);
            DataTable rep = Db.Table("execute getRepNazarsanji @grpindex=@g", "@g", grp);
            // getRepNazarsanji counts one user for the answered question and none for the other.
            CollectionAssert.AreEqual(new[] { 1, 0 }, rep.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["CountUser"])).ToArray());
            // For the unanswered question, ReadNazarQuastion gives nulls, a number of 0 and empty
            // text, which is what the form shows for a question with no answer.
            DataRow unanswered = Db.Table("execute ReadNazarQuastion @iduser=@u, @GrpIndex=@g", "@u", me, "@g", grp).Rows[1];
            Assert.AreEqual(DBNull.Value, unanswered["Val_AnsYesNo"]);
            Assert.AreEqual(0.0, Convert.ToDouble(unanswered["Val_AnsNumVal"]));
            Assert.AreEqual(DBNull.Value, unanswered["ValAnsLikert"]);
            Assert.AreEqual("", unanswered["Val_AnsDescript"].ToString());
        }

        [Test]
        public void FGetNazarat_AChangedAnswerReplacesTheEarlierOne()
        {
            int me = Db.AddUser("کاربر تغییر نظر");
            long grp = TaskData.NewGroup();
            TaskData.Add(me, "نظر دوباره", TaskData.Day(3), grp);
            long[] q = AddSurvey(grp, "راضی هستید؟|ylt");
            // A stored answer of yes, Likert 1 and text exists before the form opens.
            Db.Exec("insert into TNazarAnswer(idnazar, idq, iduser, Val_AnsYesNo, Val_AnsNumVal, ValAnsLikert, Val_AnsDescript) values (@n, @q, @u, 1, 0, 1, N'اول')",
                "@n", IdNazar(grp), "@q", q[0], "@u", me);
            Db.LoginAs(me);
            FGetNazarat f = OpenSurvey(me, grp);
            Assert.IsTrue(Ui.Get<RadioButton>(f, "rbYes").Checked);
            // Likert 1 shows as rbVeryHigh.
            Assert.IsTrue(Ui.Get<RadioButton>(f, "rbVeryHigh").Checked);

            Enter(f, "rbNo");
            // rbVeryTiny is stored as Likert value 5.
            Enter(f, "rbVeryTiny");
            Enter(f, "txtTextAnswer", "دوم");
            Save(f);

            DataTable a = Answers(me);
            // One row after the save means the new answer replaced the earlier one instead of
            // adding a second.
            Assert.AreEqual(1, a.Rows.Count);
            Assert.AreEqual(false, a.Rows[0]["Val_AnsYesNo"]);
            Assert.AreEqual(5, Convert.ToInt32(a.Rows[0]["ValAnsLikert"]));
            Assert.AreEqual("دوم", a.Rows[0]["Val_AnsDescript"]);
            // The report still counts this user once for the question.
            Assert.AreEqual(1, Convert.ToInt32(Db.Table("execute getRepNazarsanji @grpindex=@g", "@g", grp).Rows[0]["CountUser"]));
        }
    }
}
