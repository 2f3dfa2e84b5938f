using System;
using System.Windows.Forms;

namespace VSM_Manager
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the main screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
