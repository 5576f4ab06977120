/*
 * Holds the create-portfolio dialog's data. Result is created in the constructor and set nowhere
 * else here, so callers get an instance to fill in.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio
{
    public class CreatePortfolioDS : BaseBusinessObject
    {
        public CreatePortfolioDS()
        {
            Result = new CreatePortfolioResult();
        }

        [LorlenoObjectValidatorAttribute]
        public CreatePortfolioResult Result { get; private set; }
    }
}
