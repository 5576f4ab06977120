/*
 * Lists treatment rule kinds: Exclusion (0) is described as "Exclude", and Force is 1.
 */
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum TreatmentRuleType
    {
        [Description("Exclude")]
        Exclusion,
        [Description("Force")]
        Force
    }
}
