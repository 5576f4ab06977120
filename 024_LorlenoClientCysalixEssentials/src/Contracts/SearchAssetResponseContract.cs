/*
 * Search response page whose Items hold integer asset ids, not records.
 */
using System.Collections.Generic;

namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class SearchAssetResponseContract : AEBaseResponseContract
    {
        public List<int> Items;
    }
}
