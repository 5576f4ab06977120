/*
 * Shows the pricing values of the PricingFormModel held in SectionData in six spin editors and
 * keeps that model in step with them. doLoadData copies the model into the editors, and
 * spinEdit_ValueChanged copies all six editor values back into it. Both then redraw the total-cost
 * label from the model's ATotalCost. Result is a cast of SectionData, so any other type there
 * throws InvalidCastException.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.PricingForm
{
    /// <summary>
    /// Pricing options of the annuity pricing report, edited into the PricingFormModel given to
    /// LoadData; the model's validators decide whether the dialog may close.
    /// </summary>
    public partial class PricingForm : BaseUserControl
    {
        public PricingForm()
        {
            InitializeComponent();
        }

        public PricingFormModel Result
        {
            get { return (PricingFormModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            spinEdit_InternalFunding.EditValue = Result.InternalFunding;
            spinEdit_InternalFundingPeriod.EditValue = Result.InternalFundingPeriod;
            spinEdit_ExternalLoan.EditValue = Result.ExternalLoan;
            spinEdit_ExternalLoanTerm.EditValue = Result.ExternalLoadTerm;
            spinEdit_AnnualOperation.EditValue = Result.AnnualOperation;
            spinEdit_TotalProperties.EditValue = Result.TotalProperties;
            // Refreshed here as well, so the label matches the loaded model even when no
            // value-change event runs.
            refreshTotalCost();
        }

        private void spinEdit_ValueChanged(object sender, System.EventArgs e)
        {
            // Returns early when there is no model yet, for example if an editor changes before
            // LoadData has supplied SectionData.
            if (Result == null)
                return;
            Result.InternalFunding = (double)spinEdit_InternalFunding.Value;
            // The int casts truncate the spin value toward zero, so 12.7 becomes 12.
            Result.InternalFundingPeriod = (int)spinEdit_InternalFundingPeriod.Value;
            Result.ExternalLoan = (double)spinEdit_ExternalLoan.Value;
            Result.ExternalLoadTerm = (int)spinEdit_ExternalLoanTerm.Value;
            Result.AnnualOperation = (double)spinEdit_AnnualOperation.Value;
            Result.TotalProperties = (int)spinEdit_TotalProperties.Value;
            refreshTotalCost();
        }

        private void refreshTotalCost()
        {
            // "C0" formats as currency with no decimals in the current culture, e.g. 1234567.6
            // shows as "$1,234,568" under en-US.
            labelControl_TotalCostValue.Text = Result.ATotalCost.ToString("C0");
        }
    }
}
