/*
 * Treats an asset as a null asset when its AssetID is null or the empty string.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class AssetExtensions
    {
       public static bool IsNullAsset(this IAsset asset)
       {
           return string.IsNullOrEmpty(asset.AssetID);
       } 
    }
}
