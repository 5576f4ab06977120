/*
 * Stores one condition score's point on a profile: its hierarchy position, RUL%, SP% and
 * deterioration measure. Setters are private, so values change only through the Update methods,
 * which DegradationPattern calls when editing and renumbering.
 */
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Common.Degradation.Implementation
{
    public class DegradationState : IDegradationState
    {
        /// <summary>
        /// The deterioration measure is not a constructor argument and starts at 0.
        /// </summary>
        public DegradationState(int score, int hierarchy, double rulPercentage = 0, double spPercentage = 0)
        {
            RulPercentage = rulPercentage;
            SpPercentage = spPercentage;
            Score = score;
            Hierarchy = hierarchy;
        }

        /// <summary>
        /// A state of a given score whose hierarchy is its score, as a seven-state profile builds it.
        /// </summary>
        public DegradationState(double score, double rulPercentage, double spPercentage)
            : this((int) score, (int) score, rulPercentage, spPercentage)
        {
        }

        #region Properties

        public int Score
        {
            get; private set;
        }

        public int Hierarchy { get; private set; }

        public double RulPercentage
        {
            get; private set;
        }
        
        public double SpPercentage
        {
            get; private set;
        }

        public double DeteriorationMeasure
        {
            get; private set;
        }

        /// <summary>
        /// Neither constructor sets it, so it starts null.
        /// </summary>
        public IDegradationValue DegValue {
            get; set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// No range or order check here; DegradationPattern.ReorderStates judges the new value
        /// afterwards.
        /// </summary>
        public void UpdateRulPercentage(double newValue)
        {
            RulPercentage = newValue;
        }

        public void UpdateSpPercentage(double newValue)
        {
            SpPercentage = newValue;
        }

        public void UpdateDeteriorationMeasure(double newValue)
        {
            DeteriorationMeasure = newValue;
        }

        /// <summary>
        /// Set by ReorderStates to the state's position in score order.
        /// </summary>
        public void UpdateHierarchy(int newValue)
        {
            Hierarchy = newValue;
        }

        #endregion
    }
}
