// Stand-in for SpreadsheetGear's IRange: a block of cells of an NPOI sheet.
namespace SpreadsheetGear
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using NPOI.SS.UserModel;
    using NPOI.SS.Util;

    public interface IRange
    {
        int RowCount { get; }

        int ColumnCount { get; }

        /// <summary>The cell at the 0-based row and column, counted from the range's first cell.</summary>
        IRange this[int row, int column] { get; }

        /// <summary>The cell or block at an A1 address ("B2", "A1:A9") of the sheet.</summary>
        IRange this[string address] { get; }

        /// <summary>
        /// The first cell's value: a double, string, bool, a DateTime for a number shown as a date, or null
        /// when empty. A formula gives its result. Setting fills every cell of the range.
        /// </summary>
        object Value { get; set; }

        /// <summary>"=..." for a formula, else the value as text. Setting "=..." enters a formula, other text a number or a string.</summary>
        string Formula { get; set; }

        /// <summary>Enters an R1C1 formula ("=R[0]C[-1]+1") in every cell of the range, relative to each cell.</summary>
        string FormulaR1C1 { set; }

        /// <summary>The first cell's number format ("General" when it has none); setting formats every cell.</summary>
        string NumberFormat { get; set; }
    }

    internal sealed class Range : IRange
    {
        private static readonly Regex R1C1Reference = new Regex(@"R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?");

        private readonly Worksheet worksheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet worksheet, int row, int column, int rowCount, int columnCount)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
            this.RowCount = rowCount;
            this.ColumnCount = columnCount;
        }

        public int RowCount { get; private set; }

        public int ColumnCount { get; private set; }

        public IRange this[int row, int column]
        {
            get { return new Range(this.worksheet, this.row + row, this.column + column, 1, 1); }
        }

        public IRange this[string address]
        {
            get
            {
                var cells = CellRangeAddress.ValueOf(address);
                return new Range(this.worksheet, cells.FirstRow, cells.FirstColumn, cells.LastRow - cells.FirstRow + 1, cells.LastColumn - cells.FirstColumn + 1);
            }
        }

        public object Value
        {
            get
            {
                var cell = this.GetCell(false);
                if (cell == null)
                {
                    return null;
                }

                var type = cell.CellType;
                if (type == CellType.Formula)
                {
                    var result = this.Evaluate(cell);
                    switch (result.CellType)
                    {
                        case CellType.Numeric: return ToNumberOrDate(cell, result.NumberValue);
                        case CellType.String: return result.StringValue;
                        case CellType.Boolean: return result.BooleanValue;
                        default: return null;
                    }
                }

                switch (type)
                {
                    case CellType.Numeric: return ToNumberOrDate(cell, cell.NumericCellValue);
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }

            set
            {
                this.ForEachCell(cell =>
                {
                    if (value == null)
                    {
                        cell.SetCellType(CellType.Blank);
                    }
                    else if (value is string)
                    {
                        cell.SetCellValue((string)value);
                    }
                    else if (value is DateTime)
                    {
                        cell.SetCellValue((DateTime)value);
                    }
                    else if (value is bool)
                    {
                        cell.SetCellValue((bool)value);
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    }
                });
            }
        }

        public string Formula
        {
            get
            {
                var cell = this.GetCell(false);
                if (cell != null && cell.CellType == CellType.Formula)
                {
                    return "=" + cell.CellFormula;
                }

                var value = this.Value;
                return value is bool ? ((bool)value ? "TRUE" : "FALSE") : Convert.ToString(value);
            }

            set
            {
                double number;
                if (string.IsNullOrEmpty(value))
                {
                    this.Value = null;
                }
                else if (value.StartsWith("="))
                {
                    this.ForEachCell(cell => cell.SetCellFormula(value.Substring(1).Trim()));
                }
                else if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    this.Value = number;
                }
                else
                {
                    this.Value = value;
                }
            }
        }

        public string FormulaR1C1
        {
            set
            {
                for (int r = 0; r < this.RowCount; r++)
                {
                    for (int c = 0; c < this.ColumnCount; c++)
                    {
                        int cellRow = this.row + r, cellColumn = this.column + c;
                        this[r, c].Formula = R1C1Reference.Replace(value, m =>
                            new CellReference(Offset(m.Groups[1].Value, cellRow), Offset(m.Groups[2].Value, cellColumn)).FormatAsString());
                    }
                }
            }
        }

        public string NumberFormat
        {
            get
            {
                var cell = this.GetCell(false);
                return cell == null || cell.CellStyle.DataFormat == 0 ? "General" : cell.CellStyle.GetDataFormatString();
            }

            set
            {
                var style = this.worksheet.Workbook.GetStyle(value);
                this.ForEachCell(cell => cell.CellStyle = style);
            }
        }

        /// <summary>R1C1 row or column part: "" is the cell's own, "[n]" is relative, "n" is 1-based absolute.</summary>
        private static int Offset(string part, int own)
        {
            if (part.Length == 0)
            {
                return own;
            }

            return part.StartsWith("[") ? own + int.Parse(part.Trim('[', ']'), CultureInfo.InvariantCulture) : int.Parse(part, CultureInfo.InvariantCulture) - 1;
        }

        private static object ToNumberOrDate(ICell cell, double number)
        {
            var style = cell.CellStyle;
            if (DateUtil.IsValidExcelDate(number) && DateUtil.IsADateFormat(style.DataFormat, style.GetDataFormatString()))
            {
                return DateUtil.GetJavaDate(number);
            }

            return number;
        }

        /// <summary>
        /// NPOI files its evaluation cache entries by their identity hash code, which under Mono can be negative
        /// (IndexOutOfRangeException); a fresh evaluator makes fresh entries, so the evaluation is tried again.
        /// </summary>
        private CellValue Evaluate(ICell cell)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return this.worksheet.Workbook.Book.GetCreationHelper().CreateFormulaEvaluator().Evaluate(cell);
                }
                catch (IndexOutOfRangeException) when (attempt < 20)
                {
                }
            }
        }

        private ICell GetCell(bool create)
        {
            var sheetRow = this.worksheet.Sheet.GetRow(this.row);
            if (sheetRow == null)
            {
                if (!create)
                {
                    return null;
                }

                sheetRow = this.worksheet.Sheet.CreateRow(this.row);
            }

            var cell = sheetRow.GetCell(this.column);
            return cell == null && create ? sheetRow.CreateCell(this.column) : cell;
        }

        private void ForEachCell(Action<ICell> action)
        {
            for (int r = 0; r < this.RowCount; r++)
            {
                for (int c = 0; c < this.ColumnCount; c++)
                {
                    action(((Range)this[r, c]).GetCell(true));
                }
            }
        }
    }
}
