/*
 * Builds the lists behind the treatment–criteria screen from an MCDM model. It makes one
 * TreatmentDisplayRecord per treatment and one TreatmentCriteriaRecordViewModel per criterion
 * attached to that treatment. TreatmentDisplayRecord exposes the wrapped identity together with
 * its name and hierarchy.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class TreatmentCriteriaViewModel : BaseBusinessObject
    {
        private readonly IMcdmModel _model;

        /// <summary>
        /// Fills both lists once, in the model's treatment order, with each treatment's criteria
        /// added right after it. Treatments or criteria added to the model afterwards do not appear
        /// in these lists.
        /// </summary>
        public TreatmentCriteriaViewModel(IMcdmModel model)
        {
            _model = model;
            TreatmentCriterias = new BindingList<TreatmentCriteriaRecordViewModel>();
            TreatmentRecords = new BindingList<TreatmentDisplayRecord>();

            foreach (var treatmentRecord in _model.Treatments)
            {
                TreatmentRecords.Add(new TreatmentDisplayRecord(treatmentRecord));

                foreach (var criteria in treatmentRecord.TreatmentCriterias)
                {
                    TreatmentCriterias.Add(new TreatmentCriteriaRecordViewModel(criteria));
                }
            }
        }

        public BindingList<TreatmentCriteriaRecordViewModel> TreatmentCriterias { get; private set; }
        public BindingList<TreatmentDisplayRecord> TreatmentRecords { get; private set; }
    }

    public class TreatmentDisplayRecord : BaseBusinessObject
    {
        private readonly IMcdmTreatmentIdentity _treatment;

        public TreatmentDisplayRecord(IMcdmTreatmentIdentity treatment)
        {
            _treatment = treatment;
        }

        /// <summary>
        /// Returns the wrapped identity itself, so callers can reach the model treatment from a
        /// bound row.
        /// </summary>
        public IMcdmTreatmentIdentity TreatmentIdentity
        {
            get { return _treatment; }
        }

        public string TreatmentName { get { return _treatment.ShortDescription; } }

        public int Hierarchy { get { return _treatment.Hierarchy; } }
    }
}
