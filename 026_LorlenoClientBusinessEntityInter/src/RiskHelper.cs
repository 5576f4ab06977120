/*
 * Works out risk scores and rating labels from a template's risk settings. A state's LoF scale
 * value times a CoF gives the score, and the score is matched against each rating's Min and Max.
 * The constructor leaves the helper invalid, with empty maps, when the settings are missing or
 * inconsistent; RiskScore and RiskRating then return -1 or "N/A". The simulation constructor also
 * requires the simulation's data to have CoF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using Lorleno.Common.Extension;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// helper for accessing Risk Label and Risk Rating
    /// </summary>
    public class RiskHelper
    {
        private readonly Dictionary<int, IRiskRating> _riskRatings;
        private readonly Dictionary<int, int> _stateToLoFScale;
        private readonly bool _isValid;
        private readonly string NA = "N/A";
        
        public RiskHelper(ITemplate template)
        {
            _isValid = false;
            _stateToLoFScale = new Dictionary<int, int>();
            _riskRatings = new Dictionary<int, IRiskRating>();
            int SCALE_COUNT = 7;
            var riskSettings = template.RiskSettings;
            // Missing settings, fewer than seven LoF values, no ratings, or CoFMax below CoFMin
            // all leave IsValid false and LoFIndex null.
            if (riskSettings == null || riskSettings.LofValues.Length < SCALE_COUNT || template.RiskRatings == null || !template.RiskRatings.Any() 
                || riskSettings.CoFMax < riskSettings.CoFMin)
            {
                return;
            }

            // ToDictionary throws if two ratings share a Hierarchy.
            _riskRatings = template.RiskRatings.ToDictionary(r => r.Hierarchy, r => r);

            for (var i = 0; i < SCALE_COUNT; i++)
            {
                var scaleValue = 0;
                // A non-numeric entry throws instead of marking the helper invalid. States 0 to 6
                // map to LofValues[0..6], so the defaults map state 6 to 5.
                if (!Int32.TryParse(riskSettings.LofValues[i], out scaleValue)) throw new Exception("invalid LoF scale");
                _stateToLoFScale.Add(i, scaleValue);
            }

            LoFIndex = ValidateLoFIndex(template, riskSettings.LofIndex);

            _isValid = true;
        }

        public RiskHelper(ISimulation simulation) : this(simulation.Template)
        {
            // This runs after the template constructor and can only turn a valid helper invalid.
            if (!simulation.Data.HasCoF)
                _isValid = false;
        }

        public IOciComponent LoFIndex { get; private set; }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public Dictionary<int, IRiskRating> RiskRatings
        {
            get { return _riskRatings; }
        }

        public Dictionary<int, int> LoFValues
        {
            get { return _stateToLoFScale; }
        }

        public double RiskScore(double cof, int serviceState)
        {
            // With the default scale, state 4 (scale 4) and a CoF of 3 give 12.
            if (!_isValid || serviceState < Constants.HIERARCHY_SCORE_BEGIN || serviceState > Constants.HIERARCHY_SCORE_EOF || cof < 0) return -1;
            return _stateToLoFScale[serviceState] * cof;
        }

        public int LoFScale(int serviceState)
        {
            return _stateToLoFScale.ContainsKey(serviceState) ? _stateToLoFScale[serviceState] : -1;
        }

        public string RiskRating(double riskScore, out int riskHierarchy)
        {
            riskHierarchy = -1;
            // The score is truncated, so 12.9 is matched as 12.
            var score = (int)riskScore;
            if (!_isValid || score <= -1) return NA;

            foreach (var kvp in _riskRatings)
            {
                // The first rating, in dictionary enumeration order, whose Min–Max check passes
                // decides the label, so overlapping ratings resolve by that order.
                if ((score).IsBetween(kvp.Value.Min,true,kvp.Value.Max,true))
                {
                    riskHierarchy = kvp.Value.Hierarchy;
                    return kvp.Value.RatingLabel;
                }
            }

            return NA;
        }

        public string RiskRating(double cof, int serviceState, out int riskHierarchy)
        {
            // An invalid state or CoF makes RiskScore return -1, which this overload turns into
            // "N/A".
            return RiskRating(RiskScore(cof, serviceState), out riskHierarchy);
        }

        private IOciComponent ValidateLoFIndex(ITemplate template, IOciComponent selected)
        {
            // The selected component is kept only if the template still has one with its Oid.
            // Otherwise this falls back to the one named "OSI", or null if there is none.
            if (selected != null && template.OciComponents.FirstOrDefault(o => o.Oid == selected.Oid) != null)
                return selected;
            return template.OciComponents.FirstOrDefault(o => o.ShortDescription == Constants.DEFAULT_OSI_NAME);
        }

        public static string LabelPatternBySumType(ReportSumType sumType, string valueField)
        {
            // The result is a format item for one field; Monetary with "Cost" gives "{Cost:C2}",
            // and any other sum type falls to N0.
            switch (sumType)
            {
                case ReportSumType.Percentage:
                    return "{" + valueField + ":N2}"; //return it with two decimal places so bars and lines line up
                case ReportSumType.Monetary:
                    return "{" + valueField + ":C2}"; //return it as monetray with two decimal places so bars and lines line up
                default:
                    return "{" + valueField + ":N0}"; //just render as a number with zero decimal places
            }
        }
    }
}
