/*
 * Feature bits held in a long so they can be combined. For example, Reactive | Reports equals 5.
 * Each EnumMember value gives a lower-case name for serializers that honour that attribute.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Lorleno.Common.Management
{
    [Flags]
    public enum Feature : long
    {
        [EnumMember(Value = "none")] None = 0,

        [EnumMember(Value = "reactive")] Reactive = 1 << 0,

        [EnumMember(Value = "proactive")] Proactive = 1 << 1,

        [EnumMember(Value = "reports")] Reports = 1 << 2,

        /// <summary>
        /// The bits come in groups: bits 0–2, then 12–14, then 20–21. The free bits between the
        /// groups can take new members without changing any existing value.
        /// </summary>
        [EnumMember(Value = "topology")] Topology = 1 << 12,

        [EnumMember(Value = "events")] Events = 1 << 13,

        [EnumMember(Value = "analyzer")] Analyzer = 1 << 14,

        [EnumMember(Value = "advanced-api")] AdvancedApi = 1 << 20,

        [EnumMember(Value = "alerting-api")] AlertingApi = 1 << 21,
    }
}
