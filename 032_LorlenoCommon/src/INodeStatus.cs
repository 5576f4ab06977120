/*
 * Metadata type for a node status, classified by NodeStatusType.
 */
namespace Lorleno.Common
{
	public interface INodeStatus : IMetadataType
	{
		NodeStatusType Type { get; }
	}
}
