/*
 * Runs HomePage as the main form on an STA thread; closing it ends the program.
 */
using System;
using System.Windows.Forms;

namespace SYSTEM_DESIGN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomePage());
        }
    }
}
