using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping
{
    /// <summary>
    /// A treatment filter criterion read from an import row: the levels it selects ("all", "none",
    /// "na", "L1" to "L7").
    /// </summary>
    public class TFilterRecord
    {
        public string Name { get; private set; }
        public List<string> ActiveTriggers { get; private set; }

        public TFilterRecord(string name, List<string> activeTriggers)
        {
            Name = name;
            ActiveTriggers = activeTriggers;
        }
    }
}
