namespace Cysalix.ExcelToolkit
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SpreadsheetGear;

    /// <summary>
    /// Looks into an Excel workbook file: its sheet names and the header row of a sheet.
    /// </summary>
    public class ExcelAutomationManager
    {
        private readonly string filePath;

        /// <exception cref="FileNotFoundException">The file does not exist.</exception>
        public ExcelAutomationManager(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("The Excel file does not exist.", filePath);
            }

            this.filePath = filePath;
        }

        /// <summary>The names of the sheets, in workbook order.</summary>
        public string[] GetWorksheetNames()
        {
            var workbook = Factory.GetWorkbook(this.filePath);
            try
            {
                var names = new List<string>();
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    names.Add(worksheet.Name);
                }

                return names.ToArray();
            }
            finally
            {
                workbook.Close();
            }
        }

        /// <summary>The header texts of the sheet's first row, each with its 1-based column number.</summary>
        /// <exception cref="FileLoadException">The workbook has no sheet of that name.</exception>
        public Dictionary<string, int> GetExcelWorksheetColumns(string sheetName)
        {
            var workbook = Factory.GetWorkbook(this.filePath);
            try
            {
                var worksheet = workbook.Worksheets[sheetName];
                if (worksheet == null)
                {
                    throw new FileLoadException(string.Format("The worksheet '{0}' is not in the workbook.", sheetName), this.filePath);
                }

                var columns = new Dictionary<string, int>();
                var columnCount = worksheet.UsedRange.ColumnCount;
                for (int column = 0; column < columnCount; column++)
                {
                    var header = Convert.ToString(worksheet.Cells[0, column].Value);
                    if (!string.IsNullOrEmpty(header) && !columns.ContainsKey(header))
                    {
                        columns.Add(header, column + 1);
                    }
                }

                return columns;
            }
            finally
            {
                workbook.Close();
            }
        }
    }
}
