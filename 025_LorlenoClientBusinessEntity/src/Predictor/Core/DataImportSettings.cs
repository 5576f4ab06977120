/*
 * XML-serializable record of the last chosen import provider and its settings as a list of pairs,
 * read and written by DataSourceHelperV2.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [Serializable]
    [XmlRoot("DataImportSettings")]
    public class DataImportSettings : IDataImportSettings
    {
        public string LastProvider { get; set; }
        public List<KeyValuePair> LastProviderDataImportSettings { get; set; }
    }
}
