/*
 * Builds a bindable list of treatment choices for a criteria report from a model's parent
 * template, headed by a catch-all entry, and holds the current selection.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.ComponentModel;
using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport
{
    public class ReportSourceModel
    {
        public BindingList<TreatmentRecord> Treatments { get; private set; }

        public TreatmentRecord SelectedTreatement { get; set; }

        public ReportSourceModel(IModel model)
        {
            Treatments = new BindingList<TreatmentRecord>();
            // The "All..." entry is added first, with GuidHelper.EmptyGuid as its id, so it always
            // precedes the template treatments.
            Treatments.Add(new TreatmentRecord(GuidHelper.EmptyGuid, "All..."));

            foreach (var treatment in model.ParentTemplate.TreatmentIdentities)
            {
                Treatments.Add(new TreatmentRecord(treatment.Oid, treatment.ShortDescription));
            }
        }
    }

    /// <summary>
    /// Id and name are set only by the constructor.
    /// </summary>
    public class TreatmentRecord
    {
        public TreatmentRecord(System.Guid treatmentIdentityOid, string name)
        {
            TreatmentIdentityOid = treatmentIdentityOid;
            TreatmentName = name;
        }

        public string TreatmentName { get; private set; }

        public System.Guid TreatmentIdentityOid { get; private set; }
    }
}
