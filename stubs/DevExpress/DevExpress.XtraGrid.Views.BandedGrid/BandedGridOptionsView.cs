// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridOptionsView: the display options of a banded grid view.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridOptionsView : GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
