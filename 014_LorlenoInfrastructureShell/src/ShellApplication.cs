/*
 * Starts the smart-client shell. Main registers the logger, the argument cache and the exception
 * convertor, hooks the global exception handlers, sets the skin and runs the application.
 * BeforeShellCreated shows a splash form on its own thread and posts a status line for each module
 * that loads. Start posts a last message, lets the splash close, waits for that, and warns about
 * unsupported DPI. The static splashForm is shared by the UI thread, the splash thread and the
 * exception handler, which closes it if it is still visible before the process exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Lorleno.Client.Common;
using Lorleno.Infrastructure.Library;
using Lorleno.Common;
using Lorleno.Common.Component.Services;
using Lorleno.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;


namespace Lorleno.Infrastructure.Shell
{
    class ShellApplication : SmartClientApplication<Microsoft.Practices.CompositeUI.WorkItem, ShellForm>
    {
        private Thread splashThread;
        /// <summary>
        /// Static because the static SplashThreadMain and handleException also use it; it stays
        /// null until BeforeShellCreated runs.
        /// </summary>
        private static SplashForm splashForm;

        protected override void BeforeShellCreated()
        {
            splashForm = new SplashForm();
            // The form is created here, but SplashThreadMain shows it on this separate thread, so
            // it can keep updating while the main thread builds the shell.
            splashThread = new Thread(SplashThreadMain) { Priority = ThreadPriority.AboveNormal };
            splashThread.Start();

            // Passing true to Get makes the lookup require the module loader service. The handler
            // is attached before base.BeforeShellCreated runs.
            RootWorkItem
                .Services.Get<IModuleLoaderService>(true)
                .ModuleLoaded += delegate(object sender, DataEventArgs<LoadedModuleInfo> e)
                 {

                     string moduleName = e.Data.Assembly.GetName().Name;
                     ModuleAttribute[] attributes = (ModuleAttribute[])e.Data.Assembly.GetCustomAttributes(typeof(ModuleAttribute), true);
                     // A non-empty ModuleAttribute name takes precedence over the assembly name.
                     // For example, an assembly carrying [Module("Reports")] is shown as "Loaded
                     // Reports", while an empty name falls back to the assembly name.
                     if (attributes != null && attributes.Length > 0 && !string.IsNullOrEmpty(attributes[0].Name))
                     {
                         moduleName = attributes[0].Name;
                     }

                     splashForm.EnqueueStatusText(String.Format("Loaded {0}", moduleName), 400);
                 };

            base.BeforeShellCreated();
        }

        /// <summary>
        /// Actually start the applicaiton - closes the splash form.
        /// </summary>
        protected override void Start()
        {
            splashForm.EnqueueStatusText("Loading user interface...", 1000);
            // AllowToClose must come before the wait, or the wait handle would never be signalled.
            splashForm.AllowToClose(); // causes Splash Window Thread to close it
            // Blocks until the splash thread has closed its form, so the shell is brought to the
            // front only after the splash is gone.
            splashForm.SplashClosedWaitHandle.WaitOne();  // wait for thread to close the splash
            this.Shell.BringToFront();

            int dpi = Common.Component.DpiHelper.GetLazyDpi(this.Shell);
            // Only 96 and 120 pass silently. Any other value, such as 144, shows a warning, and
            // startup then continues.
            switch(dpi)
            { 
                case 96: break;
                case 120: break;
                default:
                    MessageBox.Show(string.Format("{0} gives full support to DPI 96 and DPI 120 settings. \nThe current DPI setting is {1}, in which the application may not be displayed properly.", Lorleno.Client.Common.Settings.Resources.ApplicationTitle, dpi),
                     "Application Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            
            base.Start();
        }

        /// <summary>
        /// Executed on a secondary thread; creates and shows the application splash window.
        /// </summary>
        private static void SplashThreadMain()
        {
            splashForm.StartPosition = FormStartPosition.CenterScreen;
            splashForm.EnqueueStatusText("Application Initialising...", 500);
            try
            {
                // ShowDialog runs a message loop on this thread until the form closes, and the
                // finally block disposes the form even if that loop throws.
                splashForm.ShowDialog();
            }
            finally
            {
                splashForm.Dispose();
            }
        }

        /// <summary>
        /// Windows Forms needs the UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // The logger is registered first, ahead of every log call below.
            MainContainer.Instance.Services.Add<Common.Logger.ILogger>(new Common.Logger.Log4net.Logger(), true);

            GlobalLogger.WriteInfo("< Application begins. >");

            var argsCache = new ApplicationArgumentCache();
            // The cache is registered before its Args are set; logArgs reads it back from the
            // container, so this step must come first.
            MainContainer.Instance.Services.Add<IApplicationArgumentCache>(argsCache, false);
            argsCache.Args = args;

            logArgs();

            // This must run before the handlers are hooked, because handleException fetches
            // IExceptionConvertor from the container.
            ExceptionConvertorHelper.Setup();

            AppDomain.CurrentDomain.UnhandledException += AppDomainUnhandledException;
            Application.ThreadException += Application_ThreadException;

            // This must be called before any window is created, so it comes before Run.
            Application.SetCompatibleTextRenderingDefault(false);

            BonusSkins.Register();
            UserLookAndFeel.Default.SkinName = @"Caramel";

            // Run blocks until the shell closes; only then is the stop logged.
            new ShellApplication().Run();

            GlobalLogger.WriteInfo("< Application stopped. >");
            GlobalLogger.WriteInfo("===========================================================");
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            handleException(e.Exception);
        }

        private static void AppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case as yields null, which
            // handleException replaces.
            handleException(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Logs the exception, shows the report-issue dialog modally, closes the splash if it is
        /// showing, and then ends the whole process with exit code 0, so it never returns to the
        /// caller.
        /// </summary>
        private static void handleException(Exception ex)
        {
            if (ex == null)
            {
                ex = new Exception("Unknown application error.");
            }


            MainContainer.Instance.Services.Get<IExceptionConvertor>().LogExceptions("Application level Exception.", ex);

            var sendIssuePresenter = new Lorleno.Client.Common.ReportIssue.SendIssuePresenter(new Lorleno.Client.Common.LogFilePathHelper(), false);
            using (Lorleno.Client.Common.ReportIssue.ReportIssueDialog dlg = new Lorleno.Client.Common.ReportIssue.ReportIssueDialog(ex, sendIssuePresenter))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }

            // splashForm is null if the failure happens before BeforeShellCreated.
            if (splashForm != null && splashForm.Visible)
            {
                splashForm.AllowToClose();
            }
            Environment.Exit(0);
            
        }


        private static void logArgs()
        {
            var argsCache = MainContainer.Instance.Services.Get<IApplicationArgumentCache>();
            // When the cache is empty, only a placeholder line is logged; otherwise the count is
            // logged and then each argument on its own line.
            if (argsCache.IsEmpty)
            {
                GlobalLogger.WriteInfo("ARGS Length - Null");
            }
            else
            {
                GlobalLogger.WriteInfo("ARGS Length - " + argsCache.Args.Length);
                foreach (var item in argsCache.Args)
                {
                    GlobalLogger.WriteInfo("ARGS - " + item);
                }
            }
        }

    }
}
