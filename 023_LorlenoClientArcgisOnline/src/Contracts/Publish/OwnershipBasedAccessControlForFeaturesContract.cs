/*
 * Flags for whether non-owners may query, delete or update features.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class OwnershipBasedAccessControlForFeaturesContract
	{
		public bool allowOthersToQuery { get; set; }

		public bool allowOthersToDelete { get; set; }

		public bool allowOthersToUpdate { get; set; }
	}
}
