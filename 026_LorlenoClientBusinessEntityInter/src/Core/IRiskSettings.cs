/*
 * Declares a template's risk settings: an IOciComponent as LofIndex, a string array LofValues, and
 * an integer CoF range.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IRiskSettings : ILorlenoPersistentObject, ISupportValidation
    {
        ITemplate Parent { get; }

        IOciComponent LofIndex { get; set; }

        string[] LofValues { get; set; }

        int CoFMin { get; set; }

        int CoFMax { get; set; }

    }
}
