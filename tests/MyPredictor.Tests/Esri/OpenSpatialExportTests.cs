using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Lorleno.Client.MyPredictor.OpenSpatial;
using NUnit.Framework;
using OpenSpatialReceiver;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The OpenSpatial document written to disk and sent to the local receiving stand-in.
    /// </summary>
    [TestFixture]
    public class OpenSpatialExportTests
    {
        private static simulation Document()
        {
            return new simulation
            {
                parameter = new simulationParameter { assetCategory = "Template category", serviceCriteria = "Condition", totalYear = "2" },
                result = new[]
                {
                    new simulationYear
                    {
                        value = "1",
                        asset = new[]
                        {
                            new simulationYearAsset { id = "A1", maintenanceCost = 12.5m, maintenanceCostSpecified = true, serviceScore = "3", treatment = "Reseal", treatmentCost = 900m, treatmentCostSpecified = true },
                            new simulationYearAsset { id = "A2", serviceScore = "1" }
                        }
                    },
                    new simulationYear
                    {
                        value = "2",
                        asset = new[]
                        {
                            new simulationYearAsset { id = "A1", userCost = 4m, userCostSpecified = true, serviceScore = "2" },
                            new simulationYearAsset { id = "A2", serviceScore = "2" }
                        }
                    }
                }
            };
        }

        [Test]
        public void WritesDocumentToDiskAndToRemoteReceiver()
        {
            var receiver = new Receiver(0, null);
            receiver.Start();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var state = new ExportWizardState(null)
                {
                    AssetCategory = "Sealed Roads",
                    FilePath = file,
                    ServerUri = receiver.BaseUrl + "simulations",
                    IsExportDisk = true,
                    IsExportRemote = true
                };

                state.Export(Document());

                var written = XDocument.Load(file);
                Assert.That(written.Root.Element("parameter").Element("assetCategory").Value, Is.EqualTo("Sealed Roads"));
                var years = written.Root.Element("result").Elements("year").ToList();
                Assert.That(years.Select(y => (string)y.Attribute("value")), Is.EqualTo(new[] { "1", "2" }));
                var first = years[0].Elements("asset").First();
                Assert.That((string)first.Attribute("id"), Is.EqualTo("A1"));
                Assert.That((decimal)first.Element("maintenanceCost"), Is.EqualTo(12.5m));
                Assert.That(first.Element("userCost"), Is.Null);
                Assert.That((string)first.Element("treatment"), Is.EqualTo("Reseal"));
                Assert.That(years[0].Elements("asset").Last().Element("treatmentCost"), Is.Null);

                Assert.That(receiver.Documents.Count, Is.EqualTo(1));
                Assert.That(XNode.DeepEquals(receiver.Documents[0].Root, written.Root), Is.True);
            }
            finally
            {
                receiver.Stop();
                File.Delete(file);
            }
        }

        [Test]
        public void RemoteOnlyExportWritesNoFile()
        {
            var receiver = new Receiver(0, null);
            receiver.Start();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var state = new ExportWizardState(null) { FilePath = file, ServerUri = receiver.BaseUrl, IsExportDisk = false, IsExportRemote = true };

                state.Export(Document());

                Assert.That(File.Exists(file), Is.False);
                Assert.That(receiver.Documents.Single().Root.Element("parameter").Element("assetCategory").Value, Is.EqualTo("Template category"));
            }
            finally
            {
                receiver.Stop();
            }
        }
    }
}
