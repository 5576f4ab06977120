// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfoCollection: the row infos of a grid view on screen.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfoCollection : List<GridRowInfo>
    {
        /// <summary>The info of the row with the handle, or null when it is not on screen.</summary>
        public GridRowInfo FindRow(int rowHandle)
        {
            return this.FirstOrDefault(r => r.RowHandle == rowHandle);
        }
    }
}
