/*
 * Holds one editable label of a treatment filter, pairing a fixed score name with a label text,
 * and self-validates that the text has no semicolon.
 */
using System;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor
{
    /// <summary>
    /// Scaling class
    /// </summary>
    [HasSelfValidation]
    public class ScalingRecord : BaseBusinessObject
    {
        #region CTR

        public ScalingRecord(string scoreName, string labelValue)
        {
            ScoreName = scoreName;
            LabelValue = labelValue;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the name of the score.
        /// </summary>
        /// <value>The name of the score.</value>
        public string ScoreName { get; private set; }
        /// <summary>
        /// Label text edited by the user; the editor model's constructors set it to an empty
        /// string, and the type record later copies it into the identity's labels.
        /// </summary>
        public string LabelValue { get; set; }
        #endregion

        #region Public Structs
        public struct Properties
        {
            public const string LabelValue = "LabelValue";
        }
        #endregion

        #region Validation
        /// <summary>
        /// Runs only under the LabelValue ruleset; the presenter splits label strings on ';', so a
        /// semicolon inside one label would turn it into several labels.
        /// </summary>
        [SelfValidation(Ruleset = Properties.LabelValue)]
        protected void CheckLabelValue(ValidationResults results)
        {
            string charToCheck = ';'.ToString();
            if (this.LabelValue.Contains(charToCheck))
            {
                results.AddResult(new ValidationResult(String.Format("Label Value should not contains char '{0}'.", charToCheck),
                    this, Properties.LabelValue, null, null, null));
            }
        }

        #endregion
    }
}
