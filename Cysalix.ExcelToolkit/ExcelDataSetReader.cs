namespace Cysalix.ExcelToolkit
{
    using System;
    using System.Data;
    using SpreadsheetGear;

    /// <summary>
    /// Reads Excel workbooks (.xls, .xlsx) into DataSets: one table per sheet, named after the sheet, whose
    /// first row gives the column names and whose other rows are the data, all as text.
    /// </summary>
    public static class ExcelDataSetReader
    {
        /// <param name="nullDefault">true: an empty cell is read as DBNull; false: as string.Empty.</param>
        public static DataSet CreateDataSet(string filePath, bool nullDefault)
        {
            var workbook = Factory.GetWorkbook(filePath);
            try
            {
                var dataSet = new DataSet();
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    dataSet.Tables.Add(CreateDataTable(worksheet, nullDefault));
                }

                return dataSet;
            }
            finally
            {
                workbook.Close();
            }
        }

        /// <param name="nullDefault">true: an empty cell is read as DBNull; false: as string.Empty.</param>
        public static DataTable CreateDataTable(string filePath, string sheetName, bool nullDefault)
        {
            var workbook = Factory.GetWorkbook(filePath);
            try
            {
                var worksheet = workbook.Worksheets[sheetName];
                if (worksheet == null)
                {
                    throw new ArgumentException(string.Format("The worksheet '{0}' is not in {1}.", sheetName, filePath), "sheetName");
                }

                return CreateDataTable(worksheet, nullDefault);
            }
            finally
            {
                workbook.Close();
            }
        }

        private static DataTable CreateDataTable(IWorksheet worksheet, bool nullDefault)
        {
            var table = new DataTable(worksheet.Name);
            var usedRange = worksheet.UsedRange;
            for (int column = 0; column < usedRange.ColumnCount; column++)
            {
                table.Columns.Add(GetText(worksheet.Cells[0, column]) ?? string.Empty, typeof(string));
            }

            for (int row = 1; row < usedRange.RowCount; row++)
            {
                var dataRow = table.NewRow();
                for (int column = 0; column < usedRange.ColumnCount; column++)
                {
                    dataRow[column] = (object)GetText(worksheet.Cells[row, column]) ?? (nullDefault ? (object)DBNull.Value : string.Empty);
                }

                table.Rows.Add(dataRow);
            }

            return table;
        }

        /// <summary>The cell's value as text, or null when empty. A date shows its time only when its format does.</summary>
        private static string GetText(IRange cell)
        {
            var value = cell.Value;
            if (value is DateTime)
            {
                var date = (DateTime)value;
                var format = cell.NumberFormat.ToLowerInvariant();
                return format.Contains("h") || format.Contains("s") ? date.ToString() : date.ToShortDateString();
            }

            return value == null ? null : Convert.ToString(value);
        }
    }
}
