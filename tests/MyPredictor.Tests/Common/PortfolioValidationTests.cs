using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common.Toolkit.Validation;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class PortfolioValidationTests
    {
        [Test]
        public void ANewPortfolioIsValidOnlyWithAName()
        {
            using (var facade = new DataComponentFacade())
            using (var dap = facade.CreateDataAccessProcessor())
            {
                var portfolio = dap.Create<IPortfolio>();
                portfolio.ShortDescription = "Roads";

                Assert.That(portfolio.GenerateValidationStrings(), Is.Empty);
                Assert.That(portfolio.IsValid, Is.True);

                portfolio.ShortDescription = "   ";

                Assert.That(portfolio.IsValid, Is.False);
                Assert.That(((IDataErrorInfo)portfolio)["ShortDescription"], Is.EqualTo("Can not be empty"));
                Assert.That(portfolio.GenerateValidationStrings(), Is.EqualTo(new[] { "ShortDescription - Can not be empty" }));
            }
        }

        [Test]
        public void AProfileReportsItsConditionsAndItsDuplicateName()
        {
            using (var facade = new DataComponentFacade())
            using (var dap = facade.CreateDataAccessProcessor())
            {
                var portfolio = dap.Create<IPortfolio>();
                portfolio.ShortDescription = "Roads";
                var template = portfolio.AddTemplate("1", "Pavements");
                var profile = template.DegradationProfiles.First(p => p.ShortDescription == "Cysalix Life Cycle Profile B");

                Assert.That(profile.IsValid, Is.True);

                profile.Conditions.ElementAt(2).RULPercentage = 0.6;
                profile.ShortDescription = "Cysalix Life Cycle Profile C";

                // State 1 keeps 0.5, now below state 2's 0.6: both neighbours report the order.
                Assert.That(profile.GenerateValidationStrings(), Is.EquivalentTo(new[]
                {
                    "ShortDescription - Degradation Profile Name must be unique.",
                    "RULPercentage - RL(%) must be larger than next service state.",
                    "RULPercentage - RL(%) must be Smaller than previous service state."
                }));
                Assert.That(((IDataErrorInfo)profile)["Conditions"], Is.EqualTo("RL(%) must be larger than next service state."));
            }
        }
    }
}
