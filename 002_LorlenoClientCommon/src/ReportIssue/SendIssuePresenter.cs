/*
 * Gathers the data behind an issue or feedback report and sends it as mail through the MAPI class,
 * attaching the two log files located by LogFilePathHelper. A snapshot of machine and process
 * details is built once in each constructor and reused for both the dialog and the mail body.
 * CustomSubject and CustomError are public fields the caller sets before ReportIssueDialog reads
 * them. SendEmail reports its outcome as a string: null for success, CANCEL for a user cancel, and
 * message text for any failure.
 */
using System;
using System.Diagnostics;
using System.Text;
using SysEnv = System.Environment;

using Lorleno.Client.Common.Settings;

using Cysalix.Common.Email;
using log4net;

namespace Lorleno.Client.Common.ReportIssue
{
    public class SendIssuePresenter
    {
        private readonly LogFilePathHelper _helper;
        private readonly bool _isFeedback;
        private readonly string _message;

        /// <summary>
        /// Recipient of every report, taken from Resources.SupportMailAddress in both constructors.
        /// </summary>
        private string _mailTo;

        private string _systemInfo;
        private static readonly ILog logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Returned by SendEmail when the mail window returns 1; the dialog compares against it to
        /// skip the error box.
        /// </summary>
        public const string CANCEL = "cancel";

        public string CustomSubject;
        public string CustomError;

        #region Constructor Methods.
        public SendIssuePresenter(LogFilePathHelper helper, bool isFeedback)
        {
            _helper = helper;
            _isFeedback = isFeedback;
            _mailTo = Resources.SupportMailAddress;
            ConstructSystemInfo();
        }

        /// <summary>
        /// Like the first constructor, but also keeps a message that ReportIssueDialog puts before
        /// its own text; the first constructor leaves it null.
        /// </summary>
        public SendIssuePresenter(LogFilePathHelper helper, bool isFeedback, string message)
        {
            _helper = helper;
            _isFeedback = isFeedback;
            _message = message;
            _mailTo = Resources.SupportMailAddress;
            ConstructSystemInfo();
        }
        #endregion

        #region Properties.
        private string Subject
        {
            // Starts with "Feedback" or "Issue" depending on the mode, followed by the fixed text
            // and Resources.VersionDisplay.
            get { return string.Format("{0} from Examplesoft Predictor {1}", _isFeedback ? "Feedback" : "Issue", Resources.VersionDisplay); }
        }

        private string AppDebugFilePath
        {
            // Looked up in the log4net repository on every read; empty when no appender of that
            // name exists.
            get { return _helper.GetApplicationLogFilePath(); }
        }

        private string DeveloperDebugFilePath
        {
            get { return _helper.GetDeveloperLogFilePath(); }
        }

        public string SystemInfo
        {
            get { return _systemInfo; }
        }

        public string Message
        {
            get { return _message; }
        }

        public bool IsFeedback
        {
            get { return _isFeedback; }
        }

        public string ApplicationDebugReport
        {
            // Reads the whole log file on each access, so repeated reads repeat the file I/O and
            // may return newer content.
            get { return _helper.GetDebugReportContent(AppDebugFilePath); }
        }

        public string DeveloperDebugReport
        {
            get { return _helper.GetDebugReportContent(DeveloperDebugFilePath); }
        }
        #endregion

        #region Public Methods.
        public string SendEmail(string feedback, string feedbackSubject)
        {
            try
            {
                // Introduce out-of-process MAPI to client
                var mapi = new MAPI();

                // Prepare mail handling.
                string subject = string.Format("{0} ({1})", feedbackSubject, Subject);
                // With subject "Crash on save" in issue mode, the mail subject becomes "Crash on
                // save (Issue from … )" with the version at the end.
                string content = ConstructContent(feedback);

                // Create attachment.
                if (!string.IsNullOrWhiteSpace(AppDebugFilePath))
                {
                    // Each attachment is skipped when its appender was not found, since the path
                    // is then empty.
                    mapi.AddAttachment(AppDebugFilePath);
                }
                if (!string.IsNullOrWhiteSpace(DeveloperDebugFilePath))
                {
                    mapi.AddAttachment(DeveloperDebugFilePath);
                }
                mapi.AddRecipientTo(_mailTo);

                // Send Mail and wait response from SendMailPopup.
                int response = mapi.SendMailPopup(subject, content);

                // User cancel.
                if (response == 1)
                {
                    // A mail window result of exactly 1 is handled as a user cancel.
                    return CANCEL;
                }

                // Error.
                if (response > 1)
                {
                    // Any result above 1 becomes an error text through GetLastError; results of 0
                    // or below fall through and count as success.
                    return string.Format("Unable to launch Microsoft Outlook application due to {0}. " +
                                         "Please close your Microsoft Outlook application and retry or provide your step to reproduce and issue stack trace "+
                                         "from 'Copy to Clipboard' and send directly to {1}.{2}Thank you.", mapi.GetLastError(response), _mailTo, System.Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from creating MAPI, is logged and its message
                // returned so the dialog can show it.
                logger.Error(ex);
                return ex.Message;
            }

            return null;
        }
        #endregion

        #region Private Methods.
        private string ConstructContent(string feedback)
        {
            string title = _isFeedback ? "Feedback : " : "Reported issue :";
            // Builds: title, blank line, CustomError, the description on the next line, blank
            // line, "System Information :", blank line, then the snapshot; {0} is the newline.
            return string.Format("{1}{0}{0}{4}{0}{2}{0}{0}System Information :{0}{0}{3}",SysEnv.NewLine, title, feedback, _systemInfo, CustomError);
        }

        private void ConstructSystemInfo()
        {
            try
            {
                // Each entry ends in a newline, so the snapshot is one "Label: value" line per
                // item.
                StringBuilder system = new StringBuilder();

                // Current Assembly Version.
                system.Append(string.Format("Application Version: {0}", Resources.VersionDisplay + SysEnv.NewLine));

                // Current system time.
                system.Append(string.Format("System time: {0}",DateTime.Now + SysEnv.NewLine));

                // OS Version.
                system.Append(string.Format("Operating System: {0}" + SysEnv.NewLine, SysEnv.OSVersion));

                // Get value that indicating whether current operating system is 64 bit or not.
                system.Append(string.Format("Is 64 bit OS: {0}" + SysEnv.NewLine, SysEnv.Is64BitOperatingSystem));

                // .NET Runtime Version.
                system.Append(string.Format(".NET Runtime Version: {0}" + SysEnv.NewLine, SysEnv.Version));

                // Get command line arguments used to launch this app.
                system.Append(string.Format("Command Arguments: {0}" + SysEnv.NewLine, string.Join(" ", SysEnv.GetCommandLineArgs())));

                //Gets the amount of physical memory mapped to the process context.
                system.Append(string.Format("Working Set: {0}" + SysEnv.NewLine, Process.GetCurrentProcess().WorkingSet64));

                // Gets the amount of memory that this process has allocated that cannot be shared with other processes.
                system.Append(string.Format("Private Memory: {0}" + SysEnv.NewLine, Process.GetCurrentProcess().PrivateMemorySize64));

                // Current user domain.
                system.Append(string.Format("Domain Name: {0}" + SysEnv.NewLine, SysEnv.UserDomainName));

                // Get current machine name.
                system.Append(string.Format("Machine Name: {0}" + SysEnv.NewLine, SysEnv.MachineName));

                // Get value indicating the current user name.
                system.Append(string.Format("User Name: {0}" + SysEnv.NewLine, SysEnv.UserName));

                // Captured once, so the time and memory figures describe construction time, not
                // send time.
                _systemInfo = system.ToString();
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // Any failure drops the partly filled builder, leaving an empty snapshot instead
                // of a partial one.
                _systemInfo = string.Empty;
            }
        }
        #endregion       
    }
}
