/*
 * Property-name strings for a treatment funding allocation's parent and treatment record.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class TreatmentFundingAllocation
    {
        public const string PARENT = "Parent";
        public const string TREATMENT_RECORD = "TreatmentRecord";
    }
}
