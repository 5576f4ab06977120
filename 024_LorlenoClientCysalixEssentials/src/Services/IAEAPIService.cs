/*
 * Login, count search and paged export calls. Each takes the domain URL and, after login, the
 * token that is sent as the Basic credential.
 */
using System.Threading.Tasks;
using Lorleno.Client.CysalixEssentials.Contracts;
using Lorleno.Client.CysalixEssentials.Models;
using Newtonsoft.Json;
namespace Lorleno.Client.CysalixEssentials.Services
{
    public interface IAEAPIService
    {
        Task<TokenResponse> GetTokenResponse(TokenContract contract, string domainUrl);

        Task<SearchAssetResponseContract> SearchAssetCount(string domainUrl, string token, int pageSize = 1);

        Task<RetrieveAssetResponseContract> RetrieveAssets(string domainUrl, string token, string filter, int pageNumber, int pageSize);
    }
}
