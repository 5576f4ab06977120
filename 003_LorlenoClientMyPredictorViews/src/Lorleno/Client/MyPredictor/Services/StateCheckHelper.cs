/*
 * Checks whether a condition-state range covers the whole of a degradation profile or only its
 * starting state. Start and end come from the first and last deterioration measures, swapped when
 * DmTrend is not Ascending, and both are cast to int before comparing.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.MyPredictor.Services
{
    internal class StateCheckHelper
    {
        public static bool IsAllState(IDegradationProfile degradationProfile, int nsMin, int nsMax)
        {
            // A null profile gives false. An empty DeteriorationMeasures makes First throw
            // InvalidOperationException.
            if (degradationProfile != null)
            {
                var values = degradationProfile.DeteriorationMeasures.ToList();
                var firstValue = values.First();
                var lastValue = values.Last();

                // For measures 1 to 5 ascending, start is 1 and end is 5, so nsMin 1 with nsMax 5
                // means all states. For the same measures in any other trend, the range must be
                // nsMin 5 and nsMax 1.
                var start = (degradationProfile.DmTrend == Lorleno.Common.DeteriorationTrend.Ascending) ? (int)firstValue : (int)lastValue;
                var end = (degradationProfile.DmTrend == Lorleno.Common.DeteriorationTrend.Ascending) ? (int)lastValue : (int)firstValue;

                if (nsMin == start && nsMax == end)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsNoneState(IDegradationProfile degradationProfile, int nsMin, int nsMax)
        {
            if (degradationProfile != null)
            {
                var values = degradationProfile.DeteriorationMeasures.ToList();
                var firstValue = values.First();
                var lastValue = values.Last();

                var start = (degradationProfile.DmTrend == Lorleno.Common.DeteriorationTrend.Ascending) ? (int)firstValue : (int)lastValue;

                // None means a single-point range at the start. For ascending 1 to 5, nsMin =
                // nsMax = 1 gives true.
                if (nsMin == nsMax && nsMax == start)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
