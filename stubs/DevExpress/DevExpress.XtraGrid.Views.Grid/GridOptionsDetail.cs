// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsDetail: whether a view offers rows' nested lists as detail rows.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }
}
