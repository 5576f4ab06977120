/*
 * Shows benefit/cost results per simulation and year in a bar chart and a pivot grid, both bound
 * to the same record list. LoadData keeps the dataset, binds its records, simulation rows and RV
 * percentages, pins the chart's year axis and resets the inputs. Changes to the threshold inputs,
 * the method radio group and Refresh clicks all lead to UserInputChanged. It builds a
 * UserDefineRecord, has the dataset recalculate and rebinds the records, so the chart and pivot
 * update together. Edits to the RV percentage grid are checked to stay within 0 to 100 and in
 * order with neighbouring rows.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Component;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using BindingSource = System.Windows.Forms.BindingSource;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public partial class BenefitCostReport : XtraUserControl
    {
        /// <summary>
        /// Null until LoadData runs, and UserInputChanged returns at once while it is null. Each
        /// recalculation runs on this same instance and then rebinds its Records.
        /// </summary>
        private BenefitCostReportDs DataStore { get; set; }

        public BenefitCostReport()
        {
            InitializeComponent();
            infoPanel1.IsShowSimulationName = false;
            infoPanel1.IsShowOtherName = false;
            infoPanel1.IsShowTitle = false;
            // Input changes from the threshold control recalculate the report; before LoadData
            // they do nothing because DataStore is still null.
            rvThresholdServiceInputs1.RVThresholdServiceInputChanged += UserInputChanged;

            CostDField.CellFormat.FormatN2();
            BenefitDField.CellFormat.FormatN2();
            assetValueCol.DisplayFormat.FormatN2();
            inflationRateCol.DisplayFormat.FormatP(2);
            BacklogDField.CellFormat.FormatN2();
            TCostDField.CellFormat.FormatN2();

            // The designer captions are replaced here so each money column shows the currency text
            // that UtilView.FormatCurrency puts in the {0} slot.
            CostDField.Caption = UtilView.FormatCurrency("Total Cost ({0})");
            assetValueCol.Caption = UtilView.FormatCurrency("Total Asset Value ({0})");
            BenefitDField.Caption = UtilView.FormatCurrency("Benefit ({0})");
            TCostDField.Caption = UtilView.FormatCurrency("Treatment Cost ({0})");
            BacklogDField.Caption = UtilView.FormatCurrency("Annual Asset Backlog ({0})");
        }

        public void LoadData(BenefitCostReportDs dataSet)
        {
            DataStore = dataSet;
            infoPanel1.CreateDate = DataStore.CreateDate;
            bindingSource_ratio.LoadData(DataStore.Records);
            bindingSource_simulationAssetValue.LoadData(DataStore.SimulationRecords);
            bindingSource_RvPercentages.LoadData(DataStore.RvPercentages);

            // The designer assigned its diagram to a local variable, so the field is read back
            // from the chart. Auto ranging is turned off before the limits are set so they stay
            // fixed. With MaxYear 20, for example, both ranges run from 1 to 20 whatever the data
            // holds.
            xyDiagram1 = chartControl_ASVsCA.Diagram as XYDiagram;
            if (xyDiagram1 != null)
            {
                xyDiagram1.AxisX.VisualRange.Auto = false;
                xyDiagram1.AxisX.WholeRange.Auto = false;
                xyDiagram1.AxisX.VisualRange.MinValue = 1;
                xyDiagram1.AxisX.WholeRange.MinValue = 1;
                xyDiagram1.AxisX.VisualRange.MaxValue = DataStore.MaxYear;
                xyDiagram1.AxisX.WholeRange.MaxValue = DataStore.MaxYear;
                
            }
            

            // Runs after DataStore is set, because changing the radio group's EditValue raises
            // EditValueChanged, which recalculates from DataStore.
            SetDefault();
        }

        private void SetDefault()
        {
            
            radioGroup_method.EditValue = 0;
            rvThresholdServiceInputs1.SetDefaultValue(DataStore.Threshold, AssetValueInputMethod.UserInput, DataStore.ServiceOptions, "OSI (Service Index)");
        }

        private void UserInputChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                if (DataStore == null)
                {
                    return;
                }

                // The ImportValue method counts as the percent-of-RV case; this flag and a zero
                // value are passed to the input control before its values are read.
                var isPercentOfRv = rvThresholdServiceInputs1.AssetValueMethod ==
                                    AssetValueInputMethod.ImportValue;
                rvThresholdServiceInputs1.SetAssetValue(isPercentOfRv, 0);

                // Matches the radio items: 0 is the backlog method and 1 is the percent-of-RV
                // method. With no selection it falls back to 0.
                var method = 0;
                if (radioGroup_method.EditValue != null)
                {
                    method = (int)radioGroup_method.EditValue;
                }


                // The asset value can be typed in only when the UserInput method is chosen.
                rvThresholdServiceInputs1.ChangeAssetValueEditable(rvThresholdServiceInputs1.AssetValueMethod ==
                                                                   AssetValueInputMethod.UserInput);
                var record = new BenefitCostReportDs.UserDefineRecord
                {
                    TotalRV = rvThresholdServiceInputs1.RVValue,
                    Threshold = rvThresholdServiceInputs1.SelectedThreshold,
                    ConditionName = rvThresholdServiceInputs1.SelectedService,
                    ApplyInflation = rvThresholdServiceInputs1.WithInflation,
                    Method = method,
                    AssetValueInputMethod = rvThresholdServiceInputs1.AssetValueMethod
                };
                // Calculate rebuilds Records, so the binding source is reloaded and refreshed; the
                // chart and the pivot grid both read from it.
                DataStore.Calculate(record);
                bindingSource_ratio.LoadData(DataStore.Records);
                bindingSource_ratio.RefreshUI();

                // The RV grid, the Refresh button and its spacer appear only for method 1. Grid
                // edits do not recalculate on their own; Refresh reruns this method.
                layoutControlItem_gridControlRv.Visibility = method == 1
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_btnRefresh.Visibility = layoutControlItem_gridControlRv.Visibility;
                emtpySpaceItem_btnRefresh.Visibility = layoutControlItem_gridControlRv.Visibility;
            }
            catch (Exception ex)
            {
                // A failed calculation is reported in a message box instead of being thrown out of
                // the event handler.
                GlobalMessageBox.Show("Fail to calculate benefit cost report", ex);
            }
        }

        private void radioGroup_method_EditValueChanged(object sender, EventArgs e)
        {
            UserInputChanged(sender, e);
        }

        private void pivotGridControl1_CustomFieldSort(object sender,
            PivotGridCustomFieldSortEventArgs pivotGridCustomFieldSortEventArgs)
        {
            // Only the simulation field uses SortMode Custom; other fields fall through and keep
            // their default order.
            if (pivotGridCustomFieldSortEventArgs.Field.FieldName == simulationDField.FieldName)
            {
                SortFieldSimulationName(sender, pivotGridCustomFieldSortEventArgs);
            }
        }

        private void SortFieldSimulationName(object sender,
            PivotGridCustomFieldSortEventArgs pivotGridCustomFieldSortEventArgs)
        {
            // Columns are ordered by each row's SimulationNameOrder, not by name, so they follow
            // the order the dataset gives.
            var row1 = pivotGridCustomFieldSortEventArgs.GetListSourceColumnValue
                (pivotGridCustomFieldSortEventArgs.ListSourceRowIndex1, "SimulationNameOrder");
            var row2 = pivotGridCustomFieldSortEventArgs.GetListSourceColumnValue
                (pivotGridCustomFieldSortEventArgs.ListSourceRowIndex2, "SimulationNameOrder");
            pivotGridCustomFieldSortEventArgs.Result = Comparer.Default.Compare(row1, row2);

            // Without Handled the pivot grid ignores Result and sorts in its default way.
            pivotGridCustomFieldSortEventArgs.Handled = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UserInputChanged(sender, e);
        }

        private void gridViewRv_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Only the Rv column is editable, because Score is read-only.
                if (gridViewRv.FocusedColumn.FieldName == gridColumnRv.FieldName)
                {
                    var value = Convert.ToDouble(e.Value);
                    // The checks do not stop at the first failure, so a later failure replaces
                    // ErrorText. For example, 150 under a row holding 80 shows the upper-level
                    // message rather than the greater-than-100 one.
                    if (value < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "Percentage cannot be less than 0";
                    }
                    if (value > 100)
                    {
                        e.Valid = false;
                        e.ErrorText = "Percentage cannot be greater than 100";
                    }
                    // Values must not rise down the grid: no lower than the next row and no higher
                    // than the row above. With rows 80, 60 and 40, editing the middle row to 70
                    // passes, 85 fails the upper check and 30 fails the lower check. Both sides
                    // are compared as whole numbers.
                    var focusedRow = gridViewRv.FocusedRowHandle;
                    if (focusedRow >= 0 && focusedRow < gridViewRv.RowCount-1 && Convert.ToInt64(e.Value) < Convert.ToInt64(gridViewRv.GetRowCellValue(focusedRow + 1, gridViewRv.FocusedColumn)))
                    {
                        e.Valid = false;
                        e.ErrorText = $"This percentage cannot be lesser than lower level service index {gridViewRv.FocusedColumn.Caption}";
                    }
                    if (focusedRow > 0 && focusedRow <= gridViewRv.RowCount-1 && Convert.ToInt64(e.Value) > Convert.ToInt64(gridViewRv.GetRowCellValue(focusedRow - 1, gridViewRv.FocusedColumn)))
                    {
                        e.Valid = false;
                        e.ErrorText = $"This percentage cannot be greater than upper level service index {gridViewRv.FocusedColumn.Caption}";
                    }
                }
            }
            catch (Exception ex)
            {
                // Text that is not a number is detected by the exception's message and gets a
                // range hint; any other error shows its own message, and the edit is rejected
                // either way.
                if (ex.Message == "Input string was not in a correct format.")
                {
                    e.Valid = false;
                    e.ErrorText = "Percentage should be a number in between 0-100";
                }
                else
                {
                    e.Valid = false;
                    e.ErrorText = ex.Message;
                }
            }
        }
    }
}
