using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model
{
    /// <summary>
    /// The common part of trigger sets: the settings of one identity with its triggers.
    /// </summary>
    public interface IBaseTriggers : ISettings, ITriggerCollection
    {
    }
}
