using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ImportSettingsTests
    {
        /// <summary>
        /// As the Excel provider stores its last settings in the data set and reads them back on
        /// the next import.
        /// </summary>
        [Test]
        public void TheLastImportSettingsAreKeptWithTheData()
        {
            using (var facade = new DataComponentFacade())
            using (var dap = facade.CreateDataAccessProcessor())
            {
                var data = dap.Create<IPortfolio>().AddTemplate("1", "Pavements").AddData();

                data.DataImportSettings = new DataImportSettings
                {
                    LastProvider = "Excel",
                    LastProviderDataImportSettings = new List<KeyValuePair>
                    {
                        new KeyValuePair("ExcelFilePath", @"C:\data\assets.xlsx"),
                        new KeyValuePair("SelectedSheetName", "Sheet1")
                    }
                };

                var stored = data.DataImportSettings;
                Assert.That(stored.LastProvider, Is.EqualTo("Excel"));
                Assert.That(stored.LastProviderDataImportSettings.Single(s => s.Key == "ExcelFilePath").Value, Is.EqualTo(@"C:\data\assets.xlsx"));
                Assert.That(stored.LastProviderDataImportSettings.Single(s => s.Key == "SelectedSheetName").Value, Is.EqualTo("Sheet1"));
            }
        }
    }
}
