using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model
{
    /// <summary>
    /// The common part of impact settings of one identity.
    /// </summary>
    public interface IBaseImpacts : ISettings
    {
    }
}
