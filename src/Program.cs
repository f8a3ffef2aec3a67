using System;
using System.Windows.Forms;
using CodeByHeart.Properties;
using System.Net.NetworkInformation;
using NLog;
using System.Threading;

namespace CodeByHeart
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any form or control is created, or the call throws. It routes
            // UI-thread exceptions to ThreadException instead of the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.Run(new MainApplicationContext());
        }

        static void Application_ThreadExit(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// ExceptionObject is not guaranteed to be an Exception, so only Exception instances are
        /// logged.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is Exception )
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(Utilities.GetExceptionInfo(e.ExceptionObject as Exception).ToString());
            }
            // A terminating exception ends the process, so the application is restarted rather
            // than left closed, but only once its box was open: one thrown before that recurs on
            // every start.
            if (e.IsTerminating && Application.OpenForms.Count > 0)
            {
                Application.Restart();
            }
        }

        /// <summary>
        /// UI-thread exceptions are only logged here, and the message loop keeps running.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger logger = LogManager.GetCurrentClassLogger();
            logger.Error(Utilities.GetExceptionInfo(e.Exception).ToString());
        }
    }
}
