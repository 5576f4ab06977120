/*
 * Enumerations for treatment groupings, trigger states, effect options and rule types, with
 * display text given through Description attributes.
 */
using System;

namespace MITEZA.Simulation.Object.Enum
{
    public enum TreatmentGroupingType
    {
        New,
        Expansion,
        Upgrade,
        Renewal,
        /// <summary>
        /// The explicit value 5 leaves 4 unused, so Other takes 6 rather than 5.
        /// </summary>
        Disposal = 5,
        Other,
    }

    public enum TriggerState
    {
        Inactive,
        Active,
        Intermediate
    }

    public enum TreatmentEffectOption
    {
        [System.ComponentModel.Description("Service State")]
        Score,
        [System.ComponentModel.Description("Native Scale")]
        NativeDefect
    }

    public enum TreatmentRuleType
    {
        [System.ComponentModel.Description("Exclude")]
        Exclusion,
        [System.ComponentModel.Description("Force")]
        Force
    }

}
