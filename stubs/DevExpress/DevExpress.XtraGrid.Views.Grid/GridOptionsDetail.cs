// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsDetail: how a grid view shows detail rows (the stand-in shows none).

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }
}
