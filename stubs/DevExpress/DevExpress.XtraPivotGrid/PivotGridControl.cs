// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: a pivot table; the stand-in holds its fields and options and draws as an empty panel.
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control, ISupportInitialize
    {
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public BorderStyles BorderStyle { get; set; }
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public object DataSource { get; set; }

        public void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool IsPrintingAvailable => true;

        /// <summary>The stand-in draws no cells, so every point is in the headers area.</summary>
        public PivotGridHitInfo CalcHitInfo(Point point)
        {
            return new PivotGridHitInfo(point, ClientRectangle.Contains(point) ? PivotGridHitTest.HeadersArea : PivotGridHitTest.None);
        }

        public void ExportToPdf(string path)
        {
            using (var image = ExportWriter.Snapshot(this)) ExportWriter.WriteImagePdf(path, image);
        }

        public void ExportToXls(string path, XlsExportOptionsEx options)
        {
            ExportWriter.WriteTable(path, new[] { Text ?? string.Empty }, new IList<object>[0], true, options?.SheetName ?? "Sheet1");
        }

        public void ExportToImage(string path)
        {
            using (var image = ExportWriter.Snapshot(this)) image.Save(path);
        }

        public void ShowPrintPreview()
        {
            using (var image = ExportWriter.Snapshot(this)) ExportWriter.ShowPreview(this, image);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
