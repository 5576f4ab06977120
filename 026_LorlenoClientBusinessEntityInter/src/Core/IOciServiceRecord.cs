/*
 * Declares one weighted entry of an IOciComponent, tying a read-only service identity to a
 * settable integer weight.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IOciServiceRecord : ISettings
    {
        IOciComponent Parent { get; }
        int Weight { get; set; }

        IServiceIdentity Identity { get; }
    }
}
