using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common;
using Lorleno.Common.Extension;
using System.Linq;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class DegradationProfileExtensions
    {
        /// <summary>
        /// Value decimals rounding caution 
        /// 
        /// It is an open number that has no natural logic
        /// 
        /// I choose 1, so it will be user frinedly and easy to type by user
        /// close to 1 will be a good candidate.
        /// </summary>
        public static double VALUE_STEP = 1;

        /// <summary>
        /// Delegates to the parser on the profile's degradation pattern, passing the value bounds
        /// through unchanged.
        /// </summary>
        public static Interfaces.DMScoreRange DMScoreRange(this IDegradationProfile degProfile, double startValue, double endValue)
        {
            return Interfaces.NsScoreParser.DMScoreRange(degProfile.ToDegradationPattern(), startValue, endValue);

        }

        /// <summary>
        /// Lower bound of a score band is the rating of the condition whose Hierarchy equals the
        /// score.
        /// </summary>
        public static double DMLowerValue(this IDegradationProfile degProfile, int score)
        {

            return getDMValue(degProfile, score);
        }

        /// <summary>
        /// Upper bound of a score band is taken from the next score, stepped off by VALUE_STEP so
        /// the bands do not overlap; score 6 ends at the EofCondition rating.
        /// </summary>
        public static double DMUpperValue(this IDegradationProfile degProfile, int score)
        {
            double newRating = degProfile.EofCondition.NativeRating;
            return score == 6
                ? newRating
                : getDMValue(degProfile, score + 1, false);
        }

        /// <summary>
        /// When include is false the rating is moved one VALUE_STEP away, using getNotInclude.
        /// </summary>
        private static double getDMValue(this IDegradationProfile degProfile, int score, bool include = true)
        {
            var trend = degProfile.DmTrend;
            // Scores of 6 or more all map to the EofCondition rating.
            if (score >= 6)
                return include ? degProfile.EofCondition.NativeRating : getNotInclude(degProfile.EofCondition.NativeRating, trend);

            // Scores of 0 or less give the first deterioration measure for a decreasing trend,
            // otherwise 0.
            if (score <= 0)
                return trend == DeteriorationTrend.Decreasing
                    ? degProfile.DeteriorationMeasures.First()
                    : 0.00;

            // If no condition has this Hierarchy the result is 0, with no exception.
            var cond = degProfile.Conditions.FirstOrDefault(c => c.Hierarchy == score);

            return cond == null
                ? 0.00
                : include ? cond.NativeRating.RoundFormat(2) : 
                getNotInclude(cond.NativeRating, trend);
        }


        /// <summary>
        /// Get Not include return value.
        /// For example
        /// 
        /// 1 23.23
        /// 2 20.21
        /// 3 19.21
        /// ( Degradation trend : Increasing )
        /// using this method will get 20.21.
        /// 
        /// For example
        /// 1 23.23
        /// 2 20.21
        /// 3 19.21
        /// ( Degradation trend : Decreasing )
        /// using this method will get 23.23
        /// </summary>
        private static double getNotInclude(double value, DeteriorationTrend dmTrend)
        {
            // With VALUE_STEP = 1, a rating of 20.21 gives 19.21 for an increasing trend and 21.21
            // otherwise, rounded to 2 places.
            return dmTrend == DeteriorationTrend.Increasing
             ? (value - VALUE_STEP).RoundFormat(2)
             : (value + VALUE_STEP).RoundFormat(2);
        }
    }
}
