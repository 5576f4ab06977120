// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: a pivot table; the stand-in holds its fields and options and draws as an empty panel; its XLS export writes the pivoted cells.
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control, ISupportInitialize
    {
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public BorderStyles BorderStyle { get; set; }
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public object DataSource { get; set; }
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();

        /// <summary>Raised for fields whose SortMode is Custom to order two data source rows.</summary>
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;

        public void RaiseCustomFieldSort(PivotGridCustomFieldSortEventArgs e)
        {
            CustomFieldSort?.Invoke(this, e);
        }

        public void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool IsPrintingAvailable => true;

        /// <summary>The stand-in draws no cells, so every point is in the headers area.</summary>
        public PivotGridHitInfo CalcHitInfo(Point point)
        {
            return new PivotGridHitInfo(point, ClientRectangle.Contains(point) ? PivotGridHitTest.HeadersArea : PivotGridHitTest.None);
        }

        public void ExportToPdf(string path)
        {
            using (var image = ExportWriter.Snapshot(this)) ExportWriter.WriteImagePdf(path, image);
        }

        /// <summary>
        /// Writes the pivot as laid out: a column per row field, then one per column-field value and
        /// data field; a row per row-field value; each cell the sum of its data field over the source
        /// rows that fall in it (empty where none do).
        /// </summary>
        public void ExportToXls(string path, XlsExportOptionsEx options)
        {
            var rows = ChartControl.rowsOf(DataSource).ToList();
            List<PivotGridField> rowFields = fieldsIn(PivotArea.RowArea), columnFields = fieldsIn(PivotArea.ColumnArea), dataFields = fieldsIn(PivotArea.DataArea);
            var columnKeys = keysOf(rows, columnFields);
            var headers = rowFields.Select(captionOf).ToList();
            foreach (var key in columnKeys)
                foreach (var data in dataFields)
                    headers.Add(string.Join(" | ", key.Select(v => v?.ToString()).Concat(dataFields.Count > 1 || key.Length == 0 ? new[] { captionOf(data) } : new string[0])));
            var lines = keysOf(rows, rowFields).Select(rowKey =>
            {
                var line = new List<object>(rowKey);
                var inRow = rows.Where(r => matches(r, rowFields, rowKey)).ToList();
                foreach (var key in columnKeys)
                {
                    var inCell = inRow.Where(r => matches(r, columnFields, key)).ToList();
                    foreach (var data in dataFields)
                        line.Add(inCell.Count == 0 ? null : (object)inCell.Select(r => ChartControl.valueOf(r, data.FieldName)).Sum(v => v == null || v is System.DBNull ? 0d : System.Convert.ToDouble(v)));
                }
                return (IList<object>)line;
            });
            ExportWriter.WriteTable(path, headers, lines, true, options?.SheetName ?? "Sheet1");
        }

        private List<PivotGridField> fieldsIn(PivotArea area)
        {
            return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        }

        private static string captionOf(PivotGridField field)
        {
            return string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption;
        }

        /// <summary>The distinct values the fields take over the rows, in ascending order.</summary>
        private static List<object[]> keysOf(List<object> rows, List<PivotGridField> fields)
        {
            return rows.Select(r => fields.Select(f => ChartControl.valueOf(r, f.FieldName)).ToArray())
                .GroupBy(k => string.Join("\u0001", k)).Select(g => g.First())
                .OrderBy(k => k, Comparer<object[]>.Create(compare)).ToList();
        }

        private static bool matches(object row, List<PivotGridField> fields, object[] key)
        {
            return fields.Select((f, i) => Equals(ChartControl.valueOf(row, f.FieldName), key[i])).All(equal => equal);
        }

        private static int compare(object[] a, object[] b)
        {
            for (var i = 0; i < a.Length; i++)
            {
                var c = a[i] is System.IComparable x && a[i].GetType() == b[i]?.GetType() ? x.CompareTo(b[i]) : string.Compare(a[i]?.ToString(), b[i]?.ToString());
                if (c != 0) return c;
            }
            return 0;
        }

        public void ExportToImage(string path)
        {
            using (var image = ExportWriter.Snapshot(this)) image.Save(path);
        }

        public void ShowPrintPreview()
        {
            using (var image = ExportWriter.Snapshot(this)) ExportWriter.ShowPreview(this, image);
        }

        /// <summary>Writes each field's place (name, area, index, visibility) as one line.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var writer = new StreamWriter(stream);
            foreach (var field in Fields)
                writer.WriteLine(string.Join("\t", field.FieldName, field.Area, field.AreaIndex, field.Visible));
            writer.Flush();
        }

        /// <summary>Puts the fields named in a saved layout back in their places.</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var parts = line.Split('\t');
                if (parts.Length < 4) continue;
                var field = Fields[parts[0]];
                if (field == null) continue;
                field.Area = (PivotArea)System.Enum.Parse(typeof(PivotArea), parts[1]);
                field.AreaIndex = int.Parse(parts[2]);
                field.Visible = bool.Parse(parts[3]);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
