namespace Lorleno.Common.Calculator
{
    /// <summary>
    /// Calculate the Service Potential by using the calculation: (in the .dll)
    ///         [ (TargetUnitScore - PreviousLower) / (NextLower - PreviousLower) ] * (PreviousValue - NextValue)
    ///   New result = ( Unit result - value of previous risk band ) * ratio.
    ///   Where: Ratio = ( demerit value of adjacent scaling beyond service band - service band ) / 
    ///                  ( demerit value of adjacent scaling beyond service band - demerit value of adjacent scaling within the service band ). 
    ///                  "risk band" - demerit value of a variable matching the assigned scaling.
    ///                  "value of previous risk band" - decile demerit of a variable in which the assigned scaling is adjacent.
    /// </summary>
    public class ServicePotentialCalculator
    {
        /// <summary>
        /// Linear interpolation between two bands. For example target 5, preScore 0, nextScore 10,
        /// preValue 100 and nextValue 50 give ratio 0.5, x = 25 and a result of 75.
        /// </summary>
        public static double GetServicePotentialFromScore(double targetScore, double preScore, double nextScore, double preValue, double nextValue)
        {
            // [(TargetUnitScore - PreviousLower) / (NextLower - PreviousLower)] * (PreviousValue - NextValue)
            // (targetscore - prescore) / (nextscore - prescore) = ratio
            // ratio * (prevalue - nextvalue) = x
            // finalvalue = prevalue - x
            var x = CalculateRatio(targetScore, preScore, nextScore) * (preValue - nextValue);
            // Subtracting from preValue makes the result fall from preValue to nextValue as the
            // score rises; a target outside the two scores extrapolates.
            return preValue - x;
        }

        public static double CalculateRatio(double target, double lowerBound, double upperBound)
        {
            // Equal bounds divide by zero and give NaN or Infinity, not an exception.
            return (target - lowerBound) / (upperBound - lowerBound);
        }
    }
}
