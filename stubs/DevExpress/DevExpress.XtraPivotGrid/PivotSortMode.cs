// Stand-in for DevExpress.XtraPivotGrid.PivotSortMode: how the values of a pivot field are ordered.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom,
        None
    }
}
