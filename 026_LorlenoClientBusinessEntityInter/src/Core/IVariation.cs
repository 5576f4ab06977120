/*
 * Declares a uniquely named variation owned by a template, used for both its unit-cost and
 * life-cycle lists.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IVariation : ILorlenoPersistentObject, ISupportValidation
    {
        ITemplate Parent { get; }
        string UniqueName { get; set; }
    }
}
