// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView that shows the rows of its DataSource through its main GridView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        private BaseView _mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshDataSource() { Refresh(); }

        public bool IsPrintingAvailable => true;

        public void ShowPrintPreview()
        {
            using (var image = DevExpress.XtraPrinting.ExportWriter.Snapshot(this)) DevExpress.XtraPrinting.ExportWriter.ShowPreview(this, image);
        }
    }
}
