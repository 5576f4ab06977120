/*
 * Exports two RoadInventory records built from descriptive text and reads them back with a
 * FileHelpers engine. The checks show that the export rounds the metre values and turns
 * descriptions into short codes. Fields with no matching code are expected to come back null.
 */
using Cysalix.Integration.IRIS;
using NUnit.Framework;
using FileHelpers;
using System.IO;

namespace Cysalix.Integration._Tests
{
	[TestFixture]
    public class TestRoadInventory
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
            // The constructor takes 24 positional values. In the second record, the empty strings
            // and words such as "unknown" are expected to leave several coded fields null.
            RoadInventory event1 = new RoadInventory("1005000", "left carriageway", 123.4, 234.5, "unformed", "asphalt", 22.6, 22.6, 2005, 22.6, 2004, "not applicable", 2000, 2001, "resheet", 2008, "table drain", "1", 60, "access road", 200, 1998, "flat", "r");
            RoadInventory event2 = new RoadInventory("1005001", "right", 500000.0, 600.0, "unknown", "1chip", 10.0, 10.0, 2001, 12.0, 2005, "", 2001, 2002, "unknown", 2007, "", "depressed", 50, "n/a", 0, 1997, "", "");
            DataExchange.Export<RoadInventory>(this.filepath, new RoadInventory[] { event1, event2 });

		    FileHelperEngine<RoadInventory> engine = new FileHelperEngine<RoadInventory>();
		    RoadInventory[] records = engine.ReadFile(this.filepath);
            Assert.AreEqual(2, records.Length);
            
            Assert.AreEqual("1005000", records[0].RoadNo);
		    // 123.4 and 234.5 read back as 123 and 235, so metre values are expected to be rounded
		    // to whole metres, with .5 going up.
		    Assert.AreEqual(123.0, records[0].MetresStart);
		    Assert.AreEqual(235.0, records[0].MetresEnd);

		    Assert.AreEqual("L", records[0].CarriageWay);
		    Assert.AreEqual("1", records[0].XSecType);
		    // Codes come back in upper case, such as "ASPH" here and "1CHIP" in the second record.
		    Assert.AreEqual("ASPH", records[0].SurfType);
		    Assert.AreEqual(null, records[0].LatestResealType); // Not mapped!
		    Assert.AreEqual("RSH", records[0].SurfTreatment);
		    Assert.AreEqual("TBD", records[0].DrainageLeft);
		    Assert.AreEqual(null, records[0].DrainageRight); // Not mapped!
		    Assert.AreEqual("A", records[0].RoadHierarchy);
		    Assert.AreEqual("1", records[0].GeneralTerrain);
		    Assert.AreEqual("R", records[0].SpecialUse);

            Assert.AreEqual("1005001", records[1].RoadNo);
            Assert.AreEqual(500000, records[1].MetresStart);
            Assert.AreEqual(600, records[1].MetresEnd);
            Assert.AreEqual("R", records[1].CarriageWay);
            // XSecType is null for this record, while the first record gets "1".
            Assert.AreEqual(null, records[1].XSecType);

            Assert.AreEqual("1CHIP", records[1].SurfType);
            Assert.AreEqual(null, records[1].LatestResealType); // Not mapped!
            Assert.AreEqual(null, records[1].SurfTreatment);
            Assert.AreEqual(null, records[1].DrainageLeft);
            // DrainageRight is filled only in this record and DrainageLeft only in the first, so
            // each side is expected to map on its own.
            Assert.AreEqual("SWC", records[1].DrainageRight);
            Assert.AreEqual(null, records[1].RoadHierarchy);
            Assert.AreEqual(null, records[1].GeneralTerrain);
            
            // specific field!
            Assert.AreEqual(null, records[1].SpecialUse);
		}
    }
}
