// Stand-in for DevExpress.XtraPivotGrid.AllowHideFieldsType: when fields of a pivot table may be hidden.

namespace DevExpress.XtraPivotGrid
{
    public enum AllowHideFieldsType
    {
        Never,
        Always,
        WhenCustomizationFormVisible
    }
}
