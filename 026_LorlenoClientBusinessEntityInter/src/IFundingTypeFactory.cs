/*
 * Creates one item of type T for a given funding type, as FundingTypeCollection requests once for
 * each key.
 */
using Lorleno.Common;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    public interface IFundingTypeFactory<T>
    {
        T CreateItem(FundingType type);
    }
}
