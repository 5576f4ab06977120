using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Response
{
    /// <summary>
    /// Error fields sit on the base of every response model, so a single type can carry either data
    /// or an error.
    /// </summary>
    public class ErrorResponseModel : MaintenanceErrorResponseModel
    {
        /// <summary>
        /// A numeric code associated with the error
        /// </summary>
        [JsonProperty("code")]
        public int Code { get; set; }

        /// <summary>
        /// A friendly error message suitable for the UI
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// A URI to a page with more details for end-users
        /// </summary>
        [JsonProperty("more_info")]
        public string MoreInfo { get; set; }

        /// <summary>
        /// A message suitable for developers
        /// </summary>
        [JsonProperty("developer_message")]
        public string DeveloperMessage { get; set; }

        /// <summary>
        /// The ID of the API request
        /// </summary>
        [JsonProperty("trace_id")]
        public string TraceIdentifier { get; set; }
    }
}
