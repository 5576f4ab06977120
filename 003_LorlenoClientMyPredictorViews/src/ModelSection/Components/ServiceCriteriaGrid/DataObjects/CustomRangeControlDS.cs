/*
 * Backs a custom range control for one criteria grid record. The constructor gathers the record's
 * seven score labels, and AppendRange then turns the degradation profile into native-rating and
 * service-potential range labels and measures their pixel widths. UpdateScores pushes a native min
 * and max into the record, and also its trigger score when asked or when the trigger option is
 * Custom. UpdateRanges works the other way, deriving the native range from which triggers are
 * FullInActive. GetSpValue looks up a service-potential percentage for a single rating.
 */
using System;
using System.Drawing;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Views.MainView;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Degradation.Interface;
using Lorleno.Common.Extension;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ValidationExtensions = Lorleno.Common.Toolkit.Validation.ValidationExtensions;
using DMScoreRange = Lorleno.Client.BusinessEntity.Interfaces.DMScoreRange;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    public class CustomRangeControlDS : BaseBusinessObject, ICustomRangeControlDS
    {
        private ICriteriaGridRecord _record;
        /// <summary>
        /// Read from the profile once in the constructor. It decides whether label upper bounds
        /// step by -1 or +1, and in UpdateRanges which checked trigger supplies the minimum.
        /// </summary>
        private DeteriorationTrend _dmTrend;

        public CustomRangeControlDS(ICriteriaGridRecord serviceScoreRecord)
        {
            _record = serviceScoreRecord;

            // Any record that is not a ServiceGridRecord hides the N/A score.
            ScoreNaVisible = _record is ServiceGridRecord;

            // The order is score 0 to 5 and then EoF, matching the indices AppendRange fills,
            // where index 6 is EoF.
            string[] scoreLabels = new string[7]
                {
                    _record.LabelScore0,
                    _record.LabelScore1,
                    _record.LabelScore2,
                    _record.LabelScore3,
                    _record.LabelScore4,
                    _record.LabelScore5,
                    _record.LabelScoreEoF
                };

            ScoreLabels = LabelAppearenceHelper.CreateDisplayLabels(scoreLabels, false, false);
            DMLabels = new string[7];
            SPLabels = new string[7];
            // This must be read before AppendRange, which uses it. Both need the record to already
            // have a degradation profile, because it is dereferenced directly.
            _dmTrend = DegradationProfile.DmTrend;
            AppendRange();
        }
        private void AppendRange()
        {
            // Conditions must hold at least six entries, since labels 0 to 4 read Conditions[i +
            // 1] and label 5 reads Conditions[5].
            var Conditions = DegradationProfile.Conditions.ToArray();
            var Eof = DegradationProfile.EofCondition;

            for (int i = 0; i < ScoreLabels.Length; i++)
            {
                // EoF has no next condition, so it gets a single rating and a single percentage,
                // such as "(10)" and "(0%)", and the loop ends.
                if (i == 6)
                {
                    DMLabels[i] = $"({(int) Eof.NativeRating})";
                    SPLabels[i] = $"({(int) (Eof.ServicePotentialPercentage*100)}%)";
                    break;
                }
                int upperBound;
                double spUpper;
                if (i == 5)
                {
                    //_dmTrend 0: means the nativerating descreases.
                    upperBound = _dmTrend == DeteriorationTrend.Negative ?(int) (Eof.NativeRating - 1) : (int) (Eof.NativeRating + 1);
                    spUpper = (int)(Eof.ServicePotentialPercentage * 100 + 1);
                }
                else
                {
                    // The upper bound is one rating short of the next condition's rating, in the
                    // direction of the trend. For example, with a Negative trend, a rating of 5
                    // followed by 8 gives "(5-7)".
                    upperBound = _dmTrend == DeteriorationTrend.Negative ? (int) (Conditions[i + 1].NativeRating - 1) : (int) (Conditions[i + 1].NativeRating + 1);
                    // The percentage upper bound always adds 1, whatever the trend: a current 0.5
                    // with a next 0.25 gives "(50%-26%)". The cast keeps spUpper a whole number,
                    // so it prints without decimals.
                    spUpper = (int) (Conditions[i + 1].ServicePotentialPercentage*100 + 1);
                }
                string label = $"({(int) Conditions[i].NativeRating}-{upperBound})";
                string spLabel = $"({(int) (Conditions[i].ServicePotentialPercentage * 100)}%-{spUpper}%)";
                DMLabels[i] = label;
                SPLabels[i] = spLabel;
            }
            // Each width is measured from the label with the most characters, taking the first one
            // when several tie.
            LabelWidth = calculateStringWidth(ScoreLabels.OrderByDescending(s => s.Length).First());
            SPLabelWidth = calculateStringWidth(SPLabels.OrderByDescending(s => s.Length).First());
            DMLabelWidth = calculateStringWidth(DMLabels.OrderByDescending(s => s.Length).First());
        }

        /// <summary>
        /// because the trackbar displaying position depends on the 1st label of the Control, we should calculate the width of label.
        /// 
        /// NOTE: the way this method works is not very panacea, if the string is too long, the migth cover up with Delete button, because here it is just a guess, not really adjust the label width
        /// NOTE2: besides the label, the trackbar also depends on the height of label. thus later. please
        /// NOTE3: the way to improve may be adjust the label width according to this, but in current UI, there's nowhere large enough to adjust...
        /// </summary>
        /// <param name="longestLabel"></param>
        /// <returns></returns>
        private int calculateStringWidth(string longestLabel)
        {
            int overlapProtectionWidthLimitation = 200;
            // Measures against a 1x1 bitmap in the tooltip font. The width is truncated and then
            // padded by one pixel, so 87.4 gives 88, and anything 200 or wider returns 200.
            SizeF size = Graphics.FromImage(new Bitmap(1, 1)).MeasureString(longestLabel, UtilView.LabelTooltipFont);
            if (size.Width < overlapProtectionWidthLimitation)
            {
                return (int)size.Width + 1;
            }
            else
            {
                return overlapProtectionWidthLimitation;
            }
        }


        public string[] SPLabels { get; private set; }
        public string[] DMLabels { get; private set; }

        public int LabelWidth { get; private set; }

        public int DMLabelWidth { get; private set; }

        public int SPLabelWidth { get; private set; }

        public String[] ScoreLabels { get; private set; }

        /// <summary>
        /// True when the record's Validate call returns no results; each read runs validation
        /// again.
        /// </summary>
        public bool isValidTriggers
        {
            get
            {
                // the ugly way.
                return !_record.Validate().Any();
            }
        }

        public ITriggerCollection Triggers
        {
            get { return _record.Triggers; }
        }

        public string ServiceName
        {
            get
            {
                return _record.Name;
            }
        }

        public IDegradationProfile DegradationProfile
        {
            get { return _record.DegradationProfile; }
        }

        private IDegradationPattern DegradationPattern
        {
            get
            {
                // Rebuilt from the profile on every read over score range 0 to 6, loading each
                // condition by its Hierarchy and the EoF condition last.
                IDegradationPattern degradationPattern = new DegradationPattern(new ScoreRange(0, 6))
                {
                    Name = DegradationProfile.ShortDescription,
                    Description = DegradationProfile.LongDescription,
                    Oid = DegradationProfile.Oid.ToString()
                };

                foreach (ICondition condition in DegradationProfile.Conditions)
                {
                    degradationPattern.UpdateState(condition.Hierarchy, condition.RULPercentage,
                        condition.ServicePotentialPercentage, condition.NativeRating);
                }

                ICondition eofCondition = DegradationProfile.EofCondition;
                degradationPattern.UpdateState(eofCondition.Hierarchy, eofCondition.RULPercentage,
                    eofCondition.ServicePotentialPercentage, eofCondition.NativeRating);

                return degradationPattern;
            }
        }
        public string GetSpValue(int dm)
        {
            string SpResult = "N/A";
            // Each call builds a fresh pattern through the property above. A null lookup gives
            // "N/A"; otherwise the fraction is scaled to a percentage before rounding to two
            // places.
            IDegradationValue degData = DegradationPattern.GetValueFromDM(dm, 0);
            if (degData != null)
            {
                SpResult = (degData.SpPerctResult * 100).RoundFormat(2).ToString();
            }

            return SpResult;
        }

        public int SpinnerMin
        {
            // The cast truncates, so a native value of 7.9 gives 7.
            get { return (int)_record.NativeMin; }
        }

        public int SpinnerMax
        {
            get { return (int)_record.NativeMax; }
        }

        public double[] DeteriorationMeasures
        {
            get { return _record.DefectRates; }
        }

        public IdentityToolTipInfo ToolTipInfo
        {
            get
            {
                return _record.ToolTipInfo;
            }
        }

        public TriggerState ScoreNA
        {
            get { return _record.ScoreNa; }
            set { _record.ScoreNa = value; }
        }

        public bool ScoreNaVisible { get; private set; }

        public void UpdateScores(int MinValue, int MaxValue, bool updateTriggerScore)
        {
            // Does nothing without a degradation profile. Otherwise the record receives the new
            // native range first. The trigger score is recomputed from that range only when the
            // caller asks or the record's option is Custom.
            if (DegradationProfile == null)
            {
                return;
            }
            _record.UpdateScores(MinValue, MaxValue);
            if (updateTriggerScore || _record.ModelTriggerOption == TriggerOption.Custom)
            {
                DMScoreRange triggerRange = NsScoreParser.NsToScore(MinValue, MaxValue, UtilAssetEntity.ToDegradationPattern(DegradationProfile));
                _record.SetTriggerScore(triggerRange);
            }
        }
        public RangeControlRange UpdateRanges()
        {

            // Only ServiceGridRecord and EffectGridRecord are handled; any other record type makes
            // the cast throw InvalidCastException.
            var triggers = _record is ServiceGridRecord ? ((ServiceGridRecord)_record).Triggers.ToList() : ((EffectGridRecord)_record).Triggers.ToList();

            // When no trigger is FullInActive, the range collapses to the first condition's rating
            // for both min and max. ModerateInactive triggers do not count here.
            if (triggers.All(t => t != TriggerState.FullInActive))
            {
                double beginDM = DegradationProfile.Conditions.First().NativeRating;
                _record.NativeMin = _record.NativeMax = beginDM;
                return new RangeControlRange(_record.NativeMin, _record.NativeMax);
            }

            // For example, the states In, Full, Full, Moderate, In, In, In give first 1 and last
            // 2. With a Negative trend the minimum is the lower value of the first and the maximum
            // is the upper value of the last; otherwise the two ends swap.
            var firstCheckIndex = triggers.FindIndex(t => t == TriggerState.FullInActive);
            var lastCheckIndex = triggers.FindLastIndex(t => t == TriggerState.FullInActive);
            double minValue = _dmTrend == DeteriorationTrend.Negative ? DegradationProfile.DMLowerValue(firstCheckIndex) : DegradationProfile.DMUpperValue(lastCheckIndex);
            double maxValue = _dmTrend == DeteriorationTrend.Negative ? DegradationProfile.DMUpperValue(lastCheckIndex) : DegradationProfile.DMLowerValue(firstCheckIndex);
            // When EoF at index 6 is the only FullInActive score, the range collapses to a single
            // value.
            if (lastCheckIndex == firstCheckIndex && lastCheckIndex == 6)
            {
                maxValue = minValue;
            }

            // Both the record's native range and its trigger score are overwritten from the
            // checked triggers before the range is returned.
            _record.NativeMin = minValue;
            _record.NativeMax = maxValue;

            DMScoreRange triggerScoreRange = NsScoreParser.NsToScore(minValue, maxValue, UtilAssetEntity.ToDegradationPattern(DegradationProfile));

            _record.SetTriggerScore(triggerScoreRange);

            return new RangeControlRange(minValue, maxValue);
        }
    }
}
