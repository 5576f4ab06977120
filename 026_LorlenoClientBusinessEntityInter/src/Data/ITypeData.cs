/*
 * Declares type settings on the data side, tied to their owning IData and a column mapping.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    public interface ITypeData : ITypeSettings
    {
        IData Parent { get; }

        IMapping Mapping { get; }
    }
}
