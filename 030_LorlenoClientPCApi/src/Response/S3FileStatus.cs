/*
 * S3 file states that Newtonsoft's StringEnumConverter writes and reads as their EnumMember
 * strings instead of integers.
 */
using Lorleno.Client.PCApi.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
namespace Lorleno.Client.PCApi.Response
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum S3FileStatus
    {
        [EnumMember(Value = "new")]
        New,
        [EnumMember(Value = "uploaded")]
        Uploaded,
        [EnumMember(Value = "application_version_outdated")]
        ApplicationVersionOutdated,
        [EnumMember(Value = "file_version_outdated")]
        FileVersionOutdated,
        /// <summary>
        /// The Spatial members have no prefix in their wire names, so JSON "in_progress" reads as
        /// SpatialInProgress.
        /// </summary>
        [EnumMember(Value = "in_progress")]
        SpatialInProgress,
        [EnumMember(Value = "error")]
        SpatialError,
        [EnumMember(Value = "completed")]
        SpatialCompleted,
    }
}
