using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Response
{
    /// <summary>
    /// Root of the response hierarchy. These fields stay at their defaults unless the service
    /// reports maintenance.
    /// </summary>
    public class MaintenanceErrorResponseModel
    {
        /// <summary>
        /// URI to status page for service
        /// </summary>
        [JsonProperty("status_page")]
        public string StatusPageUrl { get; set; }

        /// <summary>
        /// When status page will next be updated - this should be used to set up a timer
        /// </summary>
        [JsonProperty("next_update_in_ms")]
        public long NextUpdateInMilSeconds { get; set; }

    }
}
