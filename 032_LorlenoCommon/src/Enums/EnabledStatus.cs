/*
 * Three-state switch written as the strings false, true and undefined in both XML and
 * data-contract serialization, with undefined standing for Auto.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lorleno.Common.Enums
{
    public enum EnabledStatus
    {
        [EnumMember(Value = "false")]
        [XmlEnum("false")]
        Disabled = 0,

        [EnumMember(Value = "true")]
        [XmlEnum("true")]
        Enabled = 1,

        [EnumMember(Value = "undefined")]
        [XmlEnum("undefined")]
        Auto = 2
    }
}
