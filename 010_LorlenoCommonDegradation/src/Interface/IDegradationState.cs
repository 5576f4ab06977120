namespace Lorleno.Common.Degradation.Interface
{
    /// <summary>
    /// Score point in a pattern. The update methods bypass the pattern's order check when called
    /// directly.
    /// </summary>
    public interface IDegradationState
    {
        #region Properties
        
        int Score { get;}

        int Hierarchy { get; } 

        double RulPercentage{ get; }
        
        double SpPercentage{ get;}

        /// <summary>
        /// The native (deterioration measure) value at which this state begins.
        /// </summary>
        double DeteriorationMeasure { get; }

        #endregion

        #region Methods

        void UpdateRulPercentage(double newValue);

        void UpdateSpPercentage(double newValue);

        void UpdateHierarchy(int newValue);

        #endregion

    }
}
