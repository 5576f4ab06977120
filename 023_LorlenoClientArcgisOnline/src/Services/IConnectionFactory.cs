/*
 * Declares a factory that produces an IConnectionStrategy from an AuthType and a web client
 * helper.
 */
namespace Lorleno.Client.ArcgisOnline.Services
{
    using Lorleno.Client.ArcgisOnline.Helpers;
    using Lorleno.Client.ArcgisOnline.Models;

    public interface IConnectionFactory
    {
        IConnectionStrategy Create(AuthType type, IWebClientHelper webClientHelper);
    }
}
