/*
 * A license key's payload, with its start time, duration and edition, under data contract names.
 */
using System;
using System.Runtime.Serialization;

namespace Lorleno.Common.Management
{
    [DataContract]
    public class LicenseKey
    {
        [DataMember(Name = "duration")]
        public int Duration { get; set; }

        [DataMember(Name = "edition")]
        public Edition Edition { get; set; }

        [DataMember(Name = "start_time")]
        public DateTime StartTime { get; set; }
    }
}
