/*
 * Property-name strings for a yearly funding strategy; ALLOCATE_FUND_RATE has the same value as in
 * FundingTreatmentStrategy.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class FundingYearStrategy
    {
        public const string FUNDING_STRATEGY = "FundingStrategy";
        public const string ALLOCATE_FUND_RATE = "AllocatedFundRate";
        public const string YEAR = "Year";
    }
}
