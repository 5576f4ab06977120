using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    /// <summary>
    /// The logic records belonging to a same group
    /// </summary>
    public interface ISituationLogic
    {
        /// <summary>
        /// The ServiceLogics in the group
        /// </summary>
        IList<IServiceLogic> ServiceLogics
        {
            // The setter replaces the whole list, and IList also allows in-place edits, so both
            // routes change the group.
            get; set;
        }
    }
}
