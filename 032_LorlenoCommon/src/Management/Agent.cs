/*
 * An agent record: its id, major and minor version, owning company, name, and metadata describing
 * what it reports.
 */
using InoSoft.Tools.Data;

namespace Lorleno.Common.Management
{
    public class Agent
    {
        public string Id { get; set; }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public long CompanyId { get; set; }

        public string Name { get; set; }

        [SqlXml]
        public AgentMetadata Metadata { get; set; }
    }
}
