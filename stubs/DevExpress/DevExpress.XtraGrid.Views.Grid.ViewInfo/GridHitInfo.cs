// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies under a point of a grid view.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; } = -1;
        public bool InRowCell => Column != null && RowHandle >= 0;
        public bool InRow => RowHandle >= 0;
        public bool InColumnPanel { get; set; }
        /// <summary>On a column header.</summary>
        public bool InColumn => Column != null && RowHandle < 0;
    
        /// <summary>The kind of element under the point.</summary>
        public GridHitTest HitTest => InColumn ? GridHitTest.Column : InRowCell ? GridHitTest.RowCell : InRow ? GridHitTest.Row : GridHitTest.None;
    }
}
