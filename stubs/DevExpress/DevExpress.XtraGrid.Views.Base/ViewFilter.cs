// Stand-in for DevExpress.XtraGrid.Views.Base.ViewFilter: the filter of a view, readable as text, that can be cleared.
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        private readonly ColumnView _view;

        public ViewFilter(ColumnView view)
        {
            _view = view;
        }

        /// <summary>The filter as a row filter text; empty when there is none.</summary>
        public string Expression => CriteriaToWhereClauseHelper.GetDataSetWhere(_view.ActiveFilterCriteria);

        public void Clear()
        {
            _view.ActiveFilterCriteria = null;
        }
    }
}
