/*
 * Reads a user profile with ID, names, email and app metadata that holds a list of feature
 * strings.
 */
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class ProfileResponse : ErrorResponseModel
    {
        public ProfileResponse()
        {
            // Starting with a non-null AppMetadata and an empty Features array means a response
            // that omits app_metadata or features still leaves Features non-null.
            AppMetadata = new AppMetadata();
        }

        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "first_name")]
        public string Firstname { get; set; }

        [JsonProperty(PropertyName = "last_name")]
        public string Lastname { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "app_metadata")]
        public AppMetadata AppMetadata { get; set; }
    }

    public class AppMetadata
    {

        public AppMetadata()
        {
            Features = new string[] { };
        }

        [JsonProperty(PropertyName = "features")]
        public string[] Features { get; set; }
    }
}
