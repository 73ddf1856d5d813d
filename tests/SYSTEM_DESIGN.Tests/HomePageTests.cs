/*
 * Shows HomePage and clicks its three buttons, each click expected to give an empty result. The
 * login, biodata and modify forms are then expected visible, since each handler calls Show on a
 * new form.
 */
using System.Windows.Forms;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class HomePageTests
    {
        [Fact]
        public void Buttons_OpenLoginBiodataAndModifyForms()
        {
            var home = new HomePage();
            home.Show();
            try
            {
                Assert.Empty(Ui.Click(home, "btnCourseRegistration"));
                Assert.Empty(Ui.Click(home, "btnViewBiodata"));
                Assert.Empty(Ui.Click(home, "btnModifyDelete"));
                Assert.True(Ui.Open<stdloginpage>().Visible);
                Assert.True(Ui.Open<ViewLecturersBiodata>().Visible);
                Assert.True(Ui.Open<modifyDeleteLecturer>().Visible);
            }
            finally
            {
                Ui.CloseAll();
            }
        }
    }
}
