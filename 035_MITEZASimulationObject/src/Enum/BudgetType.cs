namespace MITEZA.Simulation.Object.Enum
{
    /// <summary>
    /// Values of a budget source's type: the General source is the default funding source.
    /// </summary>
    public static class BudgetType
    {
        public const int General = (int)FundingType.Default;
    }
}
