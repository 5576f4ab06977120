/*
 * Names an upload method and the client's file version, serialized under the keys "method" and
 * "client_file_version".
 */
using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Contracts
{
    public class UploadMethodContract
    {
        [JsonProperty(PropertyName = "method")]
        public UploadMethod Method { get; set; }

        [JsonProperty(PropertyName = "client_file_version")]
        public string ClientFileVersion { get; set; }
    }
}
