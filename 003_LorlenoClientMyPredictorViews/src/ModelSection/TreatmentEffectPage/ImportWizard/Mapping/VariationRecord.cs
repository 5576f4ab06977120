/*
 * Mutable pair of an update flag and a variation, which default to false and null when the
 * constructor gets no arguments.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class VariationRecord
    {
        public VariationRecord(bool hasUpdate = false, IVariation newVar = null)
        {
            HasUpdate = hasUpdate;
            NewVariation = newVar;
        }
        public bool HasUpdate { get; set; }
        public IVariation NewVariation { get; set; }
    }
}
