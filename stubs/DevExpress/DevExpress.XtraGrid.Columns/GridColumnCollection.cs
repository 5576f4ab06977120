// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection: the columns of a grid view.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        public GridColumnCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>
        /// Matches Name as well as FieldName in this stub; DevExpress's string indexer matches
        /// FieldName only.
        /// </summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = fieldName };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view?.GridControl?.ShowColumn(item);
        }
    }
}
