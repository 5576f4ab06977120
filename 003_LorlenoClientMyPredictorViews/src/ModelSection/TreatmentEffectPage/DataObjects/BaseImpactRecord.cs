/*
 * Base for impact rows: keeps the identity and the environment-impact object that a subclass
 * wraps, both set once by the protected constructor, and adds a plain stored Percentage that
 * subclasses may hide.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class BaseImpactRecord : BaseBusinessObject, IBaseImpactRecord
    {
        protected IEnviorenmentImpacts _environmentImpacts;

        protected IIdentity _identity;
        public double Percentage { get; set; }

        protected BaseImpactRecord(IIdentity identity, IEnviorenmentImpacts impacts)
        {
            _environmentImpacts = impacts;
            _identity = identity;
        }
    }
}
