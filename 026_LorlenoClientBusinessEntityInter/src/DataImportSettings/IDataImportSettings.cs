/*
 * Holds the last import provider and its settings as a list of KeyValuePair entries.
 */
using System.Collections.Generic;

namespace Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings
{
    public interface IDataImportSettings
    {
        string LastProvider { get; set; }
        List<KeyValuePair> LastProviderDataImportSettings { get; set; }
    }
}
