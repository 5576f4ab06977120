/*
 * Holds the form values for a token request, filled either from credentials or from an existing
 * token and server URL. WebClientHelper.GetToken and GetTokenFromToken read these properties.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Token
{


    public class GetTokenContract
    {
		private const string Json = "json";

		public GetTokenContract (string username, string password, string referer)
		{
			this.password = password;
			this.username = username;
			this.referer = referer;
			this.f = GetTokenContract.Json;
			// Both filling constructors ask for 21600, which WebClientHelper sends as the
			// expiration form value.
			this.expires = 21600;
		}

		public GetTokenContract(string serverUrl, string token)
		{
			this.token = token;
			this.serverURL = serverUrl;
			this.f = GetTokenContract.Json;
			this.expires = 21600;
		}

	    public GetTokenContract()
	    {
	    }

	    public string f { get; set; }

        public string username { get; set; }

        public string password { get; set; }

        public long expires { get; set; }

        public string referer { get; set; }

		public string token { get; set; }

		public string serverURL { get; set; }
    }
}
