// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn: a column of a banded grid view, with its header image.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int ImageIndex { get; set; } = -1;
    }
}
