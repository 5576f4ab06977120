// Stand-in for DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler.
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);
}
