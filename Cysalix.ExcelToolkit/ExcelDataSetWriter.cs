namespace Cysalix.ExcelToolkit
{
    using System;
    using System.Data;
    using System.IO;
    using SpreadsheetGear;

    /// <summary>
    /// Writes DataSets to Excel workbooks (one sheet per table, a header row of column names) and edits their sheets.
    /// </summary>
    public static class ExcelDataSetWriter
    {
        private const string DateTimeFormat = "yyyy-mm-dd hh:mm:ss";

        /// <summary>The earliest date a sheet holds as a date; earlier dates are written as text.</summary>
        private static readonly DateTime FirstDate = new DateTime(1900, 1, 1);

        /// <param name="nullDefault">true: a DBNull value leaves its cell empty; false: it is written as string.Empty.</param>
        public static IWorkbook CreateWorkbook(DataSet dataSet, bool nullDefault)
        {
            var workbook = Factory.GetWorkbook();
            for (int i = 0; i < dataSet.Tables.Count; i++)
            {
                var table = dataSet.Tables[i];
                var worksheet = i == 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add();
                worksheet.Name = table.TableName;
                for (int column = 0; column < table.Columns.Count; column++)
                {
                    worksheet.Cells[0, column].Value = table.Columns[column].ColumnName;
                    for (int row = 0; row < table.Rows.Count; row++)
                    {
                        SetValue(worksheet.Cells[row + 1, column], table.Rows[row][column], nullDefault);
                    }
                }
            }

            return workbook;
        }

        /// <summary>Writes the DataSet to a new workbook file (empty values left empty).</summary>
        public static IWorkbook CreateWorkbook(DataSet dataSet, string filePath)
        {
            var workbook = CreateWorkbook(dataSet, true);
            SaveWorkbook(workbook, filePath);
            return workbook;
        }

        /// <summary>Saves as .xls or .xlsx, after the file's extension; any other extension is refused.</summary>
        public static void SaveWorkbook(IWorkbook workbook, string filePath)
        {
            switch (Path.GetExtension(filePath).ToLowerInvariant())
            {
                case ".xls":
                    workbook.SaveAs(filePath, FileFormat.Excel8);
                    break;
                case ".xlsx":
                    workbook.SaveAs(filePath, FileFormat.OpenXMLWorkbook);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("filePath", filePath, "Only .xls and .xlsx files can be saved.");
            }
        }

        /// <summary>Shows the range's numbers as date and time.</summary>
        public static void SetRangeDateTimeFormat(IRange range)
        {
            range.NumberFormat = DateTimeFormat;
        }

        /// <summary>
        /// Inserts an empty column before the 1-based column number, moving the columns from there one to the
        /// right, and writes the header text in the 1-based header row.
        /// </summary>
        public static void InsertColumn(IWorksheet worksheet, int columnNumber, int headerRowNumber, string headerText)
        {
            var usedRange = worksheet.UsedRange;
            int insertAt = columnNumber - 1;
            for (int row = 0; row < usedRange.RowCount; row++)
            {
                for (int column = usedRange.ColumnCount - 1; column >= insertAt; column--)
                {
                    var from = worksheet.Cells[row, column];
                    var to = worksheet.Cells[row, column + 1];
                    var formula = from.Formula;
                    if (formula.StartsWith("="))
                    {
                        to.Formula = formula;
                    }
                    else
                    {
                        to.Value = from.Value;
                    }

                    to.NumberFormat = from.NumberFormat;
                    from.Value = null;
                    from.NumberFormat = "General";
                }
            }

            worksheet.Cells[headerRowNumber - 1, insertAt].Value = headerText;
        }

        /// <summary>
        /// Enters an R1C1 formula (relative to each cell) in the 0-based column, from the 0-based first row down
        /// to the sheet's last used row.
        /// </summary>
        public static void SetColumnFormulaR1C1(IWorksheet worksheet, int columnIndex, int firstRowIndex, string formula)
        {
            int rowCount = worksheet.UsedRange.RowCount;
            for (int row = firstRowIndex; row < rowCount; row++)
            {
                worksheet.Cells[row, columnIndex].FormulaR1C1 = formula;
            }
        }

        private static void SetValue(IRange cell, object value, bool nullDefault)
        {
            if (value == null || value is DBNull)
            {
                cell.Value = nullDefault ? null : string.Empty;
            }
            else if (value is DateTime && (DateTime)value < FirstDate)
            {
                cell.Value = value.ToString();
            }
            else if (value is DateTime)
            {
                cell.Value = value;
                SetRangeDateTimeFormat(cell);
            }
            else
            {
                var typeCode = Type.GetTypeCode(value.GetType());
                bool isNumber = !(value is Enum) && typeCode >= TypeCode.SByte && typeCode <= TypeCode.Decimal;
                cell.Value = value is string || value is bool || isNumber ? value : value.ToString();
            }
        }
    }
}
