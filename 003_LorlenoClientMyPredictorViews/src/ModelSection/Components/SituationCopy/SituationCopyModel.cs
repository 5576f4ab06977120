/*
 * Fills a BindingList with one TreatmentRecord per treatment identity of the model's parent
 * template, each holding the identity's Oid and short description. SelectedTreatement starts null,
 * and AdditionalText keeps the optional constructor text.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy
{
    public class SituationCopyModel
    {
        public SituationCopyModel(IModel model, string additionalText = null)
        {
            Treatments = new BindingList<TreatmentRecord>();

            // model and its ParentTemplate must be non-null. Records keep the template's order,
            // and duplicates are not filtered out.
            foreach (var ti in model.ParentTemplate.TreatmentIdentities)
            {
                Treatments.Add(new TreatmentRecord(ti.Oid, ti.ShortDescription));
            }

            AdditionalText = additionalText;
        }
        
        public BindingList<TreatmentRecord> Treatments { get; private set; }

        public TreatmentRecord SelectedTreatement { get; set; }

        public string AdditionalText { get; set; }

    }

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
