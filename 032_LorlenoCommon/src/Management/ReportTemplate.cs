/*
 * A named report template belonging to a user and an agent id.
 */
namespace Lorleno.Common.Management
{
    public class ReportTemplate
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string AgentId { get; set; }

        public string Template { get; set; }

        public long UserId { get; set; }
    }
}
