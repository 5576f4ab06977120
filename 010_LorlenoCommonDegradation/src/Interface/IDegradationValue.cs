/*
 * Result of a degradation lookup: RUL and age are read-only, and the calculation that builds the
 * value sets the other figures.
 */
namespace Lorleno.Common.Degradation.Interface
{
    public interface IDegradationValue
    {
        double RUL { get; }

        double Age { get; }

        double AccDepr { get; set; }

        double WDV { get; set; }

        double ConsumptionRate { get; set; }

        double RulPerctResult { get; set; }

        double SpPerctResult { get; set; }
        double DMPerctResult { get; set; }

        double ResultScore { get; set; }
    }
    
}
