/*
 * Identifies an asset by a read-only AssetID string.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Simulation {
    public interface IAsset {
        string AssetID { get; }
    }
}
