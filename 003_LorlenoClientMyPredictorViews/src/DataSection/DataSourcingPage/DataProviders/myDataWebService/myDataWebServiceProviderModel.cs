/*
 * Holds the data set that the web service control's IsValidate fills; it is null until then.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.myDataWebService
{
    using System.Data;

    public class myDataWebServiceProviderModel
    {
        public myDataWebServiceProviderModel()
        {
            this.DataSet = null;
        }

        public DataSet DataSet { get; set; }
    }
}
