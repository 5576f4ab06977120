/*
 * Property-name strings for a per-treatment funding strategy: its year strategy, treatment
 * identity and allocated fund rate.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class FundingTreatmentStrategy
    {
        public const string FUNDING_YEAR_STRATEGY = "FundingYearStrategy";
        public const string TREATMENT_IDENTITY = "TreatmentIdentity";
        public const string ALLOCATE_FUND_RATE = "AllocatedFundRate";
    }
}
