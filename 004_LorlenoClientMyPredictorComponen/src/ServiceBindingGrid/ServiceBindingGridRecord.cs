/*
 * Grid row for one service or treatment identity bound to a mapping. It picks the mapping's eight
 * scalings by hierarchy -1 to 6 and exposes their raw data values as ScoreNA and Score0..Score6,
 * with column labels taken from the identity. Writing a Score property writes straight into the
 * mapping's scaling. Validation runs per property through one self-validation method per ruleset,
 * each checking its scaling plus an optional rule that a given value may appear in only one
 * scaling.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    /// <summary>
    /// Enables the CheckScore methods below; each runs only for the ruleset named on its attribute.
    /// </summary>
    [HasSelfValidation()]
    public class ServiceBindingGridRecord : BaseBusinessObject, IServiceBindingGridRecord
    {
        private IScaling _cNA;
        private IScaling _c0;
        private IScaling _c1;
        private IScaling _c2;
        private IScaling _c3;
        private IScaling _c4;
        private IScaling _c5;
        private IScaling _c6;
        /// <summary>
        /// Holds the mapping passed to the constructor; its Scalings back the Score properties and
        /// the uniqueness count.
        /// </summary>
        private IMapping _data;
        private IIdentity _identity;
        /// <summary>
        /// Value that may occur in at most one scaling; an empty value turns that check off.
        /// </summary>
        private string _uniqueScalingValue;
        private IServiceData _serviceData;
        public ServiceBindingGridRecord(IServiceData serviceData, IMapping mapping, IData data, string uniqueScalingValue = "")
        {
            _data = mapping;
            _serviceData = serviceData;
            _identity = _serviceData.Identity;
            // Computed once here; later changes to the data do not refresh it.
            ScaleValueRange = ScaleValueRangeHelper.GetScaleString(mapping, data);
            _uniqueScalingValue = uniqueScalingValue;
            init();
        }

        public ServiceBindingGridRecord(IIdentity identity, IMapping mapping, IData data, string uniqueScalingValue = "")
        {
            _data = mapping;
            _identity = identity;
            ScaleValueRange = ScaleValueRangeHelper.GetScaleString(mapping, data);
            _uniqueScalingValue = uniqueScalingValue;
            init();
        }

        private void init()
        {        
            // First throws InvalidOperationException when a hierarchy level is absent, so the
            // mapping must carry a scaling for each level from -1 through 6; if several share a
            // level, the first is used.
            _cNA = _data.Scalings.First(obj => obj.Hierarchy == -1);
            _c0 = _data.Scalings.First(obj => obj.Hierarchy == 0);
            _c1 = _data.Scalings.First(obj => obj.Hierarchy == 1);
            _c2 = _data.Scalings.First(obj => obj.Hierarchy == 2);
            _c3 = _data.Scalings.First(obj => obj.Hierarchy == 3);
            _c4 = _data.Scalings.First(obj => obj.Hierarchy == 4);
            _c5 = _data.Scalings.First(obj => obj.Hierarchy == 5);
            _c6 = _data.Scalings.First(obj => obj.Hierarchy == 6);

            List<string> labels;

            // Mapping types other than Service and Treatment return here, leaving all labels null.
            if (_data.Type == MappingType.Service)
                labels = new List<string>(((IServiceIdentity)_identity).Labels);
            else if (_data.Type == MappingType.Treatment)
                    labels = new List<string>(((ITypeIdentity)_identity).Labels);
            else
                return;

            // Pads to eight so the indexing below cannot fail; labels past the eighth are ignored.
            // Example: labels [A, B, C] give LabelScoreNa A, LabelScore0 B, LabelScore1 C and
            // empty strings for the rest.
            for (var i = labels.Count; i < 8; ++i)
                labels.Add(string.Empty);

            // Index 0 is the NA label, so each score label sits one position after its score
            // number.
            LabelScoreNa = labels[0];
            LabelScore0 = labels[1];
            LabelScore1 = labels[2];
            LabelScore2 = labels[3];
            LabelScore3 = labels[4];
            LabelScore4 = labels[5];
            LabelScore5 = labels[6];
            LabelScore6 = labels[7];
        }

        public string Name => _identity.ShortDescription;

        /// <summary>
        /// Ruleset names, equal to the property names, used to validate one score column at a time.
        /// </summary>
        public struct Properties
        {            
            public const string SCORENA = "ScoreNA";
            public const string SCORE0 = "Score0";
            public const string SCORE1 = "Score1";
            public const string SCORE2 = "Score2";
            public const string SCORE3 = "Score3";
            public const string SCORE4 = "Score4";
            public const string SCORE5 = "Score5";
            public const string SCORE6 = "Score6";
        }

        /// <summary>
        /// Every Score getter and setter reads or writes the scaling's RawDataValues directly; the
        /// record keeps no copy.
        /// </summary>
        public string ScoreNA
        {
            get => _cNA.RawDataValues;
            set => _cNA.RawDataValues = value;
        }

        public string Score0
        {
            get => _c0.RawDataValues;
            set => _c0.RawDataValues = value;
        }

        public string Score1
        {
            get => _c1.RawDataValues;
            set => _c1.RawDataValues = value;
        }

        public string Score2
        {
            get => _c2.RawDataValues;
            set => _c2.RawDataValues = value;
        }

        public string Score3
        {
            get => _c3.RawDataValues;
            set => _c3.RawDataValues = value;
        }

        public string Score4
        {
            get => _c4.RawDataValues;
            set => _c4.RawDataValues = value;
        }

        public string Score5
        {
            get => _c5.RawDataValues;
            set => _c5.RawDataValues = value;
        }

        public string Score6
        {
            get => _c6.RawDataValues;
            set => _c6.RawDataValues = value;
        }

        /// <summary>
        /// Each check adds the failures from the scaling's own RawDataValues validation, then the
        /// uniqueness error if there is one.
        /// </summary>
        [SelfValidation(Ruleset = Properties.SCORENA)]
        protected void CheckScoreNa(ValidationResults results)
        {
            var result = _cNA.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_cNA, results);
        }

        [SelfValidation(Ruleset = Properties.SCORE0)]
        protected void CheckScore0(ValidationResults results)
        {
            var result = _c0.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c0, results);
        }
        [SelfValidation(Ruleset = Properties.SCORE1)]
        protected void CheckScore1(ValidationResults results)
        {
            var result = _c1.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c1, results);
        }
        [SelfValidation(Ruleset = Properties.SCORE2)]
        protected void CheckScore2(ValidationResults results)
        {
            var result = _c2.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c2, results);
        }

        [SelfValidation(Ruleset = Properties.SCORE3)]
        protected void CheckScore3(ValidationResults results)
        {
            var result = _c3.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c3, results);
        }

        [SelfValidation(Ruleset = Properties.SCORE4)]
        protected void CheckScore4(ValidationResults results)
        {
            var result = _c4.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c4, results);
        }

        [SelfValidation(Ruleset = Properties.SCORE5)]
        protected void CheckScore5(ValidationResults results)
        {
            var result = _c5.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c5, results);
        }

        [SelfValidation(Ruleset = Properties.SCORE6)]
        protected void CheckScore6(ValidationResults results)
        {
            var result = _c6.Validate("RawDataValues");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
            IsScalingUnique(_c6, results);
        }

        /// <summary>
        /// There is no error when no unique value is configured, or when at most one scaling in the
        /// mapping holds it (compared by current culture, ignoring case). Otherwise only the
        /// scalings that hold it are flagged. Example: with "N/A" as the unique value, Score0 "n/a"
        /// and Score3 "N/A" give a count of 2, so both of their checks report the error while
        /// Score1 does not.
        /// </summary>
        protected void IsScalingUnique(IScaling scaling, ValidationResults results)
        {
            if (string.IsNullOrEmpty(_uniqueScalingValue))
                return;
            // Counts across all of the mapping's scalings, not only the eight held here.
            if (_data.Scalings.Count(s => string.Equals(s.RawDataValues, _uniqueScalingValue, StringComparison.CurrentCultureIgnoreCase)) <= 1)
                return;
            if (string.Equals(scaling.RawDataValues, _uniqueScalingValue, StringComparison.CurrentCultureIgnoreCase))
            {
                // The error carries the key UNIQUE and this record as its target.
                var errors = new List<ValidationResult>()
                {
                    new ValidationResult("Multiple occurrences of "+_uniqueScalingValue+ " found", this, "UNIQUE", null, null)
                };
                results.AddAllResults(errors);
            }

        }
        /// <summary>
        /// Builds a new tooltip object on each read.
        /// </summary>
        public IdentityToolTipInfo ToolTipInfo => new IdentityToolTipInfo(_identity);
        /// <summary>
        /// The label properties are filled by init and can be overwritten; they do not affect the
        /// scalings.
        /// </summary>
        public string LabelScoreNa { get; set; }
        public string LabelScore0 { get; set; }
        public string LabelScore1 { get; set; } 
        public string LabelScore2 { get; set; } 
        public string LabelScore3 { get; set; } 
        public string LabelScore4 { get; set; } 
        public string LabelScore5 { get; set; } 
        public string LabelScore6 { get; set; }
        public string ScaleValueRange { get; private set; }
    }
}
