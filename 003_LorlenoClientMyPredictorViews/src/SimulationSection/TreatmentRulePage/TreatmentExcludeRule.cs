/*
 * Rule page fixed to exclusion rules. It passes its list caption and RuleType.Exclude to the
 * shared TreatmentRulePage setup, and all other behaviour comes from that base page.
 */
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Common.CException;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public class TreatmentExcludeRule : TreatmentRulePage
    {
        #region Constructors

        public TreatmentExcludeRule()
        {
            setup("Exclude Rule List", RuleType.Exclude);

        }
        #endregion
    }
}
