using System;
using System.Windows.Forms;
using NLog;

namespace CoH2RA
{
    static class Program
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static string[] args;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Exceptions thrown on the UI thread during Application.Run are handled by the Windows
            // Forms thread-exception handler by default and can skip this catch.
            try
            {
                // Kept in a static field so the form can read the command-line arguments.
                Program.args = args;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message, "An error occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
