/*
 * Pre-fills the mapping model's column choices by matching raw header names against service names,
 * treatment filter names and the fixed names "lcv", "ucv" and "treatment", ignoring case.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    using System.Collections.Generic;

    public class TreatmentEffectMappingPresenter: BaseSectionPresenter<ITreatmentEffectMapping>
    {
        public TreatmentEffectMappingModel Model
        {
            // The cast throws InvalidCastException if SectionData holds some other type.
            get { return (TreatmentEffectMappingModel)(object)SectionData; }
        }

        private const string _post = " post", _treatment = "treatment", _lcv = "lcv", _ucv = "ucv";

        public void AutoMap(IEnumerable<string> rawColumnNames)
        {
            if (rawColumnNames == null || !rawColumnNames.Any()) { return; }
            // Headers are keyed trimmed and lowercased, with the original name kept as the value.
            // ToDictionary throws if two headers normalise to the same key.
            var availableRawHeaders = rawColumnNames.ToDictionary(c => c.ToLowerInvariant().Trim(), c => c);

            foreach (TEMappingRecord serviceCriteria in Model.ServiceEffectMappings)
            {
                // The service name is lowercased but not trimmed.
                string cleanedName = serviceCriteria.Name.ToLowerInvariant();
                if (availableRawHeaders.ContainsKey(cleanedName)) { serviceCriteria.MappedValue = availableRawHeaders[cleanedName]; }

                // For a service "ABC", the header "abc" fills the effect column and "ABC Post"
                // fills the post-effect column.
                string cleanedName2 = cleanedName + _post;
                if (availableRawHeaders.ContainsKey(cleanedName2)) { serviceCriteria.MappedValue2 = availableRawHeaders[cleanedName2]; }
            }

            foreach (TEMappingRecord serviceTriggerCriteria in Model.TreatmentFilterPostEffMappings)
            {
                string cleanedName = serviceTriggerCriteria.Name.ToLowerInvariant();
                if (availableRawHeaders.ContainsKey(cleanedName)) { serviceTriggerCriteria.MappedValue = availableRawHeaders[cleanedName]; }
            }

            // Only names that are found are set, so mappings already chosen stay when no header
            // matches.
            if (availableRawHeaders.ContainsKey(_lcv)) { Model.LifeCycleVarMapping = availableRawHeaders[_lcv]; }
            if (availableRawHeaders.ContainsKey(_ucv)) { Model.UnitCostVarMapping = availableRawHeaders[_ucv]; }
            if (availableRawHeaders.ContainsKey(_treatment)) { Model.TreatmentMapping = availableRawHeaders[_treatment]; }
        }
    }
}
