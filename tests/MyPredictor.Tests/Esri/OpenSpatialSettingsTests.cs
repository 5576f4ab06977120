/*
 * Drives the export settings page model through its error indexer, which gives a property's
 * message or an empty string when it is valid, changing one setting at a time and checking which
 * properties report errors after each change.
 */
using Lorleno.Client.MyPredictor.OpenSpatial;
using Lorleno.Client.MyPredictor.OpenSpatial.PageFilePath;
using NUnit.Framework;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The OpenSpatial export settings page's rules.
    /// </summary>
    [TestFixture]
    public class OpenSpatialSettingsTests
    {
        [Test]
        public void ExportSettingsNeedAMethodAndItsTarget()
        {
            // With neither export method chosen, the message sits on the IsExportDisk property.
            var model = new PageFilePathModel(new ExportWizardState(null)) { AssetCategory = "Roads", IsExportDisk = false, IsExportRemote = false };
            Assert.That(model[PageFilePathModel.Properties.IsExportDisk], Is.EqualTo("Please select at least one export method"));

            model.IsExportDisk = true;
            Assert.That(model[PageFilePathModel.Properties.IsExportDisk], Is.Empty);
            Assert.That(model[PageFilePathModel.Properties.FilePath], Is.EqualTo("Invalid file path."));
            // The server address is not checked while remote export is off.
            Assert.That(model[PageFilePathModel.Properties.ServerUri], Is.Empty);

            model.IsExportRemote = true;
            model.FilePath = "out.xml";
            Assert.That(model[PageFilePathModel.Properties.FilePath], Is.Empty);
            // Once remote export is on, the still empty server address is reported, while the file
            // path "out.xml" is now accepted.
            Assert.That(model[PageFilePathModel.Properties.ServerUri], Is.EqualTo("Invalid Service URI."));

            model.AssetCategory = "";
            Assert.That(model[PageFilePathModel.Properties.AssetCategory], Is.EqualTo("Can not be empty"));
        }
    }
}
