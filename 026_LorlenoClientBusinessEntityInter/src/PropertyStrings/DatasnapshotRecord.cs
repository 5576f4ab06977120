/*
 * Property-name strings whose values equal IDatasnapshotRecord property names.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class DatasnapshotRecord
    {
        public const string DATA = "Data";
        public const string CLOUD_DS_ID = "CloudDatasnapshotId";
        public const string CLOUD_PPF_ID = "CloudPortfolioId";
    }
}
