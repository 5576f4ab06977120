// Stand-in for SpreadsheetGear's IWorksheets: the sheets of a workbook, in workbook order.
namespace SpreadsheetGear
{
    using System.Collections;
    using System.Collections.Generic;

    public interface IWorksheets : IEnumerable
    {
        int Count { get; }

        IWorksheet this[int index] { get; }

        /// <summary>The sheet of that name, or null.</summary>
        IWorksheet this[string name] { get; }

        /// <summary>Adds a sheet after the last one, named "SheetN" with the first free N.</summary>
        IWorksheet Add();
    }

    internal sealed class Worksheets : IWorksheets
    {
        private readonly Workbook workbook;

        internal Worksheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return this.workbook.Book.NumberOfSheets; }
        }

        public IWorksheet this[int index]
        {
            get { return new Worksheet(this.workbook, this.workbook.Book.GetSheetAt(index)); }
        }

        public IWorksheet this[string name]
        {
            get
            {
                var sheet = this.workbook.Book.GetSheet(name);
                return sheet == null ? null : new Worksheet(this.workbook, sheet);
            }
        }

        public IWorksheet Add()
        {
            int number = this.Count + 1;
            while (this.workbook.Book.GetSheet("Sheet" + number) != null)
            {
                number++;
            }

            return new Worksheet(this.workbook, this.workbook.Book.CreateSheet("Sheet" + number));
        }

        public IEnumerator GetEnumerator()
        {
            var sheets = new List<IWorksheet>();
            for (int i = 0; i < this.Count; i++)
            {
                sheets.Add(this[i]);
            }

            return sheets.GetEnumerator();
        }
    }
}
