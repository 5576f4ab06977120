/*
 * Presents one treatment–criterion pairing for binding. Weighting is the only editable value: it
 * is stored straight on the wrapped criteria object and raises a change notification. Every other
 * property reads through to the linked treatment or criterion on each access, so it always shows
 * the current values.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class TreatmentCriteriaRecordViewModel : BaseBusinessObject
    {
        private readonly IMcdmTreatmentCriteria _treatmentCriteria;

        /// <summary>
        /// Property names passed to FirePropertyChanged, kept as constants so the notification name
        /// matches the property.
        /// </summary>
        public struct Properties
        {
            public const string Weighting = "Weighting";
            public const string TreatmentName = "TreatmentName";
            public const string CriteriaName = "CriteriaName";
        }

        public Guid Oid
        {
            get { return _treatmentCriteria.Oid; }
        }

        public int Weighting
        {
            get
            {
                return _treatmentCriteria.Weighting;
            }
            // Writes through to the model object before notifying, so listeners that re-read
            // Weighting see the new value.
            set
            {
                _treatmentCriteria.Weighting = value;
                FirePropertyChanged(Properties.Weighting);
            }
        }

        public Guid TreatmentOid
        {
            get { return _treatmentCriteria.Treatment.Oid; }
        }

        public int TreatmentHierarchy
        {
            get { return _treatmentCriteria.Treatment.Hierarchy; }
        }

        public String TreatmentName
        {
            get { return _treatmentCriteria.Treatment.ShortDescription; }
        }

        public Guid CriteriaOid
        {
            get { return _treatmentCriteria.Criteria.Oid; }
        }

        

        public String CriteriaName
        {
            get { return _treatmentCriteria.Criteria.ShortDescription; }
        }

        public int CriteriaHierarchy
        {
            get { return _treatmentCriteria.Criteria.Hierarchy; }
        }

        public TreatmentCriteriaRecordViewModel(IMcdmTreatmentCriteria treatmentCriteria)
        {
            _treatmentCriteria = treatmentCriteria;
        }
    }
}
