/*
 * Holds the type triggers of one treatment situation. Unlike the service triggers, it has no range
 * bounds, and its Identity is an ITypeIdentity.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ISituationTypeTriggers
        : IBaseTriggers, ITriggerCollection, ISettings, ILorlenoPersistentObject {
        ITreatmentSituation Parent { get; }

        ITypeIdentity Identity { get; }
    }
}
