/*
 * Stat group metadata with four flags on whether correlation is needed and where it may apply.
 */
namespace Lorleno.Common
{
	public interface IStatTypeGroup : IMetadataType
	{
		bool NeedsCorrelation { get; }
		bool CanCorrelateInternally { get; }
		bool CanCorrelateExternally { get; }
		bool CanCorrelateAcrossSystems { get; }
	}
}
