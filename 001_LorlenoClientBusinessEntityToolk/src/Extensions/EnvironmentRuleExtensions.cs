using System.Collections.Generic;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    /// <summary>
    /// This class contains extensions for IEnvironmentAdjustment, enabling a user to filter the list.
    /// 
    /// </summary>
    public static class EnvironmentRuleExtensions
    {
        /// <summary>
        /// This extension method find all the EnvironmentAdjustments that is related to the given asset.
        /// </summary>
        public static IEnvironmentAdjustment[] GetRulesByAsset(this IEnumerable<IEnvironmentAdjustment> rules, IAsset asset)
        {
            // Uses the Equals of the asset type; a rule whose Asset is null throws
            // NullReferenceException.
            return rules.Where(rule => rule.Asset.Equals(asset)).ToArray();
        }

        /// <summary>
        /// This extension method find all the EnvironmentAdjustments that is related to the given environment parameter.
        /// </summary>
        public static IEnvironmentAdjustment[] GetRulesByEnvironmentParameter(this  IEnumerable<IEnvironmentAdjustment> rules, IParameterIdentity environment)
        {
            // Matches on EnvironmentIdentity.Equals; a rule with a null EnvironmentIdentity
            // throws. The result is a new array, empty when nothing matches.
            return rules.Where(rule => rule.EnvironmentIdentity.Equals(environment)).ToArray();
        }
    }
}
