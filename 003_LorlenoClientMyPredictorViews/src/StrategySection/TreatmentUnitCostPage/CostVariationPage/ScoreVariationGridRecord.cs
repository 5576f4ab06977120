/*
 * Wraps one of three source records (a service record, a benefit-type filter record or a backlog
 * allocation record) as a grid row that holds eight score variations and their labels. The
 * constructor checks the runtime type of the argument once and fixes both the variation kind and
 * the validation mode. Name, Description and UpdateVariation then dispatch on the record that was
 * stored. One self-validation method per score property, each keyed by a ruleset named after that
 * property, feeds the IDataErrorInfo indexer and the DevExpress IDXDataErrorInfo callbacks, so a
 * grid can show the first error for each cell and an error count for the whole row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject;
using Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    /// <summary>
    /// Tells Enterprise Library validation to look for the [SelfValidation] methods below when this
    /// object is validated.
    /// </summary>
    [HasSelfValidation]
    public class ScoreVariationGridRecord
    : IScoreVariationGridRecord, IDXDataErrorInfo
    {
        #region Private Properties

        /// <summary>
        /// Exactly one of these three record fields is non-null, chosen by the constructor; the
        /// other two stay null for the lifetime of the row.
        /// </summary>
        private readonly ServiceRecord _serviceRecord;
        private readonly TFilterBenefitVariationRecord _typeRecord;
        private readonly BacklogAllocationRecord _backlogAllocationRecord;
        /// <summary>
        /// Set in every constructor branch that does not throw, so the switch statements below
        /// always see one of the three kinds.
        /// </summary>
        private readonly VariationType _variationType;
        /// <summary>
        /// The initializer runs before the constructor body, so this -100 floor survives only for
        /// benefit-type rows; service and backlog rows overwrite it with Within0To100.
        /// </summary>
        private readonly ValidationType _validationType =  ValidationType.MinNegative100;
        #endregion

        /// <summary>
        /// Tests the argument's type in order: service, then benefit type, then backlog allocation.
        /// A null argument matches no 'is' test and reaches the throw.
        /// </summary>
        public ScoreVariationGridRecord(object service)
        {
            if (service is ServiceRecord)
            {
                _serviceRecord = service as ServiceRecord;
                _variationType = VariationType.ServiceScore;
                _validationType =  ValidationType.Within0To100;

                // Only service rows start all eight variations at 100; benefit-type and backlog
                // rows keep the double default of 0.
                ScoreNAVariation = 100;
                Score0Variation = 100;
                Score1Variation = 100;
                Score2Variation = 100;
                Score3Variation = 100;
                Score4Variation = 100;
                Score5Variation = 100;
                ScoreEOLVariation = 100;
                // When any labels exist, at least eight are required, because indexes 0 through 7
                // are read without a further length check; an empty array leaves every label null.
                if (_serviceRecord.Identity.Labels.Length > 0)
                {
                    var labels = _serviceRecord.Identity.Labels;
                    // Index mapping: 0 is NA, 1 to 6 are scores 0 to 5, and 7 is end of life.
                    ScoreNALabel = labels[0];
                    Score0Label = labels[1];
                    Score1Label = labels[2];
                    Score2Label = labels[3];
                    Score3Label = labels[4];
                    Score4Label = labels[5];
                    Score5Label = labels[6];
                    ScoreEOLLabel = labels[7];
                }
            }
            else if (service is TFilterBenefitVariationRecord)
            {
                _typeRecord = service as TFilterBenefitVariationRecord;
                _variationType = VariationType.BenefitTypeScore;

                // Labels are copied once here, so changes made to the type record afterwards do
                // not reach this row.
                ScoreNALabel = _typeRecord.ScoreNALabel;
                Score0Label = _typeRecord.Score0Label;
                Score1Label = _typeRecord.Score1Label;
                Score2Label = _typeRecord.Score2Label;
                Score3Label = _typeRecord.Score3Label;
                Score4Label = _typeRecord.Score4Label;
                Score5Label = _typeRecord.Score5Label;
                ScoreEOLLabel = _typeRecord.ScoreEOLLabel;
            }
            else if (service is BacklogAllocationRecord)
            {
                _backlogAllocationRecord = service as BacklogAllocationRecord;
                _variationType = VariationType.BacklogAllocationScore;
                // Backlog rows get no labels from their record, so all eight label properties stay
                // null unless a caller sets them.
                _validationType = ValidationType.Within0To100;
            }
            else
            {
                // Raised for null and for any type other than the three handled above.
                throw new Exception("Invalid ScoreVariationGridRecord type. ");
            }
        }
        /// <summary>
        /// These accessors return null for whichever source the row was not built from;
        /// UpdateVariation relies on that to find the owning record.
        /// </summary>
        public ServiceRecord ServiceRecord { get { return _serviceRecord; } }
        public TFilterBenefitVariationRecord TypeRecord { get { return _typeRecord; } }
        public BacklogAllocationRecord BacklogAllocationRecord { get { return _backlogAllocationRecord; } }

        /// <summary>
        /// Reads the display name from whichever source record is set; benefit-type rows use
        /// TypeName rather than Name.
        /// </summary>
        public string Name
        {
            get
            {

                switch (_variationType)
                {
                    case VariationType.ServiceScore:
                        {
                            return  _serviceRecord.Name;
                        }
                    case VariationType.BenefitTypeScore:
                        {
                            return _typeRecord.TypeName;
                        }
                    case VariationType.BacklogAllocationScore:
                        {
                            return _backlogAllocationRecord.Name;
                        }

                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Same dispatch as Name, but for the description; benefit-type rows use TypeDescription.
        /// </summary>
        public string Description
        {
            get
            {

                switch (_variationType)
                {
                    case VariationType.ServiceScore:
                        {
                            return _serviceRecord.Description;
                        }
                    case VariationType.BenefitTypeScore:
                        {
                            return _typeRecord.TypeDescription;
                        }
                    case VariationType.BacklogAllocationScore:
                        {
                            return _backlogAllocationRecord.Description;
                        }

                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Hands this row back to its owning record and returns that record's string result. The
        /// benefit-type record is checked first, then the backlog record. Service rows have
        /// neither, so they return null and nothing is pushed back.
        /// </summary>
        public string UpdateVariation()
        {
            if (TypeRecord != null)
            {
              return  TypeRecord.UpdateVariation(this);
            }

            if (BacklogAllocationRecord != null)
            {
                return BacklogAllocationRecord.UpdateAllocation(this);
            }


            return null;
        }

        public string ParentId { get; set; }

        #region ScoreNA
        /// <summary>
        /// Gets or sets ScoreNAVariation value.
        /// </summary>
        public double ScoreNAVariation { get; set; }
        /// <summary>
        /// Gets or sets Score0Variation value.
        /// </summary>
        public double Score0Variation { get; set; }

        /// <summary>
        /// Gets or sets Score1Variation value.
        /// </summary>
        public double Score1Variation { get; set; }

        /// <summary>
        /// Gets or sets Score2Variation value.
        /// </summary>
        public double Score2Variation { get; set; }

        /// <summary>
        /// Gets or sets Score3Variation value.
        /// </summary>
        public double Score3Variation { get; set; }

        /// <summary>
        /// Gets or sets Score4Variation value.
        /// </summary>
        public double Score4Variation { get; set; }

        /// <summary>
        /// Gets or sets Score5Variation value.
        /// </summary>
        public double Score5Variation { get; set; }

        /// <summary>
        /// Gets or sets ScoreEOLVariation value.
        /// </summary>
        public double ScoreEOLVariation { get; set; }

        /// <summary>
        /// These labels are null when the source record supplies none: always for backlog rows, and
        /// for service records whose label array is empty.
        /// </summary>
        public string ScoreNALabel { get; set; }

        public string Score0Label { get; set; }

        public string Score1Label { get; set; }
        public string Score2Label { get; set; }

        public string Score3Label { get; set; }

        public string Score4Label { get; set; }

        public string Score5Label { get; set; }

        public string ScoreEOLLabel { get; set; }

        /// <summary>
        /// Applies only the -100 floor, whatever the validation mode. The NA variation therefore
        /// has no upper bound and, on service or backlog rows, may be negative: -50 or 250 passes,
        /// and -150 fails.
        /// </summary>
        [SelfValidation(Ruleset = "ScoreNAVariation")]
        private void CheckScoreNA(ValidationResults results)
        {
            if (ScoreNAVariation < -100)
            {
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "ScoreNAVariation", String.Empty, null));
            }
        }



        /// <summary>
        /// In Within0To100 mode two independent checks run, and both may add a result. On backlog
        /// rows the threshold test means: Threshold 2 forces scores 0, 1 and 2 to be exactly 0,
        /// while score 3 through end of life may hold any value from 0 to 100. A Threshold of -1
        /// frees every score.
        /// </summary>
        [SelfValidation(Ruleset = "Score0Variation")]
        private void CheckScore0(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                // The && short-circuit means BacklogAllocationRecord is read only on backlog rows,
                // which are the only rows where it is set.
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 0)
                {
                    // The comparison is exact, so even a tiny non-zero value such as 0.001 adds
                    // the threshold error.
                    if (!Score0Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than score 0 to apply this value"), this, "Score0Variation", String.Empty, null));
                    }
                }

                if (Score0Variation < 0 || Score0Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score0Variation", String.Empty, null));
                }

                // Returning here skips the -100 floor, which the 0 to 100 range already implies.
                return;
            }

            // Reached only in MinNegative100 mode (benefit-type rows). There is no upper bound
            // here: 250 passes, and -150 fails.
            if (Score0Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score0Variation", String.Empty, null));


        }


        /// <summary>
        /// Same rules as CheckScore0, with the backlog threshold compared at 1.
        /// </summary>
        [SelfValidation(Ruleset = "Score1Variation")]
        private void CheckScore1(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 1)
                {
                    if (!Score1Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less score 1 to apply this value"), this, "Score1Variation", String.Empty, null));
                    }
                }
                if (Score1Variation < 0 || Score1Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score1Variation", String.Empty, null));
                }

                return;
            }

            if (Score1Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score1Variation", String.Empty, null));


        }


        /// <summary>
        /// Same rules as CheckScore0, with the backlog threshold compared at 2.
        /// </summary>
        [SelfValidation(Ruleset = "Score2Variation")]
        private void CheckScore2(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 2)
                {
                    if (!Score2Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than score 2 to apply this value"), this, "Score2Variation", String.Empty, null));
                    }
                }

                if (Score2Variation < 0 || Score2Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score2Variation", String.Empty, null));
                }

                return;
            }

            if (Score2Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score2Variation", String.Empty, null));


        }



        /// <summary>
        /// Same rules as CheckScore0, with the backlog threshold compared at 3.
        /// </summary>
        [SelfValidation(Ruleset = "Score3Variation")]
        private void CheckScore3(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 3)
                {
                    if (!Score3Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than score 3 to apply this value"), this, "Score3Variation", String.Empty, null));
                    }
                }

                if (Score3Variation < 0 || Score3Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score3Variation", String.Empty, null));
                }

                return;
            }

            if (Score3Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score3Variation", String.Empty, null));

        }



        /// <summary>
        /// Same rules as CheckScore0, with the backlog threshold compared at 4.
        /// </summary>
        [SelfValidation(Ruleset = "Score4Variation")]
        private void CheckScore4(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 4)
                {
                    if (!Score4Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than score 4 to apply this value"), this, "Score4Variation", String.Empty, null));
                    }
                }

                if (Score4Variation < 0 || Score4Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score4Variation", String.Empty, null));
                }

                return;
            }

            if (Score4Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score4Variation", String.Empty, null));
        }

        /// <summary>
        /// Same rules as CheckScore0, with the backlog threshold compared at 5.
        /// </summary>
        [SelfValidation(Ruleset = "Score5Variation")]
        private void CheckScore5(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 5)
                {
                    if (!Score5Variation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than score 5 to apply this value"), this, "Score5Variation", String.Empty, null));
                    }
                }

                if (Score5Variation < 0 || Score5Variation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "Score5Variation", String.Empty, null));
                }
           
                return;
            }

            if (Score5Variation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "Score5Variation", String.Empty, null));

        }

        /// <summary>
        /// End of life sits at threshold position 6, directly after score 5, so only a Threshold of
        /// 6 or more forces this value to 0.
        /// </summary>
        [SelfValidation(Ruleset = "ScoreEOLVariation")]
        private void CheckScoreEOL(ValidationResults results)
        {
            if (_validationType == ValidationType.Within0To100)
            {
                if (_variationType == VariationType.BacklogAllocationScore && BacklogAllocationRecord.Threshold >= 6)
                {
                    if (!ScoreEOLVariation.Equals(0.0))
                    {
                        results.AddResult(new ValidationResult(String.Format("Threshold must be less than End of life to apply this value"), this, "ScoreEOLVariation", String.Empty, null));
                    }
                }

                if (ScoreEOLVariation < 0 || ScoreEOLVariation > 100)
                {
                    results.AddResult(new ValidationResult("Must be within 0 to 100.", this, "ScoreEOLVariation", String.Empty, null));


                }
                return;
            }

            if (ScoreEOLVariation < -100)
                results.AddResult(new ValidationResult("Must not be less than -100.", this, "ScoreEOLVariation", String.Empty, null));

        }

        #endregion

        #region IDataErrorInfo Members

        #region IDataErrorInfo Members

        /// <summary>
        /// True when the Validate extension returns no results for this row.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return !this.Validate().Any();
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="T:System.ComponentModel.IDataErrorInfo"/> indexer.
        /// </summary>
        /// <param name="columnName">The name of the column whose error message to get.</param>
        public string this[string columnName]
        {
            get
            {
                // The column name is passed as the ruleset, which matches the property names used
                // in the SelfValidation attributes. Example: a backlog row with Threshold 0 and
                // Score0Variation 150 gets two results, and the threshold message is returned
                // because CheckScore0 adds it first.
                var results = this.Validate(columnName);
                return results.IsValid ? String.Empty : results.First().Message;
            }
        }

        public string Error
        {
            get
            {
                // Row-level summary: an empty string when valid, otherwise only the number of
                // results, with no individual messages.
                var results = this.Validate();
                return results.IsValid ? String.Empty : String.Format("There are {0} error(s)", results.Count());
            }
        }

        #endregion

        #region IDXDataErrorInfo Members

        /// <summary>
        /// Called by the DevExpress grid for each cell. When the cell has no error, info is left
        /// untouched, so no error icon is shown for it.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Reuses the indexer, so a cell shows the same single message that IDataErrorInfo
            // consumers see.
            string errorText = this[propertyName];
            if (String.IsNullOrEmpty(errorText)) return;
            // Sets the error text for the row's cell 
            info.ErrorText = errorText;
            // Specifies the error's type 
            info.ErrorType = ErrorType.Critical;
        }

        /// <summary>
        /// Gives the whole row the summary count from Error; an empty string there means the row
        /// shows no row-level error.
        /// </summary>
        public virtual void GetError(ErrorInfo info)
        {
            // Sets the error text for the entire row 
            info.ErrorText = this.Error;
        }

        #endregion

        #endregion

    }
}
