/*
 * Metadata type that also says whether its events carry a duration.
 */
namespace Lorleno.Common
{
	public interface IEventType : IMetadataType
	{
		bool HasDuration { get; }
	}
}
