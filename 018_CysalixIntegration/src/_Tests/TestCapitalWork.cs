/*
 * Writes a Treatments list to XML through DataExchange.ExportCapitalWork. It then deserializes the
 * file with an XmlSerializer for the same type to check that each value survived. The temporary
 * file comes from Setup and is removed in Cleanup.
 */
using System;
using Cysalix.Integration.SynergySoft;
using FileHelpers;
using NUnit.Framework;
using System.Xml.Serialization;
using System.IO;

namespace Cysalix.Integration._Tests
{
    [TestFixture]
    public class TestCapitalWork
    {
        private string filepath;
        [SetUp]
        public void Setup()
        {
            this.filepath = System.IO.Path.GetTempFileName();
        }

        [TearDown]
        public void Cleanup()
        {
            File.Delete(this.filepath);
        }

        [Test]
        public void TestSimpleExport()
        {
            Treatments list = new Treatments();
            TreatmentsTreatment treatment = new TreatmentsTreatment();
            treatment.AssetId = "12,3";
            treatment.AssetName = "Asset Name";
            treatment.Date = new DateTime(2008, 12, 25, 10, 10, 10); 
            treatment.PredictedCost = 200.50;

            // Treatments holds its entries in a plain array, so the single treatment is wrapped in
            // a one-element array.
            list.Treatment = new TreatmentsTreatment[]{ treatment };

            DataExchange.ExportCapitalWork(this.filepath, list);

            XmlSerializer serializer = new XmlSerializer(typeof(Treatments));
            using (TextReader reader = new StreamReader(this.filepath))
            {
                Treatments deserialized = (Treatments) serializer.Deserialize(reader);
                reader.Close();
                Assert.AreEqual(1, deserialized.Treatment.Length);
                Assert.AreEqual("12,3", deserialized.Treatment[0].AssetId);
                Assert.AreEqual("Asset Name", deserialized.Treatment[0].AssetName);
                Assert.AreEqual(2008, deserialized.Treatment[0].Date.Year);
                Assert.AreEqual(12, deserialized.Treatment[0].Date.Month);
                Assert.AreEqual(25, deserialized.Treatment[0].Date.Day);
                // The date was set at 10:10:10, yet hour 0 is expected, so the exported date
                // should carry only the calendar day and no time of day.
                Assert.AreEqual(0, deserialized.Treatment[0].Date.Hour);
                Assert.AreEqual(200.50, deserialized.Treatment[0].PredictedCost);
            }
        }
    }
}
