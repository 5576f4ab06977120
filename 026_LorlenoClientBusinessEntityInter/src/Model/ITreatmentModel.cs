/*
 * Holds the per-treatment settings of a model. It groups effects on services, treatment situations
 * with their triggers, environmental impacts, post-treatment effects on types and services, and
 * variations for life cycle and unit cost. Situations and both kinds of post-treatment effect have
 * Add and Remove methods, while Effects and EnviorenmentImpacts are read-only sequences. Only
 * situations raise a change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ITreatmentModel
        : ITreatmentSettings, ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged, ISettingsContainer {
        /// <summary>
        /// Gets the analysis to which this object belongs.
        /// </summary>
        IModel Parent { get; }

        IEnumerable<IEffectTriggers> Effects { get; }

        IEnumerable<ITreatmentSituation> TreatmentSituations { get; }

        /// <summary>
        /// Occurs when the collection of triggers has changed.
        /// </summary>
        event EventHandler<CollectionChangedEventArgs<ITreatmentSituation>> TreatmentSituationCollectionChanged;

        ITreatmentSituation AddTreatmentSituation();

        void RemoveTreatmentSituation(ITreatmentSituation situation);

        IEnumerable<IEnviorenmentImpacts> EnviorenmentImpacts { get; }

        IEnumerable<IPostTreatmentFilterEffects> PostEffects { get; }

        IEnumerable<IPostTreatmentServiceEffects> PostServiceEffects { get; }

        /// <summary>
        /// Takes the type identity and score that the returned object exposes as TypeRecord and
        /// PostScore; removal takes the effect object, not the identity.
        /// </summary>
        IPostTreatmentFilterEffects AddPostTreatmentFilterEffect(ITypeIdentity identity, int postScore);

        void RemovePostTreatmentFilterEffect(IPostTreatmentFilterEffects postEffect);

        IVariation LifeCycleVariation { get; set; }

        IVariation UnitCostVariation { get; set; }

        IPostTreatmentServiceEffects AddPostTreatmentServiceEffect(IServiceIdentity identity, Template.IDegradationProfile degradationProfile);

        void RemovePostTreatmentServiceEffect(IPostTreatmentServiceEffects postServiceEffect);

        /// <summary>
        /// Its arguments have the same types as those of AddPostTreatmentServiceEffect.
        /// </summary>
        void UpdateTriggerRange(IServiceIdentity serviceIdentity, Template.IDegradationProfile degProfile);

    }
}
