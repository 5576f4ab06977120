using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    /// <summary>
    /// SPAndNS has the value 3, the same number as SP | NS, but the enum is not marked as flags.
    /// </summary>
    public enum EsriExtraField
    {
        [Description("None")]
        None = 0,
        [Description("SP")]
        SP = 1,
        [Description("NS")]
        NS = 2,
        [Description("SPAndNS")]
        SPAndNS = 3
    }
}
