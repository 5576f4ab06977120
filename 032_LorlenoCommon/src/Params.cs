using System;
using System.ComponentModel;
namespace Lorleno.Common
{
    public enum AssetValueInputMethod
    {
        UserInput,

        ImportValue,
    }

    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 7, the combination of all three flags.
        /// </summary>
        Default = Access | Assign | Instantiated,
        Access = 1,
        Assign = 2,
        Instantiated = 4
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default equals Itself (1); WithMembers is 3.
        /// </summary>
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }

    public enum DataFormat
    {
        Absolute = 0,
        Percentage = 1,
    }

    /// <summary>
    /// Description texts are display labels; the numbers are explicit, and -1 means the
    /// simulation-wide option is used.
    /// </summary>
    public enum DegradationStrategyOption
    {
        [Description("Use Simulation Option")]
        SimulationOption = -1,
        [Description("Poisson Based")]
        DegradationDistribution = 0,
        [Description("Fixed")]
        FixedDegradationDistribution = 1,
        [Description("Gaussian Based (high variance)")]
        NormalDegradationDistribution = 2,
        [Description("Gaussian Based (medium variance)")]
        Normal6SigmaDegradationDistribution = 3,
        [Description("Gaussian Based (low variance)")]
        Normal9SigmaDegradationDistribution = 4,
        [Description("Discrete Uniform Based")]
        DiscreteUniformDistribution = 5,
        [Description("Do Nothing")]
        DoNothing = 6,
        [Description("Unknown")]
        Unknown = 7,
    }

    /// <summary>
    /// Optimisation passes optimise simulations based on their budget level,
    /// with increasing performance impact and speedup per the number of passes.
    /// 
    /// e.g. Standard Pass Is faster than Comprehensive Pass.
    /// </summary>
    public enum OptimisationBehaviour
    {
        /// <summary>
        /// Numeric values do not follow declaration order; ZeroPass is 3 even though it is listed
        /// first.
        /// </summary>
        [Description("Zero Pass")]
        ZeroPass = 3,
        [Description("Basic Pass")]
        QuickPass = 0,
        [Description("Standard Pass")]
        StandardPass = 1,
        [Description("Comprehensive Pass")]
        ComprehensivePass = 2,
        // Above is from low speed and low rate to high speed and high rate.
        // Do not insert between items.
        [Description("Unbounded")]
        Unbounded = 4,
    }

    /// <summary>
    /// Numbers are explicit; keep them if stored values depend on them.
    /// </summary>
    public enum BenefitStrategyOption
    {
        [Description("Service Potential")]
        ServicePotential = 0,
        [Description("Service State")]
        ServiceScore = 1,
        [Description("Service Potential_Cumulative")]
        AreaUnderCurve = 2,
    }

    public enum ReportSumType
    {
        [Description("Asset Quantity")]
        AssetQuantity = 0,
        [Description("Network Measure")]
        NetworkMeasure = 1,
        [Description("Asset Value")]
        AssetValue = 2,
        Percentage = 3,
        Monetary = 4,
    }

    public enum DeteriorationTrend
    {
        Ascending = 0,
        Descending = 1,
        Increasing = Ascending,
        Decreasing = Descending,
        Downward = Descending,
        /// <summary>
        /// The criteria grid's name for a trend that rises to MaxDM as the asset worsens.
        /// </summary>
        Worse = Ascending,
        /// <summary>
        /// The criteria grid's name for a trend whose native rating rises from one condition to the next:
        /// its range editor and the effect import take the first condition's rating as the lowest.
        /// </summary>
        Negative = Ascending,
        Positive = Descending,
        /// <summary>
        /// A trend that rises, then falls: the criteria range control runs its ruler right to left.
        /// </summary>
        UpThenDown = 2
    }

    /// <summary>
    /// Description texts are what users see; the numbers are explicit.
    /// </summary>
    public enum ScalingMethod
    {
        [Description("Custom")]
        Customise = 0,

        [Description("Direct to Service State")]
        Score = 1,

        [Description("Direct to Native Scale")]
        DeteriorationMeasure = 2,

        [Description("Direct to Service Potential")]
        ServicePotential = 3,

        /// <summary>
        /// Service data given as a non-negative percentage.
        /// </summary>
        Percent = 4,

        /// <summary>
        /// Service data given as an index from 0 to 1.
        /// </summary>
        Index = 5,

        AC = 6,

        Condition = 7,

        ConditionEvaluated = 8,

        RenewalReplacementReference = 9,
    }
}
