/*
 * Gives one identity's Percentage impact for a treatment model, on top of the base impacts
 * interface.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IEnviorenmentImpacts : IBaseImpacts {
        double Percentage { get; set; }

        IIdentity Identity { get; }

        ITreatmentModel Parent { get; }
    }
}
