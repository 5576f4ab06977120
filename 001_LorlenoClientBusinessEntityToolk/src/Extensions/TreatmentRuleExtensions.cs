using System.Collections.Generic;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
 {
    /// <summary>
    /// This class contains extensions for ITreatmentRule, enabling a user to filter the list.
    /// 
    /// </summary>
    public static class TreatmentRuleExtensions
    {
        /// <summary>
        /// This extension method find all the TreatmentRules that is related to the given asset.
        /// </summary>
        public static ITreatmentRule[] GetRulesByAsset(this IEnumerable<ITreatmentRule> rules, IAsset asset)
        {
            // Matches through the Equals of the asset type; a null Asset throws.
            return rules.Where(rule => rule.Asset.Equals(asset)).ToArray(); 
        }

        /// <summary>
        /// This extension method find all the TreatmentRules that is related to the given treatmentIdentity.
        /// </summary>
        public static ITreatmentRule[] GetRulesByTreatment(this IEnumerable<ITreatmentRule> rules, ITreatmentIdentity treatment)
        {
            // Matches through the Equals of the treatment identity; a null TreatmentIdentity
            // throws.
            return rules.Where(rule => rule.TreatmentIdentity.Equals(treatment)).ToArray(); 
        }

        /// <summary>
        /// This extension method find all the TreatmentRules that is related to the given treatmentRuleType.
        /// </summary>
        public static ITreatmentRule[] GetRulesByType(this IEnumerable<ITreatmentRule> rules, TreatmentRuleType ruleType)
        {
            // Exact match on the rule type enum value.
            return rules.Where(rule => rule.RuleType.Equals(ruleType)).ToArray(); 
        }
    }
}
