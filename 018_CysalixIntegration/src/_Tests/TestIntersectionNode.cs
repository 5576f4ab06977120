/*
 * Exports IntersectionNode records through the generic DataExchange.Export and reads the file back
 * with a FileHelpers engine. The checks cover how each field is written, including values larger
 * than the field allows. No header is skipped here, so the reader starts at the first line.
 */
using Cysalix.Integration.IRIS;
using NUnit.Framework;
using FileHelpers;
using System.IO;

namespace Cysalix.Integration._Tests
{
	[TestFixture]
    public class TestIntersectionNode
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
			IntersectionNode event1 = new IntersectionNode(1000001, "Test1234", "L", 12.3, 44.9);
			IntersectionNode event2 = new IntersectionNode(1000002, "Test", "SINGLE", 123.0, 0.0);
            DataExchange.Export<IntersectionNode>(this.filepath, new IntersectionNode[] { event1, event2 });

		    FileHelperEngine<IntersectionNode> engine = new FileHelperEngine<IntersectionNode>();
		    IntersectionNode[] records = engine.ReadFile(this.filepath);
            Assert.AreEqual(2, records.Length);
            
            Assert.AreEqual(1000001, records[0].LgNodeId);
		    // "Test1234" is expected back as "Test12", so text longer than the field is cut to its
		    // first six characters.
		    Assert.AreEqual("Test12", records[0].IrisNodeId);
		    Assert.AreEqual("L", records[0].NodeDescription);
		    Assert.AreEqual(12.3, records[0].Easting);
		    Assert.AreEqual(44.9, records[0].Northing);
            
            Assert.AreEqual(1000002, records[1].LgNodeId);
            Assert.AreEqual("Test", records[1].IrisNodeId);
            Assert.AreEqual("SINGLE", records[1].NodeDescription);
            Assert.AreEqual(123, records[1].Easting);
            Assert.AreEqual(0.0, records[1].Northing);
		}

        [Test]
        public void TestBoundaryExport()
        {
            // Every value here pushes a limit: a ten-digit id, an empty string, and coordinates
            // with more decimals than are compared.
            IntersectionNode event1 = new IntersectionNode(1234567890, "", "ANY", 1234567.8910, 999999.1234100);
            DataExchange.Export<IntersectionNode>(this.filepath, new IntersectionNode[] { event1 });

            FileHelperEngine<IntersectionNode> engine = new FileHelperEngine<IntersectionNode>();
            IntersectionNode[] records = engine.ReadFile(this.filepath);
            Assert.AreEqual(1, records.Length);

            // 1234567890 comes back as 234567890, so the id is expected to keep only its last nine
            // digits.
            Assert.AreEqual(234567890, records[0].LgNodeId);
            // The empty IrisNodeId reads back as null, not as an empty string.
            Assert.AreEqual(null, records[0].IrisNodeId);
            Assert.AreEqual("ANY", records[0].NodeDescription);
            Assert.AreEqual(1234567.8910, records[0].Easting, 0.00001);
            // The 0.00001 tolerance absorbs the error from writing the doubles as text and parsing
            // them again.
            Assert.AreEqual(999999.1234, records[0].Northing, 0.00001);
        }

    }
}
