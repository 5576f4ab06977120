// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the base of views that show their data in columns (the grid view derives from it): its data source, its filter and column sizing.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        private CriteriaOperator _activeFilterCriteria;
        private bool _activeFilterEnabled = true;

        /// <summary>Asks for the order of two values of a column whose SortMode is Custom.</summary>
        public event CustomColumnSortEventHandler CustomColumnSort;

        /// <summary>Raised when the filter of the view changes.</summary>
        public event EventHandler ColumnFilterChanged;

        /// <summary>The data source of the grid control that shows this view.</summary>
        public object DataSource => GridControl?.DataSource;

        public ViewFilter ActiveFilter => new ViewFilter(this);

        public CriteriaOperator ActiveFilterCriteria
        {
            get => _activeFilterCriteria;
            set
            {
                _activeFilterCriteria = value;
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ActiveFilterEnabled
        {
            get => _activeFilterEnabled;
            set
            {
                _activeFilterEnabled = value;
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Sizes every column to its contents.</summary>
        public void QuickBestFit()
        {
            GridControl?.AutoResizeColumns();
        }
    

        /// <summary>Raised after a cell editor opens.</summary>
        public event EventHandler ShownEditor;

        public void RaiseShownEditor()
        {
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The open cell editor, or null.</summary>
        public System.Windows.Forms.Control ActiveEditor => GridControl?.EditingControl;

        /// <summary>The column of the current cell.</summary>
        public virtual DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; }
    }
}
