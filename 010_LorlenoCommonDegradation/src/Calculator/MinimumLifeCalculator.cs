using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Degradation.DegException;

namespace Lorleno.Common.Degradation.Calculator
{
    /// <summary>
    /// Finds the smallest whole life in years for which each RUL% maps to a distinct rounded age.
    /// </summary>
    public static class MinimumLifeCalculator
    {
        public const string InvalidRulSetupErrorMessage = "A degradation profile should not have same RUL% between different Scores. " +
                                              "Please review and fix your degradation profile: '{0}' from the Template setup page.";
        /// <summary>
        /// Starting life used when the profile begins with 1 then 0.99, since a 1% step needs a
        /// long life to round to separate years.
        /// </summary>
        private const int BIGGEST_MIN_LIFE = 150;

        /// <summary>
        /// Throws DegradationPatternException when any two percentages are equal after sorting.
        /// Empty input throws from the array access in IsValidRul.
        /// </summary>
        public static int GetMinimumLife(IEnumerable<double> rulPercentages, string degProfileName)
        {
            if (rulPercentages == null)
            {
                throw new ArgumentNullException("rulPercentages");
            }

            // Order all of the percentage values in a descending order from 100 to 0.
            rulPercentages = rulPercentages.OrderByDescending(x => x);

            if (! IsValidRul(rulPercentages))
            {
                var msg = string.Format(InvalidRulSetupErrorMessage, degProfileName);

                throw new DegradationPatternException(msg);
            }

            var minLife = 100;
            var rulArr = rulPercentages.ToArray();
            if (rulArr.Count() < 2)
            {
                return MinimumLifeViaIteration(rulPercentages, minLife);
            }
            
            // Subtracting and comparing to zero is an exact equality test; 0.99 must match bit for
            // bit.
            if (Math.Abs(rulArr[0] - Convert.ToDouble(1)) <= 0 
                && Math.Abs(rulArr[1] - Convert.ToDouble(0.99)) <= 0)
            {
                minLife = BIGGEST_MIN_LIFE;
            }

            return MinimumLifeViaIteration(rulPercentages, minLife);
        }

        /// <summary>
        /// Counts down from the starting life and stops at the first invalid one, so a valid life
        /// below an invalid one is never reached. If the start itself fails, the start is returned.
        /// </summary>
        private static int MinimumLifeViaIteration(IEnumerable<double> rulPercentages, int startingMinimumLife)
        {
            // Set minimum life as the greatest value in order to start the calculation from a
            // biggest of possible value.
            var minimumLife = startingMinimumLife;

            // Get the minimum life. We need to find a biggest number that becomes an age(s) of
            // a rul(s) percentage. For example if we have a minimum life of 200, and a RUL percentages
            // of [1, 0.99, 0.8, 0.6, 0.2, 0] we have a result of [1, 2, 33, 67, 100]. In this case, we
            // want the system to try one less, which is 199, and see if it does not it produce a result
            // of greater than one different in ages without any duplication.
            //
            // Why greater than one difference in ages without duplication?
            // ------------------------------------------------------------------------------------------
            // Because we want our system to predict a consumption rate from one condition to another
            // immediate without any gap. For example, if we have consumption rate between score 1 to 2 is
            // 1 year, 2 to 3 is 2 years while 3 to 4 is 3 years, but somewhere in between we said that
            // consumption rate between score 2 to 3 is 0.00005 years, we'll have a gap between calculation
            // for 2 years and 2.005 or 2.0000005 years which are a bit too ridiculous if we need
            // a yearly consumption progress.
            for (var age = minimumLife; age > 0; age--)
            {
                if (! IsMinimumLifeValid(rulPercentages, age))
                {
                    break; // Stop iteration if minimum life is not valid.
                }

                minimumLife = age;
            }

            return minimumLife;
        }

        private static bool IsMinimumLifeValid(IEnumerable<double> rulPercentages, int minimumLife)
        {
            if (rulPercentages == null)
            {
                throw new ArgumentNullException("rulPercentages");
            }

            var prevAge = 0;
            foreach (var rulPercentage in rulPercentages)
            {
                var rul = (double) rulPercentage;
                var age = ValidateAge(DegradationCalculator.CalculateRoundedAge(rul, minimumLife));
                // Ages come out in ascending order because percentages are sorted descending; each
                // must be at least one year above the previous.
                if (age - prevAge < 1)
                {
                    return false;
                }

                prevAge = age;
            }

            return true;
        }

        /// <summary>
        /// Age zero becomes one, so the 100% state is treated as year one.
        /// </summary>
        private static int ValidateAge(int age)
        {
            return age == 0 ? 1 : age;
        }

        /// <summary>
        /// True only when values strictly decrease; the caller sorts first, so this rejects
        /// duplicates.
        /// </summary>
        private static bool IsValidRul(IEnumerable<double> rulPercentages)
        {
            var rulArr = rulPercentages as double[] ?? rulPercentages.ToArray();
            var prevRul = rulArr[0];
            for (var counter = 1; counter < rulArr.Count(); ++counter)
            {
                var currRul = rulArr[counter];
                if (prevRul <= currRul)
                {
                    return false;
                }
                
                prevRul = currRul;
            }

            return true;
        }
    }
}
