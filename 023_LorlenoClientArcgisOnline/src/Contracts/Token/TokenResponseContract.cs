/*
 * Receives a token, its expiry value and the ssl flag from the token service.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Token
{
    public class TokenResponseContract
    {
        public string token { get; set; }

        public long expires { get; set; }

        public bool ssl { get; set; }
    }
}
