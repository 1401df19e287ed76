/*
 * Starts the Windows Forms application. It first sends unhandled exceptions from the UI thread and
 * from other threads to the logger, installs a global mouse message filter and makes sure the log
 * folder exists. It then builds the shared Pack from the CAN polling interval and command timeout
 * settings and runs MainForm until it closes. Pack is static state that later code reads through
 * Program.Pack.
 */
using LiftPackMonitor.Properties;
using NLog;
using System;
using System.IO;
using System.Windows.Forms;
using ZaltaLia;

namespace LiftPackMonitor
{
    static class Program
    {
        /// <summary>
        /// This single shared logger is used by both exception handlers below.
        /// </summary>
        public static Logger Logger = LogManager.GetLogger("ApplicationLogger");

        public static Pack Pack { get;set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This call must come before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += OnThreadException;
            // UI-thread exceptions go to ThreadException instead of ending the app, but only if
            // this is set before a form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;

            Application.AddMessageFilter(new LiftPackMonitor.Handlers.GlobalMouseHandler());

            if (!Directory.Exists(Settings.LogFolder))
            {
                Directory.CreateDirectory(Settings.LogFolder);
            }

            // Pack is assigned before Application.Run, so it is already set when MainForm starts.
            Pack = new LiftPack(new ZaltaLia.Settings()
            {
                PeakCanReadMessagesInterval = LiftPackMonitor.Settings.PeakCanReadMessagesInterval,
                PeakCanCommandTimeout = LiftPackMonitor.Settings.PeakCanCommandTimeout
            });
            Application.Run(new MainForm());
           
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Logger.Error((Exception)args.ExceptionObject);
        }

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Logger.Error(e.Exception);
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public static void Restart()
        {
            Application.Restart();
            // This ends the current process with code 0 once the new instance has been launched.
            Environment.Exit(0);
        }
    }
}
