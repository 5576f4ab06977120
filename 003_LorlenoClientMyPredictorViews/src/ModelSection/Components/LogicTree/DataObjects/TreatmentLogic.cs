/*
 * Holds one treatment's situations in a concrete SituationLogic list that starts empty;
 * LogicConverter ORs them together.
 */
using System.Collections.Generic;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects
{
    public class TreatmentLogic : ITreatmentLogic
    {
        public TreatmentLogic()
        {
            SituationLogics = new List<SituationLogic>();
        }
        public IList<SituationLogic> SituationLogics { get; set; }
    }
}
