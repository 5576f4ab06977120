/*
 * Collects the criteria of one situation in a list that starts empty; LogicConverter ANDs them
 * together.
 */
using System.Collections.Generic;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects
{
    public class SituationLogic : ISituationLogic
    {
        public SituationLogic()
        {
            ServiceLogics = new List<IServiceLogic>();
        }

        public IList<IServiceLogic> ServiceLogics { get; set; }
    }
}
