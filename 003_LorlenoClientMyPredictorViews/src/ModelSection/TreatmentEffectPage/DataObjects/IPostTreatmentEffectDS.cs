/*
 * Describes the data behind one treatment's post-treatment effects: per-treatment-filter post
 * scores, per-service degradation profile items, and the lists of life cycle variations, unit cost
 * variations and degradation profile items. Each record keeps in OldRecord the business-entity
 * effect object it stands for.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public interface IPostTreatmentEffectDS
    {
        /// <summary>
        /// Marked with LorlenoObjectCollectionValidator, so this collection is validated through
        /// that attribute.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        IEnumerable<IPostTreatmentEffectRecord> TreatmentFilters { get; }

        ITreatmentRecord Treatment { get; }

        IEnumerable<LifeCycleVariation> LifeCycleVariations { get; }
        IEnumerable<UnitCostVariation> UnitCostVariations { get; }
        IEnumerable<IPostTreatmentServiceEffectRecord> Services { get; }
        IEnumerable<IDegradationProfileItemRecord> DegradationProfileItems { get; }
    }

    public interface IPostTreatmentEffectRecord
    {
        TypeRecord TreatmentFilter { get; }

        /// <summary>
        /// Gets/sets the PostScore
        /// </summary>
        int PostScore { get; set; }

        /// <summary>
        /// Typed as the business-entity filter effects, linking this row to that object.
        /// </summary>
        IPostTreatmentFilterEffects OldRecord { get; }
    }

    public interface IPostTreatmentServiceEffectRecord
    {
        ServiceRecord Service { get; }

        IPostTreatmentServiceEffects OldRecord { get; }

        /// <summary>
        /// DegradationProfileItem and UnchangedDPItem are separate settable slots, so a record can
        /// hold two profile items at once.
        /// </summary>
        IDegradationProfileItemRecord DegradationProfileItem { get; set; }

        IDegradationProfileItemRecord UnchangedDPItem { get; set; }

        /// <summary>
        /// Takes the degradation profile from which the default item is added, while
        /// ClearDegradationProfileItem takes no argument.
        /// </summary>
        void AddDefaultDegradationProfileItem(IDegradationProfile degradationProfile);

        void ClearDegradationProfileItem();
    }
}
