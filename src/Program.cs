using System;
using System.Windows.Forms;

namespace CalipsoBazar
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Command-line arguments are handed to the main form unchanged.
            Application.Run(new frmMain(args));
        }
    }
}
