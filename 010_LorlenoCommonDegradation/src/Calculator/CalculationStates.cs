/*
 * Pair of adjacent pattern states that DegradationCalculator interpolates between; PrevState holds
 * the lower score.
 */
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Common.Degradation.Calculator
{
    public class CalculationStates
    {
        public IDegradationState PrevState { get; set; }
        public IDegradationState NextState { get; set; }
    }
}
