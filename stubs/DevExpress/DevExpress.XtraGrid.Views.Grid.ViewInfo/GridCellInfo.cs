// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo: a cell on screen and the editor settings it is drawn with.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo(RepositoryItem editor)
        {
            Editor = editor;
        }

        public RepositoryItem Editor { get; }
    }
}
