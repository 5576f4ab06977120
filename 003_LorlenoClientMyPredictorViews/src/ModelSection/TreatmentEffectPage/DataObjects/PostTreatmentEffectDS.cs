/*
 * Builds the editing data for one treatment's post effects inside a model. The constructor walks
 * the template's type identities and the model's service settings. For each one it reuses the
 * treatment's existing effect record when one matches and creates a fresh record otherwise, giving
 * one row per type identity and per service setting in their source order. Reused records are the
 * same objects the treatment holds, so edits made through this data set change the treatment's
 * records. Life-cycle and unit-cost variations and the template's degradation profiles are copied
 * into lists once, so later changes to the model are not reflected.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class PostTreatmentEffectDS : BaseBusinessObject, IPostTreatmentEffectDS
    {
        private IList<IPostTreatmentEffectRecord> _treatmentFilters;

        private ITreatmentRecord _treatment;

        private IList<LifeCycleVariation> _lifeCycleVariations;

        private IList<UnitCostVariation> _unitCostVariations;

        private readonly IList<IPostTreatmentServiceEffectRecord> _services;

        private readonly IList<IDegradationProfileItemRecord> _degradationProfileItems;

         private IModel _model;

        public PostTreatmentEffectDS(IModel model, ITreatmentRecord treatment)
        {
            _treatment = treatment;
            _model = model;
            _treatmentFilters = new List<IPostTreatmentEffectRecord>();
            _lifeCycleVariations=new List<LifeCycleVariation>();
            _unitCostVariations=new List<UnitCostVariation>();
            _services=new List<IPostTreatmentServiceEffectRecord>();
            _degradationProfileItems=new List<IDegradationProfileItemRecord>();
            // A type with no saved post effect gets a new record whose score is
            // PostTreatmentEffectRecord.UnChangedScore.
            foreach (var typeIdentity in model.ParentTemplate.TypeIdentities)
            {
                IPostTreatmentEffectRecord postEffect = GetPostEffect(typeIdentity);
                if(postEffect==null)
                {
                    postEffect = new PostTreatmentEffectRecord(new TypeRecord(typeIdentity));
                }

                _treatmentFilters.Add(postEffect);
            }
		    // Variations are cast to their concrete classes, so any other IVariation
		    // implementation throws InvalidCastException here.
		    foreach (IVariation variation in model.ParentTemplate.LifeCycleVariations)
			{
				_lifeCycleVariations.Add((LifeCycleVariation)variation);
			}
			foreach (IVariation variation in model.ParentTemplate.UnitCostVariations)
			{
				_unitCostVariations.Add((UnitCostVariation)variation);
			}

		    foreach (IServiceModel serviceModel in model.ServiceSettings)
		    {
		        IPostTreatmentServiceEffectRecord postServiceEffect =
		            GetPostServiceEffect(serviceModel.Identity);
		        if(postServiceEffect==null)
		        {
		            postServiceEffect=new PostTreatmentServiceEffectRecord(new ServiceRecord(serviceModel.Identity));
		        }
		        // A service with no chosen profile item gets both its item and its baseline set to
		        // the service model's current profile, labelled "Unchanged". A service that
		        // already has an item keeps it and only has its baseline refreshed. Either way a
		        // reused record is changed in place.
		        if (postServiceEffect.DegradationProfileItem == null)
		        {
		            postServiceEffect.AddDefaultDegradationProfileItem(serviceModel.DegradationProfile);
		        }
                else postServiceEffect.UnchangedDPItem= new DegradationProfileItemRecord(serviceModel.DegradationProfile,"Unchanged");

                _services.Add(postServiceEffect);
		    }
            // Options for the profile pickers, in template order, each labelled by the profile's
            // short description.
            foreach (IDegradationProfile degItem in model.ParentTemplate.DegradationProfiles)
            {
                _degradationProfileItems.Add(new DegradationProfileItemRecord(degItem));
            }
        }

        /// <summary>
        /// Linear search that returns the first saved filter effect whose filter identity is the
        /// same reference as typeIdentity, since == on interface types compares references. Returns
        /// null when the treatment has no effects or none match.
        /// </summary>
        private IPostTreatmentEffectRecord GetPostEffect(ITypeIdentity typeIdentity)
        {
            if(_treatment.PostEffect!=null)
            {
                foreach (var postTreatmentEffect in _treatment.PostEffect)
                {
                    if (postTreatmentEffect.TreatmentFilter.Identity == typeIdentity)
                    {
                        return postTreatmentEffect;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup for services, using FirstOrDefault and again matching by reference identity.
        /// Returns null when nothing matches.
        /// </summary>
        private IPostTreatmentServiceEffectRecord GetPostServiceEffect(IServiceIdentity serviceIdentity)
        {
            return _treatment.PostServiceEffect == null ? null:
                _treatment.PostServiceEffect.FirstOrDefault(record => record.Service.Identity == serviceIdentity);
        }

        /// <summary>
        /// Returns the internal list built in the constructor; the other collection properties
        /// below do the same.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentEffectRecord> TreatmentFilters
        {
            get { return _treatmentFilters; }
        }

        public ITreatmentRecord Treatment { get { return _treatment; } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<LifeCycleVariation> LifeCycleVariations
        {
            get { return _lifeCycleVariations; }
        }



        [LorlenoObjectCollectionValidator]
        public IEnumerable<UnitCostVariation> UnitCostVariations
        {
            get { return _unitCostVariations; }
        }

        [LorlenoObjectCollectionValidator]
         public IEnumerable<IPostTreatmentServiceEffectRecord> Services
         {
             get
             {
                 return _services;
             }
         }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IDegradationProfileItemRecord> DegradationProfileItems
        {
            get
            {
                return _degradationProfileItems;
            }
        }

    }
}
