/*
 * Exercises the simulation object validators and a bucket-name helper on contracts built in
 * memory. ModelValidator is given a treatment with a repeated situation and a service condition
 * with an unrecognised degradation strategy, and must report both as errors; TemplateValidator
 * must add a general budget source when only a custom one exists, and warn about it. The last test
 * pins the region suffix rule of ToRegionBucketName.
 */
using System.Collections.Generic;
using System.Linq;
using MITEZA.AWS.Common.Const;
using MITEZA.AWS.Common.Contract;
using MITEZA.AWS.Common.Helpers;
using MITEZA.Simulation.Object.Enum;
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Implementation.Funding;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Implementation.Treatment;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Validator;
using NUnit.Framework;

namespace MyPredictor.Tests.Simulation
{
    [TestFixture]
    public class SimulationObjectTests
    {
        private static TreatmentContract treatment(params string[] situationNames)
        {
            // Situations keep the given names and order, with ids S0, S1 and so on; duplicate
            // names are allowed here so the validator can be tested on them.
            return new TreatmentContract
            {
                Id = "3f1c3b53-9d5e-4a53-9a55-2f2d1c1b0a01",
                Name = "Reseal",
                Effects = new List<IEffectItem>(),
                Situations = situationNames.Select((n, i) => (ISituation)new SituationContract { Name = n, Id = "S" + i }).ToList()
            };
        }

        [Test]
        public void ModelValidatorReportsRepeatedSituationsAndUnknownDegradationStrategy()
        {
            var analysis = new AnalysisObjectContract
            {
                Treatments = new List<ITreatment> { treatment("Poor", "Poor", "Fair") },
                ServiceConditions = new List<IServiceCondition> { new ServiceConditionContract { DegradationStrategy = 42 } }
            };

            var result = new ModelValidator(analysis, new SummaryContract()).Validate();

            Assert.IsFalse(result.IsValid());
            var messages = result.Errors.Select(e => e.Message).ToList();
            // Exactly two errors, with the repeated situation reported first.
            Assert.AreEqual(2, messages.Count);
            StringAssert.Contains("Poor", messages[0]);
            StringAssert.Contains("Reseal", messages[0]);
        }

        [Test]
        public void BudgetSourcesWithoutGeneralSourceGetOneWithAWarning()
        {
            // A custom source only, with no General source in the list.
            var custom = new BudgetSourceContract { Id = System.Guid.NewGuid(), Name = "Grant", BudgetType = 0, Hierarchy = 2, Treatments = new List<IBudgetTreatmentSource>() };
            var analysis = new AnalysisObjectContract
            {
                Treatments = new List<ITreatment> { treatment("Poor") },
                BudgetSources = new List<IBudgetSource> { custom }
            };
            var validator = new TemplateValidator(analysis, new SummaryContract());

            // Changes the analysis itself: the general source is added to its BudgetSources list,
            // which the next assertion reads.
            validator.ValidateBudgetSources();

            Assert.IsTrue(analysis.BudgetSources.Any(b => b.BudgetType == BudgetType.General && b.Name == "General Funding"));
            // The warning is found in a later full Validate call on the same validator.
            Assert.IsTrue(validator.Validate().Warning.Any(w => w.Message == MITEZA.Simulation.Object.ValidatorMessages.Warning_NoDefaultBudgetSource));
        }

        [Test]
        public void RegionBucketNamesCarryTheRegionCodeExceptUsEast()
        {
            // US East 1 leaves the name as it is; other regions add a hyphen and their region
            // code.
            Assert.AreEqual("results", "results".ToRegionBucketName(DataRegion.USEast1));
            Assert.AreEqual("results-ap-southeast-2", "results".ToRegionBucketName(DataRegion.APSoutheast2));
            Assert.AreEqual("results-eu-west-2", "results".ToRegionBucketName(DataRegion.EUWest2));
        }
    }
}
