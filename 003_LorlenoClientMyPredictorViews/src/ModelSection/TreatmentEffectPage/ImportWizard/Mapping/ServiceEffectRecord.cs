/*
 * Holds one imported service-effect row (start and end NS, gain, threshold and effect method)
 * together with the validation errors found for it. The third constructor runs validate, which
 * first takes the NS bounds and trend from the degradation profile and then runs every check in
 * turn, each appending at most one ErrorItem. IsValid is true only when no error was recorded. The
 * first constructor builds a row that carries just one error, and the second builds a default row
 * spanning the profile without checking it. After construction only the error list can change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class ServiceEffectRecord
    {
        /// <summary>
        /// Effect method codes accepted from input; the match is exact and case-sensitive.
        /// </summary>
        public const string ScoreMethodStr = "st";

        public const string NsMethodStr = "ns";
        private readonly List<ErrorItem> _errors = new List<ErrorItem>();
        /// <summary>
        /// Bounds taken from the profile's first and last measures, truncated to whole numbers;
        /// both are 0 when no profile is given.
        /// </summary>
        private double _dpMaxNs;
        private double _dpMinNs;
        private DeteriorationTrend _nsTrend;
        private readonly bool _skipValidation;

        /// <summary>
        /// Error-only row: the name and values stay null and IsValid is always false.
        /// </summary>
        public ServiceEffectRecord(string msg, string value)
        {
            _errors.Add(new ErrorItem(msg, value));
        }

        public ServiceEffectRecord(string serviceName, bool fullRange, IDegradationProfile degradationProfile)
        {
            _name = serviceName;
            setDpRange(degradationProfile);
            // Start always ends up as the profile's first measure. End is the profile's last
            // measure when fullRange is set, and equals start otherwise. Example: a Negative
            // profile 2, 5, 9 gives start 2 and end 9, and a Positive profile 9, 5, 2 gives start
            // 9 and end 2; without fullRange both give end equal to start.
            switch (_nsTrend)
            {
                case DeteriorationTrend.Negative:
                    _nsStart = _dpMinNs;
                    _nsEnd = fullRange ? _dpMaxNs : _dpMinNs;
                    break;
                case DeteriorationTrend.Positive:
                default:
                    _nsStart = _dpMaxNs;
                    _nsEnd = fullRange ? _dpMinNs : _dpMaxNs;
                    break;
            }
            // Defaults are gain 6 and threshold 0 with the score method. The flag makes every
            // check return true at once.
            _gain = 6;
            _threshold = 0;
            _effectOptionStr = ScoreMethodStr;
            _skipValidation = true;
        }

        public ServiceEffectRecord(string name, double? nsStart, double? nsEnd, int? gain, int? threshold,
                                   string effectMethod, IDegradationProfile degProfile)
        {
            _name = name;
            _nsEnd = nsEnd;
            _nsStart = nsStart;
            _gain = gain;
            _threshold = threshold;
            _effectOptionStr = effectMethod;
            // Validation runs in the constructor, so the errors are fixed once the row is built.
            validate(degProfile);
        }

        /// <summary>
        /// Every check runs even after an earlier one fails, because their results are ignored.
        /// setDpRange must come first because the NS, gain and threshold bounds depend on it.
        /// </summary>
        private void validate(IDegradationProfile degradationProfile)
        {
            setDpRange(degradationProfile);
            checkEffectOptionStr();
            checkStartNs();
            checkEndNs();
            checkGain();
            checkThreshold();
        }

        private void setDpRange(IDegradationProfile degradationProfile)
        {
            _dpMinNs = 0;
            _dpMaxNs = 0;
            if(degradationProfile !=null)
            {
                _nsTrend = degradationProfile.DmTrend;
                // Only the first and last measures are read, and First throws
                // InvalidOperationException when the profile has no measures. For a Negative trend
                // the first measure is taken as the minimum, otherwise the last; the int cast
                // truncates, so 4.7 becomes 4.
                var dmList = degradationProfile.DeteriorationMeasures.ToList();
                double firstDM = dmList.First();
                double lastDM = dmList.Last();
                _dpMinNs = degradationProfile.DmTrend == DeteriorationTrend.Negative? (int)firstDM : (int)lastDM;
                _dpMaxNs = degradationProfile.DmTrend == DeteriorationTrend.Negative ? (int)lastDM : (int)firstDM;
            }
        }
        public bool IsValid
        {
            get
            {
                return !_errors.Any();
            }
        }

        public IEnumerable<ErrorItem> Errors
        {
            get
            {
                return _errors;
            }
        }

        private readonly string _name;

        public string Name
        {
            get
            {
                return _name;
            }
        }

        private readonly double? _nsStart;

        public double? NsStart
        {
            get
            {
                return _nsStart;
            }
        }

        private readonly double? _nsEnd;

        public double? NsEnd
        {
            get
            {
                return _nsEnd;
            }
        }

        /// <summary>
        /// Any string other than "ns", including null or an unknown code, maps to Score, so the
        /// gain and threshold checks use the 0 to 6 score bounds for such rows.
        /// </summary>
        public TreatmentEffectOption EffectOption
        {
            get
            {
                return _effectOptionStr==NsMethodStr?TreatmentEffectOption.ns:TreatmentEffectOption.Score;
            }
        }

        private readonly string _effectOptionStr;
        public string EffectOptionStr
        {
            get
            {
                return _effectOptionStr;
            }
        }

        private readonly int? _threshold;
        public int? Threshold
        {
            get
            {
                return _threshold;
            }
        }

        private readonly int? _gain;

        public int? Gain
        {
            get
            {
                return _gain;
            }
        }


        /// <summary>
        /// Empty and unknown codes get different messages; the unknown one lists the codes, as in
        /// "Effect method value must be st or ns".
        /// </summary>
        private bool checkEffectOptionStr()
        {
            if(_skipValidation)
            {
                return true;
            }
            if (string.IsNullOrEmpty(_effectOptionStr))
            {
                _errors.Add(new ErrorItem("Effect method option must not be empty", null));
                return false;
            }
            var arr = new[] {ScoreMethodStr, NsMethodStr};
            if(!arr.Contains(_effectOptionStr))
            {
                _errors.Add(new ErrorItem(string.Format("Effect method value must be {0}", string.Join(" or ",arr)), _effectOptionStr));
                return false;
            }
            return true;
        }

        private bool checkGain()
        {
            if(_skipValidation)
            {
                return true;
            }
            if (!_gain.HasValue)
            {
                _errors.Add(new ErrorItem("gain must not be empty", null));
                return false;
            }
            // Gain must lie in 0..6 for the score method, or in 0..dpMax for NS. For example, NS
            // with dpMax 9 rejects a gain of 10.
            double dpMaxGain = EffectOption == TreatmentEffectOption.Score ? 6 : _dpMaxNs;
            if (_gain> dpMaxGain || _gain < 0)
            {
                _errors.Add(new ErrorItem(string.Format("Gain must be between {0} and {1}", 0, dpMaxGain), _gain.ToString()));
                return false;
            }
            return true;
        }

        private bool checkThreshold()
        {
            if(_skipValidation)
            {
                return true;
            }
            if (!_threshold.HasValue)
            {
                _errors.Add(new ErrorItem("threshold must not be empty", null));
                return false;
            }
            // Threshold bounds are 0..6 for score, or the profile's truncated min..max for NS. For
            // example, NS over 2..9 rejects a threshold of 1.
            double dpMinThreshold = EffectOption == TreatmentEffectOption.Score ? 0 : _dpMinNs;
            double dpMaxThreshold = EffectOption == TreatmentEffectOption.Score ? 6 : _dpMaxNs;
            if (_threshold > dpMaxThreshold  || _threshold <dpMinThreshold)
            {
                _errors.Add(new ErrorItem(string.Format("Threshold must be between {0} and {1}",
                                                        dpMinThreshold,
                                                        dpMaxThreshold), _threshold.ToString()));
                return false;
            }
            return true;
        }


        private bool checkStartNs()
        {
            if (_skipValidation)
            {
                return true;
            }
            if (!_nsStart.HasValue)
            {
                _errors.Add(new ErrorItem("start NS must not be empty", null));
                return false;
            }
            // A missing end is reported by checkEndNs, so this returns without adding a second
            // error; likewise checkEndNs stays silent about a missing start.
            if (!_nsEnd.HasValue)
            {
                return false;
            }

            if ((_nsStart.Value > _dpMaxNs || _nsStart.Value < _dpMinNs))
            {
                _errors.Add(new ErrorItem(string.Format("start NS:'{0}' must be within the degradation profile NS range: min:'{1}' - max:'{2}'",
                    _nsStart, _dpMinNs, _dpMaxNs), _nsStart.ToString()));
                return false;
            }
            // Ordering is checked only after the range check passes. Negative profiles need start
            // <= end and Positive ones need start >= end; for example, Negative with start 5 and
            // end 3 records an error. Any other trend value throws instead of recording an error,
            // which also aborts the constructor.
            switch (_nsTrend)
            {
                case DeteriorationTrend.Negative:
                    if (_nsStart > _nsEnd)
                    {
                        _errors.Add(new ErrorItem(string.Format("start NS:'{0}' must be less or equal to end NS:'{1}'",
                            _nsStart, _nsEnd), _nsStart.ToString()));
                        return false;
                    }
                    break;
                case DeteriorationTrend.Positive:
                    if (_nsStart < _nsEnd)
                    {
                        _errors.Add(new ErrorItem(string.Format("start NS:'{0}' must be greater or equal to end NS:'{1}'",
                            _nsStart, _nsEnd), _nsStart.ToString()));
                        return false;
                    }
                    break;
                default:
                    throw new Exception("Degradation profile deteriorationTrend is not defined");
            }

            return true;
        }

        private bool checkEndNs()
        {
            if (_skipValidation)
            {
                return true;
            }
            if (!_nsEnd.HasValue)
            {
                _errors.Add(new ErrorItem("end NS must not be empty", null));

                return false;
            }
            if (!_nsStart.HasValue)
            {
                return false;
            }

            // End is only range-checked here; its order against start is handled in checkStartNs.
            if ((_nsEnd.Value > _dpMaxNs || _nsEnd.Value < _dpMinNs))
            {
                _errors.Add(new ErrorItem(string.Format("end NS:'{0}' must be within the degradation profile NS range: min:'{1}' - max:'{2}'",
                    _nsEnd, _dpMinNs, _dpMaxNs), _nsEnd.ToString()));
                return false;
            }
            return true;
        }
    }
}
