// Stand-in for DevExpress.XtraGrid.Localization.GridStringId: names of the texts a grid shows, such as its menu captions.

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending,
        MenuColumnSortDescending,
        MenuColumnClearSorting,
        MenuColumnGroup,
        MenuColumnUnGroup,
        MenuColumnColumnCustomization,
        MenuColumnBestFit,
        MenuColumnBestFitAllColumns,
        MenuColumnFilterEditor,
        MenuColumnFindFilterShow,
        MenuColumnAutoFilterRowShow,
        MenuGroupPanelShow,
        MenuGroupPanelHide,
        MenuFooterShow,
        MenuColumnRemoveColumn,
        MenuColumnShowColumn
    }
}
