using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle
{
    /// <summary>
    /// Holds the table names offered for selection and the data set read from the chosen table.
    /// </summary>
    public class OracleDataProviderModel
    {
        public string[] TableNames { get; set; }

        public DataSet DataSet { get; set; }
    }
}
