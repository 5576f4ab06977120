/*
 * Shapes the JSON body of the password-change request, mapping each property to the snake_case
 * field name sent to the endpoint.
 */
using Newtonsoft.Json;

namespace Lorleno.Client.PCAuth.Helper
{
    public class ResetPasswordContract
    {
        [JsonProperty(PropertyName = "client_id")]
        public string ClientId { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "connection")]
        public string Connection { get; set; }
    }
}
