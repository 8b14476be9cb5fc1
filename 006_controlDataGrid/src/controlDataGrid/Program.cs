using System;
using System.Windows.Forms;

namespace controlDataGrid
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These settings apply to the whole thread, so they must run before any window is
            // created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new conjunta2.Form1());
        }
    }
}
