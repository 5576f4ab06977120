using System.Data;

namespace Cysalix.DataExchange.Core
{
    /// <summary>
    /// The tables a data-exchange source has read.
    /// </summary>
    public class DataContainer
    {
        public DataSet DataSet { get; set; }
    }
}
