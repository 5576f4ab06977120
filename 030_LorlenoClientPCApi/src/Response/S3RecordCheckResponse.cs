/*
 * Reports a file's ID and its S3FileStatus from the JSON keys "id" and "status", plus inherited
 * error fields.
 */
using Lorleno.Client.PCApi;
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class S3RecordCheckResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "status")]
        public S3FileStatus Status { get; set; }

    }
}
