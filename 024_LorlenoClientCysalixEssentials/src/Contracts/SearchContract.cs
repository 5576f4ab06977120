/*
 * Count search request body: option flags plus the page being requested.
 */
namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class SearchContract
    {
        public AssetOptions Options;
        public AssetPage Page;
    }
}
