/*
 * Wraps a treatment model as the editable record shown on the treatment-effect page. The
 * constructor builds local record lists from the treatment: effects paired with a degradation
 * profile, environment impacts given their parameter's name, group and unit, post-treatment type
 * effects, and post-treatment service effects. It also caches the life-cycle and unit-cost
 * variations, and the setters write these back to the treatment. The add and remove methods change
 * the treatment and the matching local list together, so both stay in step. Each add first removes
 * any existing entry for the same identity and then wraps the entry the treatment creates.
 * UpdateDegradationProfile refreshes the effect records' profiles from the model's current service
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class TreatmentRecord : BaseBusinessObject, ITreatmentRecord
    {
        private ITreatmentModel _treatment;

        private IList<ICriteriaGridRecord> _effects;
        private IList<IEnvironmentImpactRecord> _environmentImpacts;
        private IList<IPostTreatmentEffectRecord> _postTreatmentEffects;
        private IList<IPostTreatmentServiceEffectRecord> _postTreatmentServiceEffects;
        private IVariation _lifeCycleVariation;
        private IVariation _unitCostVariation;

        public IModel ParentModel => _treatment.Parent;

        public TreatmentRecord(ITreatmentModel treatment)
        {
            _treatment = treatment;
            _effects = new List<ICriteriaGridRecord>();
            // The starting profile is the template's generic default, matched by its Oid as a
            // string; it may be null if the template lacks it.
            var degradationProfile = treatment.Parent.ParentTemplate.DegradationProfiles.FirstOrDefault(d => d.Oid.ToString() == Constants.GenericDefaultDegradation.Oid);
            // Effects go in hierarchy order, and the profile variable is reassigned inside the
            // loop. An effect without a service setting therefore gets the profile of the last
            // earlier effect that had one, and only effects before any match get the default.
            foreach (var effect in _treatment.Effects.OrderBy(i => i.Identity.Hierarchy))
            {
                // Service settings are matched with == on the identity objects, not by comparing
                // Oids.
                var serviceSetting = treatment.Parent.ServiceSettings.FirstOrDefault(i => i.Identity == effect.Identity);
                if (serviceSetting != null)
                    degradationProfile = serviceSetting.DegradationProfile;
                _effects.Add(new EffectGridRecord(effect, degradationProfile));
            }

            _environmentImpacts = new List<IEnvironmentImpactRecord>();
            foreach (var impact in _treatment.EnviorenmentImpacts)
            {
                // Finds the template parameter with this impact's Oid, which supplies the display
                // name, group and unit copied below.
                var param = GetParameter(impact.Identity.Oid);

                EnvironmentImpactRecord record = new EnvironmentImpactRecord(impact);
                record.Name = param.Name;
                record.Group = param.Group;
                record.Unit = param.Unit;
                record.Percentage = impact.Percentage;

                _environmentImpacts.Add(record);
            }
            _postTreatmentEffects = new List<IPostTreatmentEffectRecord>();
            // A null PostEffects collection on the treatment leaves the record list empty.
            if (treatment.PostEffects != null)
            {
                foreach (var effect in _treatment.PostEffects)
                {
                    IPostTreatmentEffectRecord record = new PostTreatmentEffectRecord(effect);
                    record.PostScore = effect.PostScore;

                    _postTreatmentEffects.Add(record);
                }
            }
            _lifeCycleVariation = _treatment.LifeCycleVariation;
            _unitCostVariation = _treatment.UnitCostVariation;

            _postTreatmentServiceEffects = new List<IPostTreatmentServiceEffectRecord>();
            // Both early returns leave an empty service-effect list; every other field has already
            // been set by this point.
            if (treatment.PostServiceEffects == null)
                return;
            if (!treatment.PostServiceEffects.Any())
                return;

            if (treatment.PostServiceEffects != null)
            {
                foreach (var effect in _treatment.PostServiceEffects)
                {
                    PostTreatmentServiceEffectRecord record = new PostTreatmentServiceEffectRecord(effect);

                    _postTreatmentServiceEffects.Add(record);
                }
            }
        }

        /// <summary>
        /// A linear scan of the template's parameter identities; returns null when no Oid matches.
        /// </summary>
        private IParameterIdentity GetParameter(Guid Oid)
        {
            foreach (var param in _treatment.Identity.Template.ParameterIdentities)
            {
                if (Oid == param.Oid)
                    return param;
            }

            return null;
        }

        /// <summary>
        /// Each effect is cast to EffectGridRecord. Effects that still have no matching service
        /// setting keep their current profile.
        /// </summary>
        public void UpdateDegradationProfile()
        {
            foreach (var effect in _effects)
            {
                EffectGridRecord record = (EffectGridRecord)effect;
                var serviceSetting = _treatment.Parent.ServiceSettings.FirstOrDefault(i => i.Identity == record.Identity);

                if (serviceSetting != null)
                {
                    var degradationProfile = serviceSetting.DegradationProfile;
                    record.DegradationProfile = degradationProfile;
                }
            }
        }

        public bool IsNewGroup()
        {
            // Group is the text form of the identity's Grouping and is parsed back into
            // TreatmentGroupingType. It must name a member of that enum, or Enum.Parse throws.
            return Group != String.Empty && (TreatmentGroupingType)Enum.Parse(typeof(TreatmentGroupingType), Group) == TreatmentGroupingType.New;
        }

        public bool IsDisposalGroup()
        {
            return Group != String.Empty && (TreatmentGroupingType)Enum.Parse(typeof(TreatmentGroupingType), Group) == TreatmentGroupingType.Disposal;
        }

        #region ITreatmentRecord Members

        public IdentityToolTipInfo ToolTipInfo
        {
            get { return new IdentityToolTipInfo(_treatment.Identity); }
        }

        public string Name
        {
            get { return _treatment.Identity.ShortDescription; }
        }

        public string Group
        {
            get
            {
                string group = _treatment.Identity.Grouping.ToString();

                return group;
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ICriteriaGridRecord> Effects
        {
            get { return _effects; }
        }

        public IEnumerable<IEnvironmentImpactRecord> EnviorenmentImpacts
        {
            get { return _environmentImpacts; }
        }

        public IEnumerable<IPostTreatmentEffectRecord> PostEffect
        {
            get { return _postTreatmentEffects; }
        }

        public IVariation LifeCycleVariation
        {
            get { return _lifeCycleVariation; }
            // Updates both the cached value and the underlying treatment, so the getter and the
            // model agree.
            set
            {
                _lifeCycleVariation = value;
                _treatment.LifeCycleVariation = value;
            }
        }

        public IVariation UnitCostVariation
        {
            get { return _unitCostVariation; }
            set
            {
                _unitCostVariation = value;
                _treatment.UnitCostVariation = value;
            }
        }

        public IEnumerable<IPostTreatmentServiceEffectRecord> PostServiceEffect
        {
            get { return _postTreatmentServiceEffects; }
        }

        #endregion

        /// <summary>
        /// Acts as a replace: any existing post effect for this type identity is removed first. A
        /// postScore of -2 stops after that removal and returns null, while any other score creates
        /// a new effect through the treatment and wraps it.
        /// </summary>
        public PostTreatmentEffectRecord AddPostTreatmentEffect(ITypeIdentity identity, int postScore)
        {
            if (identity == null) return null;
            if (_postTreatmentEffects == null) _postTreatmentEffects = new List<IPostTreatmentEffectRecord>();

            RemovePostTreatmentEffect(identity);
            if (postScore == -2)
                return null;

            PostTreatmentEffectRecord effectRecord = new PostTreatmentEffectRecord(_treatment.AddPostTreatmentFilterEffect(identity, postScore));
            _postTreatmentEffects.Add(effectRecord);
            return effectRecord;
        }

        public void RemovePostTreatmentEffect(ITypeIdentity identity)
        {
            if (identity == null) return;
            if (_postTreatmentEffects == null) _postTreatmentEffects = new List<IPostTreatmentEffectRecord>();

            // The treatment side is matched by TypeRecord.Oid, and the ToList snapshot lets the
            // removal call change the collection without disturbing the loop. The local list is
            // then cleared by TreatmentFilter.Identity.Oid.
            foreach (var removedEffect in _treatment.PostEffects.Where(effect => effect.TypeRecord.Oid == identity.Oid).ToList())
                {
                    _treatment.RemovePostTreatmentFilterEffect(removedEffect);
            }

            foreach (var removedEffect in _postTreatmentEffects.Where(effect => effect.TreatmentFilter.Identity.Oid == identity.Oid).ToList())
            {
                _postTreatmentEffects.Remove(removedEffect);
            }
        }

        /// <summary>
        /// A null identity or a null profile returns null before anything is removed, so an
        /// existing service effect for that identity stays in place. Otherwise the old entry is
        /// replaced by the newly created one.
        /// </summary>
        public PostTreatmentServiceEffectRecord AddPostTreatmentServiceEffect(IServiceIdentity identity, IDegradationProfile degradationProfile)
        {
            if (identity == null)
                return null;
            if (_postTreatmentServiceEffects == null)
                _postTreatmentServiceEffects = new List<IPostTreatmentServiceEffectRecord>();
            if (degradationProfile == null)
                return null;

            RemovePostTreatmentServiceEffect(identity);
            PostTreatmentServiceEffectRecord effectRecord = new PostTreatmentServiceEffectRecord(_treatment.AddPostTreatmentServiceEffect(identity, degradationProfile));
            _postTreatmentServiceEffects.Add(effectRecord);
            return effectRecord;
        }

        /// <summary>
        /// Same two-step removal as for type effects, matched by ServiceRecord.Oid on the treatment
        /// and by Service.Identity.Oid in the local list.
        /// </summary>
        public void RemovePostTreatmentServiceEffect(IServiceIdentity identity)
        {
            if (identity == null) return;
            if (_postTreatmentServiceEffects == null) _postTreatmentServiceEffects = new List<IPostTreatmentServiceEffectRecord>();

            foreach (var removedEffect in _treatment.PostServiceEffects.Where(effect => effect.ServiceRecord.Oid == identity.Oid).ToList())
            {
                _treatment.RemovePostTreatmentServiceEffect(removedEffect);
            }

            foreach (var removedEffect in _postTreatmentServiceEffects.Where(effect => effect.Service.Identity.Oid == identity.Oid).ToList())
            {
                _postTreatmentServiceEffects.Remove(removedEffect);
            }
        }
    }
}
