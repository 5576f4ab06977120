/*
 * A system record: its agent id, group id, id, name and version.
 */
namespace Lorleno.Common.Management
{
    public class SystemModel
    {
        public SystemModel()
        {
        }

        /// <summary>
        /// Copies all six properties; a null argument throws NullReferenceException.
        /// </summary>
        public SystemModel(SystemModel system)
        {
            AgentId = system.AgentId;
            GroupId = system.GroupId;
            Id = system.Id;
            MajorVersion = system.MajorVersion;
            MinorVersion = system.MinorVersion;
            Name = system.Name;
        }

        public string AgentId { get; set; }

        public long GroupId { get; set; }

        public long Id { get; set; }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public string Name { get; set; }
    }
}
