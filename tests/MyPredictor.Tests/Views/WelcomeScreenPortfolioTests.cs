/*
 * Creates a portfolio file through the welcome screen model, opens it again and reads back the
 * portfolio's name. A second test checks that opening a path with no file behind it throws. Each
 * test gets a new temporary folder that is removed afterwards, so no file carries over from one
 * test to the next.
 */
using System;
using System.IO;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// "Create New Portfolio" and "Open Portfolio" as the welcome screen's model does them: the empty
    /// database of the module's resources becomes a named portfolio that opens again.
    /// </summary>
    [TestFixture]
    public class WelcomeScreenPortfolioTests
    {
        private string _folder;

        [SetUp]
        public void SetUp()
        {
            // The GUID in the name keeps runs that overlap, or a folder left over from an earlier
            // run, from being shared.
            _folder = Path.Combine(Path.GetTempPath(), "welcome-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
        }

        [TearDown]
        public void TearDown()
        {
            // The delete is recursive, so the portfolio files a test wrote are removed with the
            // folder.
            Directory.Delete(_folder, true);
        }

        [Test]
        public void AddNew_WritesNamedPortfolioThatLoadFileOpensAgain()
        {
            var model = new WelcomeScreenViewModel();
            string file = Path.Combine(_folder, "roads.ppf");

            // The created facade is disposed before LoadFile runs, so the second open goes through
            // the file on disk.
            using (IDataComponentFacade created = model.AddNew(new CreatePortfolioResult { FilePath = file, PortfolioName = "Roads 2026" }))
            {
                Assert.That(created, Is.Not.Null);
            }

            using (IDataComponentFacade opened = model.LoadFile(file, true))
            using (var dap = opened.CreateDataAccessProcessor())
            {
                // PortfolioName is expected back as ShortDescription, on the only portfolio the
                // new database holds.
                Assert.That(dap.Load<IPortfolio>().Select(p => p.ShortDescription), Is.EqualTo(new[] { "Roads 2026" }));
            }
        }

        [Test]
        public void LoadFile_RefusesMissingFile()
        {
            var model = new WelcomeScreenViewModel();

            // The missing path is refused with the library's CException, whose message contains
            // "does not exist".
            Assert.That(() => model.LoadFile(Path.Combine(_folder, "none.ppf"), true),
                Throws.InstanceOf<Lorleno.Common.CException.CException>().With.Message.Contains("does not exist"));
        }
    }
}
