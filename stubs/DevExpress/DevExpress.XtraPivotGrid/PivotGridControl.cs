// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: a pivot table; the stand-in holds its fields and options and draws as an empty panel.
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.IO;
using DevExpress.Utils;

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

        /// <summary>The stand-in's layout is which header areas show, one flag a line.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var writer = new StreamWriter(stream);
            foreach (var flag in new[] { OptionsView.ShowFilterHeaders, OptionsView.ShowColumnHeaders, OptionsView.ShowDataHeaders, OptionsView.ShowRowHeaders })
                writer.WriteLine(flag);
            writer.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var reader = new StreamReader(stream);
            var flags = new List<bool>();
            string line;
            while ((line = reader.ReadLine()) != null && bool.TryParse(line, out var flag)) flags.Add(flag);
            if (flags.Count < 4) return;
            OptionsView.ShowFilterHeaders = flags[0];
            OptionsView.ShowColumnHeaders = flags[1];
            OptionsView.ShowDataHeaders = flags[2];
            OptionsView.ShowRowHeaders = flags[3];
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
