// Stand-in for DevExpress.XtraGrid.Registrator.GridInfoRegistrator: names a grid view type and creates views of it for a grid control.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Registrator
{
    public class GridInfoRegistrator
    {
        public virtual string ViewName { get { return "GridView"; } }

        public virtual BaseView CreateView(GridControl grid)
        {
            return new GridView(grid);
        }
    }
}
