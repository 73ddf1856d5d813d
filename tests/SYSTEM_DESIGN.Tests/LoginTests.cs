/*
 * Tests the student login form. A correct username and password open CourseRegistration_yr1_ and
 * dispose the login form. A wrong password, an unknown user or an empty box keep the login form
 * visible and show a message. Each case rebuilds one known account, and CloseAll in finally
 * disposes every open form so later tests see no leftovers in Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class LoginTests
    {
        static stdloginpage Login(string username, string password)
        {
            // The account 2019/CS/001 with password secret is reset before every login, so each
            // case starts from the same stored pair.
            Db.Execute("DELETE FROM StudentLogin WHERE Username = @p0", "2019/CS/001");
            Db.Execute("INSERT INTO StudentLogin (Username, Password) VALUES (@p0, @p1)", "2019/CS/001", "secret");
            var login = new stdloginpage();
            login.Show();
            Ui.Find<TextBox>(login, "txtUsername").Text = username;
            Ui.Find<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        [Fact]
        public void RightPassword_OpensCourseRegistration_AndClosesLogin()
        {
            try
            {
                stdloginpage login = Login("2019/CS/001", "secret");
                Assert.Empty(Ui.Click(login, "btnLogin"));
                // Open uses Single, so this fails unless exactly one registration form is open.
                Assert.True(Ui.Open<CourseRegistration_yr1_>().Visible);
                Assert.True(login.IsDisposed);
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void WrongPasswordUnknownUserOrEmptyBox_StaysWithAMessage()
        {
            try
            {
                foreach (var (username, password, message) in new[]
                {
                    ("2019/CS/001", "wrong", ("Login Error", "Wrong username or password, retry")),
                    ("2019/CS/999", "secret", ("Login Error", "Wrong username or password, retry")),
                    ("2019/CS/001", "", ("Entry Error", "txtPassword is a required field.")),
                })
                {
                    stdloginpage login = Login(username, password);
                    Assert.Equal(new[] { message }, Ui.Click(login, "btnLogin"));
                    Assert.True(login.Visible);
                    // No registration form may open in any failing case.
                    Assert.Empty(Application.OpenForms.OfType<CourseRegistration_yr1_>());
                }
            }
            finally
            {
                Ui.CloseAll();
            }
        }
    }
}
