namespace Lorleno.Client.MyPredictor.Report.TreatmentSummaryReport
{
    /// <summary>
    /// The pricing inputs of the annuity pricing report: the funding (internal over a period,
    /// external loan over a term), the yearly operation cost and the number of properties that share
    /// the cost.
    /// </summary>
    public class PricingReportOptions
    {
        public double InternalFunding { get; set; }
        public int InternalFundingPeriod { get; set; }
        public double ExternalLoan { get; set; }
        public int ExternalLoanTerm { get; set; }
        public double AnnualOperation { get; set; }
        public int TotalProperties { get; set; }
    }
}
