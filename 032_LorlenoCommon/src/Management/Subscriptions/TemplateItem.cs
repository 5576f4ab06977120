/*
 * One feature value of a template, flagged as an environment or company item.
 */
namespace Lorleno.Common.Management.Subscriptions
{
    public class TemplateItem
    {
        public string Feature { get; set; }

        public bool IsEnvironmentItem { get; set; }

        public long TemplateId { get; set; }

        public string Value { get; set; }
    }
}
