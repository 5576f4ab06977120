/*
 * Grid rows for a service-criteria grid: each record adapts a triggers object to the score
 * columns, range bounds and header fields that BaseGridRecord exposes. EffectGridRecord and
 * ServiceGridRecord forward bounds and score limits to their triggers, keep a seven-slot
 * TriggerState list that CustomRangeHelper.ConvertRangeToScore builds from the native range, and
 * mirror the bounds into a TrackBarRange. Their constructors must create that range and then call
 * UpdateScores before any ScoreN property is read. Enterprise Library self-validation methods, one
 * per property-named ruleset, check score continuity, bound order and, for effects, Offset and
 * Threshold limits. TypeGridRecord keeps labels and per-score state only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    /// <summary>
    /// Row for an effect trigger; HasSelfValidation makes Enterprise Library run the SelfValidation
    /// methods below for the ruleset being validated.
    /// </summary>
    [HasSelfValidation]
    public class EffectGridRecord : BaseGridRecord
    {
        /// <summary>
        /// Cast with as, so this is null when the base object is not an IEffectTriggers;
        /// ModelTriggerOption tests for that, the other members do not.
        /// </summary>
        private IEffectTriggers _triggers { get { return ko as IEffectTriggers; } }
        /// <summary>
        /// Slots 0 to 5 back Score0 to Score5 and slot 6 backs ScoreEoF; null until UpdateScores
        /// first runs.
        /// </summary>
        private List<TriggerState> _scores { get; set; }
        /// <summary>
        /// Cached limits for the Offset and Threshold checks, refreshed whenever the degradation
        /// profile is assigned.
        /// </summary>
        private double MinDM { get; set; }
        private double MaxDM { get; set; }

        private DeteriorationTrend _dmTrend { get { return _degradationProfile.DmTrend; } }

        /// <summary>
        /// Order matters: the track bar range must exist before UpdateScores, because the NativeMin
        /// and NativeMax setters write into it.
        /// </summary>
        public EffectGridRecord(IEffectTriggers triggers, IDegradationProfile degProfile) : base(triggers.Identity, triggers, degProfile)
        {
            this.MaxDM = degProfile.EofCondition.NativeRating;
            // First throws if DefectRates is empty, so the profile must supply at least one rate.
            this.MinDM = DefectRates.First();

            // Built from the triggers' current bounds, truncated to int, e.g. 2.7 to 9.9 becomes 2
            // to 9.
            _trackBarRange = new TrackBarRange((int)this.NativeMin, (int)this.NativeMax);

            List<string> labels = new List<string>(triggers.Identity.Labels);
            // Pads the identity labels to eight entries so the fixed indexes below cannot go out
            // of range; extra labels past the eighth are ignored.
            for (int i = labels.Count; i < 8; i++)
            {
                labels.Add(string.Empty);
            }

            // Index 0 is the NA label, 1 to 6 are scores 0 to 5 and 7 is EoF.
            this.LabelScoreNa = labels[0];
            this.LabelScore0 = labels[1];
            this.LabelScore1 = labels[2];
            this.LabelScore2 = labels[3];
            this.LabelScore3 = labels[4];
            this.LabelScore4 = labels[5];
            this.LabelScore5 = labels[6];
            this.LabelScoreEoF = labels[7];

            // Re-assigns the current bounds through the setters, which leaves them unchanged but
            // fills _scores.
            this.UpdateScores((int)this.NativeMin, (int)this.NativeMax);
        }

        /// <summary>
        /// Assigning a profile refreshes the validation limits but not _scores; call UpdateScores
        /// to rebuild the score slots from the new profile.
        /// </summary>
        public IDegradationProfile DegradationProfile
        {
            get { return _degradationProfile; }
            set 
            {
                _degradationProfile = value;
                this.MaxDM = _degradationProfile.EofCondition.NativeRating;
                this.MinDM = DefectRates.First();
            }
        }




        #region HEADER INFO DEFINITION



        public override TreatmentEffectOption TreatmentEffectOption
        {
            get { return _triggers.TreatmentEffectOption; }
            set { _triggers.TreatmentEffectOption = value; }
        }

        public override double Offset
        {
            get { return _triggers.Offset; }
            set { _triggers.Offset = value; }
        }

        public override double Threshold
        {
            get { return _triggers.Threshold; }
            set { _triggers.Threshold = value; }
        }

        /// <summary>
        /// Stored on the triggers and mirrored into the track bar range.
        /// </summary>
        public override double NativeMin
        {
            get { return _triggers.NativeMin; }
            set
            {
                // A minimum above the current maximum is silently dropped, e.g. with NativeMax 4
                // an assignment of 5 leaves both the triggers and the range unchanged.
                if (value > this.NativeMax)
                {
                    return;
                }
                double nativeMin = (Math.Abs(value) < 0.0) ? 0.0 : value;
                _triggers.NativeMin = nativeMin;
                _trackBarRange.Minimum = (int)value;
            }
        }

        /// <summary>
        /// Mirror of NativeMin: a maximum below the current minimum is silently dropped.
        /// </summary>
        public override double NativeMax
        {
            get { return _triggers.NativeMax; }
            set
            {
                if (value < this.NativeMin)
                {
                    return;
                }
                double nativeMax = (Math.Abs(value) < 0.0) ? 0.0 : value;
                _triggers.NativeMax = nativeMax;
                _trackBarRange.Maximum = (int)value;
            }
        }

        /// <summary>
        /// Setter ignores assigned values; the score limits change only through SetTriggerScore.
        /// </summary>
        public override double ScoreMin
        {
            get { return _triggers.ScoreMin; }
            set
            {
            }
        }

        /// <summary>
        /// When ScoreMaxAll is set and the stored maximum lies strictly between -1 and 6,
        /// NsScoreParser.SCORE_POINT is added, e.g. 3 becomes 3 + SCORE_POINT; a stored 6 or a
        /// cleared ScoreMaxAll returns the value unchanged. The setter discards values.
        /// </summary>
        public override double ScoreMax
        {
            get
            {
                if (_triggers.ScoreMaxAll)
                {
                    if (_triggers.ScoreMax > -1 && _triggers.ScoreMax < 6)
                    {
                        return _triggers.ScoreMax + NsScoreParser.SCORE_POINT;
                    }
                }

                return _triggers.ScoreMax;
            }
            set
            {
            }
        }

        /// <summary>
        /// Read from two levels above the triggers; only the first Parent is null-checked, and with
        /// no triggers or no parent the option is Custom. Assignments are ignored.
        /// </summary>
        public override TriggerOption ModelTriggerOption
        {
            get
            {
                if (_triggers != null && _triggers.Parent != null)
                {
                    return _triggers.Parent.Parent.TriggerOption;
                }
                else
                {
                    return TriggerOption.Custom;
                }
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// Replacing the range assigns Minimum then Maximum through the setters, so the crossing
        /// rule applies: if the new minimum exceeds the old maximum it is rejected while the new
        /// maximum is still accepted.
        /// </summary>
        public override TrackBarRange SpRange 
        {
            get { return _trackBarRange; }
            set
            {
                this._trackBarRange = value;
                this.NativeMin = value.Minimum;
                this.NativeMax = value.Maximum;
            }
        }

        /// <summary>
        /// Live list, not a copy; writes through the ScoreN setters show up here.
        /// </summary>
        public IEnumerable<TriggerState> Triggers { get { return _scores; } }

        /// <summary>
        /// Minimum is assigned first, so with a current range of 2 to 4 a call with 5 and 7 rejects
        /// 5 and ends at 2 to 7. _scores is always rebuilt from the arguments as passed, not from
        /// the bounds that were accepted.
        /// </summary>
        public override void UpdateScores(int nativeMin, int nativeMax)
        {
            this.NativeMin = nativeMin;
            this.NativeMax = nativeMax;
            _scores = CustomRangeHelper.ConvertRangeToScore(nativeMin, nativeMax, this._degradationProfile);
        }

        /// <summary>
        /// Copies both ends of the chosen range, including their FullRange flags that drive the
        /// ScoreMax adjustment above, onto the triggers.
        /// </summary>
        public override void SetTriggerScore(DMScoreRange scoreRange)
        {
            _triggers.ScoreMin = scoreRange.Start.ActualScore;
            _triggers.ScoreMinAll = scoreRange.Start.FullRange;
            _triggers.ScoreMax = scoreRange.End.ActualScore;
            _triggers.ScoreMaxAll = scoreRange.End.FullRange;
        }

        #region CHANGE SCORE
        /// <summary>
        /// Score accessors index straight into _scores and throw if it holds fewer than seven
        /// entries.
        /// </summary>
        public override TriggerState Score0
        {
            get { return _scores[0]; }
            set { _scores[0] = value; }
        }

        public override TriggerState Score1
        {
            get { return _scores[1]; }
            set { _scores[1] = value; }
        }

        public override TriggerState Score2
        {
            get { return _scores[2]; }
            set { _scores[2] = value; }
        }

        public override TriggerState Score3
        {
            get { return _scores[3]; }
            set { _scores[3] = value; }
        }

        public override TriggerState Score4
        {
            get { return _scores[4]; }
            set { _scores[4] = value; }
        }

        public override TriggerState Score5
        {
            get { return _scores[5]; }
            set { _scores[5] = value; }
        }

        public override TriggerState ScoreEoF
        {
            get { return _scores[6]; }
            set { _scores[6] = value; }
        } 
        #endregion

        #region VALIDATION

        /// <summary>
        /// Flags an empty slot lying between two non-empty ones. With slots 0 and 2 set and slot 1
        /// None, checking 1 finds first index 0 &lt; 1 and last index 2 &gt; 1, so an error is
        /// added. If every slot is None, FindIndex gives -1 (below score) but FindLastIndex gives
        /// -1 (not above), so nothing is reported.
        /// </summary>
        private void ValidateScoreGap(int score, string property, ref ValidationResults results)
        {
            // A slot that holds any state other than None can never be a gap.
            if (_scores[score] != TriggerState.None)
            {
                return;
            }

            // isStart and isEnd mean a non-empty slot exists before and after this one; slot 6
            // (EoF) counts as a neighbour although it has no rule of its own.
            bool isStart = (_scores.FindIndex(s => s != TriggerState.None) < score);
            bool isEnd = (_scores.FindLastIndex(s => s != TriggerState.None) > score);

            if (isStart && isEnd)
            {
                results.AddResult(
                    new ValidationResult("Score gap is not allowed. Triggers condition must be continuous (except NA)", this, "Score0", string.Empty, null));
            }

        }
        /// <summary>
        /// Each rule is picked by the ruleset named after its column, so validating one column runs
        /// only its check.
        /// </summary>
        [SelfValidation(Ruleset = "Score0")]
        protected void CheckScore0Gap(ValidationResults results)
        {
            ValidateScoreGap(0, Properties.Score0, ref results);
        }

        [SelfValidation(Ruleset = "Score1")]
        protected void CheckScore1Gap(ValidationResults results)
        {
            ValidateScoreGap(1, Properties.Score1, ref results);
        }

        [SelfValidation(Ruleset = "Score2")]
        protected void CheckScore2Gap(ValidationResults results)
        {
            ValidateScoreGap(2, Properties.Score2, ref results);
        }

        [SelfValidation(Ruleset = "Score3")]
        protected void CheckScore3Gap(ValidationResults results)
        {
            ValidateScoreGap(3, Properties.Score3, ref results);
        }

        [SelfValidation(Ruleset = "Score4")]
        protected void CheckScore4Gap(ValidationResults results)
        {
            ValidateScoreGap(4, Properties.Score4, ref results);
        }

        [SelfValidation(Ruleset = "Score5")]
        protected void CheckScore5Gap(ValidationResults results)
        {
            ValidateScoreGap(5, Properties.Score5, ref results);
        }

        /// <summary>
        /// Offset must be non-negative with an upper bound chosen by the effect option and trend.
        /// </summary>
        [SelfValidation(Ruleset = "Offset")]
        protected void checkOffset(ValidationResults results)
        {
            // A worsening trend caps at the EoF rating; any other trend caps at the first defect
            // rate.
            double defaultMaxValue = _dmTrend == DeteriorationTrend.Worse ? MaxDM : MinDM;

            // Standard effects use a fixed cap of 6, e.g. Offset 7 fails with "between 0 and 6";
            // otherwise the trend-based cap applies.
            double offsetMax = TreatmentEffectOption == TreatmentEffectOption.Standard ? 6 : defaultMaxValue;
            if (Offset > offsetMax || Offset < 0)
            {
                results.AddResult(new ValidationResult(string.Format("Value must be between {0} and {1}", 0, offsetMax), this, "Offset", "", null));
            }
        }

        /// <summary>
        /// Threshold range depends on the same option and trend as Offset, but with a trend-based
        /// lower bound too.
        /// </summary>
        [SelfValidation(Ruleset = "Threshold")]
        protected void checkThreshold(ValidationResults results)
        {
            // For Worse the range runs from the first defect rate to the EoF rating; for other
            // trends the two swap, so the EoF rating is the lower bound.
            double defaultMinValue = _dmTrend == DeteriorationTrend.Worse ? MinDM : MaxDM;
            double defaultMaxValue = _dmTrend == DeteriorationTrend.Worse ? MaxDM : MinDM;

            // Standard effects accept 0 to 6 regardless of trend.
            double thresholdMin = TreatmentEffectOption == TreatmentEffectOption.Standard ? 0 : defaultMinValue;
            double thresholdMax = TreatmentEffectOption == TreatmentEffectOption.Standard ? 6 : defaultMaxValue;

            if (Threshold > thresholdMax || Threshold < thresholdMin)
            {
                results.AddResult(new ValidationResult(string.Format("Value must be between {0} and {1}", thresholdMin, thresholdMax), this, "Threshold", "", null));
            }
        }



        /// <summary>
        /// The same bound-order test is reported under each bound's key, so the error appears on
        /// whichever column's ruleset is validated.
        /// </summary>
        [SelfValidation(Ruleset = "NativeMin")]
        private void CheckSpLowerValue(ValidationResults results)
        {
            if (this.NativeMin > this.NativeMax)
            {
                results.AddResult(new ValidationResult("Lower bound must be less than upper bound", this, Properties.SpLower, string.Empty, null, null));
            }
        }

        [SelfValidation(Ruleset = "NativeMax")]
        private void CheckSpUpperValue(ValidationResults results)
        {
            if (this.NativeMin > this.NativeMax)
            {
                results.AddResult(new ValidationResult("Lower bound must be less than upper bound", this, Properties.SpUpper, string.Empty, null, null));
            }
        }


        #endregion

        #region SELF-DEFINED PROPERTIES

        /// <summary>
        /// String keys for validation results; SpLower and SpUpper name the NativeMin and NativeMax
        /// properties.
        /// </summary>
        public struct Properties
        {
            public const string OFFSET = "Offset";
            public const string Threshold = "Threshold";
            public const string SpUpper = "NativeMax";
            public const string SpLower = "NativeMin";

            public const string Score0 = "Score0";
            public const string Score1 = "Score1";
            public const string Score2 = "Score2";
            public const string Score3 = "Score3";
            public const string Score4 = "Score4";
            public const string Score5 = "Score5";
        }

        #endregion
    }

    /// <summary>
    /// Row for a situation-service trigger; shares the range, score and gap logic of
    /// EffectGridRecord but keeps Offset, Threshold and the effect option on the record itself,
    /// with no checks for them.
    /// </summary>
    [HasSelfValidation]
    public class ServiceGridRecord : BaseGridRecord
    {
        /// <summary>
        /// Cast with as, so null when the base object is not an ISituationServiceTriggers.
        /// </summary>
        private ISituationServiceTriggers _triggers { get { return ko as ISituationServiceTriggers; } }
        private List<TriggerState> _scores { get; set; }
        
        /// <summary>
        /// Same build order as the effect row: range first, then labels, then UpdateScores to fill
        /// _scores.
        /// </summary>
        public ServiceGridRecord(ISituationServiceTriggers triggers, IDegradationProfile degProfile) : base(triggers.Identity, triggers, degProfile)
        {
            IServiceIdentity identity = triggers.Identity;


            _trackBarRange = new TrackBarRange((int)this.NativeMin, (int)this.NativeMax);

            List<string> labels = new List<string>(identity.Labels);
            for (int i = labels.Count; i < 8; i++)
            {
                labels.Add(string.Empty);
            }

            this.LabelScoreNa = labels[0];
            this.LabelScore0 = labels[1];
            this.LabelScore1 = labels[2];
            this.LabelScore2 = labels[3];
            this.LabelScore3 = labels[4];
            this.LabelScore4 = labels[5];
            this.LabelScore5 = labels[6];
            this.LabelScoreEoF = labels[7];

            this.UpdateScores((int)this.NativeMin, (int)this.NativeMax);
        }


        #region HEADER INFO DEFINITION
        /// <summary>
        /// Plain record state; unlike the effect row these are not forwarded to the triggers.
        /// </summary>
        public override TreatmentEffectOption TreatmentEffectOption { get; set; }
        public override double Offset { get; set; }
        public override double Threshold { get; set; }

        public override double NativeMin
        {
            get { return _triggers.NativeMin; }
            set
            {
                // A minimum above the current maximum is silently dropped.
                if (value > this.NativeMax)
                {
                    return;
                }
                double nativeMin = (Math.Abs(value) < 0.0) ? 0.0 : value;
                _triggers.NativeMin = nativeMin;
                _trackBarRange.Minimum = (int)value;
            }
        }

        public override double NativeMax
        {
            get { return _triggers.NativeMax; }
            set 
            {
                // A maximum below the current minimum is silently dropped.
                if (value < this.NativeMin)
                {
                    return;
                }
                double nativeMax = (Math.Abs(value) < 0.0) ? 0.0 : value;
                _triggers.NativeMax = nativeMax;
                _trackBarRange.Maximum = (int)value;
            }
        }

        public override double ScoreMin
        {
            get { return _triggers.ScoreMin; }
            set 
            {
            }
        }

        /// <summary>
        /// Same SCORE_POINT adjustment as the effect row when ScoreMaxAll is set and the maximum is
        /// between 0 and 5 inclusive.
        /// </summary>
        public override double ScoreMax
        {
            get 
            {
                if (_triggers.ScoreMaxAll)
                {
                    if (_triggers.ScoreMax > -1 && _triggers.ScoreMax < 6)
                    {
                        return _triggers.ScoreMax + NsScoreParser.SCORE_POINT;
                    }
                }

                return _triggers.ScoreMax;
            }
            set
            {
            }
        }

        /// <summary>
        /// Walks three levels up rather than two; only the first Parent is null-checked, and Custom
        /// is the fallback.
        /// </summary>
        public override TriggerOption ModelTriggerOption
        {
            get
            {
                if (_triggers != null && _triggers.Parent != null)
                {
                    return _triggers.Parent.Parent.Parent.TriggerOption;
                }
                else
                {
                    return TriggerOption.Custom;
                }
            }
            set
            {
            }
        }

        #endregion

        public override void SetTriggerScore(DMScoreRange scoreRange)
        {
            _triggers.ScoreMin = scoreRange.Start.ActualScore;
            _triggers.ScoreMinAll = scoreRange.Start.FullRange;
            _triggers.ScoreMax = scoreRange.End.ActualScore;
            _triggers.ScoreMaxAll = scoreRange.End.FullRange;
        }
        public IEnumerable<TriggerState> Triggers { get { return _scores; } }

        /// <summary>
        /// Maximum is assigned before minimum, the reverse of the effect row: with a current range
        /// of 5 to 7 a call with 1 and 3 rejects 3, accepts 1 and ends at 1 to 7.
        /// </summary>
        public override void UpdateScores(int nativeMin, int nativeMax)
        {
            this.NativeMax = nativeMax;
            this.NativeMin = nativeMin;
            _scores = CustomRangeHelper.ConvertRangeToScore(nativeMin, nativeMax, this._degradationProfile);
        }


        #region CHANGE SCORE
        public override TriggerState Score0
        {
            get { return _scores[0]; }
            set { _scores[0] = value; }
        }

        public override TriggerState Score1
        {
            get { return _scores[1]; }
            set { _scores[1] = value; }
        }

        public override TriggerState Score2
        {
            get { return _scores[2]; }
            set { _scores[2] = value; }
        }

        public override TriggerState Score3
        {
            get { return _scores[3]; }
            set { _scores[3] = value; }
        }

        public override TriggerState Score4
        {
            get { return _scores[4]; }
            set { _scores[4] = value; }
        }

        public override TriggerState Score5
        {
            get { return _scores[5]; }
            set { _scores[5] = value; }
        }

        public override TriggerState ScoreEoF
        {
            get { return _scores[6]; }
            set { _scores[6] = value; }
        } 
        #endregion

        /// <summary>
        /// Assigns Minimum before Maximum through the setters, so a new range entirely above the
        /// old one keeps the old minimum.
        /// </summary>
        public override TrackBarRange SpRange
        {
            get { return _trackBarRange; }
            set
            {
                this._trackBarRange = value;
                this.NativeMin = value.Minimum;
                this.NativeMax = value.Maximum;
            }
        }

        #region VALIDATION

        /// <summary>
        /// Same continuity rule as the effect row: an empty slot with non-empty slots on both sides
        /// is an error.
        /// </summary>
        private void ValidateScoreGap(int score, string property, ref ValidationResults results)
        {
            if (_scores[score] != TriggerState.None)
            {
                return;
            }

            bool isStart = (_scores.FindIndex(s => s != TriggerState.None) < score);
            bool isEnd = (_scores.FindLastIndex(s => s != TriggerState.None) > score);

            if (isStart && isEnd)
            {
                results.AddResult(
                    new ValidationResult("Score gap is not allowed. Triggers condition must be continuous (except NA)", this, "Score0", string.Empty, null));
            }

        }
        [SelfValidation(Ruleset = "Score0")]
        protected void CheckScore0Gap(ValidationResults results)
        {
           ValidateScoreGap(0, Properties.Score0, ref results);
        }

        [SelfValidation(Ruleset = "Score1")]
        protected void CheckScore1Gap(ValidationResults results)
        {
           ValidateScoreGap(1, Properties.Score1, ref results);
        }

        [SelfValidation(Ruleset = "Score2")]
        protected void CheckScore2Gap(ValidationResults results)
        {
            ValidateScoreGap(2, Properties.Score2, ref results);
        }

        [SelfValidation(Ruleset = "Score3")]
        protected void CheckScore3Gap(ValidationResults results)
        {
            ValidateScoreGap(3, Properties.Score3, ref results);
        }

        [SelfValidation(Ruleset = "Score4")]
        protected void CheckScore4Gap(ValidationResults results)
        {
            ValidateScoreGap(4, Properties.Score4, ref results);
        }

        [SelfValidation(Ruleset = "Score5")]
        protected void CheckScore5Gap(ValidationResults results)
        {
            ValidateScoreGap(5, Properties.Score5, ref results);
        }

        /// <summary>
        /// Bound-order check reported under the NativeMin key.
        /// </summary>
        [SelfValidation(Ruleset = "NativeMin")]
        private void CheckSpLowerValue(ValidationResults results)
        {
            if (this.NativeMin > this.NativeMax)
            {
                results.AddResult(new ValidationResult("Lower bound must be less than upper bound", this, Properties.SpLower, string.Empty, null, null));
            }
        }

        /// <summary>
        /// Bound-order check reported under the NativeMax key.
        /// </summary>
        [SelfValidation(Ruleset = "NativeMax")]
        private void CheckSpUpperValue(ValidationResults results)
        {
            if (this.NativeMin > this.NativeMax)
            {
                results.AddResult(new ValidationResult("Lower bound must be less than upper bound", this, Properties.SpUpper, string.Empty, null, null));
            }
        }

        #endregion
    }

    /// <summary>
    /// Row for a situation-type trigger: no degradation profile, range or validation; scores are
    /// read and written on per-score objects held by the base.
    /// </summary>
    public class TypeGridRecord : BaseGridRecord
    {
        /// <summary>
        /// Passes a null profile to the base; labels are padded to eight just as in the other rows.
        /// </summary>
        public TypeGridRecord(ISituationTypeTriggers triggers)
            : base(triggers.Identity, triggers, null)
        {
            List<string> labels = new List<string>(triggers.Identity.Labels);
            for (int i = labels.Count; i < 8; i++)
            {
                labels.Add(string.Empty);
            }

            this.LabelScoreNa = labels[0];
            this.LabelScore0 = labels[1];
            this.LabelScore1 = labels[2];
            this.LabelScore2 = labels[3];
            this.LabelScore3 = labels[4];
            this.LabelScore4 = labels[5];
            this.LabelScore5 = labels[6];
            this.LabelScoreEoF = labels[7];
        }
        #region CHANGE SCORE
        /// <summary>
        /// Score0 yields None and drops writes when its backing object is null; Score1 to Score5
        /// read theirs without a null check.
        /// </summary>
        public override TriggerState Score0 { get { return _c0 != null ? _c0.Active : TriggerState.None; } set { if (_c0 != null)_c0.Active = value; } }
        public override TriggerState Score1 { get { return _c1.Active; } set { _c1.Active = value; } }
        public override TriggerState Score2 { get { return _c2.Active; } set { _c2.Active = value; } }
        public override TriggerState Score3 { get { return _c3.Active; } set { _c3.Active = value; } }
        public override TriggerState Score4 { get { return _c4.Active; } set { _c4.Active = value; } }
        public override TriggerState Score5 { get { return _c5.Active; } set { _c5.Active = value; } }
        /// <summary>
        /// Same null fallback as Score0.
        /// </summary>
        public override TriggerState ScoreEoF { get { return _cEoF != null ? _cEoF.Active : TriggerState.None; } set { if (_cEoF != null)_cEoF.Active = value; } }
        #endregion

        /// <summary>
        /// Type rows have no native range, so both score updates do nothing.
        /// </summary>
        public override void UpdateScores(int nativeMin, int nativeMax)
        {
        }

        public override void SetTriggerScore(DMScoreRange scoreRange)
        {
        }

        #region IMPLEMENT INTERFACE
        /// <summary>
        /// Plain storage with no forwarding, clamping or checks.
        /// </summary>
        public override TreatmentEffectOption TreatmentEffectOption { get;set;}
        public override double Offset { get; set; }
        public override double Threshold { get; set; }
        public override double NativeMin { get; set; }
        public override double NativeMax { get; set; }
        public override double ScoreMin { get; set; }
        public override double ScoreMax { get; set; }
        public override TriggerOption ModelTriggerOption { get; set; }
        public override TrackBarRange SpRange { get; set; }
        #endregion
    }
}
