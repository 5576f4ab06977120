using System.Collections.Generic;
using NUnit.Framework;
using System.IO;
using SpreadsheetGear;
using System;
using System.Linq;

namespace Cysalix.ExcelToolkit._Tests
{
    /// <summary>
    /// This class contains test cases to test the return of work sheets' name and the 
    /// full name of the Excel workbook
    /// </summary>
    [TestFixture]
    public class ExcelWorkbookManagerTest
    {
        private string tempFileName;

        [SetUp]
        /// <summary>
        /// Generate a temporary filename before test executes
        /// </summary>
        public void CreateTempFile()
        {
            tempFileName = Path.GetTempFileName();
        }

        [TearDown]
        /// <summary>
        /// Delete the temporary filename after test has executed
        /// </summary>
        public void RemoveTempFile()
        {
            File.Delete(tempFileName);
        }

        /// <summary>
        /// Create a new Excel file with four worksheets and feed it into the worksheet retrieval method of
        /// ExcelWorkbookManager class. 
        /// The assertion for this test case is that the worksheets returned by the method must be the same as the ones 
        /// created in the Excel file.
        /// </summary>
        [Test]
        public void GetWorksheetNameTest()
        {
            // A new workbook already contains one default sheet. Four sheets are added, and the
            // default sheet is deleted below so that only the named sheets remain.
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet1 = workbook.Worksheets.Add();
            sheet1.Name = "testSheet1";
            IWorksheet sheet2 = workbook.Worksheets.Add();
            sheet2.Name = "testSheet2";
            IWorksheet sheet3 = workbook.Worksheets.Add();
            sheet3.Name = "testSheet3";
            IWorksheet sheet4 = workbook.Worksheets.Add();
            sheet4.Name = "testSheet4";
            
            // Index 0 is taken to be the original default sheet, since the added sheets are
            // expected to come after it.
            workbook.Worksheets[0].Delete();
            // The file is saved in Excel 97–2003 format, which is what ExcelAutomationManager
            // reads.
            workbook.SaveAs(tempFileName, FileFormat.Excel8);
            
            ExcelAutomationManager manager = new ExcelAutomationManager(tempFileName);
            string[] result = manager.GetWorksheetNames();

            Assert.AreEqual(4, result.Length);
            // The names are checked in workbook order, so GetWorksheetNames must keep sheet order.
            Assert.AreEqual(workbook.Worksheets[0].Name, result[0]);
            Assert.AreEqual(workbook.Worksheets[1].Name, result[1]);
            Assert.AreEqual(workbook.Worksheets[2].Name, result[2]);
            Assert.AreEqual(workbook.Worksheets[3].Name, result[3]);
        }

        /// <summary>
        /// This builds a workbook whose only sheet has the given name, saves it, and checks that
        /// the manager reads back exactly that name.
        /// </summary>
        private void WorksheetNameCompatibleHelper(string sheetName)
        {
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet1 = workbook.Worksheets.Add();
            sheet1.Name = sheetName;

            workbook.Worksheets[0].Delete();
            workbook.SaveAs(tempFileName, FileFormat.Excel8);

            ExcelAutomationManager manager = new ExcelAutomationManager(tempFileName);
            string[] result = manager.GetWorksheetNames();

            Assert.AreEqual(1, result.Length);
            Assert.AreEqual(workbook.Worksheets[0].Name, result[0]);
        }
        [Test]
        /// <summary>Test if the methods can extract the sheet name with space.</summary>
        public void GetWorksheetNameCompatibleTest1()
        {
            // Spaces, digits, ".", "$", "#" and "'" each change how a sheet name has to be quoted
            // or escaped. Each case checks that the name still comes back unchanged.
            WorksheetNameCompatibleHelper(@"Test 1 Sheet");
        }
        [Test]
        /// <summary>Test if the methods can extract the sheet name with digits.</summary>
        public void GetWorksheetNameCompatibleTest2()
        {
            WorksheetNameCompatibleHelper(@"12");
        }
        [Test]
        ///<summary>Test if the methods can extract the sheet name lead with space and digits.</summary>
        public void GetWorksheetNameCompatibleTest3()
        {
            WorksheetNameCompatibleHelper(@" 12");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name lead with digits and space.</summary>
        public void GetWorksheetNameCompatibleTest4()
        {
            WorksheetNameCompatibleHelper(@"12 ");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with leading and trailing space.</summary>
        public void GetWorksheetNameCompatibleTest5()
        {
            WorksheetNameCompatibleHelper(@" 12 ");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with .</summary>
        public void GetWorksheetNameCompatibleTest6()
        {
            WorksheetNameCompatibleHelper(@"12.3");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with $</summary>
        public void GetWorksheetNameCompatibleTest7()
        {
            WorksheetNameCompatibleHelper(@"12$3");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with #</summary>
        public void GetWorksheetNameCompatibleTest8()
        {
            WorksheetNameCompatibleHelper(@"12#3");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with '</summary>
        public void GetWorksheetNameCompatibleTest9()
        {
            WorksheetNameCompatibleHelper(@"12'3");
        }

        /// <summary>
        /// SpreadsheetGear rejects a sheet name that begins or ends with an apostrophe, so
        /// ArgumentException comes from setting the name, before the manager runs.
        /// </summary>
        [Test]
        [ExpectedException(typeof(System.ArgumentException))]
        /// <summary>
        /// Test if the methods can extract the sheet name with leading and trailing '.
        /// The method should throw an exception because it cannot name the work sheet as such.
        /// </summary>
        public void GetWorksheetNameCompatibleTest10()
        {
            WorksheetNameCompatibleHelper(@"'a'");
        }

        [Test]
        ///<summary>Test if the methods can extract the sheet name with .</summary>
        public void GetWorksheetNameCompatibleTest11()
        {
            WorksheetNameCompatibleHelper(@"sheet.one");
        }
        [Test]
        ///<summary>Test if the methods can extract the sheet name with #</summary>
        public void GetWorksheetNameCompatibleTest12()
        {
            WorksheetNameCompatibleHelper(@"sheet#two");
        }

        [Test]
        ///<summary>
        /// Create an Excel spreadsheet, and test if the GetExcelWorksheetColumns can
        /// return a mapping of column name to column index.
        /// </summary>
        public void GetExcelWorksheetColumnsTest()
        {
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet1 = workbook.Worksheets.Add();
            sheet1.Name = "sheet";
            IWorksheet sheet2 = workbook.Worksheets.Add();
            sheet2.Name = "empty";

            // Setting Formula to plain text stores a literal header value.
            sheet1.Cells[0, 0].Formula = "header1";
            sheet1.Cells[0, 1].Formula = "header2";
            sheet1.Cells[0, 2].Formula = "header3";
            sheet1.Cells[0, 3].Formula = "header4";

            workbook.Worksheets[0].Delete();
            workbook.SaveAs(tempFileName, FileFormat.Excel8);

            ExcelAutomationManager manager = new ExcelAutomationManager(tempFileName);
            string[] result = manager.GetWorksheetNames();
            // The keys are header texts, and the values are 1-based column positions: header1 maps
            // to 1 and header4 to 4.
            Dictionary<string, int> ccc = manager.GetExcelWorksheetColumns(sheet1.Name);

            // The names are sorted first, so this test does not depend on sheet order.
            Array.Sort(result);
            Assert.AreEqual(2, result.Length);
            Assert.AreEqual("empty", result[0]);
            Assert.AreEqual("sheet", result[1]);

            Assert.AreEqual(4, ccc.Count);
            Assert.AreEqual(1, ccc[sheet1.Cells[0, 0].Formula]);
            Assert.AreEqual(2, ccc[sheet1.Cells[0, 1].Formula]);
            Assert.AreEqual(3, ccc[sheet1.Cells[0, 2].Formula]);
            Assert.AreEqual(4, ccc[sheet1.Cells[0, 3].Formula]);
        }


        /// <summary>
        /// An empty path must surface as FileNotFoundException, thrown either by the constructor or
        /// by GetWorksheetNames.
        /// </summary>
        [Test]
        [ExpectedException(typeof(FileNotFoundException))]
        /// <summary>
        /// Test if an exception will be thrown if we use a non-exist Excel workbook to initialise 
        /// an instance of ExcelWorkbookManager. 
        /// </summary>
        public void NonExistingFileExceptionTest()
        {
            ExcelAutomationManager manager = new ExcelAutomationManager(string.Empty);
            manager.GetWorksheetNames();
        }

        /// <summary>
        /// A missing sheet is reported as FileLoadException, not ArgumentException.
        /// </summary>
        [ExpectedException(typeof(FileLoadException))]
        [Test]
        /// <summary>
        /// Test if an exception will be thrown when we try to retrieve a worksheet that does not exist.
        /// </summary>
        public void NonExistingWorksheetExceptionTest()
        {
            IWorkbook workbook = Factory.GetWorkbook();
            // The saved workbook holds only the default sheet, so "not exist" cannot match any
            // sheet.
            workbook.SaveAs(tempFileName, FileFormat.Excel8);

            ExcelAutomationManager manager = new ExcelAutomationManager(tempFileName);
            manager.GetExcelWorksheetColumns("not exist");
        }

        /// <summary>
        /// No exception is expected here: an empty header row must be read without throwing.
        /// </summary>
        [Test]
        /// <summary>
        /// Test retrieving the header row of an empty worksheet. 
        /// </summary>
        public void EmptyWorksheetExceptionTest()
        {
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet1 = workbook.Worksheets.Add();
            sheet1.Name = "sheet";
            
            workbook.Worksheets[0].Delete();
            workbook.SaveAs(tempFileName, FileFormat.Excel8);

            ExcelAutomationManager manager = new ExcelAutomationManager(tempFileName);
            manager.GetExcelWorksheetColumns(sheet1.Name);
        }
    }
}
