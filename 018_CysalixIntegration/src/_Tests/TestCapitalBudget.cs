/*
 * Round-trips capital budget rows through DataExchange.ExportCapitalBudget, then reads the file
 * back with a FileHelpers engine over the same record type. Setup gives each test a fresh
 * temporary file, and Cleanup deletes it afterwards.
 */
using Cysalix.Integration.SynergySoft;
using FileHelpers;
using NUnit.Framework;

namespace Cysalix.Integration._Tests
{
    [TestFixture]
    public class TestCapitalBudget
    {
        private string filepath;
        [SetUp]
        public void Setup()
        {
            // GetTempFileName creates an empty file and returns its path, so the export writes
            // over a file that already exists.
            this.filepath = System.IO.Path.GetTempFileName();
        }

        [TearDown]
        public void Cleanup()
        {
            System.IO.File.Delete(this.filepath);
        }

        [Test]
        public void TestSimpleExport()
        {
            CapitalBudget[] capitalBudget;
            capitalBudget = new CapitalBudget[] {
					new CapitalBudget( "12,3", "Test Record", "S1", "12", "Program 12", "Fix", "Fix", 200.50 )
				};
            DataExchange.ExportCapitalBudget(this.filepath, capitalBudget);

            FileHelperEngine<CapitalBudget> engine = new FileHelperEngine<CapitalBudget>();
            // The export is expected to write one header line ahead of the records, and skipping
            // it leaves only data rows.
            engine.Options.IgnoreFirstLines = 1;
            CapitalBudget[] records = engine.ReadFile(this.filepath);
            Assert.AreEqual(1, records.Length);
            // The comma inside "12,3" must come back unchanged rather than splitting the value.
            Assert.AreEqual("12,3", records[0].AssetId);
            Assert.AreEqual("12", records[0].ProgramCode);
            Assert.AreEqual(200.50, records[0].PredictedCost);
        }

        [Test]
        public void TestEmptyExport()
        {
            CapitalBudget[] capitalBudget;
            capitalBudget = new CapitalBudget[] { };
            DataExchange.ExportCapitalBudget(this.filepath, capitalBudget);

            FileHelperEngine<CapitalBudget> engine = new FileHelperEngine<CapitalBudget>();
            engine.Options.IgnoreFirstLines = 1;
            CapitalBudget[] records = engine.ReadFile(this.filepath);
            // With no rows, nothing follows the skipped first line, so the read returns an empty
            // array.
            Assert.AreEqual(0, records.Length);
        }
    }
}
