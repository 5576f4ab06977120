/*
 * Checks the client's built-in resources: the offline copy of the update information, the update
 * check against a locally served copy, and the shell's title, icon, product folder id and
 * exception message format. The served-copy test starts a FileServer on the update address's port
 * and turns the check on only for its own duration.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Lorleno.Client.Common;
using Lorleno.Client.Common.Settings;
using Lorleno.Client.MyPredictor.Views.Update;
using NUnit.Framework;
using UpdateServer;
using Configurations = Lorleno.Client.MyPredictor.Common.Settings.Configurations;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ClientResourcesTests
    {
        [Test]
        public void TheOfflineUpdateInformationReadsAsTheUpdateCheckReadsIt()
        {
            // new Version throws on text it can't parse, so that assertion effectively checks that
            // VersionId parses. Each element named below must be present for the update check to
            // read it.
            var root = XDocument.Load(new MemoryStream(Resources.mpp5)).Element("Root");

            Assert.IsNotNull(new Version(root.Element("VersionId").Value));
            foreach (var name in new[] { "VersionName", "ProductLink", "CommentLink", "ContactUsLink", "VideoLink", "USVideoLink", "USContactUsLink", "UserManualLink", "TrainingLink", "UsEsriStoryMapLink", "DegProfileLMSLink" })
                Assert.IsNotNull(root.Element(name), name);
        }

        /// <summary>
        /// With the update check on, the program reads the update information that the update
        /// server stand-in serves at the program's update address, not the offline copy.
        /// </summary>
        [Test]
        public void TheUpdateCheckReadsTheServedUpdateInformation()
        {
            var folder = TestContext.CurrentContext.TestDirectory;
            // This is the same file FileServer returns for the request path Release/mpp5.xml under
            // that folder.
            var served = XDocument.Load(Path.Combine(folder, "Release", "mpp5.xml")).Element("Root");
            // IsCheckUpdate lives on a shared singleton. It is saved here and restored in finally,
            // so later tests see the original value even when an assertion fails.
            var checkUpdate = Configurations.Instance.IsCheckUpdate;
            Configurations.Instance.IsCheckUpdate = true;
            try
            {
                using (var server = new FileServer(new Uri(Resources.UpdateAddress).Port, folder))
                {
                    server.Start();
                    // The model is read right after Start; by then the listener already accepts
                    // requests, because Start opens it before it starts the thread.
                    var model = new CheckUpdateHelper().ServerInfoModel;

                    Assert.That(model.HasConnectionError, Is.False);
                    Assert.That(model.VersionId, Is.EqualTo(served.Element("VersionId").Value));
                    Assert.That(model.UserManualLink, Is.EqualTo(served.Element("UserManualLink").Value));
                }
            }
            finally
            {
                Configurations.Instance.IsCheckUpdate = checkUpdate;
            }
        }

        [Test]
        public void TheShellFindsItsTitleIconAndUserFolder()
        {
            Assert.IsNotEmpty(Resources.ApplicationTitle);
            Assert.IsNotNull(Resources.RootFormIcon);
            // The product folder id must be the last part of the application folder path.
            StringAssert.EndsWith(Resources.ProductFolderId, SpecialPathHelper.ApplicationFolderFullPath);
            StringAssert.Contains("{0}", Resources.AppExceptionMessage);
        }
    }
}
