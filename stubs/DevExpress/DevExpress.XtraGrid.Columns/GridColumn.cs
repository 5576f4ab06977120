// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: a column of a grid view.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        private string _caption;

        /// <summary>The column's header text, shown by the grid for its field.</summary>
        public string Caption
        {
            get => _caption;
            set { _caption = value; View?.GridControl?.ShowColumn(this); }
        }

        public string FieldName { get; set; }
        private bool _visible;
        private int _visibleIndex = -1;

        /// <summary>Whether the grid shows the column: hidden until made visible or given a visible index.</summary>
        public bool Visible
        {
            get => _visible;
            set { _visible = value; View?.GridControl?.ShowColumn(this); }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set { _visibleIndex = value; Visible = value >= 0; }
        }

        /// <summary>The value of the column's field in a row's object; a dotted FieldName names a property of a property.</summary>
        internal object GetValue(object row)
        {
            return fieldProperty(ref row, FieldName)?.GetValue(row);
        }

        /// <summary>Sets the column's field in a row's object; false when it has no such field to set.</summary>
        internal bool SetValue(object row, object value)
        {
            var property = fieldProperty(ref row, FieldName);
            if (property == null || property.IsReadOnly) return false;
            property.SetValue(row, value);
            return true;
        }

        private static PropertyDescriptor fieldProperty(ref object owner, string field)
        {
            if (owner == null || field == null) return null;
            var property = TypeDescriptor.GetProperties(owner)[field];
            var dot = field.IndexOf('.');
            if (property != null || dot < 0) return property;
            owner = TypeDescriptor.GetProperties(owner)[field.Substring(0, dot)]?.GetValue(owner);
            return fieldProperty(ref owner, field.Substring(dot + 1));
        }

        public int Width { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public GridView View { get; internal set; }
        /// <summary>The column's position in its view's columns.</summary>
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        private int _groupIndex = -1;

        /// <summary>The column's place among the grouping columns; -1 when it does not group. The grid draws no group rows, so a grouping column shows.</summary>
        public int GroupIndex
        {
            get => _groupIndex;
            set { _groupIndex = value; View?.GridControl?.ShowColumn(this); }
        }
        /// <summary>An image shown in the column header, and where it sits.</summary>
        public System.Drawing.Image Image { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public ColumnSortMode SortMode { get; set; }

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
}
