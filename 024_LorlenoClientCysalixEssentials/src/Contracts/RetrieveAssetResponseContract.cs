/*
 * Export response page whose Items are full asset records.
 */
using System.Collections.Generic;

namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class RetrieveAssetResponseContract : AEBaseResponseContract
    {
        public List<AssetResponseContract> Items;
    }
}
