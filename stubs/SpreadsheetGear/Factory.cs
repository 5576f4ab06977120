// Stand-in for SpreadsheetGear's Factory: creates and opens workbooks, handing the work to NPOI.
namespace SpreadsheetGear
{
    using System.IO;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;

    public static class Factory
    {
        /// <summary>A new workbook in Excel 97-2003 form, holding one empty sheet "Sheet1".</summary>
        public static IWorkbook GetWorkbook()
        {
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(book);
        }

        /// <summary>Opens an .xls or .xlsx file; the format is taken from the content.</summary>
        public static IWorkbook GetWorkbook(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new Workbook(WorkbookFactory.Create(stream));
            }
        }
    }
}
