/*
 * Contract for a degradation profile: condition-score states that can be added, updated and
 * removed, and queried for life and value figures by score, by forecast date or by deterioration
 * measure.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Degradation.Interface
{
    public interface IDegradationPattern
    {
        #region Properties

        string Oid { get; set; }

        string Name { get; set; }
        
        string Description { get; set; }
        
        int MinLife { get; set; }

        /// <summary>
        /// DegradationPattern keeps this sorted by ascending score, which the calculator's search
        /// for surrounding states relies on.
        /// </summary>
        IEnumerable<IDegradationState> DegStates { get; }
        /// <summary>
        /// True when the deterioration measure falls as the score rises.
        /// </summary>
        bool IsReverseDm { get; }

        #endregion

        #region CRUD

        IDegradationState FirstState();

        IDegradationState LastState();

        IDegradationState GetExistingState(int score);

        bool IsExistingState(int score);

        /// <summary>
        /// DegradationPattern returns null when the new values break the falling RUL% and SP%
        /// order.
        /// </summary>
        IDegradationState UpdateState(int score, double rulPercentage, double spPercentage);
        IDegradationState UpdateState(int score, double rulPercentage, double spPercentage, double deteriorationMeasure);

        IDegradationState AddState(int score, double rulPercentage, double spPercentage);

        bool RemoveState(int score);

        #endregion

        #region Indexer

        /// <summary>
        /// Exact state lookup; an int argument binds here.
        /// </summary>
        IDegradationValue this[int existingScore, double ul] { get; }

        IDegradationValue this[int existingScore, double ul, double replacementValue, double residualValue] { get; }

        /// <summary>
        /// Interpolated lookup; a double argument binds here even when whole, and
        /// DegradationPattern gives null at the last state's score.
        /// </summary>
        IDegradationValue this[double targetScore, double ul, double replacementValue = 0, double residualValue = 0] { get; }

        /// <summary>
        /// Forecast from an observed score and date to another date.
        /// </summary>
        IDegradationValue this[double observedScore, double ul, DateTime observedDate, DateTime forecastDate, double rv = 0, double residualValue = 0] { get; }

        #endregion
      
        #region Other Calculation methods

        IDegradationValue GetValueFromDM(double deteriorationMeasure, double ul);
        IDegradationValue GetValueFromWdv(double ul, double targetWdv, double replacementValue, double residualValue); 

        #endregion

    }
}
