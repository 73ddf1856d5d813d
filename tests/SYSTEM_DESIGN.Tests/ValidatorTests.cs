/*
 * Checks Validator.IsPresent on a TextBox and a ComboBox. Empty text returns false and shows an
 * "Entry Error" box naming the control. Any other text returns true with no box.
 */
using System.Windows.Forms;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void IsPresent_FailsOnlyOnEmptyText_AndNamesTheField()
        {
            var textBox = new TextBox { Name = "txtFname" };
            var comboBox = new ComboBox { Name = "cboRank" };
            foreach (Control control in new Control[] { textBox, comboBox })
            {
                bool present = true;
                control.Text = "";
                Assert.Equal(new[] { ("Entry Error", control.Name + " is a required field.") }, Ui.Answer(() => present = Validator.IsPresent(control)));
                Assert.False(present);
                // A lone space counts as present; only empty text fails.
                control.Text = " ";
                Assert.Empty(Ui.Answer(() => present = Validator.IsPresent(control)));
                Assert.True(present);
                control.Text = "Ada";
                Assert.True(Validator.IsPresent(control));
            }
        }
    }
}
