/*
 * Runs AppInfoHelper against a new empty folder per test: the first read creates the install
 * information with a start near now and later reads keep it, an unreadable file is replaced by new
 * information, and information written back with an old start keeps that start through Update.
 */
using System;
using System.IO;
using Lorleno.Common.Info;
using NUnit.Framework;

namespace MyPredictor.Tests.Info
{
    [TestFixture]
    public class AppInfoHelperTests
    {
        private string _folder;

        [SetUp]
        public void SetUp()
        {
            _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(_folder);
        }

        [TearDown]
        public void TearDown()
        {
            // Recursive, so whatever files the helper wrote go with the folder.
            Directory.Delete(_folder, true);
        }

        [Test]
        public void FirstReadStartsTheTrialAndLaterReadsKeepItsStart()
        {
            var first = AppInfoHelper.Reader(_folder);
            var again = AppInfoHelper.Reader(_folder);

            Assert.That(first.StartDate, Is.EqualTo(DateTime.UtcNow).Within(TimeSpan.FromMinutes(1)));
            Assert.AreEqual(first.StartDate, again.StartDate);
            Assert.AreEqual(first.InstallDate, again.InstallDate);
        }

        [Test]
        public void UnreadableInstallInfoStartsAgainAndOldInstallCannotExtend()
        {
            // Text that is not XML in the install file, so the following read cannot parse it.
            File.WriteAllText(Path.Combine(_folder, "mppInstall.info"), "not xml");
            Assert.That(AppInfoHelper.Reader(_folder).InstallDate, Is.EqualTo(DateTime.UtcNow).Within(TimeSpan.FromMinutes(1)));

            AppInfoHelper.Serialise(new AppInfo { InstallDate = DateTime.UtcNow.AddDays(-100), StartDate = DateTime.UtcNow.AddDays(-100) },
                                    Path.Combine(_folder, "mppInstall.info"));
            Assert.IsNotNull(AppInfoHelper.Update(_folder));
            // The written start was 100 days back; still being older than 99 days after Update
            // shows Update did not move it forward to now.
            Assert.That(AppInfoHelper.Reader(_folder).StartDate, Is.LessThan(DateTime.UtcNow.AddDays(-99)));
        }
    }
}
