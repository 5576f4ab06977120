/*
 * A subscription with its name, template, start and end dates, and company and environment feature
 * dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Management.Subscriptions
{
    public class Subscription
    {
        /// <summary>
        /// Neither dictionary is created here, so both stay null until set.
        /// </summary>
        public Dictionary<string, object> CompanyFeatures { get; set; }

        public DateTime EndDate { get; set; }

        public Dictionary<string, object> EnvironmentFeatures { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public long SubscriptionId { get; set; }

        public long TemplateId { get; set; }
    }
}
