/*
 * Turns a condition score into remaining life, age and value figures by linear interpolation
 * between the two pattern states around it. It can also forecast the score at another date by
 * moving the remaining life by the elapsed years and searching for the new pair of states.
 * GetDegradationValue and GetPredictedDegradationValue share getRangeStates and the small
 * Calculate helpers. The ratio of the score's position between two states is applied to each state
 * field (RUL%, SP%, deterioration measure) to get the in-between value. The helpers at the end
 * also convert percentages into years and written-down values, and raise ages by a variation while
 * keeping them strictly increasing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Degradation.Enum;
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Common.Degradation.Calculator
{
    public static class DegradationCalculator
    {

        /// <summary>
        /// Returns null when no state has a score at or below targetScore and another has one
        /// strictly above it, so any score outside the pattern, and the last state's own score,
        /// give null. Example: score 2.5 between state 2 (RUL% 0.8) and state 3 (RUL% 0.6), life
        /// 20: ratio 0.5, consumption 0.1, RUL% 0.7, RUL 14 years, age 6.
        /// </summary>
        public static IDegradationValue GetDegradationValue(IDegradationPattern degPattern, double usefullife, double targetScore, double rv = 0, double residualValue = 0)
        {
            if (degPattern == null)
                throw new ArgumentNullException("degPattern");

            var states = getRangeStates(degPattern, targetScore);

            if (states == null || states.PrevState == null || states.NextState == null)
                return null;

            // The ratio is the score's fractional position from PrevState to NextState, in [0, 1)
            // for a bracketed score; the same ratio is applied to RUL%, deterioration measure and
            // SP%, so all three are read at one point.
            var ratio = CalculateRatio(targetScore, states.PrevState.Score, states.NextState.Score);
            var consumption = CalculateConsumption(ratio, states.PrevState.RulPercentage, states.NextState.RulPercentage);
            // A falling field gives positive consumption and a rising one negative, so subtracting
            // always lands between the two states' values.
            var rulPercent = states.PrevState.RulPercentage - consumption;
            var rul = CalculateRul(rulPercent, usefullife);
            var age = CalculateAge(rulPercent, usefullife);

            IDegradationValue degValue = new DegradationValue(age, rul, ratio);
            degValue.RulPerctResult = rulPercent;
            degValue.ResultScore = targetScore;
            // DMPerctResult receives the deterioration measure at the score, interpolated like
            // RUL%.
            degValue.DMPerctResult = states.PrevState.DeteriorationMeasure - CalculateConsumption(ratio,
                states.PrevState.DeteriorationMeasure, states.NextState.DeteriorationMeasure);

            // Value figures are filled only for a positive replacement value; otherwise WDV,
            // AccDepr and SpPerctResult keep their default 0.
            if (rv > 0)
            {
                // ConsumptionRate holds the ratio passed to the constructor, so SP% is
                // interpolated at the same position.
                var spPercentage = states.PrevState.SpPercentage - CalculateConsumption(degValue.ConsumptionRate,
                                                                                        states.PrevState.SpPercentage, states.NextState.SpPercentage);

                degValue.WDV = CalculateWdv(spPercentage, rv, residualValue);
                degValue.AccDepr = rv - degValue.WDV;
                degValue.SpPerctResult = spPercentage;
            }

            return degValue;
        }

        /// <summary>
        /// Starts from the observed point, shifts its remaining life by the years between the
        /// dates, finds the pair of states around the new remaining life and reads the score and
        /// SP% there. Returns null when the observed score cannot be placed in the pattern.
        /// </summary>
        public static IDegradationValue GetPredictedDegradationValue(IDegradationPattern degPattern, double usefullife, double obsScore, DateTime observedDate, DateTime forecastDate, double rv = 0, double residualValue = 0)
        {

            if (degPattern == null)
                throw new ArgumentNullException("degPattern");

            CalculationStates states = new CalculationStates();

            // Exact comparison of a double with int scores, so only whole observed scores match a
            // state.
            var obsState = degPattern.DegStates.FirstOrDefault(s => s.Score == obsScore);
            if (obsState != null)
            {
                // obsScore is a double, so this binds to the interpolating indexer, which calls
                // GetDegradationValue with the value arguments.
                if (observedDate == forecastDate)
                    return degPattern[obsScore, usefullife, rv, residualValue];

                states.PrevState = obsState;
                // With an exact state, the starting pair is that state and its successor by
                // hierarchy; at the last state both are the same state.
                states.NextState = degPattern.DegStates.FirstOrDefault(s => s.Hierarchy == obsState.Hierarchy + 1) ??
                                     obsState;
            }
            else
            {
                states = getRangeStates(degPattern, obsScore);
                if (states == null || states.PrevState == null || states.NextState == null)
                    return null;
            }

            // Again the interpolating indexer; its RUL in years is the starting point for the time
            // shift.
            var obsValue = degPattern[obsScore, usefullife];
            if (obsValue == null)
                return null;

            // Equal dates fall to Backward with zero elapsed years; Stay is never chosen here.
            var dir = forecastDate > observedDate ? Direction.Forward : Direction.Backward;
            var elapsedYears = 0.0;
            var elapsedRul = 0.0;
            switch (dir)
            {
                case Direction.Forward:
                    var timeSpan = forecastDate - observedDate;
                    // Years are days over 365, so 730 days gives 2.0 and 731 days about 2.003.
                    elapsedYears = timeSpan.TotalDays / 365;
                    // Remaining life shrinks by the elapsed years and is floored at 0: RUL 14 with
                    // 2 years elapsed gives 12, with 20 years gives 0.
                    elapsedRul = obsValue.RUL - elapsedYears > 0 ? obsValue.RUL - elapsedYears : 0;

                    // Mutates states in place so that the pair encloses the new remaining life.
                    getForwardStates(elapsedRul, usefullife, states, degPattern);
                    break;

                case Direction.Backward:
                    elapsedYears = (observedDate - forecastDate).TotalDays / 365;
                    // Going back in time adds the years, capped at the useful life: RUL 14, life
                    // 20, 3 years earlier gives 17, 10 years earlier gives 20.
                    elapsedRul = obsValue.RUL + elapsedYears < usefullife ? obsValue.RUL + elapsedYears : usefullife;

                    getBackwardStates(elapsedRul, usefullife, states, degPattern);
                    break;
            }

            // Interpolates the score from remaining life: the states' RUL% times life give their
            // RUL in years as bounds and their scores as values. Example: state 2 at 12 years,
            // state 3 at 8 years, elapsedRul 10: ratio 0.5, consumption -0.5, score 2.5.
            var result = CalculateResult(elapsedRul, states.PrevState.RulPercentage*usefullife,
                                         states.NextState.RulPercentage*usefullife, states.PrevState.Score,
                                         states.NextState.Score);

            // Age is the part of the useful life already consumed; RulPerctResult is the remaining
            // share, e.g. 10 of 20 gives 0.5.
            var age = usefullife - elapsedRul;

            DegradationValue degValue = new DegradationValue(age, elapsedRul) { ResultScore = result, RulPerctResult = elapsedRul / usefullife };

            // Unlike GetDegradationValue, WDV and AccDepr are set even when rv is 0, and
            // ConsumptionRate and DMPerctResult stay 0.
            var ratio = CalculateRatio(result, states.PrevState.Score, states.NextState.Score);
            degValue.SpPerctResult = states.PrevState.SpPercentage - CalculateConsumption(ratio,
                                                                                    states.PrevState.SpPercentage, states.NextState.SpPercentage);

            degValue.WDV = CalculateWdv(degValue.SpPerctResult, rv, residualValue);
            degValue.AccDepr = rv - degValue.WDV;

            return degValue;
        }

        // Search further forward state if target RUL is less than state's
        private static void getForwardStates(double targetRUL, double ul, CalculationStates states,
                                             IDegradationPattern degPatterns)
        {
            // Steps NextState forward one hierarchy at a time while the target is still below that
            // state's RUL in years, stopping at the first state at or below the target or past the
            // last state; a missing hierarchy is skipped without moving. Example: RULs 20, 16, 12,
            // 8 at hierarchies 0-3, target 10, start at 1: moves to 2, then 3, stops; PrevState
            // becomes 2.
            var maxIndex = degPatterns.LastState().Hierarchy;

            var nextState = states.NextState;
            var nextIndex = nextState.Hierarchy + 1;
            // Score is an int, so this reads the exact state: RUL% times ul.
            var calculatedDegValue = degPatterns[nextState.Score, ul];

            while (targetRUL < calculatedDegValue.RUL)
            {
                if (nextIndex > maxIndex)
                    break;

                var tempNextState = degPatterns.DegStates.FirstOrDefault(s => s.Hierarchy == nextIndex);
                if (tempNextState != null)
                {
                    nextState = tempNextState;
                    calculatedDegValue = degPatterns[nextState.Score, ul];
                }

                nextIndex++;
            }

            states.NextState = nextState;
            // The predecessor by hierarchy, or NextState itself when there is none.
            states.PrevState = degPatterns.DegStates.FirstOrDefault(s => s.Hierarchy == nextState.Hierarchy - 1) ??
                                 nextState;
        }

        //Search further Backward state if target RUL is more than state's
        private static void getBackwardStates(double targetRUL, double ul, CalculationStates states,
                                        IDegradationPattern degPatterns)
        {
            // Mirror of getForwardStates: moves PrevState back while its RUL in years is below the
            // target, stopping at the first state whose RUL reaches the target or at the first
            // state; NextState then becomes the successor by hierarchy, or PrevState itself.
            var minIndex = degPatterns.FirstState().Hierarchy;

            var prevState = states.PrevState;
            var prevIndex = prevState.Hierarchy - 1;

            var calculatedDegValue = degPatterns[prevState.Score, ul];
            while (calculatedDegValue.RUL < targetRUL)
            {
                if (prevIndex < minIndex)
                    break;

                var tempPrevState = degPatterns.DegStates.FirstOrDefault(s => s.Hierarchy == prevIndex);
                if (tempPrevState != null)
                {
                    prevState = tempPrevState;
                    calculatedDegValue = degPatterns[prevState.Score, ul];
                }
                prevIndex--;
            }

            states.PrevState = prevState;
            states.NextState = degPatterns.DegStates.FirstOrDefault(s => s.Hierarchy == prevState.Hierarchy + 1) ??
                                 prevState;
        }

        /// <summary>
        /// Scans states in list order, keeping the last one scored at or below obsScore and
        /// stopping at the first above it, so the pair is only correct when DegStates is sorted by
        /// score. Example: scores 1 to 5, obsScore 2.5 gives 2 and 3; obsScore 5 finds no upper
        /// state and 0.5 no lower one, both returning null.
        /// </summary>
        private static CalculationStates getRangeStates(IDegradationPattern degPattern, double obsScore)
        {
            if (degPattern == null)
                throw new ArgumentNullException("degPattern");

            var states = new CalculationStates();

            //Finding observation lines
            IDegradationState prev = null;
            IDegradationState next = null;

            foreach (var state in degPattern.DegStates)
            {
                if (state.Score <= obsScore)
                    prev = state;
                if (state.Score > obsScore)
                {
                    next = state;
                    break;
                }
            }

            if (prev == null || next == null)
                return null;

            states.PrevState = prev;
            states.NextState = next;

            return states;
        }

        #region Calculation Methods

        /// <summary>
        /// Finds target's position between preScore and nextScore and moves that far from preValue
        /// toward nextValue; GetPredictedDegradationValue passes RUL years as the bounds and scores
        /// as the values.
        /// </summary>
        public static double CalculateResult(double targetScore, double preScore, double nextScore, double preValue, double nextValue)
        {
            var ratio = CalculateRatio(targetScore, preScore, nextScore);
            var consumption = CalculateConsumption(ratio, preValue, nextValue);

            return (preValue - consumption);
        }

        /// <summary>
        /// The part of the gap from preValue to nextValue covered by ratio; negative when the value
        /// rises.
        /// </summary>
        public static double CalculateConsumption(double ratio, double preValue, double nextValue)
        {
            return (ratio * (preValue - nextValue));
        }

        /// <summary>
        /// 0 at lowerBound, 1 at upperBound, outside [0, 1] beyond them; equal bounds divide by
        /// zero and give NaN or infinity under double arithmetic.
        /// </summary>
        public static double CalculateRatio(double target, double lowerBound, double upperBound)
        {
            var result = (target - lowerBound) / (upperBound - lowerBound);

            return result;
        }

        /// <summary>
        /// The useful life stretched or shortened by a life-cycle variation, e.g. 20 years with 0.1 gives 22.
        /// </summary>
        public static double LifeWithVariation(double ul, double variation)
        {
            return ul * (1 + variation);
        }

        /// <summary>
        /// RUL% 0.7 with life 20 gives 20 - 14 = 6.
        /// </summary>
        public static double CalculateAge(double rulPercentage, double ul)
        {
            return ul - CalculateRul(rulPercentage , ul);
        }

        /// <summary>
        /// Rounds half away from zero, so 6.5 gives 7.
        /// </summary>
        public static int CalculateRoundedAge(double rulPercentage, double ul)
        {
            return CalculateAge(rulPercentage, ul).RoundFormatInt();
        }

        public static double CalculateRul(double rulPercentage, double ul)
        {
            return (rulPercentage * ul);
        }

        /// <summary>
        /// Spreads the percentage over the range above the residual value, then adds the residual
        /// back; floored at 0. Example: 0.5, rv 1000, residual 100 gives 550; 0 leaves 100.
        /// </summary>
        public static double CalculateWdv(double wdvPercentage, double rv, double residualValue)
        {
            var result = wdvPercentage * (rv - residualValue) + residualValue;
            if (result < 0)
                result = 0;

            return result;
        }

        /// <summary>
        /// Returns 1 for the start score. Otherwise the age of every smaller key, and of this
        /// score, goes through GetAgeWithVariation. The smaller ages are lifted into a strictly
        /// rising run, and the result is kept above the last of them. score must be a key of
        /// scoreAgeMap, or the dictionary lookup throws KeyNotFoundException. Example: map {1:1,
        /// 2:3, 3:5}, start 1, score 3, variation 0.1: smaller ages [1, 3], own age 6, result 6.
        /// </summary>
        public static int ApplyVariationToAge(int startScore, int score, double variation, Dictionary<int, int> scoreAgeMap)
        {
            if (score == startScore)
                return 1;

            //keep only smaller keys
            IEnumerable<int> scoreAgeMapKeys =
                scoreAgeMap.Where(sam => sam.Key < score).OrderBy(sam => sam.Key).Select(sam => sam.Key);

            //convert into age
            int[] scoreAgeMapValues = scoreAgeMapKeys.Select(sam => GetAgeWithVariation(sam, startScore, scoreAgeMap[sam], variation)).ToArray();

            //calculate
            int result = GetAgeWithVariation(score, startScore, scoreAgeMap[score], variation);

            //cater cases: result <= smaller keys
            if(scoreAgeMapValues.Length > 0)
            {
                // Each age is raised to at least one more than the one before: [3, 3, 2] becomes
                // [3, 4, 5].
                for (int i = 1; i < scoreAgeMapValues.Length; ++i)
                    if (scoreAgeMapValues[i] <= scoreAgeMapValues[i - 1])
                        scoreAgeMapValues[i] = scoreAgeMapValues[i - 1] + 1;

                int largestSmallerScoreAge = scoreAgeMapValues[scoreAgeMapValues.Length - 1];
                // Example: smaller ages [1, 2] and own age 2 give 3.
                result = result > largestSmallerScoreAge ? result : largestSmallerScoreAge + 1;
            }

            return result;
        }

        /// <summary>
        /// Scales the age by 1 + variation, rounds half away from zero, and never returns less than
        /// the score number; the start score only rounds its own age. Example: age 5, variation 0.1
        /// gives 5.5, rounded to 6.
        /// </summary>
        private static int GetAgeWithVariation(int score, int startScore, double age, double variation)
        {
            if (score == startScore)
                return age.RoundFormatInt();
            
            var roundedAge = ((1 + variation) * age).RoundFormatInt();
            var result = roundedAge < score ? score : roundedAge;
            return result;
        }

        #endregion Calculation Methods

    }
}
