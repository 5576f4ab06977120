/*
 * Carries one lookup or forecast result: RUL and age in years are fixed at construction, and
 * percentages, result score, written-down value and accumulated depreciation are set afterwards.
 */
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Common.Degradation.Implementation
{
    public class DegradationValue : IDegradationValue
    {
        /// <summary>
        /// ConsumptionRate stays 0 with this constructor.
        /// </summary>
        public DegradationValue(double age, double rul)
        {
            Age = age;
            RUL = rul;
        }

        /// <summary>
        /// DegradationCalculator passes the interpolation ratio here as the consumption rate.
        /// </summary>
        public DegradationValue(double age, double rul, double consumptionRate)
        {
            Age = age;
            RUL = rul;
            ConsumptionRate = consumptionRate;
        }

        #region Properties

        public double RUL { get; private set; }
        
        public double Age { get; private set; }
        
        public double WDV { get; set; }

        public double AccDepr { get; set; }

        public double ConsumptionRate { get; set; }

        public double RulPerctResult { get; set; }
        
        public double SpPerctResult { get; set; }
        /// <summary>
        /// The deterioration measure (native scale) at the result score.
        /// </summary>
        public double DMPerctResult { get; set; }

        public double ResultScore { get; set; }

        #endregion
    }
}
