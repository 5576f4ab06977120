/*
 * Verifies that ExcelDataSetReader turns embedded workbooks into DataSet and DataTable objects,
 * taking each sheet's first row as column names and the rows below it as data. Each test copies an
 * embedded .xls or .xlsx resource into a fresh temporary file from the setup method, reads it
 * back, and checks table counts, sheet names, headers and selected cell texts. The first two tests
 * read the same workbook and differ only in the flag that decides whether an empty cell comes back
 * as string.Empty or DBNull.Value.
 */
namespace Cysalix.ExcelToolkit._Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using Cysalix.Common.Util;
    using NUnit.Framework;

    using SpreadsheetGear;

    using Assert = NUnit.Framework.Assert;

    /// <summary>
    /// This class contains test methods to test the input validity and the data extracted from the
    /// spreadsheet.
    /// </summary>
    [TestFixture]
    public class ExcelDataSetReaderTest
    {
        /// <summary>
        /// Path of the temporary file for the current test; it is reassigned before every test and
        /// deleted after it, so tests never share a file.
        /// </summary>
        private string tempFilePath;

        [SetUp]
        public void GenerateTempFile()
        {
            // GetTempFileName creates an empty file on disk and returns its path; the test then
            // fills that file with the resource contents.
            this.tempFilePath = Path.GetTempFileName();
        }

        [TearDown]
        public void DeleteTempFile()
        {
            // NUnit runs teardown even when the test fails, so the copied workbook is removed
            // either way.
            File.Delete(this.tempFilePath);
        }

        [Test]
        public void ReaderTest_DefaultValueIsStringEmpty()
        {
            // Must match an embedded resource of this test assembly; the DBNull test below reads
            // the same workbook.
            const string resourceFileName = @"_Tests.ReaderTest1.Excel1.xls";
            AssemblyHelper.CopyResourceToFile(Assembly.GetExecutingAssembly(), resourceFileName, this.tempFilePath);

            // false makes empty cells read as string.Empty, as the last assertion checks.
            var dataSet = ExcelDataSetReader.CreateDataSet(this.tempFilePath, false);

            // The workbook has three sheets, but only the first one is inspected.
            Assert.AreEqual(3, dataSet.Tables.Count);
            Assert.AreEqual("Sheet1", dataSet.Tables[0].TableName);
            Assert.AreEqual(4, dataSet.Tables[0].Columns.Count);
            Assert.AreEqual("Column A", dataSet.Tables[0].Columns[0].ColumnName);
            Assert.AreEqual("Column B", dataSet.Tables[0].Columns[1].ColumnName);
            Assert.AreEqual("Column C", dataSet.Tables[0].Columns[2].ColumnName);
            Assert.AreEqual("Column D", dataSet.Tables[0].Columns[3].ColumnName);

            // Four data rows: the header row becomes the column names and is not counted.
            Assert.AreEqual(4, dataSet.Tables[0].Rows.Count);
            Assert.AreEqual("B1", dataSet.Tables[0].Rows[0]["Column B"].ToString());
            Assert.AreEqual("DD", dataSet.Tables[0].Rows[1]["Column D"].ToString());
            Assert.AreEqual("A3", dataSet.Tables[0].Rows[2]["Column A"].ToString());
            // Row 4 has no value in Column C, so with the false flag the cell reads as
            // string.Empty.
            Assert.AreEqual(string.Empty, dataSet.Tables[0].Rows[3]["Column C"].ToString());
        }

        [Test]
        public void ReaderTest_DefaultValueIsNull()
        {
            const string resourceFileName = @"_Tests.ReaderTest1.Excel1.xls";
            AssemblyHelper.CopyResourceToFile(Assembly.GetExecutingAssembly(), resourceFileName, this.tempFilePath);

            // true makes empty cells come back as DBNull.Value instead.
            var dataSet = ExcelDataSetReader.CreateDataSet(this.tempFilePath, true);

            Assert.AreEqual(3, dataSet.Tables.Count);
            Assert.AreEqual("Sheet1", dataSet.Tables[0].TableName);
            Assert.AreEqual(4, dataSet.Tables[0].Columns.Count);
            Assert.AreEqual("Column A", dataSet.Tables[0].Columns[0].ColumnName);
            Assert.AreEqual("Column B", dataSet.Tables[0].Columns[1].ColumnName);
            Assert.AreEqual("Column C", dataSet.Tables[0].Columns[2].ColumnName);
            Assert.AreEqual("Column D", dataSet.Tables[0].Columns[3].ColumnName);

            Assert.AreEqual(4, dataSet.Tables[0].Rows.Count);
            Assert.AreEqual("B1", dataSet.Tables[0].Rows[0]["Column B"].ToString());
            Assert.AreEqual("DD", dataSet.Tables[0].Rows[1]["Column D"].ToString());
            Assert.AreEqual("A3", dataSet.Tables[0].Rows[2]["Column A"].ToString());
            // Compared directly rather than through ToString, because DBNull.Value.ToString() is
            // also an empty string and would not tell the two modes apart.
            Assert.AreEqual(DBNull.Value, dataSet.Tables[0].Rows[3]["Column C"]);
        }

        [Test]
        public void ReaderTest2()
        {
            const string resourceFileName = @"_Tests.ReaderTest1.Excel2.xlsx";
            AssemblyHelper.CopyResourceToFile(Assembly.GetExecutingAssembly(), resourceFileName, this.tempFilePath);

            // Reads one named sheet into a single DataTable; the .xlsx resource shows the reader
            // also handles that format.
            var dataTable = ExcelDataSetReader.CreateDataTable(this.tempFilePath, "Sheet1", false);

            Assert.AreEqual(4, dataTable.Rows.Count);
            Assert.AreEqual(3, dataTable.Columns.Count);
            Assert.AreEqual("Column 1", dataTable.Columns[0].ColumnName);
            Assert.AreEqual("Column 2", dataTable.Columns[1].ColumnName);
            Assert.AreEqual("Column 3", dataTable.Columns[2].ColumnName);
            Assert.AreEqual("1", dataTable.Rows[0]["Column 1"].ToString());
            Assert.AreEqual("2", dataTable.Rows[1]["Column 1"].ToString());
            Assert.AreEqual("3", dataTable.Rows[2]["Column 1"].ToString());
            Assert.AreEqual("4", dataTable.Rows[3]["Column 1"].ToString());
            // Expected texts come from ToShortDateString, so they follow the current culture
            // rather than a fixed pattern.
            Assert.AreEqual(new DateTime(2009, 12, 12).ToShortDateString(), dataTable.Rows[0]["Column 2"].ToString());
            Assert.AreEqual(new DateTime(2009, 12, 13).ToShortDateString(), dataTable.Rows[1]["Column 2"].ToString());
            Assert.AreEqual(new DateTime(2009, 12, 14).ToShortDateString(), dataTable.Rows[2]["Column 2"].ToString());
            Assert.AreEqual(new DateTime(2009, 12, 15).ToShortDateString(), dataTable.Rows[3]["Column 2"].ToString());

            // Column 3 is compared with fixed strings, so these expectations do not change with
            // the culture.
            Assert.AreEqual("6/6/2009", dataTable.Rows[0]["Column 3"].ToString());
            Assert.AreEqual("6/6/2010", dataTable.Rows[1]["Column 3"].ToString());
            Assert.AreEqual("6/6/2011", dataTable.Rows[2]["Column 3"].ToString());
            Assert.AreEqual("6/6/2012", dataTable.Rows[3]["Column 3"].ToString());
        }
    }
}
