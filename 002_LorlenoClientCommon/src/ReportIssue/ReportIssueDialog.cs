/*
 * Windows Forms dialog that collects a subject and description from the user and either hands them
 * to SendIssuePresenter to mail, or copies a plain-text report to the clipboard. The presenter
 * supplies the extra message, custom subject and error, system information and log contents; the
 * dialog formats and shows them. The exception constructor first runs the presenter-only
 * constructor, then overwrites the message and error details, so its texts win. After one
 * successful send the Send button stays disabled.
 */
using Lorleno.Client.Common.Settings;

using System;
using System.Text;
using System.Windows.Forms;

namespace Lorleno.Client.Common.ReportIssue
{
    public partial class ReportIssueDialog : Form
    {
        #region Private Fields.
        private readonly SendIssuePresenter _presenter;
        /// <summary>
        /// Set only after a send succeeds; SetButtonState reads it to decide whether Send is
        /// enabled.
        /// </summary>
        private bool _reportSent;
        /// <summary>
        /// Message followed directly by stack trace of the reported exception; null with the
        /// presenter-only constructor, in which case the error box keeps CustomError and the
        /// report's stack trace section is an empty line.
        /// </summary>
        private readonly string _exception;
        #endregion

        #region Constructor.
        public ReportIssueDialog(SendIssuePresenter presenter)
        {
            _presenter = presenter;
            InitializeComponent();
            // _reportSent is still false here, so Send starts enabled.
            SetButtonState();

            string errMessage = string.Format(Resources.ReportIssueMessage, Resources.SupportMailAddress);
            // Feedback mode replaces the default message and also changes the window title and the
            // description box text.
            if (_presenter.IsFeedback)
            {
                errMessage = @"To help us improve our product, please describe the features and improvements you would like to see.";
                this.Text = @"Submit Feedback";
                ProblemDesc_textBox.Text = "Please describe the features you would like to see";
            }

            SetMessage(errMessage);
            // The presenter's CustomSubject and CustomError fields must be set before the dialog
            // is built, since they are copied only here.
            SetCustomContent();
        }

        public ReportIssueDialog(Exception ex, SendIssuePresenter presenter)
            : this(presenter)
        {
            // Replaces the message set by the chained constructor, including the feedback text
            // when IsFeedback is true.
            string errMessage = string.Format(Resources.AppExceptionMessage, Resources.SupportMailAddress);
            var exceptionMessage = new StringBuilder();
            exceptionMessage.Append(ex.Message);
            exceptionMessage.Append(ex.StackTrace);
            _exception = exceptionMessage.ToString();

            SetMessage(errMessage);
            // Overwrites the CustomError text that SetCustomContent already put into the error
            // box.
            SetErrorDetails();
        }
        #endregion

        #region Private Methods.
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // The clipboard receives the same text GenerateReport builds, including the contents
            // of both log files.
            Clipboard.SetDataObject(GenerateReport());
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Only the subject is checked; an empty description is allowed.
            if (!ValidContent())
            {
                return;
            }

            labelStatus.Text = "Sending report...";
            // SendEmail returns null on success, SendIssuePresenter.CANCEL when the user cancelled
            // the mail window, or an error message otherwise.
            string result = _presenter.SendEmail(ProblemDesc_textBox.Text, subject_textBox.Text);

            if (result != null)
            {
                labelStatus.Text = "Send issue report failed.";
                // A cancel is shown only in the status label; every other failure also gets a
                // message box.
                if (!result.Equals(SendIssuePresenter.CANCEL))
                {
                    MessageBox.Show(this, result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                _reportSent = true;
                buttonSend.Text = @"Sent";
                labelStatus.Text = "Report sent. Thank you.";
            }

            // Runs after every attempt, so Send stays enabled after a failure and the user can
            // retry.
            SetButtonState();
        }

        private void SetCustomContent()
        {
            subject_textBox.Text = _presenter.CustomSubject;
            ErrorDetails_textBox.Text = _presenter.CustomError;
        }

        private void SetButtonState()
        {
            buttonSend.Enabled = !_reportSent;
        }

        private void SetMessage(string message)
        {
            // With presenter message "Disk full" and message "Please report", the box shows "Disk
            // full. Please report".
            message_textBox.Text = string.IsNullOrEmpty(_presenter.Message) ? message : string.Format("{0}. {1}", _presenter.Message, message);
        }

        private void SetErrorDetails()
        {
            if (_exception != null)
            {
                labelErrDetail.Visible = false;
                // The explanatory label is hidden once real exception text fills the box.
                ErrorDetails_textBox.Text = string.Format("Error Occured: {0}", _exception);
            }
        }

        private string GenerateReport()
        {
            // Format the report.
            var report = new StringBuilder();
            report.AppendLine();
            report.AppendFormat("Subject: {0}", subject_textBox.Text);
            report.AppendLine();
            report.AppendLine("Steps to reproduce:");
            report.AppendLine(ProblemDesc_textBox.Text);
            report.AppendLine(_presenter.CustomError);
            report.AppendLine();
            report.AppendLine("Stack Trace:");
            report.AppendLine(_exception);
            report.AppendLine();
            report.AppendLine("System Information:");
            report.AppendLine(systemInfo_textBox.Text);
            report.AppendLine();
            report.AppendLine("App Debug Report:");
            // Both logs are read from disk each time the report is generated; a missing or
            // unreadable file gives an empty line.
            report.AppendLine(_presenter.ApplicationDebugReport);
            report.AppendLine("Dev Debug Report:");
            report.AppendLine(_presenter.DeveloperDebugReport);

            return report.ToString();
        }

        private bool ValidContent()
        {
            // A subject made only of whitespace counts as blank.
            if (string.IsNullOrWhiteSpace(subject_textBox.Text))
            {
                MessageBox.Show(this, "Subject cannot be blank", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void ReportIssueDialog_Load(object sender, EventArgs e)
        {
            // The system information is appended to whatever the box already holds when the form
            // loads.
            systemInfo_textBox.AppendText(_presenter.SystemInfo);
        }
        #endregion
    }
}
