// Stand-in for SpreadsheetGear's FileFormat: the file formats a workbook is saved in.
namespace SpreadsheetGear
{
    public enum FileFormat
    {
        /// <summary>Excel 97-2003 (.xls).</summary>
        Excel8,

        /// <summary>Excel 2007 and later (.xlsx).</summary>
        OpenXMLWorkbook
    }
}
