// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: a pivot table; the stand-in holds its fields and options and draws as an empty panel.
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Utils;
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
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();

        /// <summary>Raised for fields whose SortMode is Custom to order two data source rows.</summary>
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;

        public void RaiseCustomFieldSort(PivotGridCustomFieldSortEventArgs e)
        {
            CustomFieldSort?.Invoke(this, e);
        }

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

        /// <summary>Writes each field's place (name, area, index, visibility) as one line.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var writer = new StreamWriter(stream);
            foreach (var field in Fields)
                writer.WriteLine(string.Join("\t", field.FieldName, field.Area, field.AreaIndex, field.Visible));
            writer.Flush();
        }

        /// <summary>Puts the fields named in a saved layout back in their places.</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var parts = line.Split('\t');
                if (parts.Length < 4) continue;
                var field = Fields[parts[0]];
                if (field == null) continue;
                field.Area = (PivotArea)System.Enum.Parse(typeof(PivotArea), parts[1]);
                field.AreaIndex = int.Parse(parts[2]);
                field.Visible = bool.Parse(parts[3]);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
