/*
 * Holds the source column chosen for each environmental field, along with the available column
 * names; ExtraValidation returns a bool and can add messages to, or replace, the ref list.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    public interface IEnvironmentalDataMappingPageDS
    {
        string UniqueAssetIDColumn { get; set; }
        string YearColumn { get; set; }
        string GroupColumn { get; set; }
        string ParameterColumn { get; set; }
        string ActivityColumn { get; set; }
        string ImpactColumn { get; set; }
 
        IEnumerable<string> ColumnNames { get; }

        bool ExtraValidation(ref List<string> feedbacks);
    }
}
