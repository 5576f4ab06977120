// Stand-in for Cysalix.Controls.PivotTableChartIntegration.PivotTableChartUserControl: a pivot table over the rows of a grid view.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace Cysalix.Controls.PivotTableChartIntegration
{
    public class PivotTableChartUserControl : XtraUserControl
    {
        private readonly PivotGridControl _pivotGridControl;

        public PivotTableChartUserControl()
        {
            _pivotGridControl = new PivotGridControl { Dock = DockStyle.Fill };
            Controls.Add(_pivotGridControl);
        }

        /// <summary>Folder prefix of saved layouts; null keeps them beside the program.</summary>
        public string LayoutPrefixPath { get; set; }

        public PivotGridControl GetPivotGridControl => _pivotGridControl;

        /// <summary>
        /// The pivot takes the rows the grid view shows, each column a field in the filter area
        /// until a saved layout places it.
        /// </summary>
        public void InitDataSource(GridView view)
        {
            _pivotGridControl.Fields.Clear();
            foreach (var column in view.Columns.OrderBy(c => c.VisibleIndex))
                _pivotGridControl.Fields.Add(new PivotGridField(column.FieldName, PivotArea.FilterArea) { Caption = column.Caption, AreaIndex = _pivotGridControl.Fields.Count });
            _pivotGridControl.DataSource = view.GridControl?.DataSource;
        }

        /// <summary>The filter header area shows only while there is data to filter.</summary>
        public void CheckFilterHeader()
        {
            _pivotGridControl.OptionsView.ShowFilterHeaders = _pivotGridControl.DataSource != null;
        }
    }
}
