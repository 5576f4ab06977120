/*
 * Checks DataExchange.ImportExpenditure against CSV input. Two tests build that input themselves
 * with a FileHelpers engine over Expenditure, and one reads a sample file placed beside the test
 * assembly. Setup gives each test a fresh temporary path that Cleanup deletes, though the sample
 * test does not use it.
 */
using System;
using Cysalix.Integration.SynergySoft;
using FileHelpers;
using NUnit.Framework;
using System.Reflection;

namespace Cysalix.Integration._Tests
{
    [TestFixture]
    public class TestExpenditure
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
            System.IO.File.Delete(this.filepath);
        }

        [Test]
        public void TestSimpleImport()
        {
            FileHelperEngine<Expenditure> engine = new FileHelperEngine<Expenditure>();
            // HeaderText puts a line of three commas ahead of the records, so the import is
            // expected to pass over one header line and return only data rows.
            engine.HeaderText = ",,,";
            // The time 10:25:30 is given so that the hour assertion below can show it is gone
            // after the import.
            Expenditure[] assetExpenditure = new Expenditure[]{ new Expenditure(12, "TR", 180.3, new DateTime(2009, 2, 13, 10, 25, 30))};
            engine.WriteFile(filepath, assetExpenditure);

            Expenditure[] expenditures = DataExchange.ImportExpenditure(this.filepath);
            Assert.AreEqual(1, expenditures.Length);
            Assert.AreEqual(12, expenditures[0].ItemNumber);
            Assert.AreEqual("TR", expenditures[0].Type);
            Assert.AreEqual(180.3, expenditures[0].ActualCost);
            Assert.AreEqual(2009, expenditures[0].CompletedDate.Value.Year);
            Assert.AreEqual(2, expenditures[0].CompletedDate.Value.Month);
            Assert.AreEqual(13, expenditures[0].CompletedDate.Value.Day);
            Assert.AreEqual(0, expenditures[0].CompletedDate.Value.Hour);
        }

        [Test]
        public void TestEmptyImport()
        {
            FileHelperEngine<Expenditure> engine = new FileHelperEngine<Expenditure>();
            engine.HeaderText = ",,,";
            // With no records, the file holds only the header line. The import must return an
            // empty array, not null, or the Length check would throw.
            engine.WriteFile(filepath, new Expenditure[]{});
            Expenditure[] expenditures = DataExchange.ImportExpenditure(this.filepath);
            Assert.AreEqual(0, expenditures.Length);
        }

        [Test]
        public void TestSampleImport()
        {
            // CodeBase is a URI, and Uri.LocalPath turns it into a file system path whose folder
            // holds the sample file.
            string assemblyPath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            string assemblyFolder = System.IO.Path.GetDirectoryName(assemblyPath);
            // The path is joined with backslashes, so it resolves only where those act as
            // directory separators.
            string absolutePath = string.Format("{0}\\SynergySoft\\Expenditure.csv", assemblyFolder);

            Expenditure[] expenditures = DataExchange.ImportExpenditure(absolutePath);
            Assert.AreEqual(3, expenditures.Length);
            Assert.AreEqual(225, expenditures[0].ItemNumber);
            Assert.AreEqual("WO", expenditures[0].Type);
            Assert.AreEqual(15200.69, expenditures[0].ActualCost);
            Assert.AreEqual(2009, expenditures[0].CompletedDate.Value.Year);
            Assert.AreEqual(1, expenditures[0].CompletedDate.Value.Month);
            Assert.AreEqual(29, expenditures[0].CompletedDate.Value.Day);

            Assert.AreEqual(227, expenditures[1].ItemNumber);
            Assert.AreEqual("TR", expenditures[1].Type);
            Assert.AreEqual(2369.32, expenditures[1].ActualCost);
            Assert.AreEqual(2009, expenditures[1].CompletedDate.Value.Year);
            Assert.AreEqual(1, expenditures[1].CompletedDate.Value.Month);
            Assert.AreEqual(29, expenditures[1].CompletedDate.Value.Day);

            Assert.AreEqual(1, expenditures[2].ItemNumber);
            Assert.AreEqual("TR", expenditures[2].Type);
            Assert.AreEqual(101, expenditures[2].ActualCost);
            // The third sample row has no completed date, which comes back as an empty nullable
            // rather than as a default date.
            Assert.AreEqual(false, expenditures[2].CompletedDate.HasValue);
        }
    }
}
