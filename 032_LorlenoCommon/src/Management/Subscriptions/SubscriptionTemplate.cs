/*
 * A named template of company and environment feature values.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Management.Subscriptions
{
    public class SubscriptionTemplate
    {
        /// <summary>
        /// Both dictionaries start empty, so callers can add features without a null check.
        /// </summary>
        public SubscriptionTemplate()
        {
            CompanyFeatures = new Dictionary<string, object>();
            EnvironmentFeatures = new Dictionary<string, object>();
        }

        public long Id { get; set; }

        public string Name { get; set; }

        public Dictionary<string, object> CompanyFeatures { get; set; }

        public Dictionary<string, object> EnvironmentFeatures { get; set; }
    }
}
