// Stand-in for SpreadsheetGear's IWorksheet: one sheet of an NPOI workbook.
namespace SpreadsheetGear
{
    using NPOI.SS.UserModel;

    public interface IWorksheet
    {
        /// <summary>Renaming checks the name as Excel does (ArgumentException for an invalid one).</summary>
        string Name { get; set; }

        /// <summary>All cells of the sheet; [row, column] are 0-based, ["A1"] / ["A1:B2"] are addresses.</summary>
        IRange Cells { get; }

        /// <summary>The cells from A1 to the last row and column that hold anything.</summary>
        IRange UsedRange { get; }

        void Delete();
    }

    internal sealed class Worksheet : IWorksheet
    {
        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            this.Workbook = workbook;
            this.Sheet = sheet;
        }

        internal Workbook Workbook { get; private set; }

        internal ISheet Sheet { get; private set; }

        public string Name
        {
            get { return this.Sheet.SheetName; }
            set { this.Workbook.Book.SetSheetName(this.Workbook.Book.GetSheetIndex(this.Sheet), value); }
        }

        public IRange Cells
        {
            get { return new Range(this, 0, 0, 65536, 256); }
        }

        public IRange UsedRange
        {
            get
            {
                int rows = 0, columns = 0;
                for (var e = this.Sheet.GetRowEnumerator(); e.MoveNext();)
                {
                    var row = (IRow)e.Current;
                    if (row.LastCellNum > 0)
                    {
                        rows = row.RowNum + 1;
                        columns = System.Math.Max(columns, row.LastCellNum);
                    }
                }

                return new Range(this, 0, 0, rows, columns);
            }
        }

        public void Delete()
        {
            this.Workbook.Book.RemoveSheetAt(this.Workbook.Book.GetSheetIndex(this.Sheet));
        }
    }
}
