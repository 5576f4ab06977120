/*
 * Property-name strings matching the IFundingTreatmentRecord properties Identity, Parent and
 * Enabled.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class FundingTreatmentRecord
    {
        public const string IDENTITY = "Identity";
        public const string PARENT = "Parent";
        public const string ENABLED = "Enabled";
    }
}
