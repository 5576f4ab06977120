/*
 * Drives a portfolio file through its life using the program's own data classes. Each test builds
 * a fresh file in its own temporary folder with createPortfolioFile and addTemplate. It then
 * reopens the file with new facades and processors, so the checks see only what reached disk.
 * assertTemplateReadBack is the shared check that the one template, its data table, model and
 * strategy survive reopening, copying or compacting. Other tests cover a wrong password, a file
 * that is not a database, cascading deletes, discarding unsaved changes, and nested processors.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common.CException;
using NUnit.Framework;

namespace MyPredictor.Tests.Storage
{
    /// <summary>
    /// A portfolio file made, saved, reopened, copied and compacted through the program's own data
    /// classes, in the steps "Create New Portfolio" takes.
    /// </summary>
    [TestFixture]
    public class PortfolioStorageTests
    {
        /// <summary>
        /// Used for every file the tests create and open; the wrong-password test passes a
        /// different string to show that this one is checked.
        /// </summary>
        private const string Password = "<sqlce-password>";
        private string _folder;
        private string _file;

        [SetUp]
        public void SetUp()
        {
            // A new GUID-named folder per test means no test sees another test's files, even one
            // left behind when a teardown failed.
            _folder = Path.Combine(Path.GetTempPath(), "storage-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            _file = Path.Combine(_folder, "portfolio.ppf");
        }

        [TearDown]
        public void TearDown()
        {
            // The recursive delete also removes any copy a test made; every facade and processor
            // is disposed in its using block before this runs.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The steps of WelcomeScreenViewModel.AddNew: the empty database of the resources is written
        /// to the path, cleared, given the schema, a portfolio and a version record.
        /// </summary>
        private static void createPortfolioFile(string path, string name)
        {
            // The file begins as the database image held in the resources, so its format comes
            // from that image and not from the test.
            File.WriteAllBytes(path, Lorleno.Client.MyPredictor.Component.Properties.Resources.LorlenoMypredictorDb);
            using (var factory = new DataComponentFacade(path, Password))
            {
                // The database is cleared before the schema is applied, so the schema goes onto an
                // emptied database.
                factory.ClearDatabase();
                factory.UpdateDbSchema();
                using (var dap = factory.CreateDataAccessProcessor())
                {
                    var portfolio = dap.Create<IPortfolio>();
                    portfolio.ShortDescription = name;
                    // A version record is created next to the portfolio; the first test checks
                    // that a file built by these steps reports no update as required.
                    dap.Create<IVersion>();
                    // Nothing is written to the file until Save; the portfolio and version go in
                    // together.
                    dap.Save();
                }
            }
        }

        /// <summary>
        /// Two rows of a string and a double column; the read-back checks the second row, so both
        /// row order and the numeric value must survive storage.
        /// </summary>
        private static DataSet assets()
        {
            var ds = new DataSet("Assets");
            var table = ds.Tables.Add("Roads");
            table.Columns.Add("Asset ID", typeof(string));
            table.Columns.Add("Length", typeof(double));
            table.Rows.Add("R1", 12.5);
            table.Rows.Add("R2", 40.0);
            return ds;
        }

        /// <summary>
        /// Adds a template with a data component holding assets, a model and a strategy.
        /// </summary>
        private static void addTemplate(string path)
        {
            using (var factory = new DataComponentFacade(path, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                // First is enough here, because at this point the file holds only the portfolio
                // made by createPortfolioFile.
                var portfolio = dap.Load<IPortfolio>().First();
                // The read-back expects the second argument as AssetCategoryLabel, while
                // ShortDescription is set on the next line.
                var template = portfolio.AddTemplate("Roads", "Road network");
                template.ShortDescription = "Sealed roads";
                var data = template.AddData();
                data.ShortDescription = "Survey 2024";
                data.DataSource = assets();
                template.AddModel().ShortDescription = "Road model";
                template.AddStrategy().ShortDescription = "Road strategy";
                // True before Save and false after shows that Save clears the pending change set.
                Assert.IsTrue(dap.HasChanges());
                dap.Save();
                Assert.IsFalse(dap.HasChanges());
            }
        }

        private static void assertTemplateReadBack(string path, string portfolioName)
        {
            using (var factory = new DataComponentFacade(path, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                // Single also fails if a copy or compaction produced a second portfolio.
                var portfolio = dap.Load<IPortfolio>().Single();
                Assert.AreEqual(portfolioName, portfolio.ShortDescription);
                var template = portfolio.Templates.Single();
                Assert.AreEqual("Sealed roads", template.ShortDescription);
                Assert.AreEqual("Road network", template.AssetCategoryLabel);
                var data = template.Datas.Single();
                Assert.AreEqual("Survey 2024", data.ShortDescription);
                var table = data.DataSource.Tables["Roads"];
                Assert.AreEqual(2, table.Rows.Count);
                // Index 1 must hold "R2", so the rows come back in the order they were added.
                Assert.AreEqual("R2", table.Rows[1]["Asset ID"]);
                Assert.AreEqual(40.0, table.Rows[1]["Length"]);
                Assert.AreEqual("Road model", template.Models.Single().ShortDescription);
                Assert.AreEqual("Road strategy", template.Strategies.Single().ShortDescription);
                // A filtered Load by Oid must return the very instance already reached through the
                // portfolio, so the processor hands out one object per stored row.
                Assert.AreSame(template, dap.Load<ITemplate>(string.Format("Oid = '{0}'", template.Oid)).Single());
                // Reading alone must leave nothing pending.
                Assert.IsFalse(dap.HasChanges());
            }
        }

        [Test]
        public void CreatedPortfolioKeepsTemplateDataModelAndStrategyAfterReopen()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);

            Assert.IsFalse(new UpdateManager(_file, Password).IsUpdateRequired());
            assertTemplateReadBack(_file, "North district");
        }

        [Test]
        public void SaveAsCopyOpensAsItsOwnPortfolio()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);
            var copy = Path.Combine(_folder, "copy.ppf");
            // A plain byte copy of the file; renaming the copy and then reading both files shows
            // that each opens as its own portfolio.
            File.Copy(_file, copy, true);

            using (var factory = new DataComponentFacade(copy, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                dap.Load<IPortfolio>().Single().ShortDescription = "South district";
                dap.Save();
            }

            assertTemplateReadBack(copy, "South district");
            assertTemplateReadBack(_file, "North district");
        }

        [Test]
        public void CompactKeepsTheData()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);
            var manager = new SqlCeFileManager();

            // Compacting runs once without and once with the third argument; afterwards the file
            // must still report SQLCE40 and read back unchanged.
            manager.Compact(_file, Password);
            manager.Compact(_file, Password, true);

            Assert.AreEqual(SqlCeFileManager.SQLCEVersion.SQLCE40, manager.GetVersion(_file));
            assertTemplateReadBack(_file, "North district");
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            createPortfolioFile(_file, "North district");

            // Each entry point refuses the password, but in a different way: UpdateManager and
            // SqlCeFileManager raise CException, while the facade constructor lets SqlCeException
            // through.
            Assert.Throws<CException>(() => new UpdateManager(_file, "not the password").IsUpdateRequired());
            Assert.Throws<CException>(() => new SqlCeFileManager().Compact(_file, "not the password"));
            Assert.Throws<System.Data.SqlServerCe.SqlCeException>(() => new DataComponentFacade(_file, "not the password"));
        }

        [Test]
        public void FileOfAnotherFormatIsNotAPortfolio()
        {
            // Text with no database structure, used to check that both readers report it as a
            // CException.
            File.WriteAllText(_file, "not a database, just some text in a file");

            Assert.Throws<CException>(() => new SqlCeFileManager().GetVersion(_file));
            Assert.Throws<CException>(() => new UpdateManager(_file, Password).IsUpdateRequired());
        }

        [Test]
        public void RemovingATemplateDeletesItsAggregatedChildren()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                var portfolio = dap.Load<IPortfolio>().Single();
                // Removing the template must take its data, model and strategy with it.
                portfolio.RemoveTemplate(portfolio.Templates.Single());
                // The deleted data is already absent from Load before Save.
                Assert.IsEmpty(dap.Load<IData>());
                dap.Save();
            }

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                // After reopening, none of the four child types is left in the file, not just
                // unlinked from the portfolio.
                Assert.IsEmpty(dap.Load<IPortfolio>().Single().Templates);
                Assert.IsEmpty(dap.Load<ITemplate>());
                Assert.IsEmpty(dap.Load<IData>());
                Assert.IsEmpty(dap.Load<IModel>());
                Assert.IsEmpty(dap.Load<IStrategy>());
            }
        }

        [Test]
        public void RemovingADataComponentDeletesTheSimulationsBuiltOnIt()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                var template = dap.Load<ITemplate>().Single();
                var data = template.Datas.Single();
                // The simulation refers to the template's one data component, model and strategy,
                // which the next block checks by identity after reopening.
                template.AddSimulation(data, template.Models.Single(), template.Strategies.Single()).ShortDescription = "Run 1";
                dap.Save();
            }

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                var template = dap.Load<ITemplate>().Single();
                var simulation = template.Simulations.Single();
                Assert.AreEqual("Run 1", simulation.ShortDescription);
                Assert.AreSame(template.Datas.Single(), simulation.Data);
                Assert.AreSame(template.Strategies.Single(), simulation.Strategy);

                // Removing the data component is the only change here; the simulation is not
                // removed directly.
                template.RemoveData(template.Datas.Single());
                dap.Save();
            }

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                Assert.IsEmpty(dap.Load<ISimulation>());
                // The model is kept but no longer lists the simulation, so the delete reaches the
                // simulation and not the other components it used.
                Assert.IsEmpty(dap.Load<IModel>().Single().Simulations);
            }
        }

        [Test]
        public void RevertDropsUnsavedChanges()
        {
            createPortfolioFile(_file, "North district");
            addTemplate(_file);

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                var states = new System.Collections.Generic.List<bool>();
                // Records the flag passed on each state change.
                dap.OnStateChanged += states.Add;
                var portfolio = dap.Load<IPortfolio>().Single();
                portfolio.ShortDescription = "Unsaved name";
                // Two edits are made, yet the expected record further down holds a single true, so
                // the event reports the move into a changed state rather than each edit.
                portfolio.RemoveTemplate(portfolio.Templates.Single());

                // ClearCache acts as the revert: the pending rename and removal are dropped, and
                // the false entry is raised.
                dap.ClearCache();

                CollectionAssert.AreEqual(new[] { true, false }, states);
                Assert.IsFalse(dap.HasChanges());
                // Loading again reads from the file, so the saved name and the one template come
                // back.
                var reloaded = dap.Load<IPortfolio>().Single();
                Assert.AreEqual("North district", reloaded.ShortDescription);
                Assert.AreEqual(1, reloaded.Templates.Count());
                // Saving with nothing pending must leave the file as it was, which the read-back
                // below confirms.
                dap.Save();
            }

            assertTemplateReadBack(_file, "North district");
        }

        [Test]
        public void NestedProcessorChangesReachTheFileOnlyThroughItsParent()
        {
            createPortfolioFile(_file, "North district");

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                var portfolio = dap.Load<IPortfolio>().Single();
                var nested = dap.CreateNestedDataAccessProcessor();
                // The nested processor works on its own copy of the portfolio, so the rename
                // leaves the parent's object and change state untouched.
                var nestedPortfolio = nested.LoadNested(portfolio);
                nestedPortfolio.ShortDescription = "Renamed";
                Assert.AreEqual("North district", portfolio.ShortDescription);
                Assert.IsFalse(dap.HasChanges());

                // The nested Save pushes the rename into the parent, not into the file; only the
                // parent's Save below writes it.
                nested.Save();
                Assert.AreEqual("Renamed", portfolio.ShortDescription);
                Assert.IsTrue(dap.HasChanges());
                dap.Save();
            }

            using (var factory = new DataComponentFacade(_file, Password))
            using (var dap = factory.CreateDataAccessProcessor())
            {
                // A fresh processor sees the rename, so the change went from the nested processor
                // through the parent's Save into the file.
                Assert.AreEqual("Renamed", dap.Load<IPortfolio>().Single().ShortDescription);
            }
        }
    }
}
