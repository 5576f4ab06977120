using System.ComponentModel;

namespace Lorleno.Common
{
    /// <summary>
    /// Values are explicit and not in display order: ZeroPass is 3 so QuickPass keeps 0, and
    /// renumbering would change any stored or cast value.
    /// </summary>
    public enum SimulationBehaviour
    {
        /// <summary>
        /// Description text is the label shown to users, while the member name stays QuickPass for
        /// the "Basic Pass" entry.
        /// </summary>
        [Description("Zero Pass")]
        ZeroPass = 3,
        [Description("Basic Pass")]
        QuickPass = 0,
        [Description("Standard Pass")]
        StandardPass = 1,
        [Description("Comprehensive Pass")]
        ComprehensivePass = 2,
        [Description("Unbounded")]
        Unbounded = 4
    }

    /// <summary>
    /// how are service indexes determined
    /// </summary>
    public enum ServiceIndexMethod
    {
        [Description("Weighted Average")]
        WeightedAverage = 0,
        /// <summary>
        /// The service editor's name for it (the weights add up to one).
        /// </summary>
        WeightedSum = WeightedAverage,

        [Description("Worst Value")]
        WorstValue = 1,

        [Description("Average Value")]
        AverageValue = 2,

        [Description("Best Value")]
        BestValue = 3,

        [Description("Weighted Worst User Defined")]
        WeightedWorst = 4,

        /// <summary>
        /// A new service index's default: found by linear programming.
        /// </summary>
        Lp = 5,
        Linear = Lp
    }

    /// <summary>
    /// For Trigger Value, can you set it using the native or the service scale
    /// </summary>
    public enum TriggerOption
    {
        [Description("Native Scale")]
        NativeScale = 0,

        [Description("Service State")]
        Score = 1,
        NativeBased = NativeScale,
        ScoreBased = Score,
        /// <summary>
        /// A new model's default: its range triggers are kept as entered.
        /// </summary>
        Any = 2,
        /// <summary>
        /// The name the criteria grid gives a trigger set that is not bound to its model's option.
        /// </summary>
        Custom = Any
    }
    /// <summary>
    /// Numbering is reversed from TriggerOption, where Score is 1 and NativeScale is 0, so the two
    /// enums must never be cast into each other.
    /// </summary>
    public enum TreatmentEffectOption
    {
        [Description("Service State")]
        Score = 0,

        [Description("Native Scale")]
        NativeDefect = 1,
        /// <summary>
        /// The effect sets availability, with an offset and a threshold.
        /// </summary>
        Availability = 2,
        /// <summary>
        /// A new effect's default.
        /// </summary>
        OverallImpact = 3,
        /// <summary>
        /// The name the criteria grid gives the service-state effect (offset bounded by 6).
        /// </summary>
        Standard = Score,
        /// <summary>
        /// The names the effect import and export give the native-scale effect ("ns" in the files).
        /// </summary>
        NS = NativeDefect,
        ns = NativeDefect
    }
    public enum SimulationMode
    {
        Full = 0,       // default
        Default = Full,
        SmallSampling = 1
    }
    /// <summary>
    /// trigger states are used when a cost is triggered or a treatment is applied
    /// </summary>
    public enum TriggerState
    {
        Inactive = 0,
        Active = 1,
        /// <summary>
        /// Intermediate is 2, outside the plain inactive/active pair, so a bool cannot hold a
        /// trigger state.
        /// </summary>
        Intermediate = 2,
        /// <summary>
        /// The state a new trigger starts in (Trigger.DEFAULT_ACTIVE): not yet live, as Inactive.
        /// </summary>
        Dormant = Inactive,
        /// <summary>
        /// The names the migrations give the two states.
        /// </summary>
        Enabled = Active,
        Good = Active,
        Disabled = Inactive,
        Undefined = Inactive,
        /// <summary>
        /// The names the criteria grid and logic tree give the states (fully checked, partly checked, unchecked).
        /// </summary>
        TurnOn = Active,
        FullInActive = Active,
        ModerateInactive = Intermediate,
        InActive = Inactive,
        None = Inactive
    }
}
