/*
 * Holds the service triggers of one treatment situation, with range bounds. Identity narrows
 * ISettings.Identity to IServiceIdentity under the same name.
 */
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ISituationServiceTriggers
        : IRangeTriggers, IBaseTriggers, ITriggerCollection,
          ISettings, ILorlenoPersistentObject {
        ITreatmentSituation Parent { get; }

        IServiceIdentity Identity { get; }
    }
}
