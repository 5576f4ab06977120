/*
 * Adapts a degradation profile for the editor by exposing its short description as a validated
 * Name and turning its conditions into an ordered list of percentage records. Both constructors
 * call RebuileRecords, which fills that list from the profile, or with placeholder states when
 * there is no profile. GetMinLifeString validates the records and passes their percentages, as
 * fractions, to the minimum life calculator together with the name.
 */
using Lorleno.Common.Degradation.Calculator;
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using static Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor
{
    [HasSelfValidation]
    public class DegradationProfileEditorModel : BaseBusinessObject
    {
        /// <summary>
        /// Hides the base Properties so callers can refer to the Name property through a constant.
        /// </summary>
        public new struct Properties
        {
            public const String NAME = "Name";
        }

        private readonly IDegradationProfile _profile;
        public const String SCOREEOL = "End of Life";
        private readonly IList<DegradationProfileEditorPercentageRecord> _percentageRecords;

        public DegradationProfileEditorModel()
        {
            _percentageRecords = new List<DegradationProfileEditorPercentageRecord>();
            RebuileRecords();
        }

        public DegradationProfileEditorModel(IDegradationProfile profile)
        {
            _profile = profile;
            Name = profile.ShortDescription;
            Description = profile.LongDescription;
            _percentageRecords = new List<DegradationProfileEditorPercentageRecord>();
            RebuileRecords();
        }

        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Name")]
        public String Name
        {
            // Reads and writes straight through to the profile, so an edit here changes the
            // profile itself.
            get { return _profile.ShortDescription; }
            set { _profile.ShortDescription = value; }
        }

        public String Description { get; set; }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<DegradationProfileEditorPercentageRecord> PercentageRecords { get { return _percentageRecords; } }

        /// <summary>
        /// Adds the profile's own ShortDescription validation failures to this model's results, so
        /// Name is checked by both the attribute and the profile.
        /// </summary>
        [SelfValidation(Ruleset = "Name")]
        protected void CheckName(ValidationResults results)
        {
            ValidationResults nameResults = _profile.Validate("ShortDescription");
            if (nameResults.IsValid == false)
            {
                results.AddAllResults(nameResults);
            }
        }

        public void RebuileRecords()
        {
            // Clearing first lets this run again without duplicating records.
            _percentageRecords.Clear();

            if (_profile != null)
            {
                // Only items that are concrete Condition objects become records, and others are
                // skipped. The top condition (Hierarchy 0) starts at 100 percent and 100 percent
                // service potential.
                foreach (ICondition item in _profile.Conditions)
                {
                    Condition condition = item as Condition;
                    if (condition != null)
                    {
                        if (condition.Hierarchy == 0)
                            _percentageRecords.Add(new DegradationProfileEditorPercentageRecord(condition)
                            {
                                Percentage = 100,
                                ServicePotentialPercentage = 100
                            });
                        else
                        {
                            _percentageRecords.Add(new DegradationProfileEditorPercentageRecord(condition));
                        }
                    }
                }
                // The end of life condition goes last, after all the conditions.
                var conditon = _profile.EofCondition as Condition;
                if (conditon != null)
                    _percentageRecords.Add(new DegradationProfileEditorPercentageRecord(conditon));
            }
            else
            {
                // i runs from 0 to 5, so this adds six states, State 0 to State 5, and then the
                // end of life record, giving seven records in all.
                for (int i = 0; i <= 5; i++)
                    _percentageRecords.Add(new DegradationProfileEditorPercentageRecord("State " + i));

                _percentageRecords.Add(new DegradationProfileEditorPercentageRecord(SCOREEOL));
            }
        }

        public String GetMinLifeString()
        {
            // Each percentage is divided by 100 in record order, so 100 becomes 1.0 and 45 becomes
            // 0.45, and the list is passed with Name to the calculator. Any invalid record returns
            // Invalid Pattern instead.
            if (PercentageRecords.Validate().IsValid)
            {
                IList<Double> data =
                    PercentageRecords.Select(record => record.Percentage/100).ToList();

                return MinimumLifeCalculator.GetMinimumLife(data, Name).ToString();
            }
            else
            {
                return "Invalid Pattern";
            }
        }
    }
}
