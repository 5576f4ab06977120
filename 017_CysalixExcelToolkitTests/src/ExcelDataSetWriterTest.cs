/*
 * Checks ExcelDataSetWriter by building workbooks in memory, writing them with SaveWorkbook or
 * CreateWorkbook, and reading them back through ExcelDataSetReader to see what reached the file.
 * Setup supplies a temporary path ending in .xls and teardown deletes it. The tests cover
 * extension checking, file creation, date formatting of a range, column insertion, R1C1 formulas
 * and round-tripping DateTime values at and before 1900.
 */
namespace Cysalix.ExcelToolkit._Tests
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;

    using NUnit.Framework;

    using SpreadsheetGear;

    [TestFixture]
    public class ExcelDataSetWriterTest
    {
        string tempFilePath;

        [SetUp]
        public void GenerateTempFile()
        {
            // The .xls suffix matters: SaveWorkbook rejects an extension it does not know, as
            // TestInvalidFileName shows.
            this.tempFilePath = Utility.GetTempExcelFileName();
        }

        [TearDown]
        public void DeleteTempFile()
        {
            File.Delete(this.tempFilePath);
        }

        /// <summary>
        /// test invalid files can throw exceptions
        /// </summary>
        [Test]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        public void TestInvalidFileName()
        {
            // An .abc extension makes SaveWorkbook throw ArgumentOutOfRangeException, which the
            // ExpectedException attribute requires; the workbook contents play no part.
            string fileName = this.tempFilePath + ".abc";
            IWorkbook wb = Factory.GetWorkbook();

            ExcelDataSetWriter.SaveWorkbook(wb, fileName);
        }

        /// <summary>
        /// test save to excel file
        /// </summary>
        [Test]
        public void TestSaveToExcelFile()
        {
            // Deleting first means the existence check below proves that SaveWorkbook created the
            // file; File.Delete does not throw when the file is missing.
            File.Delete(this.tempFilePath);
            Assert.IsFalse(File.Exists(this.tempFilePath));
            IWorkbook wb = Factory.GetWorkbook();

            ExcelDataSetWriter.SaveWorkbook(wb, this.tempFilePath);
            Assert.IsTrue(File.Exists(this.tempFilePath));
        }

        [Test]
        public void TestSetRangeDateTimeFormat()
        {
            IWorkbook wb = Factory.GetWorkbook();
            IWorksheet ws = wb.Worksheets["Sheet1"];

            IRange firstCell = ws.Cells["A1"];
            firstCell.Value = "Date Time";

            IRange sencondCell = ws.Cells["A2"];
            // Stored as a plain number; only the date format applied below makes the reader return
            // it as the DateTime asserted at the end.
            var dateValue = 30191.6461689815;
            sencondCell.Value = dateValue;

            // The range includes the A1 header text, but the reader still takes A1 as the column
            // name, so Rows[0][0] is the A2 value.
            var dateColumnRange = ws.Cells["A1:A2"];
            ExcelDataSetWriter.SetRangeDateTimeFormat(dateColumnRange);

            ExcelDataSetWriter.SaveWorkbook(wb, this.tempFilePath);

            DataTable dt = ExcelDataSetReader.CreateDataTable(this.tempFilePath, "Sheet1", false);
            // Both sides are upper-cased, so differences only in the letter case of the formatted
            // text do not fail the test.
            Assert.AreEqual(dt.Rows[0][0].ToString().ToUpper(), new DateTime(1982, 8, 28, 15, 30, 29).ToString().ToUpper());

        }

        [Test]
        public void TestInsertColumn()
        {
            var sourceDataSet = new DataSet();
            var table1 = new DataTable("Table1");
            table1.Columns.Add("C1");
            table1.Columns.Add("C3");

            sourceDataSet.Tables.Add(table1);

            // The table has headers and no rows; its sheet is later read back under the table name
            // Table1.
            var newWorkbook = ExcelDataSetWriter.CreateWorkbook(sourceDataSet, false);

            // With these arguments C2 lands between C1 and C3, shifting C3 one column right, as
            // the assertions check.
            ExcelDataSetWriter.InsertColumn(newWorkbook.Worksheets[0], 2, 1, "C2");

            var newTempFile = Utility.GetTempExcelFileName();
            ExcelDataSetWriter.SaveWorkbook(newWorkbook, newTempFile);
            var newTable = ExcelDataSetReader.CreateDataTable(newTempFile, "Table1", false);

            Assert.AreEqual(newTable.Columns.Count, 3);
            Assert.AreEqual(newTable.Columns[0].ColumnName, "C1");
            Assert.AreEqual(newTable.Columns[1].ColumnName, "C2");
            Assert.AreEqual(newTable.Columns[2].ColumnName, "C3");
        }

        [Test]
        public void TestSetR1C1Formula()
        {
            IWorkbook wb = Factory.GetWorkbook();
            IWorksheet ws = wb.Worksheets["Sheet1"];

            IRange firstCell = ws.Cells["A1"];
            firstCell.Value = "Reference Column";

            IRange sencondCell = ws.Cells["A2"];
            sencondCell.Value = "1";

            IRange thirdCell = ws.Cells["B1"];
            thirdCell.Value = "Value Column";
            
            // R[0]C[-1] points to the same row one column left, so B2 evaluates A2 plus 1; A2
            // holds the text "1", and the reader returns "2" for the first data row.
            ExcelDataSetWriter.SetColumnFormulaR1C1(ws, 1, 1, "= R[0]C[-1] + 1");

            ExcelDataSetWriter.SaveWorkbook(wb, this.tempFilePath);

            DataTable dt = ExcelDataSetReader.CreateDataTable(this.tempFilePath, "Sheet1", false);
            Assert.AreEqual(dt.Rows[0][1], 2.ToString());
        }

        [Test]
        public void TestSetDateTime()
        {
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable("TestTable");

            DataColumn dc = new DataColumn("DateColumn", typeof(DateTime));
            
            dataTable.Columns.Add(dc);

            // Values at and before 1 Jan 1900, down to DateTime.MinValue, probe the low end of
            // spreadsheet dates; the test requires only that their ToString text survives the
            // round trip.
            dataTable.Rows.Add(new DateTime(1900, 1, 1));
            dataTable.Rows.Add(new DateTime(1899, 12, 31, 23, 59, 59));
            dataTable.Rows.Add(new DateTime(1899, 12, 31));
            dataTable.Rows.Add(new DateTime(1899, 1, 1));
            dataTable.Rows.Add(new DateTime(1, 1, 1));
            dataSet.Tables.Add(dataTable);

            // This overload writes straight to the given path, which the reader then opens.
            ExcelDataSetWriter.CreateWorkbook(dataSet, this.tempFilePath);

            var targetDataSet = ExcelDataSetReader.CreateDataSet(this.tempFilePath, true);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Rows are compared in order by their ToString text, so the reader must keep both
                // the row order and the DateColumn name.
                Assert.AreEqual(dataTable.Rows[i]["DateColumn"].ToString(), targetDataSet.Tables[0].Rows[i]["DateColumn"].ToString());
            }
        }
    }
}
