using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace Cysalix.Controls.PivotTableChartIntegration
{
    /// <summary>
    /// A pivot table over the rows of a grid view, with a chart of it beneath. Each column of the
    /// grid becomes a pivot field, first in the filter area, until a saved layout places it.
    /// </summary>
    public class PivotTableChartUserControl : UserControl
    {
        private readonly PivotGridControl _pivotGrid = new PivotGridControl { Dock = DockStyle.Fill };
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Bottom, Height = 250 };

        public PivotTableChartUserControl()
        {
            Controls.Add(_pivotGrid);
            Controls.Add(_chart);
        }

        /// <summary>
        /// The folder prefix under which layouts of this control are kept.
        /// </summary>
        public string LayoutPrefixPath { get; set; }

        public PivotGridControl GetPivotGridControl => _pivotGrid;

        public void InitDataSource(GridView view)
        {
            _pivotGrid.Fields.Clear();
            foreach (var column in view.Columns.OrderBy(c => c.VisibleIndex))
            {
                _pivotGrid.Fields.Add(new PivotGridField(column.FieldName, PivotArea.FilterArea)
                {
                    Name = column.FieldName,
                    Caption = column.Caption,
                    AreaIndex = _pivotGrid.Fields.Count
                });
            }
            _pivotGrid.DataSource = view.GridControl?.DataSource;
            _chart.DataSource = _pivotGrid.DataSource;
        }

        /// <summary>
        /// Shows the filter headers only while a field sits in the filter area.
        /// </summary>
        public void CheckFilterHeader()
        {
            _pivotGrid.OptionsView.ShowFilterHeaders = _pivotGrid.Fields.Any(f => f.Visible && f.Area == PivotArea.FilterArea);
        }
    }
}
