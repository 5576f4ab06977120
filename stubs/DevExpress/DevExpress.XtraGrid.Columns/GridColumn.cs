// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: a column of a grid view.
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
            set { _caption = value; View?.GridControl?.ShowCaption(this); }
        }

        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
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
        /// <summary>The column's place among the grouping columns; -1 when it does not group.</summary>
        public int GroupIndex { get; set; } = -1;
        /// <summary>An image shown in the column header, and where it sits.</summary>
        public System.Drawing.Image Image { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public ColumnSortMode SortMode { get; set; }

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
}
