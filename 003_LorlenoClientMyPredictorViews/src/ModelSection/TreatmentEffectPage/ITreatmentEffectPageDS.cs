using System.Collections.Generic;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    /// <summary>
    /// Model here is the page's model, and each ITreatmentRecord also carries its own ParentModel.
    /// </summary>
    public interface ITreatmentEffectPageDS
    {
        IEnumerable<ITreatmentRecord> Treatments { get; }
        IModel Model { get; }
    }

    /// <summary>
    /// The post-effect lists are read-only enumerables, so records are added and removed only
    /// through the Add and Remove methods, keyed by identity. The Add methods return the concrete
    /// record classes, while the lists expose the interfaces. A type effect takes a PostScore when
    /// it is created; a service effect instead takes a degradation profile. EnviorenmentImpacts
    /// keeps that spelling in the contract. LifeCycleVariation and UnitCostVariation are single
    /// settable IVariation values.
    /// </summary>
    public interface ITreatmentRecord 
    {
        /// <summary>
        /// The parent Model
        /// </summary>
        IModel ParentModel { get; }

        /// <summary>
        /// The treatment name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The treatment group
        /// </summary>
        string Group { get; }

        /// <summary>
        /// The Children ICriteriaGridRecords
        /// </summary>
        IEnumerable<ICriteriaGridRecord> Effects { get; }

        /// <summary>
        /// The env impacts
        /// </summary>
        IEnumerable<IEnvironmentImpactRecord> EnviorenmentImpacts { get; }

        /// <summary>
        /// The data bound to tool tip service
        /// </summary>
        Component.ToolTip.IdentityToolTipInfo ToolTipInfo { get; }

        /// <summary>
        /// The Post filter effect
        /// </summary>
        IEnumerable<IPostTreatmentEffectRecord> PostEffect { get; }

        /// <summary>
        /// Create a new PostTreatmentEffectRecord by a given typeIdentity.
        /// </summary>
        /// <param name="identity">The type identity to create</param>
        /// <param name="PostScore">The postscore of the new record</param>
        /// <returns></returns>
        PostTreatmentEffectRecord AddPostTreatmentEffect(ITypeIdentity identity, int PostScore);

        /// <summary>
        /// Remove a PostTreatmentEffectRecord by a given typeIdentity
        /// </summary>
        /// <param name="identity">The typeIdentity to remove</param>
        void RemovePostTreatmentEffect(ITypeIdentity identity);

        /// <summary>
        /// The life cycle variation
        /// </summary>
        IVariation LifeCycleVariation { get;set; }

        /// <summary>
        /// The unit cost variation
        /// </summary>
        IVariation UnitCostVariation { get; set; }

        /// <summary>
        /// The Post Service filter effect
        /// </summary>
        IEnumerable<IPostTreatmentServiceEffectRecord> PostServiceEffect { get; }

        /// <summary>
        /// Create a new PostTreatmentServiceEffectRecord by a given service identity.
        /// </summary>
        /// <param name="identity">The service identity to create</param>
        /// <param name="degradationProfile"></param>
        /// <returns></returns>
        PostTreatmentServiceEffectRecord AddPostTreatmentServiceEffect(IServiceIdentity identity, IDegradationProfile degradationProfile);

        /// <summary>
        /// Remove a PostTreatmentServiceEffectRecord by a given typeIdentity
        /// </summary>
        /// <param name="identity">The typeIdentity to remove</param>
        void RemovePostTreatmentServiceEffect(IServiceIdentity identity);

        /// <summary>
        /// Update the DegradationProfile source used for the dropdown
        /// </summary>
        void UpdateDegradationProfile();

        /// <summary>
        /// Deterimines if this is a new treatment group or not.
        /// </summary>
        /// <returns></returns>
        bool IsNewGroup();

        /// <summary>
        /// Determines if this treatment belongs to the Disposals grup or not.
        /// </summary>
        /// <returns></returns>
        bool IsDisposalGroup();
    }
}
