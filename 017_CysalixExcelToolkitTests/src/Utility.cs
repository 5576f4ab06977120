namespace Cysalix.ExcelToolkit._Tests
{
    using System.IO;

    using SpreadsheetGear;

    /// <summary>
    /// This class is a test class used for testing ExcelDatasetWriter.
    /// </summary>
    public static class Utility
    {
        public static string GetTempExcelFileName()
        {
            // The ".xls" extension is what lets SaveWorkbook choose a format. The file
            // Path.GetTempFileName creates without the suffix is never removed.
            return Path.GetTempFileName() + ".xls";
        }
    }
}
