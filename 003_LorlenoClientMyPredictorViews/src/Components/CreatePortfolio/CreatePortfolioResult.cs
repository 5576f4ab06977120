/*
 * Carries the file path and portfolio name entered in the create-portfolio dialog. Each property
 * sits under its own validation ruleset, so one field can be checked alone.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio
{
    public class CreatePortfolioResult : BaseBusinessObject
    {
        /// <summary>
        /// Each ruleset name equals its property name, so a field can be validated by that name.
        /// </summary>
        public struct Properties
        {
            public const string FILE_PATH = "FilePath";
            public const string PORTFOLIO_NAME = "PortfolioName";
        } 

        /// <summary>
        /// Lower bound 1 inclusive with the upper bound ignored: an empty string fails, and any
        /// length from one character upward passes.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Invalid file path.", Ruleset = "FilePath")]
        public string FilePath { get; set; }

        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Invalid file path.", Ruleset = "PortfolioName")]
        public string PortfolioName { get; set; }
    }
}
