// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsView: how a grid view draws.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
    }
}
