/*
 * Checks the issue report sent through the mail client. SetUp attaches a file appender, named as
 * the application log and writing to a fresh temp file, to the root of the log4net repository of
 * the LogFilePathHelper assembly and logs one error into it; TearDown detaches and closes the
 * appender and deletes the file. One test sends a report and finds it in the mail client's outbox
 * folder with that log attached; the other removes the log first and expects an error text back
 * instead of a sent report.
 */
using System;
using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Lorleno.Client.Common;
using Lorleno.Client.Common.ReportIssue;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ReportIssueTests
    {
        private string _logFile;
        private FileAppender _appender;

        [SetUp]
        public void AddTheApplicationLogAppender()
        {
            _logFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            // The appender takes the application log's name, and the report then attaches this
            // appender's file, as the outbox search by its file name shows.
            _appender = new FileAppender
            {
                Name = LogFilePathHelper.APPLICATION_LOGFILE_NAME,
                File = _logFile,
                Layout = new PatternLayout("%message%newline"),
                LockingModel = new FileAppender.MinimalLock()
            };
            // log4net needs ActivateOptions before an appender's settings, including the file,
            // take effect.
            _appender.ActivateOptions();
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(LogFilePathHelper).Assembly);
            hierarchy.Root.AddAppender(_appender);
            // Marking the hierarchy configured lets logged events reach the appender.
            hierarchy.Configured = true;
            // A known line in the log, checked later in the sent attachment.
            LogManager.GetLogger(typeof(ReportIssueTests)).Error("something went wrong");
        }

        [TearDown]
        public void RemoveTheAppender()
        {
            ((Hierarchy)LogManager.GetRepository(typeof(LogFilePathHelper).Assembly)).Root.RemoveAppender(_appender);
            _appender.Close();
            File.Delete(_logFile);
        }

        [Test]
        public void AReportGoesToTheMailClientWithTheApplicationLogAttached()
        {
            var presenter = new SendIssuePresenter(new LogFilePathHelper(), false) { CustomError = "Step 3 failed" };
            // One second earlier leaves room for the resolution of the folder creation time
            // compared below.
            var before = DateTime.Now.AddSeconds(-1);

            var result = presenter.SendEmail("Open a portfolio, press Run", "Run fails");

            // A null result means the report was handed over without error.
            Assert.IsNull(result);
            // The outbox can hold earlier messages, so the newest folder created since the test
            // began that holds this log's file is taken.
            var sent = new DirectoryInfo(MailClient.Outbox.Folder).GetDirectories()
                .Where(d => d.CreationTime >= before && File.Exists(Path.Combine(d.FullName, Path.GetFileName(_logFile))))
                .OrderByDescending(d => d.CreationTime).First();
            var message = File.ReadAllText(Path.Combine(sent.FullName, "message.txt"));
            // The program's version (025's Version.cs gives it).
            StringAssert.Contains("Subject: Run fails (Issue from Examplesoft Predictor " + typeof(Lorleno.Client.BusinessEntity.Mark).Assembly.GetName().Version.ToString(3) + ")", message);
            StringAssert.Contains("Step 3 failed", message);
            StringAssert.Contains("System Information", message);
            StringAssert.Contains("something went wrong", File.ReadAllText(Path.Combine(sent.FullName, Path.GetFileName(_logFile))));
            sent.Delete(true);
        }

        [Test]
        public void AMissingLogFileIsReportedInsteadOfSent()
        {
            var presenter = new SendIssuePresenter(new LogFilePathHelper(), true);
            // The appender holds the file open only while it writes.
            File.Delete(_logFile);

            var result = presenter.SendEmail("text", "subject");

            // The failure comes back as returned text, not as an exception.
            StringAssert.Contains("A specified attachment was not found", result);
        }
    }
}
