/*
 * Holds a degradation profile: condition-score states kept sorted by score, each with a hierarchy
 * position, RUL%, SP% and deterioration measure. AddState, UpdateState and RemoveState all go
 * through ReorderStates, which re-sorts, checks that RUL% and SP% fall strictly from state to
 * state up to the edited score, and renumbers hierarchy 0..n-1. Add and Update undo the edit when
 * the check fails. The indexers turn a score into an IDegradationValue: an int score reads one
 * state, a double score is interpolated by DegradationCalculator, and the date indexer forecasts.
 * GetValueFromDM maps a deterioration measure to a score first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Degradation.DegException;
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Common.Degradation.Implementation
{
    public class DegradationPattern : IDegradationPattern
    {

        private List<IDegradationState> _degradationStates;
        /// <summary>
        /// One state per score from Start to End inclusive, all percentages 0; Start greater than
        /// End leaves the list empty. Only states up to the edited score are checked on update, so
        /// these zero states are filled most easily from the lowest score upward; raising a higher
        /// score above a lower zero state fails.
        /// </summary>
        public DegradationPattern(ScoreRange scoreRange)
        {
            _degradationStates = new List<IDegradationState>();

            var index = 0;
            for (var i = scoreRange.Start; i <= scoreRange.End; ++i)
            {
                DegradationState degState = new DegradationState(i, index, 0, 0);
                _degradationStates.Add(degState);
                ++index;
            }

            // Hierarchy and score rise together here, so this is also score order.
            _degradationStates = _degradationStates.OrderBy(s => s.Hierarchy).ToList();
        }

        /// <summary>
        /// Takes the given states as they are, ordered by score.
        /// </summary>
        public DegradationPattern(IEnumerable<IDegradationState> states)
        {
            // Hierarchy numbers stay as given and no order check runs until the first edit.
            _degradationStates = states.OrderBy(s => s.Score).ToList();
        }

        #region Properties

        public string Oid { get; set; }

        public string Name { get; set; }
        
        public string Description { get; set; }
        
        public int MinLife { get; set; }

        /// <summary>
        /// Compares only the first and last states; on an empty pattern First throws
        /// InvalidOperationException.
        /// </summary>
        public bool IsReverseDm
        {
            get { return FirstState().DeteriorationMeasure > LastState().DeteriorationMeasure; }
        }

        /// <summary>
        /// Returns the current backing list; ReorderStates replaces it with a new sorted list, so a
        /// reference taken before an edit keeps the old order.
        /// </summary>
        public IEnumerable<IDegradationState> DegStates
        {
            get
            {
                return _degradationStates;
            }
        }
        #endregion

        #region CRUD degradation states

        /// <summary>
        /// Null when no state has the score.
        /// </summary>
        public IDegradationState GetExistingState(int score)
        {
            return _degradationStates.FirstOrDefault(s => s.Score == score);
        }

        public IDegradationState FirstState()
        {
            return _degradationStates.First();
        }

        public IDegradationState LastState()
        {
            return _degradationStates.Last();
        }

        public bool IsExistingState(int score)
        {
            return _degradationStates.Any(s => s.Score == score);
        }

        /// <summary>
        /// Throws DegradationPatternException for an unknown score. The new values are written
        /// first so ReorderStates can judge them; on a conflict both old values are written back
        /// and null is returned.
        /// </summary>
        public IDegradationState UpdateState(int score, double rulPercentage, double spPercentage)
        {
            IDegradationState updatedState = GetExistingState(score);
            if (updatedState == null)
                throw new DegradationPatternException(string.Format("Condition score {0} not found",score));

            var oldSecondaryPer = updatedState.SpPercentage;
            var oldRulPerc = updatedState.RulPercentage;

            updatedState.UpdateSpPercentage(spPercentage);
            updatedState.UpdateRulPercentage(rulPercentage);

            if (!ReorderStates(score))
            { 
                //revert back update value if failed to add because violating state order rule
                updatedState.UpdateRulPercentage(oldRulPerc);
                updatedState.UpdateSpPercentage(oldSecondaryPer);
                return null;
            }

            return updatedState;
        }

        /// <summary>
        /// As UpdateState, also setting the state's deterioration measure.
        /// </summary>
        public IDegradationState UpdateState(int score, double rulPercentage, double spPercentage, double deteriorationMeasure)
        {
            // The deterioration measure is set only after the percentages pass, and is not part of
            // the order check.
            IDegradationState updatedState = UpdateState(score, rulPercentage, spPercentage);
            if (updatedState != null)
                updatedState.UpdateDeteriorationMeasure(deteriorationMeasure);
            return updatedState;
        }

        /// <summary>
        /// Throws for an existing score. The new state's hierarchy starts as its score until
        /// ReorderStates renumbers it; on a conflict the state is removed again and null is
        /// returned.
        /// </summary>
        public IDegradationState AddState(int score, double rulPercentage, double spPercentage)
        {
            var targetState = GetExistingState(score);
            if (targetState != null)
                throw new DegradationPatternException(string.Format("Condition score {0} already exist",score));

            DegradationState degState = new DegradationState(score, score, rulPercentage, spPercentage);
            _degradationStates.Add(degState);

            if (!ReorderStates(score))
            { 
                //revert back added value if failed to add because violating state order rule
                _degradationStates.Remove(degState);
                return null;
            }
            return degState;
        }

        /// <summary>
        /// Returns false for an unknown score. The ReorderStates result is ignored: the state stays
        /// removed, and hierarchies are renumbered only if the remaining states pass the check.
        /// Removing the only state empties the list, and FirstState then throws inside
        /// ReorderStates.
        /// </summary>
        public bool RemoveState(int score)
        {
            var targetState = _degradationStates.FirstOrDefault(ds => ds.Score == score);
            if (targetState == null)
                return false;

            _degradationStates.Remove(targetState);
            ReorderStates(score);
            return true;
        }

        /// <summary>
        /// Sorts by score, then compares adjacent pairs from the lowest score, failing when RUL% or
        /// SP% does not strictly fall, and stops at the first state above updatedScore, so higher
        /// states are not checked. Only a full pass renumbers hierarchy. Example: RUL% 1.0, 0.8,
        /// 0.8 at scores 1-3 fails when 3 is edited but passes when 2 is. A single state always
        /// passes.
        /// </summary>
        private bool ReorderStates(int updatedScore)
        {
            //Sorting
            _degradationStates = _degradationStates.OrderBy(s => s.Score).ToList();

            //Re-assigning Hierarchy number
            var hierarchy = 0;

            IDegradationState prevState = FirstState();
            for (var index = 1; index < _degradationStates.Count; ++index)
            {
                var nextState = _degradationStates[index];

                if(nextState.Score > updatedScore)
                    break;

                bool rulConflict = prevState.RulPercentage <= nextState.RulPercentage;
                bool spConflict = prevState.SpPercentage <= nextState.SpPercentage;
                if ( rulConflict || spConflict )
                return false;

                prevState = _degradationStates[index];
            }

            foreach (var state in _degradationStates)
            {
                state.UpdateHierarchy(hierarchy);

                ++hierarchy;
            }

            return true;
        }

        #endregion

        #region Indexer

        /// <summary>
        /// An int argument such as 3 binds here, while 3.0 binds to the interpolating indexer.
        /// Example: RUL% 0.6, life 20 gives RUL 12, age 8. Null for an unknown score; WDV and
        /// AccDepr stay 0.
        /// </summary>
        public IDegradationValue this[int existingScore, double usefullife]
        {
            get
            {
                var state = GetExistingState(existingScore);
                if (state == null)
                    return null;

                var rul = DegradationCalculator.CalculateRul(state.RulPercentage, usefullife);
                var age = DegradationCalculator.CalculateAge(state.RulPercentage, usefullife);

                var degValue = new DegradationValue(age, rul)
                    {
                        RulPerctResult = state.RulPercentage,
                        SpPerctResult = state.SpPercentage,
                        DMPerctResult = state.DeteriorationMeasure,
                        ResultScore = existingScore
                    };

                return degValue;

            }
        }

        /// <summary>
        /// Adds WDV from the state's SP% and AccDepr as rv minus WDV: SP% 0.5, rv 1000, residual
        /// 100 gives 550 and 450.
        /// </summary>
        public IDegradationValue this[int existingScore, double usefullife, double rv, double residualValue]
        {
            get
            {
                IDegradationValue retVal = this[existingScore, usefullife];
                if (retVal == null)
                    return null;

                retVal.WDV = DegradationCalculator.CalculateWdv(retVal.SpPerctResult, rv, residualValue);
                retVal.AccDepr = rv - retVal.WDV;

                return retVal;
            }
        }

        /// <summary>
        /// Interpolates between the states around the score; null below the first score and at or
        /// above the last, even for a whole score passed as a double.
        /// </summary>
        public IDegradationValue this[double targetScore, double usefullife, double replacementValue = 0, double residualValue = 0]
        {
            get
            {
                IDegradationValue degValue = DegradationCalculator.GetDegradationValue(this, usefullife, targetScore,
                                                                                       replacementValue,
                                                                                       residualValue);

                return degValue;
            }
        }

        /// <summary>
        /// Forecasts from the observed score and date to forecastDate through
        /// GetPredictedDegradationValue.
        /// </summary>
        public IDegradationValue this[double observedScore, double usefullife, DateTime observedDate, DateTime forecastDate, double rv = 0, double residualValue = 0]
        {
            get
            {
                IDegradationValue degValue = DegradationCalculator.GetPredictedDegradationValue(this, usefullife, observedScore, observedDate, forecastDate, rv, residualValue);
                return degValue;
            }
        }
        #endregion

        #region Other Calculation methods
        /// <summary>
        /// The score whose interpolated deterioration measure equals the given one, with its values;
        /// null when the measure lies outside the profile.
        /// </summary>
        public IDegradationValue GetValueFromDM(double deteriorationMeasure, double ul)
        {
            // Walks states in list order: a measure within 1e-6 of a state's returns that state's
            // values. Otherwise the first adjacent pair whose measures lie strictly on either side
            // gives a linear score, and the product test works whether the measure rises or falls
            // with score. Example: scores 2 and 3 with measures 10 and 20, target 15: ratio 0.5,
            // score 2.5.
            IDegradationState prev = null;
            foreach (var next in _degradationStates)
            {
                if (next.DeteriorationMeasure.EqualTo(deteriorationMeasure))
                    return this[next.Score, ul];
                if (prev != null && (deteriorationMeasure - prev.DeteriorationMeasure) * (deteriorationMeasure - next.DeteriorationMeasure) < 0)
                {
                    var ratio = DegradationCalculator.CalculateRatio(deteriorationMeasure, prev.DeteriorationMeasure, next.DeteriorationMeasure);
                    // A double score with four arguments binds to the interpolating indexer; with
                    // rv 0 no WDV or AccDepr is computed.
                    return this[prev.Score + ratio * (next.Score - prev.Score), ul, 0, 0];
                }
                prev = next;
            }
            return null;
        }


        public IDegradationValue GetValueFromWdv(double ul, double targetWdv, double replacementValue, double residualValue)
        {
            return new DegradationValue(0,0);
        }

        #endregion
    }
}
