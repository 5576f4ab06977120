/*
 * Exports two road elements to a temporary file and reads them back with a FileHelpers engine. It
 * checks that two records are written, that the first keeps its leg numbers, and that the second's
 * leg numbers come back as null. Each test gets a new temp file in Setup, which Cleanup deletes.
 */
using NUnit.Framework;
using Cysalix.Integration.IRIS;
using System.IO;

namespace Cysalix.Integration._Tests
{
    [TestFixture]
    public class TestRoadElement
    {
        string filepath;
        [SetUp]
        public void Setup()
        {
            filepath = Path.GetTempFileName();
        }

        [TearDown]
        public void Cleanup()
        {
            // NUnit runs TearDown even when an assertion fails, so the temp file is still removed.
            File.Delete(filepath);
        }

        [Test]
        public void TestSimpleExport()
        {
            var re1 = new RoadElement("1005000", 25, "S", 12, 5,
                                      "D", 5,
                                      "5", 10,
                                      "8", "LINESTRING()");
            var re2 = new RoadElement("1005001", 20000, "S", 10, 5,
                                      "D", 5,
                                      "", 10,
                                      "A", "LINESTRING()");
            DataExchange.Export(filepath, re1, re2);

            var engine = new FileHelpers.FileHelperEngine<RoadElement>();
            // Reads the file using the same RoadElement record type that was used for the export.
            var written = engine.ReadFile(filepath);
            Assert.AreEqual(2, written.Length);
            Assert.AreEqual("5", written[0].ExitLegNo);
            Assert.AreEqual("8", written[0].ApproachLegNo);
            // The second element was built with "" and "A", and the test expects both values to
            // read back as null.
            Assert.AreEqual(null, written[1].ExitLegNo);
            Assert.AreEqual(null, written[1].ApproachLegNo);
        }
    }
}
