/*
 * Lists the AWS regions that data can live in. EnumMember gives each member's region code when it
 * is serialized, and Description gives a readable name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MITEZA.AWS.Common.Const
{
    public enum DataRegion
    {
        [EnumMember(Value = "ap-southeast-2")]
        [Description("Asia Pacific (Sydney)")]
        APSoutheast2,
        [EnumMember(Value = "us-east-1")]
        [Description("US East (N. Virginia)")]
        USEast1,
        [EnumMember(Value = "ca-central-1")]
        [Description("Canada (Central)")]
        CACentral1,
        [EnumMember(Value = "eu-west-2")]
        [Description("Europe (London)")]
        EUWest2
    }
}
