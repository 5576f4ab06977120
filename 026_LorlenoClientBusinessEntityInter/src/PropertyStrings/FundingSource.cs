/*
 * Property-name strings for funding sources; as const values they are copied into calling
 * assemblies, so changing one needs those assemblies rebuilt.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class FundingSource
    {
        public const string PARENT = "Parent";
        public const string SHORT_DESCRIPTION = "ShortDescription";
        public const string LONG_DESCRIPTION = "LongDescription";
        public const string HIERARCHY = "Hierarchy";
        public const string FUNDING_TYPE = "FundingType";
        public const string RATE = "Rate";
    }
}
