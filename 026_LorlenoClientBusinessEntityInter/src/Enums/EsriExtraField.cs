/*
 * Lists the extra Esri fields: None, SP, NS or both. The alias names below share the same numbers,
 * so a value can print under any of its names.
 */
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum EsriExtraField
    {
        [Description("None")]
        None = 0,
        [Description("SP")]
        SP = 1,
        [Description("NS")]
        NS = 2,
        /// <summary>
        /// SPAndNS is 3, the bitwise OR of SP (1) and NS (2), though the enum carries no Flags
        /// attribute.
        /// </summary>
        [Description("SPAndNS")]
        SPAndNS = 3,

        // The same options under the names the Esri helpers and the publish page use.
        [Description("SP")]
        SP_Only = SP,
        [Description("NS")]
        NS_Only = NS,
        [Description("SPAndNS")]
        SP_And_NS = SPAndNS,
        [Description("SP")]
        StandardSummaryReport = SP,
        [Description("NS")]
        NetworkSummaryReport = NS,
        [Description("SPAndNS")]
        StandardAndNetworkSummaryReport = SPAndNS
    }
}
