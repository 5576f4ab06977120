/*
 * Shows a grid of percentage variations per record over eight score columns (N/A, states 0 to 5,
 * end of life) and keeps the column captions in step with the variation type and the focused row.
 * SetDataSource binds the records, stores the type in _type, sets the name-column and group
 * captions for that type, resets the score captions to plain labels and, when rows exist, selects
 * the first row and adds that row's labels. Focus changes reapply the row labels. Cell edits go
 * through the current record's UpdateVariation for every type except the service score.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public partial class ScoreVariationGridView : BaseUserControl
    {
        /// <summary>
        /// Field name of the read-only name column; the style, tooltip and caption code compare
        /// against it to tell that column from the eight score columns.
        /// </summary>
        private const string serviceCriteriaNameColumn = "Name";
        /// <summary>
        /// Read by the label properties, so it must be set before any caption is built.
        /// </summary>
        private VariationType _type;

        /// <summary>
        /// Base captions for the score columns in grid order from N/A to end of life. The
        /// benefit-type score uses "Label" texts numbered one higher (state 0 becomes "Label 1");
        /// every other type uses "State" texts.
        /// </summary>
        private string label1
        {
            get { return _type != VariationType.BenefitTypeScore ? "State N/A" : "Label N/A"; }
        }

        private string label2
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 0" : "Label 1"; }
        }

        private string label3
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 1" : "Label 2"; }
        }

        private string label4
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 2" : "Label 3"; }
        }

        private string label5
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 3" : "Label 4"; }
        }

        private string label6
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 4" : "Label 5"; }
        }

        private string label7
        {
            get { return _type != VariationType.BenefitTypeScore ? "State 5" : "Label 6"; }
        }

        private string label8
        {
            get { return _type != VariationType.BenefitTypeScore ? "State EoL" : "Label 7"; }
        }

        /// <summary>
        /// After the designer builds the controls, applies the shared grid and tooltip styling and
        /// registers the layout control. The tags set the name column apart from the eight score
        /// columns for the UtilView handling.
        /// </summary>
        public ScoreVariationGridView()
        {
            InitializeComponent();
            UtilView.SetGridViewNoneSelectionStyle(gridView1);
            UtilView.SetToolTipControlDefaultStyle(toolTipController1);
            addLayoutControl(layoutControl1);

            NameCol.Tag = UtilView.SpecialViewTag.CaptionAreaFullCoverage;
            score0Col.Tag = UtilView.SpecialViewTag.SameHeight;
            score1Col.Tag = UtilView.SpecialViewTag.SameHeight;
            score2Col.Tag = UtilView.SpecialViewTag.SameHeight;
            score3Col.Tag = UtilView.SpecialViewTag.SameHeight;
            score4Col.Tag = UtilView.SpecialViewTag.SameHeight;
            score5Col.Tag = UtilView.SpecialViewTag.SameHeight;
            scoreEOLCol.Tag = UtilView.SpecialViewTag.SameHeight;
            scoreNACol.Tag = UtilView.SpecialViewTag.SameHeight;
        }

        public void SetDataSource(BindingList<ScoreVariationGridRecord> dataStore, VariationType type)
        {
            bindingSource_scoreVariation.LoadData(dataStore);
            gridControl1.DataSource = bindingSource_scoreVariation;
            // Stored before the caption calls below, which build their text from the label
            // properties.
            _type = type;
            var nameColumnCaption = string.Empty;
            var gridLayoutItemCaption = string.Empty;
            // Both the service and backlog types name the column "Service Name". The benefit type
            // blanks the group caption and raises the header to 50 to fit two-line captions. The
            // backlog type hides the N/A column. Any other type leaves both captions empty.
            switch (type)
            {
                case VariationType.ServiceScore:
                    nameColumnCaption = "Service Name";
                    gridLayoutItemCaption = "Treatment cost allocations (%):";
                    break;

                case VariationType.BenefitTypeScore:
                    nameColumnCaption = "Treatment Filter Name";
                    gridLayoutItemCaption = " ";
                    gridView1.ColumnPanelRowHeight = 50;
                    break;

                case VariationType.BacklogAllocationScore:
                    nameColumnCaption = "Service Name";
                    gridLayoutItemCaption = "Backlog allocations (%)";
                    scoreNACol.Visible = false;
                    break;
            }

            gridView1.Columns[serviceCriteriaNameColumn].Caption = nameColumnCaption;
            layoutControlItem1.Text = gridLayoutItemCaption;
            // Plain labels come first, so a null or empty list still gets valid captions. With
            // rows, the first row is selected and the binding source's current record supplies the
            // label suffixes.
            SetDefaultScoreColumnCaption();
            if ((dataStore != null) && dataStore.Any())
            {
                gridView1.SelectRow(0);
                SetTypeScoreColumnCaption();
            }
        }

        /// <summary>
        /// Valid only while the inherited errorManager reports no errors.
        /// </summary>
        public bool IsValid()
        {
            return !errorManager.HasErrors;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so their cells have no record value to test.
            if (e.RowHandle < 0)
                return;

            e.Appearance.BackColor = UtilView.EditableCellBackColor;
            if (e.Column.FieldName != serviceCriteriaNameColumn)
            {
                // Assumes every score cell holds a boxed double. Zero variations are drawn gray to
                // set them apart from real changes.
                if (((double)e.CellValue).Equals(0))
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            else
            {
                // Alternates the name column's shading by row handle: handle 0 gets the odd-row
                // color, handle 1 the even-row color, and so on.
                e.Appearance.BackColor = e.RowHandle % 2 == 0 ? UtilView.GridViewOddRowBackColor : UtilView.GridViewEvenRowBackColor;
            }
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Builds a tooltip only over name-column cells, using the Name and Description of the
            // record under the mouse. Rows that are not ScoreVariationGridRecord get no tooltip.
            if (e.SelectedControl.Equals(gridControl1))
            {
                var info = gridView1.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell && info.Column.FieldName.Equals(serviceCriteriaNameColumn))
                {
                    var row = gridView1.GetRow(info.RowHandle);
                    if (row == null)
                        return;
                    var rowView = row as ScoreVariationGridRecord;
                    if (rowView == null)
                        return;
                    string headerContent = rowView.Name;
                    string description = rowView.Description;
                    e.Info = ToolTipHelper.CreateToolTip(rowView, headerContent, description);
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Service-score edits are not pushed through UpdateVariation here.
            if(_type == VariationType.ServiceScore)
                return;

            // Acts on the binding source's current record rather than the row handle in the event
            // args.
            var current = bindingSource_scoreVariation.Current;
            if (current == null)
                return;
            var rowView = current as ScoreVariationGridRecord;
            if (rowView == null)
                return;
            if(!rowView.IsValid)
                return;
            // A non-empty message means the update failed. It is shown in an error box naming the
            // record's type.
            string message = rowView.UpdateVariation();
            if (!String.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(String.Format("Error occured while updating variations for {0}. due to : {1}.\nPlease check log file for details information.", rowView.TypeRecord.TypeName, message), "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetTypeScoreColumnCaption();
        }

        private void SetTypeScoreColumnCaption()
        {
            // Only the benefit-type and service-score types get row-specific captions; the backlog
            // type keeps the plain labels.
            if(_type != VariationType.BenefitTypeScore && _type != VariationType.ServiceScore)
                return;

            var current = bindingSource_scoreVariation.Current;
            if (current == null)
                return;
            var treatmentTypeRow = current as ScoreVariationGridRecord;
            if (treatmentTypeRow == null)
                return;
            // Each caption is the base label, plus the row's label on a new line in parentheses
            // when that label is non-empty. For example, a service-score row whose Score2Label is
            // "Good" gives "State 2\n(Good)".
            scoreNACol.Caption = label1 + (String.IsNullOrEmpty(treatmentTypeRow.ScoreNALabel) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.ScoreNALabel));
            score0Col.Caption = label2 + (String.IsNullOrEmpty(treatmentTypeRow.Score0Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score0Label));
            score1Col.Caption = label3 + (String.IsNullOrEmpty(treatmentTypeRow.Score1Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score1Label));
            score2Col.Caption = label4 + (String.IsNullOrEmpty(treatmentTypeRow.Score2Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score2Label));
            score3Col.Caption = label5 + (String.IsNullOrEmpty(treatmentTypeRow.Score3Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score3Label));
            score4Col.Caption = label6 + (String.IsNullOrEmpty(treatmentTypeRow.Score4Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score4Label));
            score5Col.Caption = label7 + (String.IsNullOrEmpty(treatmentTypeRow.Score5Label) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.Score5Label));
            scoreEOLCol.Caption = label8 + (String.IsNullOrEmpty(treatmentTypeRow.ScoreEOLLabel) ? string.Empty : String.Format("\n({0})", treatmentTypeRow.ScoreEOLLabel));
        }

        /// <summary>
        /// Also clears label suffixes left from a previously focused row or data source.
        /// </summary>
        private void SetDefaultScoreColumnCaption()
        {
            scoreNACol.Caption = label1;
            score0Col.Caption = label2;
            score1Col.Caption = label3;
            score2Col.Caption = label4;
            score3Col.Caption = label5;
            score4Col.Caption = label6;
            score5Col.Caption = label7;
            scoreEOLCol.Caption = label8;
        }

        public void SetAllDefaultScoreValue(double defaultValue)
        {
            // Writes the value into all eight variation fields of every record. The first item
            // that is not a record ends the whole method, so RefreshData is skipped in that case.
            foreach (var item in bindingSource_scoreVariation)
            {
                var row = item as ScoreVariationGridRecord;
                if (row == null) return;
                row.Score0Variation = defaultValue;
                row.Score1Variation = defaultValue;
                row.Score2Variation = defaultValue;
                row.Score3Variation = defaultValue;
                row.Score4Variation = defaultValue;
                row.Score5Variation = defaultValue;
                row.ScoreNAVariation = defaultValue;
                row.ScoreEOLVariation = defaultValue;
            }

            // The records are changed directly, so the grid must be refreshed to show the new
            // values.
            gridView1.RefreshData();
        }
    }
}
