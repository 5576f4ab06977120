/*
 * Receives temporary S3 access: a method and acceptable format, the target object URI, and an
 * access ID, secret key and session token that are paired with the expiry time S3Expiry.
 */
using Lorleno.Client.PCApi;
using Lorleno.Client.PCApi.Enumerations;
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class S3CredentialsResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }

        [JsonProperty(PropertyName = "acceptable_format")]
        public string AcceptableFormat { get; set; }

        [JsonProperty(PropertyName = "s3_expiry")]
        public DateTime S3Expiry { get; set; }

        [JsonProperty(PropertyName = "s3_object_uri")]
        public string S3ObjectUri { get; set; }

        /// <summary>
        /// These three strings correspond to the access key, secret key and token that
        /// SessionAWSCredentials takes.
        /// </summary>
        [JsonProperty(PropertyName = "s3_access_id")]
        public string S3AccessId { get; set; }

        [JsonProperty(PropertyName = "s3_secret_key")]
        public string S3SecretKey { get; set; }

        [JsonProperty(PropertyName = "s3_session_token")]
        public string S3SessionToken { get; set; }
    }
}
