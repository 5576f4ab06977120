/*
 * Declares a strategy that tests a connection using a token URL and token contract, returning a
 * TokenResponse.
 */
namespace Lorleno.Client.ArcgisOnline.Services
{
    using Lorleno.Client.ArcgisOnline.Contracts.Token;
    using Lorleno.Client.ArcgisOnline.Models;

    public interface IConnectionStrategy
    {
        TokenResponse TestConnection(string getTokenUrl, GetTokenContract tokenContract);
    }
}
