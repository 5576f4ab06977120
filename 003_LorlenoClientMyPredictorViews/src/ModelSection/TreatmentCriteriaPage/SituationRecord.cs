/*
 * Wraps one treatment situation as an editable, self-validating row for the treatment criteria
 * page. The constructor builds two lists, service criteria and type criteria, each sorted by
 * identity hierarchy. Service rows also get a degradation profile from the owning model's service
 * settings. Name and ApplyChanges both work on the situation's Description.
 * UpdateDegradationProfile re-reads the profiles after those settings change.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using static Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    [HasSelfValidation]
    public class SituationRecord : BaseBusinessObject
    {
        /// <summary>
        /// Underlying situation; Description edits and validation go straight to it.
        /// </summary>
        private readonly ITreatmentSituation _situation;
        /// <summary>
        /// Holds only ServiceGridRecord instances, which UpdateDegradationProfile's cast relies on.
        /// </summary>
        private readonly IList<ICriteriaGridRecord> _serviceCriterias;
        private readonly IList<ICriteriaGridRecord> _typeCriterias;

        public SituationRecord(ITreatmentSituation situation)
        {
            _situation = situation;
            _serviceCriterias = new List<ICriteriaGridRecord>();
            _typeCriterias = new List<ICriteriaGridRecord>();

            // The owning model, two parent levels up from the situation.
            IModel model = situation.Parent.Parent;
            // Matches by comparing the Oid's string form with the constant; null if no template
            // profile matches.
            IDegradationProfile defaultProfile =
                model.ParentTemplate.DegradationProfiles.FirstOrDefault(
                    d => d.Oid.ToString() == GenericDefaultDegradation.Oid);

            // defaultProfile is reassigned inside the loop, so a trigger without a matching
            // service setting receives the profile of the last matched setting, or the template
            // default if none has matched yet.
            foreach (ISituationServiceTriggers trigger in _situation.ServiceTriggers.OrderBy(i => i.Identity.Hierarchy))
            {
                IServiceModel serviceModel =
                    model.ServiceSettings.FirstOrDefault(s => s.Identity == trigger.Identity);

                if (serviceModel != null)
                    defaultProfile = serviceModel.DegradationProfile;

                _serviceCriterias.Add(new ServiceGridRecord(trigger, defaultProfile));
            }

            foreach (ISituationTypeTriggers trigger in _situation.TypeTriggers.OrderBy(i => i.Identity.Hierarchy))
                _typeCriterias.Add(new TypeGridRecord(trigger));
        }

        public string Name
        {
            get { return _situation.Description; }
        }

        /// <summary>
        /// Only the service criteria collection carries the collection validator; type criteria are
        /// not checked through this attribute.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ICriteriaGridRecord> ServiceCriterias
        {
            get { return _serviceCriterias; }
        }

        public IEnumerable<ICriteriaGridRecord> TypeCriterias
        {
            get { return _typeCriterias; }
        }

        public ITreatmentSituation TreatmentSituation
        {
            get { return _situation; }
        }

        /// <summary>
        /// Refreshes each service row from the model's current service settings; a row whose
        /// identity has no setting keeps its present profile.
        /// </summary>
        public void UpdateDegradationProfile()
        {
            foreach (ICriteriaGridRecord iRecord in _serviceCriterias)
            {
                var record = (ServiceGridRecord) iRecord;
                IServiceModel serviceModel =
                    _situation.Parent.Parent.ServiceSettings.FirstOrDefault(i => i.Identity == record.Identity);

                if (serviceModel != null)
                {
                    IDegradationProfile profile = serviceModel.DegradationProfile;
                    record.DegradationProfile = profile;
                }
            }
        }

        /// <summary>
        /// Runs in the "Name" ruleset because Name reads Description; any failures from the
        /// situation's own Description check are copied into the shared results.
        /// </summary>
        [SelfValidation(Ruleset = "Name")]
        protected void CheckMaxUsageFactorScore(ValidationResults results)
        {
            ValidationResults result = _situation.Validate("Description");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        /// <summary>
        /// Writes the editor's short description into the situation, which Name then returns.
        /// </summary>
        public void ApplyChanges(ILineRecordEditorModel source)
        {
            _situation.Description = source.ShortDescription;
        }

        #region Nested type: Properties

        /// <summary>
        /// NAME matches the Name property and can be used where a property name string is needed.
        /// </summary>
        public struct Properties
        {
            public const string NAME = "Name";
        }

        #endregion
    }
}
