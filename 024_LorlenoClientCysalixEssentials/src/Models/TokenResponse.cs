/*
 * Login outcome: a token on success, otherwise an error message.
 */
namespace Lorleno.Client.CysalixEssentials.Models
{
    public class TokenResponse
    {
        public string Token { get; set; }
        public string ErrorMessage { get; set; }
    }
}
