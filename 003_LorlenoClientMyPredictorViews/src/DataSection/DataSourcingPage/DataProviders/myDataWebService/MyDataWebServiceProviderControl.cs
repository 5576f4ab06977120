namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.myDataWebService
{
    using System.Windows.Forms;

    using Lorleno.Client.BusinessEntity.Predictor.Core;
    using Cysalix.Controls.DataExchange.Providers.WebService;
    using Cysalix.DataExchange.Core;

    public partial class MyDataWebServiceProviderControl : WebServiceSourceUserControl
    {
    }
}
