// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the table view of a grid control: its columns, options and appearance.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridView(GridControl grid)
            : this()
        {
            GridControl = grid;
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Rows the grid shows.</summary>
        public int RowCount => GridControl?.Rows.Count ?? 0;

        public void ExportToPdf(string path)
        {
            using (var image = ExportWriter.Snapshot(GridControl)) ExportWriter.WriteImagePdf(path, image);
        }

        public void ExportToXls(string path)
        {
            exportTable(path, true);
        }

        public void ExportToXlsx(string path)
        {
            exportTable(path, false);
        }

        private void exportTable(string path, bool xls)
        {
            var columns = GridControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = GridControl.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => (IList<object>)columns.Select(c => r.Cells[c.Index].Value).ToList());
            ExportWriter.WriteTable(path, columns.Select(c => c.HeaderText).ToList(), rows, xls);
        }

        public void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
        }
    }
}
