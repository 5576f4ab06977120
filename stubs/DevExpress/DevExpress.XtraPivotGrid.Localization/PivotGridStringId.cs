// Stand-in for DevExpress.XtraPivotGrid.Localization.PivotGridStringId: names of the texts a pivot table shows, such as its menu captions.

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId
    {
        MenuCaptionSortBySummaryFormat,
        MenuCaptionSortByFormat,
        MenuCaptionSortBy,
        ItemShowFieldList,
        PopupMenuRefreshData,
        PopupMenuHideField,
        PopupMenuShowFieldList,
        PopupMenuExpand,
        PopupMenuCollapse
    }
}
