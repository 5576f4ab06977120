/*
 * Wraps one treatment model as a page row that owns a bindable list of situation rows. The list is
 * built from the treatment's situations at construction and can be rebuilt. Create and remove
 * calls change the treatment model first and then the list, keeping the two in step.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    public class TreatmentRecord : BaseBusinessObject
    {
        private readonly ITreatmentModel _treatment;
        /// <summary>
        /// A BindingList, so bound views are notified when rows are added, removed or cleared.
        /// </summary>
        private readonly BindingList<SituationRecord> _situations;

        public TreatmentRecord(ITreatmentModel treatment)
        {
            _treatment = treatment;
            _situations = new BindingList<SituationRecord>();
            BuildSituation();
        }

        /// <summary>
        /// Clearing before refilling lets this be called again without duplicating rows; each row
        /// is a new object.
        /// </summary>
        public void BuildSituation()
        {
            _situations.Clear();
            foreach (ITreatmentSituation situation in _treatment.TreatmentSituations)
            {
                _situations.Add(new SituationRecord(situation));
            }
        }

        public IdentityToolTipInfo ToolTipInfo
        {
            // Builds a new tooltip object on every read.
            get { return new IdentityToolTipInfo(_treatment.Identity); }
        }

        public string Name
        {
            get { return _treatment.Identity.ShortDescription; }
        }

        public Guid TreatmentIdentityOid
        {
            get { return _treatment.Identity.Oid; }
        }

        public SituationRecord CreateSituation()
        {
            // The model creates the situation before it is wrapped, so the new row always has a
            // backing situation.
            var situationRecord = new SituationRecord(_treatment.AddTreatmentSituation());
            _situations.Add(situationRecord);
            return situationRecord;
        }

        public void RemoveSituation(SituationRecord record)
        {
            // Removes from the model first, then from the bound list.
            _treatment.RemoveTreatmentSituation(record.TreatmentSituation);
            _situations.Remove(record);
        }

        public ITreatmentModel Parent { get { return _treatment; } }

        [LorlenoObjectCollectionValidator]
        public BindingList<SituationRecord> Situations { get { return _situations; } }

        /// <summary>
        /// Forwards to every situation so each service row re-reads its profile.
        /// </summary>
        public void UpdateDegradationProfile()
        {
            foreach (var situation in _situations)
            {
                situation.UpdateDegradationProfile();
            }
        }
    }
}
