// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo: a row of a grid view on screen.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfo
    {
        public GridRowInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }
}
