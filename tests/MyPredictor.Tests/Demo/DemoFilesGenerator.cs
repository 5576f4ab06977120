using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using Lorleno.Common;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Demo
{
    /// <summary>
    /// Not a test: makes the demo portfolios and pivot profiles that 003 embeds
    /// (Properties/Demo, read through DemoResources). Run it by hand to remake them:
    /// dotnet test tests/MyPredictor.Tests --filter "FullyQualifiedName~DemoFilesGenerator"
    /// Each portfolio is made as "Create New Portfolio" makes one, then filled through the entities
    /// (as EnginePortfolio does): per template the Oid and name of DemofileChecker's table, three
    /// services on built-in degradation profiles, a "Site" column, one treatment triggered at state 3
    /// or worse (its first service's range typed as on the Treatment Criteria page), 30 assets
    /// imported now, a model, a ten-year strategy with a yearly budget and one simulation; each
    /// record named so that it passes the program's validation.
    /// Each pivot profile is a layout the custom pivot report's pivot control saves.
    /// </summary>
    [TestFixture, Explicit("Writes the demo files of 003")]
    public class DemoFilesGenerator
    {
        public static readonly string Folder = Path.Combine(TestContext.CurrentContext.TestDirectory,
            "..", "..", "..", "..", "..", "003_LorlenoClientMyPredictorViews", "src", "Lorleno", "Client", "MyPredictor", "Properties", "Demo");

        [Test]
        public void WriteDemoFiles()
        {
            Directory.CreateDirectory(Folder);
            WritePortfolio("Cysalix_Local_Government_Scenario", "Cysalix Local Government Scenario",
                new[] { "d7f01752-bb55-4df5-97cf-81f674a185e2", "p2_PmsBridgeCondition", "0", "Generic", "Deck", "Substructure", "Bearings", "Bridge Rehabilitation" },
                new[] { "877dc8ba-046c-4703-ab35-c63548b67ee9", "Business Case & Cost Function used for Optimisation", "10", "Building", "Structure", "Services", "Finishes", "Building Renewal" },
                new[] { "603d14b9-5ccc-402b-80d6-13d126bec5e7", "P13_IAMBusinessCase", "20", "Park", "Condition", "Function", "Amenity", "Open Space Renewal" },
                new[] { "9f5771b6-9c38-4779-8ae3-2c376e429fb2", "p15_PmsRoadPropertyAttributes", "30", "Road", "Surface", "Pavement", "Kerb", "Reseal" },
                new[] { "8ad39831-ffdc-4077-958a-f045d6497e94", "p4_PmsRoadCondition", "30", "Road", "Roughness", "Cracking", "Rutting", "Rehabilitation" });
            WritePortfolio("Cysalix_Sewer_Scenario", "Cysalix Sewer Scenario",
                new[] { "29c75eea-4b38-489c-a983-1ea2fbf4777d", "p29_PmsSeal", "40", "Sewerage", "Structural", "Service", "Infiltration", "Pipe Relining" });

            WriteProfile("Profile_Building_Asset_Renewal_Program", new[] { "Asset Name", "Treatment Name" }, "Estimated Cost");
            WriteProfile("Profile_Open_Space_Asset_Renewal_by_Asset_Type_and_Site", new[] { "Asset Type", "Site" }, "Estimated Cost");
            WriteProfile("Profile_Open_Space_Detailed_Works_Program", new[] { "Asset ID", "Asset Name", "Treatment Name" }, "Estimated Cost");
            WriteProfile("Profile_Open_Space_Expected_Asset_Renewal_Spending", new[] { "Site" }, "Estimated Cost");
            WriteProfile("Profile_Roads_Works_Renewal_Program", new[] { "Treatment Name" }, "Estimated Cost", "Network Measure");
            WriteProfile("Profile_Stormwater_Detailed_Works_Program_by_Catchment", new[] { "Catchment", "Asset ID", "Treatment Name" }, "Estimated Cost");
        }

        /// <summary>
        /// A template: Oid, name, asset category id and label, three services, the treatment.
        /// </summary>
        private static void WritePortfolio(string resource, string name, params string[][] templates)
        {
            string file = Path.Combine(Folder, resource + ".ppf");
            using (var dcf = new WelcomeScreenViewModel().AddNew(new CreatePortfolioResult { FilePath = file, PortfolioName = name }))
            using (var dap = dcf.CreateDataAccessProcessor())
            {
                var portfolio = dap.Load<IPortfolio>().Single();
                // The demo names no owner: the demo check accepts it by its templates and data.
                portfolio.PortfolioOwner = null;
                int seed = 0;
                foreach (var t in templates)
                    AddTemplate(portfolio, t, ++seed);
                dap.Save();
            }
        }

        private static void AddTemplate(IPortfolio portfolio, string[] t, int seed)
        {
            var template = portfolio.AddTemplate(t[2], t[3]);
            template.Oid = new Guid(t[0]);
            template.ShortDescription = t[1];
            var services = t.Skip(4).Take(3).ToArray();
            foreach (var service in services)
                template.AddServiceIdentity().ShortDescription = service;
            var treatment = template.AddTreatmentIdentity();
            treatment.ShortDescription = t[7];

            var random = new Random(seed);
            var source = new DataSet();
            var table = source.Tables.Add("Assets");
            foreach (var column in new[] { "Id", "Name", "Length", "Site" }.Concat(services))
                table.Columns.Add(column);
            for (int i = 1; i <= 30; i++)
                table.Rows.Add(new object[] { "A" + i, t[3] + " asset " + i, (50 + random.Next(450)).ToString(), "Site " + (1 + i % 4) }
                    .Concat(services.Select(s => (object)random.Next(10, 101).ToString())).ToArray());

            var data = template.AddData();
            data.ShortDescription = t[1] + " data";
            data.ServiceScalingMethod = ScalingMethod.Percent;
            data.DataSource = source;
            EnginePortfolio.MapColumns(data);
            var site = data.AddExtraMapping();
            site.DisplayName = "Site";
            EnginePortfolio.Map(site, "Site");
            data.RecordCount = table.Rows.Count;
            data.ImportDate = DateTime.Now;

            var model = template.AddModel();
            model.ShortDescription = "Model";
            int profile = 1;
            foreach (var serviceModel in model.ServiceSettings)
            {
                var pattern = Constants.DefaultDegradationPatterns[profile++];
                serviceModel.AssignDegradationProfile(pattern.Name);
                serviceModel.UL = pattern.MinLife;
            }
            var situation = model.TreatmentSettings.Single().AddTreatmentSituation();
            situation.Description = "State 3 or worse";
            // The first service's range stored as the Treatment Criteria page's range editor stores the
            // native range typed into it (state 3 to end of life): the native bounds, then the scores.
            var criterion = new SituationRecord(situation).ServiceCriterias.First();
            var degradation = criterion.DegradationProfile;
            new CustomRangeControlDS(criterion).UpdateScores((int)degradation.DMLowerValue(3), (int)degradation.DMUpperValue(6), true);

            var strategy = template.AddStrategy();
            strategy.ShortDescription = "Strategy";
            strategy.NumAnalysisYears = 10;
            strategy.InflationRate = 0;
            strategy.TreatmentSettings.Single().UnitCost = 50;
            strategy.TreatmentSettings.Single().BudgetDistribution = 1;
            foreach (var budget in strategy.Budgets)
                budget.BudgetValue = 100000;
            template.AddSimulation(data, model, strategy).ShortDescription = "Simulation";
        }

        /// <summary>
        /// The rows are the given report columns, the years the columns, the values the data.
        /// </summary>
        private static void WriteProfile(string resource, string[] rows, params string[] values)
        {
            var pivot = new PivotGridControl();
            foreach (var row in rows)
                pivot.Fields.Add(new PivotGridField(row, PivotArea.RowArea) { AreaIndex = Array.IndexOf(rows, row) });
            pivot.Fields.Add(new PivotGridField("Year", PivotArea.ColumnArea) { AreaIndex = 0 });
            foreach (var value in values)
                pivot.Fields.Add(new PivotGridField(value, PivotArea.DataArea) { AreaIndex = Array.IndexOf(values, value) });
            using (var stream = new FileStream(Path.Combine(Folder, resource), FileMode.Create))
                pivot.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
        }
    }
}
