using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class CollectionChangeTests
    {
        /// <summary>
        /// The template announces a removed unit cost variation as Remove; the treatment strategies
        /// read it as Delete and drop their row for it.
        /// </summary>
        [Test]
        public void RemovingAUnitCostVariationRemovesItsRowFromTheTreatmentStrategies()
        {
            using (var facade = new DataComponentFacade())
            using (var dap = facade.CreateDataAccessProcessor())
            {
                var portfolio = dap.Create<IPortfolio>();
                var template = portfolio.AddTemplate("1", "Pavements");
                template.AddTreatmentIdentity();
                var strategy = template.AddStrategy();
                var variation = template.AddUnitCostVariation();
                var treatment = strategy.TreatmentSettings.Single();
                Assert.That(treatment.TreatmentHierarchies.Select(h => h.Variation), Has.Member(variation));

                template.RemoveUnitCostVariation(variation);

                Assert.That(treatment.TreatmentHierarchies.Select(h => h.Variation), Has.No.Member(variation));
            }
        }
    }
}
