// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior: how a grid view behaves.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
    }
}
