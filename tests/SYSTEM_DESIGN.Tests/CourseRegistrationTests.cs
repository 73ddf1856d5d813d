/*
 * Drives the CourseRegistration_yr1_ form against the real database. Each test empties
 * CscRegistration through Open, fills combo boxes by name, clicks a save or activate button, then
 * checks the saved rows and the form's state. The expected row counts follow the form's grid
 * sizes: 13 rows for the first semester tab and 12 for the second, filled or not. Db writes and
 * reads the tables directly, so the tests share one database and each does its own setup first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class CourseRegistrationTests
    {
        /// <summary>
        /// Clearing the table first makes the later row counts exact.
        /// </summary>
        static CourseRegistration_yr1_ Open()
        {
            Db.Execute("DELETE FROM CscRegistration");
            var form = new CourseRegistration_yr1_();
            form.Show();
            return form;
        }

        static List<string[]> Saved()
        {
            return Db.Rows("SELECT CourseCode, CourseTitle, CreditUnit FROM CscRegistration");
        }

        [Fact]
        public void Load_ListsTheRegNosInBothBoxes_AndActivateLocksTheBoxOfItsTab()
        {
            Db.Execute("DELETE FROM Student");
            // 002 is inserted before 001, so the order assertion checks sorting, not insert order.
            // Both rows share a department, so the SelectedValue check cannot tell which row is
            // picked.
            Db.Execute("INSERT INTO Student (RegNo, Department) VALUES (@p0, @p1), (@p2, @p3)", "2019/CS/002", "Computer Science", "2019/CS/001", "Computer Science");
            CourseRegistration_yr1_ form = Open();
            try
            {
                // Tab 0 pairs cboRegno with btnActivate2, and tab 1 pairs cboReg2 with
                // btnactivate.
                foreach (var (tab, box, activate) in new[] { (0, "cboRegno", "btnActivate2"), (1, "cboReg2", "btnactivate") })
                {
                    Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = tab;
                    var regNos = Ui.Find<ComboBox>(form, box);
                    Assert.Equal(new[] { "2019/CS/001", "2019/CS/002" }, regNos.Items.Cast<CourseReg>().Select(r => r.RegNo));
                    Assert.Equal("Computer Science", regNos.SelectedValue);
                    Ui.Click(form, activate);
                    Assert.False(regNos.Enabled);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void FirstSemesterSave_WritesThe13GridRows_Once()
        {
            CourseRegistration_yr1_ form = Open();
            try
            {
                Ui.Find<ComboBox>(form, "cbo1").Text = "CSC 101";
                Ui.Find<ComboBox>(form, "cboCT1").Text = "Introduction to Computer science and Programming";
                Ui.Find<ComboBox>(form, "cboCU1").Text = "3";
                Ui.Find<ComboBox>(form, "cbo13").Text = "MAT 101";
                Assert.Empty(Ui.Click(form, "btnfirstsemester"));
                List<string[]> rows = Saved();
                // 13 rows though only rows 1 and 13 were filled, so empty grid rows are saved too.
                Assert.Equal(13, rows.Count);
                Assert.Contains(new[] { "CSC 101", "Introduction to Computer science and Programming", "3" }, rows);
                Assert.Contains(rows, r => r[0] == "MAT 101");
                Assert.False(Ui.Find<Button>(form, "btnfirstsemester").Enabled);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SecondSemesterSave_WritesThe12GridRows_SaysSo_AndCloses()
        {
            CourseRegistration_yr1_ form = Open();
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ui.Find<ComboBox>(form, "cboCC12").Text = "CSC 102";
            Ui.Find<ComboBox>(form, "CT12").Text = "Introduction to computer programming";
            Ui.Find<ComboBox>(form, "cboU12").Text = "3";
            Assert.Equal(new[] { ("Information", "message saved successfully") }, Ui.Click(form, "btnSecondSemester"));
            List<string[]> rows = Saved();
            Assert.Equal(12, rows.Count);
            Assert.Contains(new[] { "CSC 102", "Introduction to computer programming", "3" }, rows);
            // No finally here, because the save is expected to close and dispose the form itself.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SaveThatTheDatabaseRefuses_ShowsTheSqlExceptionInAMessageBox_AndReportsNoSuccess()
        {
            CourseRegistration_yr1_ form = Open();
            try
            {
                // 300 characters overflow the CourseCode column, so one insert fails.
                Ui.Find<ComboBox>(form, "cbo1").Text = new string('X', 300);
                var (caption, text) = Assert.Single(Ui.Click(form, "btnfirstsemester"));
                Assert.Equal("System.Data.SqlClient.SqlException", caption);
                Assert.StartsWith("Data too long for column 'CourseCode'", text);
                // 12 of 13: the other rows still go in, so a refused save is partial.
                Assert.Equal(12, Saved().Count);

                Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "cboCC1").Text = new string('X', 300);
                Assert.Equal("System.Data.SqlClient.SqlException", Assert.Single(Ui.Click(form, "btnSecondSemester")).Caption);
                // 23 rows: the 12 kept from the first save plus 11 of the second tab's 12. The
                // click gives one message only, none reporting success, and the form stays open.
                Assert.Equal(12 + 11, Saved().Count);
                Assert.False(form.IsDisposed);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
