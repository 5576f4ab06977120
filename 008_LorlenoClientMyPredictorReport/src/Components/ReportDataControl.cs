using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    /// <summary>
    /// A report view that holds the data set it is given and lists its records in a grid (the
    /// data set's Records, else its first list of values), each record's own lists laid out beside it.
    /// </summary>
    public class ReportDataControl : XtraUserControl
    {
        private readonly GridControl _grid;

        public ReportDataControl()
        {
            _grid = new GridControl { Dock = DockStyle.Fill, ReadOnly = true };
            Controls.Add(_grid);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource { get; private set; }

        protected void ShowData(object ds)
        {
            DataSource = ds;
            var lists = ListsOf(ds).OrderBy(p => p.Name == "Records" ? 0 : 1);
            var records = lists.Select(p => p.GetValue(ds, null) as IEnumerable).FirstOrDefault(l => l != null);
            if (records == null)
            {
                _grid.DataSource = null;
                return;
            }

            // A record's own lists (a year's values per grade, its averages, ...) are laid out
            // beside it: one row per item, headed by the record's values and the list's name.
            var table = new DataTable();
            foreach (var row in records.Cast<object>().SelectMany(Rows))
            {
                var dataRow = table.NewRow();
                foreach (var cell in row)
                {
                    if (!table.Columns.Contains(cell.Key)) table.Columns.Add(cell.Key, typeof(object));
                    dataRow[cell.Key] = cell.Value ?? DBNull.Value;
                }
                table.Rows.Add(dataRow);
            }
            _grid.DataSource = table;
        }

        private static IEnumerable<PropertyInfo> ListsOf(object item)
        {
            return item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string));
        }

        private static bool IsValue(object value)
        {
            return value == null || value is string || value is decimal || value is DateTime || value is Guid || value.GetType().IsPrimitive || value.GetType().IsEnum;
        }

        /// <summary>
        /// The item's values (a list of plain values as one text), then one row per item of each
        /// of its lists of records, each with the item's values in front.
        /// </summary>
        private static IEnumerable<Dictionary<string, object>> Rows(object item)
        {
            var own = new Dictionary<string, object>();
            var nested = new List<KeyValuePair<string, List<object>>>();
            foreach (var property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(item, null);
                if (IsValue(value))
                    own[property.Name] = value;
                else if (value is IEnumerable list && list.Cast<object>().All(IsValue))
                    own[property.Name] = string.Join(", ", list.Cast<object>());
                else if (value is IEnumerable records)
                    nested.Add(new KeyValuePair<string, List<object>>(property.Name, records.Cast<object>().ToList()));
            }

            var rows = new List<Dictionary<string, object>>();
            foreach (var list in nested)
            {
                foreach (var childRow in list.Value.SelectMany(Rows))
                {
                    var row = new Dictionary<string, object>(own) { ["List"] = list.Key };
                    foreach (var cell in childRow)
                        row[row.ContainsKey(cell.Key) ? list.Key + "." + cell.Key : cell.Key] = cell.Value;
                    rows.Add(row);
                }
            }
            if (rows.Count == 0)
                rows.Add(own);
            return rows;
        }
    }
}
