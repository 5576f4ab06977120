using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Report.TreatmentSummaryReport
{
    /// <summary>
    /// Annuity pricing report over the "Annuity" table that ReportManager builds for
    /// ANNUITY_PRICING: the yearly renewal, maintenance and user costs (and environmental costs with
    /// that licence) are totalled with the yearly operation cost, less the funding, and shared by the
    /// properties over the analysis years.
    /// </summary>
    public class PricingReport : TreatmentSummaryReport
    {
        public PricingReport(string simulationName, PricingReportOptions options, DataSet ds, bool hasEnvironmentalParam)
            : base("Annuity Pricing", simulationName)
        {
            var rows = ds.Tables["Annuity"].Rows.Cast<DataRow>().ToList();
            foreach (var row in rows)
                AddLine(Detail, string.Format("{0}  Renewal {1:C0}  Maintenance {2:C0}  User {3:C0}{4}", row["result_year"], row["renewal"], row["maintenance"], row["usercost"],
                    hasEnvironmentalParam ? string.Format("  Environmental {0:C0}", row["sustainability"]) : string.Empty));

            TotalCost = rows.Sum(o => (double)o["renewal"] + (double)o["maintenance"] + (double)o["usercost"] + (hasEnvironmentalParam ? (double)o["sustainability"] : 0d))
                + options.AnnualOperation * rows.Count;
            var funding = options.InternalFunding + options.ExternalLoan;
            AnnualPricePerProperty = rows.Count == 0 || options.TotalProperties == 0 ? 0d : (TotalCost - funding) / rows.Count / options.TotalProperties;

            AddLine(PageFooter, string.Format("Total cost: {0:C0}", TotalCost));
            AddLine(PageFooter, string.Format("Internal funding: {0:C0} over {1} years", options.InternalFunding, options.InternalFundingPeriod));
            AddLine(PageFooter, string.Format("External loan: {0:C0} over {1} years", options.ExternalLoan, options.ExternalLoanTerm));
            AddLine(PageFooter, string.Format("Annual price per property ({0}): {1:C2}", options.TotalProperties, AnnualPricePerProperty));
        }

        public double AnnualPricePerProperty { get; private set; }
    }
}
