/*
 * Property-name strings for a funding strategy's budget, funding source and treatment allocations.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class FundingStrategy
    {
        public const string BUDGET = "Budget";
        public const string FUNDING_SOURCE = "FundingSource";
        public const string TREATMENT_ALLOCATIONS = "treatmentAllocations";
    }
}
