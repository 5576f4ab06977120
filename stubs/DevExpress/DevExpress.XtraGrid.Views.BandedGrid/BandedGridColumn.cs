// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn: a column of a banded grid view, with its group index and header image.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int GroupIndex { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
    }
}
