/*
 * A subscription tied to a company id.
 */
namespace Lorleno.Common.Management.Subscriptions
{
    public class CompanySubscription : Subscription
    {
        public long CompanyId { get; set; }
    }
}
