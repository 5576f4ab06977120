/*
 * A company feature value held under a subscription id.
 */
namespace Lorleno.Common.Management.Subscriptions
{
    public class CompanyItem
    {
        public string Feature { get; set; }

        public long SubscriptionId { get; set; }

        public string Value { get; set; }
    }
}
