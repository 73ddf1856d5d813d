/*
 * Empty Text gives false, moves focus to the control and shows a message built from its Name, e.g.
 * "txtUsername is a required field."
 */
using System.Windows.Forms;

namespace SYSTEM_DESIGN
{
    public static class Validator
    {
        public static bool IsPresent(Control control)
        {
            if (control.Text == "")
            {
                MessageBox.Show(control.Name + " is a required field.", "Entry Error");
                control.Focus();
                return false;
            }
            return true;
        }
    }
}
