using System;
using System.IO;
using System.Xml.Linq;
using Lorleno.Client.Common;
using Lorleno.Client.Common.Settings;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ClientResourcesTests
    {
        [Test]
        public void TheOfflineUpdateInformationReadsAsTheUpdateCheckReadsIt()
        {
            var root = XDocument.Load(new MemoryStream(Resources.mpp5)).Element("Root");

            Assert.IsNotNull(new Version(root.Element("VersionId").Value));
            foreach (var name in new[] { "VersionName", "ProductLink", "CommentLink", "ContactUsLink", "VideoLink", "USVideoLink", "USContactUsLink", "UserManualLink", "TrainingLink", "UsEsriStoryMapLink", "DegProfileLMSLink" })
                Assert.IsNotNull(root.Element(name), name);
        }

        [Test]
        public void TheShellFindsItsTitleIconAndUserFolder()
        {
            Assert.IsNotEmpty(Resources.ApplicationTitle);
            Assert.IsNotNull(Resources.RootFormIcon);
            StringAssert.EndsWith(Resources.ProductFolderId, SpecialPathHelper.ApplicationFolderFullPath);
            StringAssert.Contains("{0}", Resources.AppExceptionMessage);
        }
    }
}
