/*
 * Assigns a degradation profile to a service after a treatment;
 * ITreatmentModel.AddPostTreatmentServiceEffect takes the same identity and profile.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IPostTreatmentServiceEffects {
        IDegradationProfile DegradationProfile { get; set; }

        IServiceIdentity ServiceRecord { get; }

        ITreatmentModel Parent { get; }
    }
}
