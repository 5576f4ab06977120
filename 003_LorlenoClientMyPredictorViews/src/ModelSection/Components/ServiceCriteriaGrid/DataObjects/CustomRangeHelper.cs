/*
 * Converts a native rating range into one trigger state per score from 0 to 6, using the profile's
 * DMScoreRange to find the scores where the range starts and ends.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    public static class CustomRangeHelper
    {
        public static List<TriggerState> ConvertRangeToScore(int nativeMin, int nativeMax, IDegradationProfile degradationProfile)
        {
            List<TriggerState> convertedTriggers = new List<TriggerState>();
            for (int score = 0; score <= 6; score++)
            {
                convertedTriggers.Add(TriggerState.InActive);
            }

            var triggerRange = degradationProfile.DMScoreRange(nativeMin, nativeMax);
            for (int score = 0; score <= 6; score++)
            {
                TriggerState state = TriggerState.InActive;
                // The start and end scores become FullInActive when their FullRange flag is set
                // and ModerateInactive otherwise. Scores strictly between them are FullInActive,
                // and all others are InActive. If start equals end, only the start branch runs.
                // Example: a partial start at 1 and a full end at 3 give In, Moderate, Full, Full,
                // In, In, In.
                if (score == triggerRange.Start.Score)
                {
                    state = triggerRange.Start.FullRange ? TriggerState.FullInActive : TriggerState.ModerateInactive;
                }
                else if (score == triggerRange.End.Score)
                {
                    state = triggerRange.End.FullRange ? TriggerState.FullInActive : TriggerState.ModerateInactive;
                }
                else if (score > triggerRange.Start.Score && score < triggerRange.End.Score)
                {
                    state = TriggerState.FullInActive;
                }
                convertedTriggers[score] = state;
            }

            return convertedTriggers;
        }
    }
}
