// Stand-in for SpreadsheetGear's IWorkbook: a workbook held by NPOI.
namespace SpreadsheetGear
{
    using System.Collections.Generic;
    using System.IO;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }

        void SaveAs(string fileName, FileFormat fileFormat);

        void Close();
    }

    internal sealed class Workbook : IWorkbook
    {
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();

        internal Workbook(NPOI.SS.UserModel.IWorkbook book)
        {
            this.Book = book;
        }

        internal NPOI.SS.UserModel.IWorkbook Book { get; private set; }

        public IWorksheets Worksheets
        {
            get { return new Worksheets(this); }
        }

        public void SaveAs(string fileName, FileFormat fileFormat)
        {
            // Saving in the other format swaps the NPOI workbook for a copy that keeps only sheet
            // names, values, formulas and number formats, so fonts, fills, column widths and the
            // like are dropped, whereas SpreadsheetGear writes the whole workbook in either
            // format.
            if ((fileFormat == FileFormat.OpenXMLWorkbook) != (this.Book is XSSFWorkbook))
            {
                this.ConvertTo(fileFormat == FileFormat.OpenXMLWorkbook ? (NPOI.SS.UserModel.IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            }

            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                this.Book.Write(stream);
            }
        }

        /// <summary>
        /// This does nothing in the stub, while SpreadsheetGear's Close closes the workbook.
        /// </summary>
        public void Close()
        {
        }

        /// <summary>One shared cell style per number format, so that formatting many cells stays within the file's style limit.</summary>
        internal ICellStyle GetStyle(string numberFormat)
        {
            ICellStyle style;
            if (!this.styles.TryGetValue(numberFormat, out style))
            {
                style = this.Book.CreateCellStyle();
                style.DataFormat = this.Book.CreateDataFormat().GetFormat(numberFormat);
                this.styles[numberFormat] = style;
            }

            return style;
        }

        /// <summary>Copies sheets, values, formulas and number formats into a workbook of the other file format.</summary>
        private void ConvertTo(NPOI.SS.UserModel.IWorkbook target)
        {
            var source = new Workbook(this.Book);
            this.Book = target;
            this.styles.Clear();
            foreach (IWorksheet sheet in source.Worksheets)
            {
                var copy = new Worksheet(this, target.CreateSheet(sheet.Name));
                var used = sheet.UsedRange;
                for (int row = 0; row < used.RowCount; row++)
                {
                    for (int column = 0; column < used.ColumnCount; column++)
                    {
                        var from = sheet.Cells[row, column];
                        var to = copy.Cells[row, column];
                        var formula = from.Formula;
                        if (formula.StartsWith("="))
                        {
                            to.Formula = formula;
                        }
                        else
                        {
                            to.Value = from.Value;
                        }

                        if (from.NumberFormat != "General")
                        {
                            to.NumberFormat = from.NumberFormat;
                        }
                    }
                }
            }
        }
    }
}
