/*
 * Data record describing a node group within a system, with an IsCustom flag.
 */
namespace Lorleno.Common.Models
{
	public class NodeGroup
	{
		public long Id { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public long SystemId { get; set; }
		public string Description { get; set; }
		public bool IsCustom { get; set; }
	}
}
