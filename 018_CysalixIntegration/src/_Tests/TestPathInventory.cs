/*
 * Exports two PathInventory records through DataExchange.Export and reads them back with a
 * FileHelpers engine. The checks cover the path type code and the eight length and area values.
 * Each test writes to a temporary file made in Setup and deleted in Cleanup.
 */
using Cysalix.Integration.IRIS;
using NUnit.Framework;
using FileHelpers;
using System.IO;

namespace Cysalix.Integration._Tests
{
	[TestFixture]
    public class TestPathInventory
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
			// The path type goes in as free text, and the export is expected to write a two-letter
			// code in its place.
			PathInventory event1 = new PathInventory(200, "asphalt", 100.0, 100.0, 100.0, 100.0, 201.0, 202.0, 203.0, 204.0);
            PathInventory event2 = new PathInventory(200, "N/A", 11, 12, 13, 14, 50, 50, 50, 50);
            DataExchange.Export<PathInventory>(this.filepath, new PathInventory[] { event1, event2 });

		    FileHelperEngine<PathInventory> engine = new FileHelperEngine<PathInventory>();
		    PathInventory[] records = engine.ReadFile(this.filepath);
            Assert.AreEqual(2, records.Length);
            
            Assert.AreEqual(200, records[0].LgNo);
		    // "asphalt" is expected as "AP" here, and "N/A" in the second record as "UN".
		    Assert.AreEqual("AP", records[0].PathType);
		    // Values given as 100.0 are compared with whole numbers, and the assertions hold
		    // because none of the written values has a fractional part.
		    Assert.AreEqual(100, records[0].LgthPopRoad);
		    Assert.AreEqual(100, records[0].LgthPopOther);
		    Assert.AreEqual(100, records[0].LgthDupRoad);
		    Assert.AreEqual(100, records[0].LgthDupOther);
            Assert.AreEqual(201, records[0].AreaPopRoad);
            Assert.AreEqual(202, records[0].AreaPopOther);
            Assert.AreEqual(203, records[0].AreaDupRoad);
            Assert.AreEqual(204, records[0].AreaDupOther);
		    

            Assert.AreEqual(200, records[1].LgNo);
            Assert.AreEqual("UN", records[1].PathType);
            Assert.AreEqual(11, records[1].LgthPopRoad);
            Assert.AreEqual(12, records[1].LgthPopOther);
            Assert.AreEqual(13, records[1].LgthDupRoad);
            Assert.AreEqual(14, records[1].LgthDupOther);
            Assert.AreEqual(50, records[1].AreaPopRoad);
            Assert.AreEqual(50, records[1].AreaPopOther);
            Assert.AreEqual(50, records[1].AreaDupRoad);
            Assert.AreEqual(50, records[1].AreaDupOther);

		}
    }
}
