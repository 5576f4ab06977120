// Stand-in for DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection: the columns a grid view sorts by, first key first.
using System.Collections.ObjectModel;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            var info = new GridColumnSortInfo(column, sortOrder);
            Add(info);
            return info;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos) Add(info);
        }
    }
}
