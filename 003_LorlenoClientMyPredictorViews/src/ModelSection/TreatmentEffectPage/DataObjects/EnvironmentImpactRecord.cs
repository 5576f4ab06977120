/*
 * Environment-impact row whose Percentage reads and writes straight through to the wrapped impacts
 * object, while Name, Group and Unit are stored only on the row.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Model;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class EnvironmentImpactRecord : BaseImpactRecord, IEnvironmentImpactRecord
    {
        private IEnviorenmentImpacts _impacts
        {
            get { return _environmentImpacts; }
        }

        public EnvironmentImpactRecord(IEnviorenmentImpacts impacts)
            : base(impacts.Identity, impacts)
        {
        }

        /// <summary>
        /// Hides the base auto-property, so code holding a BaseImpactRecord reference uses the
        /// base's separately stored value, not the impacts' value.
        /// </summary>
        public new double Percentage
        {
            get { return _impacts.Percentage; }
            set { _impacts.Percentage = value; }
        }

        public string Name { get; set; }

        public string Group { get; set; }

        public string Unit { get; set; }
    }
}
