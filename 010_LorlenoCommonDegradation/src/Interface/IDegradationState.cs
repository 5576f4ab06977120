/*
 * Contract for one profile point: score, hierarchy position, RUL%, SP% and deterioration measure,
 * each changed only through its Update method.
 */
namespace Lorleno.Common.Degradation.Interface
{
    public interface IDegradationState
    {
        #region Properties
        
        int Score { get;}

        int Hierarchy { get; } 

        double RulPercentage{ get; }
        
        double SpPercentage{ get;}
        /// <summary>
        /// The state's value on the native (deterioration measure) scale.
        /// </summary>
        double DeteriorationMeasure { get; }

        #endregion

        #region Methods

        void UpdateRulPercentage(double newValue);

        void UpdateSpPercentage(double newValue);
        void UpdateDeteriorationMeasure(double newValue);

        /// <summary>
        /// DegradationPattern renumbers this after each successful reorder.
        /// </summary>
        void UpdateHierarchy(int newValue);

        #endregion

    }
}
