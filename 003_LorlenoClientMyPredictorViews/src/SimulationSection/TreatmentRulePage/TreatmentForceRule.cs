using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.CException;
using Lorleno.Common.Component.ShowMessage;
using Lorleno.Client.MyPredictor.BusinessEntity.Enumeration;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public partial class TreatmentForceRule : TreatmentRulePage
    {
        #region Constructors

        public TreatmentForceRule()
        {
            // Same shared rule page, set up for force rules.
            setup("Force Rule List", RuleType.Force);

        }

        #endregion
    }
}
