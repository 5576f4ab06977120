/*
 * A stored subscription row for a company with its template, name, date range and enabled switch.
 */
using System;

namespace Lorleno.Common.Management.Subscriptions
{
    public class SubscriptionItem
    {
        public long CompanyId { get; set; }

        public DateTime EndDate { get; set; }

        public long Id { get; set; }

        public bool IsEnabled { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public long TemplateId { get; set; }
    }
}
