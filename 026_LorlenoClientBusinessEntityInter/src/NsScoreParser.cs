/*
 * Maps a range of deterioration-measure values, nsMin to nsMax, onto the state scale of a
 * degradation pattern. The result gives a start score and an end score, and says whether each end
 * covers its whole state. NsToScore checks the input with HasValidNsRange, then lets the
 * DMScoreRange extension choose an ascending or descending search based on IsReverseDm, and
 * refines any partial end with GetValueFromDM. The second NsToScore overload turns a finished
 * DMScoreRange into a two-element [start, end] array. When no range is found, the result keeps its
 * defaults: scores of -1 and HasRange false.
 */
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Interface;
using System;
using System.Linq;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    public static class NsScoreParser
    {
        /// <summary>
        /// The boundary step. Each state's upper limit is the next state's measure minus this
        /// value, or plus it for reverse patterns. The field is public static and not readonly, so
        /// changing it alters every later search.
        /// </summary>
        public static double VALUE_STEP = 1;

        /// <summary>
        /// Added to an integer end score to mean "up to just below the next state"; an end score of
        /// 3 becomes 3.99999.
        /// </summary>
        public static double SCORE_POINT = 0.99999;

        public static bool HasValidNsRange(double nsMin, double nsMax, IDegradationPattern dp)
        {
            // Either bound at or below -1 makes the range invalid.
            if (nsMin <= Constants.HIERARCHY_SCORE_NA || nsMax <= Constants.HIERARCHY_SCORE_NA)
            {
                return false;
            }

            //if nsmin == nsmax, nsmin should greater than the minimum DMs.
            if (nsMin.EqualTo(nsMax))
            {
                // The first state holds the lowest measure in an ascending pattern and the highest
                // in a reverse one. A single-point range must lie beyond it, so an nsMin exactly
                // equal to the first measure fails.
                var minDM = dp.DegStates.First();
                if (!dp.IsReverseDm)
                    return nsMin > minDM.DeteriorationMeasure;
                else
                    return nsMin < minDM.DeteriorationMeasure;
            }
            // Distinct bounds pass whatever their order; the order is not checked here.
            return true;
        }

        //Round ns result should be perform before enter result parser in 2015.
        public static int RoundNs(double ns, bool isReverseNs)
        {
            // Inputs that are not applicable come back as -1 unchanged.
            if (ns <= Constants.HIERARCHY_SCORE_NA)
            {
                return Constants.HIERARCHY_SCORE_NA;
            }

            var ns7 = ns.RoundFormat(Constants.ROUND_NS_SP_N7);
            // Reverse values round up and others are truncated, so 2.4 gives 3 when reverse and 2
            // otherwise.
            return isReverseNs ? (int)Math.Ceiling(ns7) : (int)ns7; 
        }

        /// <summary>
        /// ns in [nsmin, nsmax]
        /// 
        /// numbers go being from degProfile.Length-1. 
        /// </summary>
        /// <param name="nsMin">A value less than or greater than beginning, range less than or equal to 1</param>
        /// <param name="nsMax">A value greater than or less than endpoint but more that beginning</param>
        /// <param name="dp">condition profile</param>
        /// <returns>scorerange, Start and End are -1 if any parameter is invalid</returns>
        public static DMScoreRange NsToScore(double nsMin, double nsMax, IDegradationPattern dp)
        {
            DMScoreRange scoreRange = new DMScoreRange();

            if (nsMin <= Constants.HIERARCHY_SCORE_NA || nsMax <= Constants.HIERARCHY_SCORE_NA)
            {
                return scoreRange;
            }

            if (!HasValidNsRange(nsMin, nsMax, dp))
            {
                return scoreRange;
            }

            // Returns an empty range, with HasRange false, when the bounds fall wholly outside the
            // pattern.
            scoreRange = dp.DMScoreRange(nsMin, nsMax);

            if (!scoreRange.HasRange)
            {
                return scoreRange;
            }

            if (!scoreRange.Start.FullRange)
            {
                // For the start side, ascending patterns use nsMin and reverse patterns use nsMax,
                // so x is always the bound nearest the early states.
                var x = dp.IsReverseDm ? nsMax : nsMin;

                //do not calculate the result using according score except score EoL
                var res = dp.GetValueFromDM(x, 0);
                // If GetValueFromDM returns null, ActualScore keeps the integer score set by the
                // ScoreResult constructor.
                if (res != null)
                    scoreRange.Start.ActualScore = res.ResultScore.RoundFormat(Constants.ROUND_SCORE_N5);
            }
            if (!scoreRange.End.FullRange)
            {
                // For the end side, the bound used is the opposite one: nsMax for ascending
                // patterns, nsMin for reverse ones.
                var x = (dp.IsReverseDm) ? nsMin : nsMax;

                //do not calculate the result using according score except score EoL
                var res = dp.GetValueFromDM(x, 0);
                if (res != null)
                    scoreRange.End.ActualScore = res.ResultScore.RoundFormat(Constants.ROUND_SCORE_N5);
            }

            return scoreRange;
        }

        public static double[] NsToScore(DMScoreRange scoreRange, IDegradationPattern dp, out bool valid)
        {
            // valid stays false, and both entries stay -1, whenever either end score is not
            // applicable.
            valid = false;
            var array = new double[] { Constants.HIERARCHY_SCORE_NA, Constants.HIERARCHY_SCORE_NA };

            if (scoreRange.Start.Score <= Constants.HIERARCHY_SCORE_NA || scoreRange.End.Score <= Constants.HIERARCHY_SCORE_NA)
                return array;

            array[0] = scoreRange.Start.ActualScore;
            if (scoreRange.End.FullRange)
            {
                // A full end that is already end of life is capped at 6. Any other full end
                // becomes its score plus SCORE_POINT, so 4 becomes 4.99999.
                var endValue = scoreRange.End.Score >= Constants.HIERARCHY_SCORE_EOF ? Constants.HIERARCHY_SCORE_EOF : scoreRange.End.Score + SCORE_POINT;
                array[1] = endValue;
            }
            else
            {
                array[1] = scoreRange.End.ActualScore;
            }
            valid = true;
            return array;
        }

        public static DMScoreRange DMScoreRange(this IDegradationPattern degProfile, double startValue, double endValue)
        {
            // A null pattern yields the default empty range.
            if (degProfile == null) return new DMScoreRange();
            if (degProfile.IsReverseDm) return dmScoreRange_desc(degProfile, startValue, endValue);
            return dmScoreRange_asc(degProfile, startValue, endValue);
        }

        private static DMScoreRange dmScoreRange_asc(this IDegradationPattern degProfile, double startValue, double endValue)
        {
            // The measures keep the order of DegStates, first state first.
            var dmList = degProfile.DegStates.Select(d => d.DeteriorationMeasure).ToList();

            var max = dmList.Last();
            var min = dmList.First();

            // A range lying entirely at or below the first measure, or entirely above the last,
            // gives an empty range. A range with only one bound outside goes on to the search.
            if (startValue <= min && endValue <= min) return new DMScoreRange();
            if (startValue > max && endValue > max) return new DMScoreRange();

            // When both bounds sit exactly on the last measure, the range is end of life and full
            // at both ends.
            if (startValue.EqualTo(max) && endValue.EqualTo(max))
                return new DMScoreRange
                {
                    HasRange = true,
                    Start = new ScoreResult(Constants.HIERARCHY_SCORE_EOF, true),
                    End = new ScoreResult (Constants.HIERARCHY_SCORE_EOF, true)
                };

            var startScore = dmScore_asc(dmList, startValue);
            var endScore = dmScore_asc(dmList, endValue);

            ScoreResult startResult = new ScoreResult(startScore, false);
            ScoreResult endResult = new ScoreResult(endScore, false);

            //20150101 updated
            var endCondition1 = (endResult.Score >= 6) ? max : (dmList[endResult.Score + 1] - VALUE_STEP);

            // endCondition1 is the highest value still inside the end state: the next state's
            // measure minus VALUE_STEP, or the last measure for end of life. With measures
            // 0,10,20,… an end score of 1 gives 19, so an endValue of 19 marks End as full.
            endResult.FullRange = endValue.EqualTo(endCondition1);
            // Start is full when it sits exactly on its state's measure, unless both ends share
            // one state and the end is partial. This check uses exact Equals, not EqualTo.
            startResult.FullRange = (startValue.Equals(dmList[startResult.Score]) && (startResult.Score != endResult.Score || endResult.FullRange));

            return new DMScoreRange { Start = startResult, End = endResult, HasRange = true };
        }

        private static int dmScore_asc(System.Collections.Generic.List<double> dmList, double targetValue)
        {
            // An empty list gives -1.
            if (!dmList.Any()) return Constants.HIERARCHY_SCORE_NA;
            var max = dmList.Last();

            // Values at or above the last measure are end of life.
            if (targetValue >= max) return Constants.HIERARCHY_SCORE_EOF;

            // Each boundary is lowered by VALUE_STEP and passed to RoundFormat(2). Removing the
            // first entry leaves dmList1[i] as the upper limit of state i.
            var dmList1 = dmList.Select(value => (value - VALUE_STEP).RoundFormat(2))
             .ToList();

            //remove the fist value, what we need is the number greater than or equal to the first value plus 1
            dmList1.RemoveAt(0);

            var score = 0;
            // The loop scans down from 5, and every index whose limit is at or above the target
            // overwrites score, so the smallest such index wins. Measures 0,10,…,60 give limits
            // 9,19,29,39,49,59, and a target of 25 gives score 2.
            for (var i = Constants.HIERARCHY_SCORE_END; i >= Constants.MIN_SCORE_NUM; i--)
            {
                var tmp = dmList1[i];
                if (targetValue <= tmp)
                {
                    score = i;
                }
            }
            return score;
        }

        private static DMScoreRange dmScoreRange_desc(this IDegradationPattern degProfile, double minValue, double maxValue)
        {
            var dmList = degProfile.DegStates.Select(d => d.DeteriorationMeasure).ToList();

            var max = dmList.Last();
            var min = dmList.First();

            // Reverse patterns decrease, so min here is the first (highest) measure and max is the
            // last (lowest).
            if (minValue >= min && maxValue >= min) return new DMScoreRange();
            if (minValue < max && maxValue < max) return new DMScoreRange();

            if (minValue.EqualTo(max) && maxValue.EqualTo(max))
                return new DMScoreRange
                {
                    HasRange = true,
                    Start = new ScoreResult(Constants.HIERARCHY_SCORE_EOF, true),
                    End = new ScoreResult(Constants.HIERARCHY_SCORE_EOF, true)
                };


            // A higher measure means an earlier state, so the start score comes from maxValue and
            // the end score from minValue.
            var startScore = dMScore_desc(dmList, maxValue);
            var endScore = dMScore_desc(dmList, minValue);

            ScoreResult startResult = new ScoreResult(startScore, false);
            ScoreResult endResult = new ScoreResult(endScore, false);

            // In a decreasing pattern the end state's lowest value is the next state's measure
            // plus VALUE_STEP.
            var endCondition1 = endResult.Score >= Constants.HIERARCHY_SCORE_EOF ? max : (dmList[endResult.Score + 1] + VALUE_STEP);
            endResult.FullRange = minValue.EqualTo(endCondition1);

            // Same full-start rule as the ascending case, checked against maxValue.
            startResult.FullRange = maxValue.Equals(dmList[startResult.Score]) && (startResult.Score != endResult.Score || endResult.FullRange);

            return new DMScoreRange { Start = startResult, End = endResult, HasRange = true };
        }

        private static int dMScore_desc(System.Collections.Generic.List<double> dmList, double targetValue)
        {
            var min = dmList.First();
            var max = dmList.Last();

            if (!dmList.Any()) return Constants.HIERARCHY_SCORE_NA;
            // Values at or below the last measure are end of life, and values at or above the
            // first measure are state 0.
            if (targetValue <= max) return Constants.HIERARCHY_SCORE_EOF;
            if (targetValue >= min) return Constants.HIERARCHY_SCORE_BEGIN;

            // Boundaries are raised by VALUE_STEP, so after the first entry is removed, dmList1[i]
            // is the lowest value in state i. Measures 60,50,…,0 give 51,41,31,21,11,1.
            var dmList1 = dmList.Select(value => (value + VALUE_STEP).RoundFormat(2))
                .ToList();

            //remove the fist value, what we need is the number greater than or equal to the first value plus 1
            dmList1.RemoveAt(0);

            var score = 0;
            // The smallest index whose lower limit is at or below the target wins; a target of 35
            // with the limits above gives 2.
            for (var i = Constants.HIERARCHY_SCORE_END; i >= Constants.MIN_SCORE_NUM; i--)
            {
                var tmp = dmList1[i];
                if (targetValue >= tmp)
                {
                    score = i;
                }
            }
            return score;
        }
    }

    /// <summary>
    /// includes ns range from Nsmin to Nsmax
    /// </summary>
    public class DMScoreRange
    {
        /// <summary>
        /// The default is the "no range" result: both scores -1 and HasRange false.
        /// </summary>
        public DMScoreRange()
        {
            Start = new ScoreResult(-1, false);
            End = new ScoreResult(-1, false);
        }

        public ScoreResult Start { get; set; }

        public ScoreResult End { get; set; }

        public bool HasRange { get; set; }
    }

    /// <summary>
    /// for start score: ns >= start
    /// for end score: ns <= end
    /// and FullRange indicates ns is equal to start or end number 
    /// </summary>
    public class ScoreResult
    {
        public ScoreResult()
        {

        }

        public ScoreResult(int score, bool fullrange = false)
        {
            Score = score;
            // From an int, ActualScore equals Score exactly.
            ActualScore = score;
            FullRange = fullrange;
        }

        public ScoreResult(double actualScore, bool fullrange = false)
        {
            // The cast truncates toward zero, so 3.7 gives a Score of 3 and an ActualScore of 3.7.
            Score = (int)actualScore;
            ActualScore = actualScore;
            FullRange = fullrange;
        }

        public int Score { get; set; }

        public double ActualScore { get; set; } // nsResult, 2014 may be different from score.

        public bool FullRange { get; set; }
    }
}
