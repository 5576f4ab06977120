/*
 * A notification rule joining a condition id and a template id, with an optional delay in seconds.
 */
namespace Lorleno.Common.Management
{
    public class NotificationRule
    {
        public string Comment { get; set; }

        public long ConditionId { get; set; }

        public long? DelaySeconds { get; set; }

        public long Id { get; set; }

        public long TemplateId { get; set; }
    }
}
