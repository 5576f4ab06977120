/*
 * Holds the PostScore a type identity gets after treatment;
 * ITreatmentModel.AddPostTreatmentFilterEffect takes these two values.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IPostTreatmentFilterEffects {
        int PostScore { get; set; }

        ITypeIdentity TypeRecord { get; }

        ITreatmentModel Parent { get; }
    }
}
