/*
 * Gives the portfolio screen a validatable view of a portfolio. Name and Description read and
 * write the portfolio's short and long descriptions directly, and CheckName reuses the portfolio's
 * own ShortDescription validation under the Name ruleset.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    [HasSelfValidation]
    public class PortfolioScreenPageModel : BaseBusinessObject
    {
        public PortfolioScreenPageModel(IPortfolio portfolio)
        {
            Portfolio = portfolio;
        }
	
        public IPortfolio Portfolio { get; private set; }
        public string Name
        {
            get { return Portfolio.ShortDescription; }
            // Writes go straight to the wrapped portfolio, so the change is not held in this
            // model.
            set { Portfolio.ShortDescription = value; }
        }

        public string Description
        {
            get { return Portfolio.LongDescription; }
            set { Portfolio.LongDescription = value; }
        }

        [SelfValidation(Ruleset = Properties.NAME)]
        protected void CheckName(ValidationResults results)
        {
            // Validation is delegated to the portfolio's ShortDescription rules. Any failures are
            // copied into this model's results, so they show up under the Name ruleset.
            var portfolioNameResults = Portfolio.Validate("ShortDescription");

            if (!portfolioNameResults.IsValid)
            {
                results.AddAllResults(portfolioNameResults);
            }
        }

        public struct Properties
        {
            /// <summary>
            /// Used as the ruleset name for CheckName, matching the Name property.
            /// </summary>
            public const string NAME = "Name";
        }
    }
}
