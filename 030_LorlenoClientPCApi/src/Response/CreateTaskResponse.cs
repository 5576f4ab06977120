/*
 * Reads a created task's ID and its data snapshot and settings IDs under the same keys
 * CreateTaskContract sends.
 */
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class CreateTaskResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "ds_id")]
        public Guid DataSnapshotFid { get; set; }

        [JsonProperty(PropertyName = "ss_id")]
        public Guid SimSettingsFid { get; set; }
    }
}
