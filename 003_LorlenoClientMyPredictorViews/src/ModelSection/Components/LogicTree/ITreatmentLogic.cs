using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    /// <summary>
    /// The Root logic record for DmLogicTree
    /// </summary>
    public interface ITreatmentLogic
    {
        /// <summary>
        /// The detail SituationLogics
        /// </summary>
        IList<SituationLogic> SituationLogics
        {
            // The list is typed to the concrete SituationLogic, so only that class or its
            // subclasses can be added, not any ISituationLogic.
            get; set;
        }
    }
}
