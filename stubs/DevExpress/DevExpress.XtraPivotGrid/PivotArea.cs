// Stand-in for DevExpress.XtraPivotGrid.PivotArea: where a field of a pivot table sits.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }
}
