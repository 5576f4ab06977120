/*
 * Edits a treatment filter: the name and description editors bind to the section's model, and the
 * grid binds to its Scalings list, both loaded when section data loads. Empty label cells get a
 * gray placeholder, and an edited label that repeats another is reported and cleared.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor
{
    public partial class EditorControl : BaseUserControl
    {
        public EditorControl()
        {
            InitializeComponent();
            UtilView.SetGridViewNoneSelectionStyle(gridView1);
            addLayoutControl(layoutControl1);
            gridView1.CustomDrawCell += GridView1OnCustomDrawCell;
        }

        private void GridView1OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colScalingValue && string.IsNullOrEmpty(e.DisplayText))
            {
                // Placeholder comes from the row handle, e.g. row 3 shows "2" and row 0 shows
                // "N/A". It is only painted; the cell value stays empty.
                var label = (e.RowHandle - 1).ToString();
                if (e.RowHandle == 0)
                    label = "N/A";
                e.Appearance.DrawString(e.Cache, label, e.Bounds, Brushes.Gray);
                e.Handled = true;
            }
        }

        private TreatmentFilterEditorModel DataStore => (TreatmentFilterEditorModel) SectionData;

        protected override void doInitView()
        {
            base.doInitView();
            // Clearing the sort keeps rows in list order, which the row-handle placeholders depend
            // on.
            gridView1.SortInfo.Clear();
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Main.LoadData(DataStore);
            bindingSource_Scaling.LoadData(DataStore.Scalings);
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Duplicated Value checking 
            var cellValue = e.Value.ToString();
            // Empty labels count as unset, so several empty rows never count as duplicates.
            if (cellValue==string.Empty)
                return; // ignore initial values

            // The edited row matches itself, so only a count above one means another row has the
            // same label.
            if (DataStore.Scalings.Count(s => s.LabelValue == cellValue) > 1)
            {
                GlobalMessageBox.Show("Found duplicate labels.");
                gridView1.SetFocusedRowCellValue(e.Column, "");
            }
        }
    }
}
