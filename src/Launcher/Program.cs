/*
 * Entry point that runs MainForm. If an exception escapes Application.Run, it shows the message
 * and stack trace in a box instead of ending unreported.
 */
using System;
using System.Windows.Forms;
using DMR;

namespace Launcher
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                ShowFatalError(ex);
            }
        }
        /// <summary>
        /// The parameter is typed Object but always cast to Exception; the text shows the message
        /// first, then the stack trace on the next line.
        /// </summary>
        private static void ShowFatalError(Object e)
        {
            MessageBox.Show(((Exception)e).Message + "\r\n" + ((Exception)e).StackTrace, "PageDMR Installer Abort!");
        }
    }
}
