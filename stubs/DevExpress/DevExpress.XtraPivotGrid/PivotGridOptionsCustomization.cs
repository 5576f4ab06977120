// Stand-in for DevExpress.XtraPivotGrid.PivotGridOptionsCustomization: what users may change in a pivot table.

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsCustomization
    {
        public AllowHideFieldsType AllowHideFields { get; set; } = AllowHideFieldsType.WhenCustomizationFormVisible;
        public bool AllowDrag { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
}
