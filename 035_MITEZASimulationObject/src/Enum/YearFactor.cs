namespace MITEZA.Simulation.Object.Enum
{
    /// <summary>
    /// CostFactor is compute costs
    /// Inflation is Compound rate.
    /// </summary>
    public enum YearFactor
    {
        /// <summary>
        /// Explicit values keep the stored integers stable if members are reordered.
        /// </summary>
        Inflation = 0,
        CostFactor = 1
    }
}
