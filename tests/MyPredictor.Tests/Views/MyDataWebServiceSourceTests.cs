/*
 * Checks that the myData web service provider hands back the import settings it was given for
 * itself. These are key and value pairs kept in order, with one SelectedFields entry per chosen
 * field. A later assignment that names the CSV provider leaves them unchanged. The provider is set
 * up with Init and released in a finally block, so a failed assertion still releases it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.myDataWebService;
using NUnit.Framework;
using KeyValuePair = Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The myData web service source keeps its settings in a data set's import settings.
    /// </summary>
    [TestFixture]
    public class MyDataWebServiceSourceTests
    {
        [Test, Apartment(ApartmentState.STA)]
        public void Settings_RoundTripWithOneEntryPerSelectedField_AndAnotherProvidersAreIgnored()
        {
            var provider = new MyDataWebServiceProviderProvider();
            provider.Init();
            try
            {
                provider.DataImportSettings = new DataImportSettings
                {
                    LastProvider = DataProviderType.MyDataWebService.Oid,
                    LastProviderDataImportSettings = new List<KeyValuePair>
                    {
                        new KeyValuePair("AssetCategory", "10"),
                        new KeyValuePair("WebServiceUrl", "http://127.0.0.1:8080/mydata"),
                        new KeyValuePair("SelectedFields", "Condition"),
                        new KeyValuePair("SelectedFields", "Length")
                    }
                };
                // These settings belong to another provider, and the assertions below expect them
                // to leave the saved web service settings as they were.
                provider.DataImportSettings = new DataImportSettings
                {
                    LastProvider = DataProviderType.Csv.Oid,
                    LastProviderDataImportSettings = new List<KeyValuePair> { new KeyValuePair("CsvFilePath", "x.csv") }
                };

                var saved = provider.DataImportSettings;
                Assert.That(saved.LastProvider, Is.EqualTo(DataProviderType.MyDataWebService.Oid));
                // Pairs are compared as key=value strings in order, so both SelectedFields entries
                // must come back, Condition before Length.
                Assert.That(saved.LastProviderDataImportSettings.Select(s => s.Key + "=" + s.Value), Is.EqualTo(new[]
                {
                    "AssetCategory=10", "WebServiceUrl=http://127.0.0.1:8080/mydata", "SelectedFields=Condition", "SelectedFields=Length"
                }));
            }
            finally
            {
                provider.Release();
            }
        }
    }
}
