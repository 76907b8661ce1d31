using System;
using System.Windows.Forms;

namespace PDF_Print_Server_Setup
{
    /// <summary>
    /// The configuration window is the only form, so closing it, or calling Application.Exit, ends
    /// the message loop and the process.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
