/*
 * Holds the source column chosen for each treatment field and the rule type, along with the
 * available column names; ExtraValidation returns a bool and can append to or replace the ref list
 * of messages.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    public interface ITreatmentDataMappingPageDS
    {
        string UniqueAssetIDColumn { get; set; }
        string YearColumn { get; set; }
        string TreatmentColumn { get; set; }
        string CostColumn { get; set; }
        string IsSkippingColumn { get; set; }
        RuleType Ruletype { get; set; }
        IEnumerable<string> ColumnNames { get; }

        bool ExtraValidation(ref List<string> feedbacks);
    }
}
