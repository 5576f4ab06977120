namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// The credentials entered for a service and the token they gave.
    /// </summary>
    public class UserModel
    {
        public string UserId { get; set; }

        public string Credential { get; set; }

        public TokenResponse TokenResponse { get; set; }
    }
}
