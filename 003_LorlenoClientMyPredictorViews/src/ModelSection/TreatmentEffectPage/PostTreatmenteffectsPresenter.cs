/*
 * SaveData copies the edits held in the section's data store back onto its treatment. It applies
 * per-filter post scores, the life cycle and unit cost variations, and per-service degradation
 * profiles, in that order. The two variation names must be set before SaveData is called, because
 * they are read instead of store fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Template;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    /// <summary>
    /// Provide post treatment effects controller logics
    /// </summary>
    public class PostTreatmenteffectsPresenter : BaseSectionPresenter<TreatmentAdvacedSettings>
    {
        /// <summary>
        /// the datastores
        /// </summary>
        public IPostTreatmentEffectDS DataStore
        {
            // The cast throws if SectionData does not implement IPostTreatmentEffectDS.
            get { return (IPostTreatmentEffectDS)this.SectionData; }
        }

        public String LifeCycleVarationName { get; set; }

        public String UnitCostVarationName { get; set; }

        /// <summary>
        /// save post treatment effect data
        /// </summary>
        public void SaveData()
        {

            foreach (IPostTreatmentEffectRecord record in this.DataStore.TreatmentFilters)
            {
                // A PostScore of -2 removes the filter's effect instead of storing -2 as a score.
                if (record.PostScore == -2)
                {
                    this.DataStore.Treatment.RemovePostTreatmentEffect(record.TreatmentFilter.Identity);
                }
                else
                {
                    // Only new records, or records whose score differs from the old one, are
                    // written, so unchanged effects are not re-added.
                    if (record.OldRecord == null || record.OldRecord.PostScore != record.PostScore)
                    {
                        this.DataStore.Treatment.AddPostTreatmentEffect(record.TreatmentFilter.Identity, record.PostScore);
                    }
                }
            }

            // "Unchanged" clears the variation to null; any other name assigns the first matching
            // variation that is not already set, and a name with no match leaves the current
            // variation as it is.
            if (this.LifeCycleVarationName == "Unchanged")
            {
                this.DataStore.Treatment.LifeCycleVariation = null;
            }
            else
            {
                foreach (LifeCycleVariation lcv in this.DataStore.LifeCycleVariations)
                {
                    if (lcv.UniqueName == this.LifeCycleVarationName && this.DataStore.Treatment.LifeCycleVariation != lcv)
                    {
                        this.DataStore.Treatment.LifeCycleVariation = lcv;
                        break;
                    }
                }
            }


            // Same rule as the life cycle variation: "Unchanged" gives null, otherwise the first
            // matching variation that is not already set is assigned.
            if (this.UnitCostVarationName == "Unchanged")
            {
                this.DataStore.Treatment.UnitCostVariation = null;
            }
            else
            {
                foreach (UnitCostVariation ucv in this.DataStore.UnitCostVariations)
                {
                    if (ucv.UniqueName == this.UnitCostVarationName && this.DataStore.Treatment.UnitCostVariation != ucv)
                    {
                        this.DataStore.Treatment.UnitCostVariation = ucv;
                        break;
                    }
                }
            }

            IList<IServiceModel> serviceSettings = this.DataStore.Treatment.ParentModel.ServiceSettings.ToList();
            foreach (IPostTreatmentServiceEffectRecord record in this.DataStore.Services)
            {
                // Choosing "Unchanged" clears the record's selection and removes the service
                // effect from the treatment.
                if (record.DegradationProfileItem.DisplayName == "Unchanged")
                {
                    record.ClearDegradationProfileItem();
                    this.DataStore.Treatment.RemovePostTreatmentServiceEffect(record.Service.Identity);
                }
                else
                {
                    // As with filters, an effect is written only when there is no old record or
                    // its degradation profile has changed.
                    if (record.OldRecord == null || record.OldRecord.DegradationProfile != record.DegradationProfileItem.DegradationProfile)
                    {
                        this.DataStore.Treatment.AddPostTreatmentServiceEffect(record.Service.Identity, record.DegradationProfileItem.DegradationProfile);
                    }
                }
            }
        }
    }
}
