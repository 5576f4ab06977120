/*
 * Rule page configured for force rules by passing its list caption and RuleType.Force to the
 * shared base setup.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public partial class TreatmentForceRule : TreatmentRulePage
    {
        #region Constructors

        public TreatmentForceRule()
        {
            setup("Force Rule List", RuleType.Force);

        }

        #endregion
    }
}
