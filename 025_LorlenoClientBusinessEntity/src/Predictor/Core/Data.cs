/*
 * Keeps an imported asset table and the mappings that turn its columns into the Lorleno working
 * table, as a persistent XPO object. The raw data set and import settings are stored as encoded
 * byte arrays; DataSource and DataImportSettings decode them through a helper picked by
 * DataSourceVersionId. LorlenoData is built lazily: createColumns defines the target schema from
 * the mappings and the service, type and parameter settings, copyData fills one row per source
 * row, and CreateDegradationRanking assigns a seeded random ranking. Decoded and derived values
 * are cached in private fields, and OnDataSourceChanged and ClearLorlenoData reset them. New
 * objects create settings and mappings before wiring variation handlers; loaded objects wire them
 * in OnLoaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;
using System.Globalization;
using System.Linq;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using Lorleno.Client.BusinessEntity.Predictor.Data;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;
using Lorleno.Client.BusinessEntity.Predictor.Simulation;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Helper;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Xpo;


namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class Data : TemplateComponent, IData
    {
        #region Serialization
        /// <summary>
        /// Picks the helper that encodes and decodes both stored byte arrays. The DataSource and
        /// DataImportSettings setters and the public constructor set it to 2 before encoding, while
        /// loaded records keep their stored value.
        /// </summary>
        public int DataSourceVersionId
        {
            get { return GetPropertyValue<int>("DataSourceVersionId"); }
            set { SetPropertyValue("DataSourceVersionId", value); }
        }

        /// <summary>
        /// Encoded form of DataSource, loaded only on first access because it is delayed. The
        /// DataSource getter decodes it and ClearRawData releases it.
        /// </summary>
        [Persistent, Delayed]
        protected byte[] GZippedDataSourceBytes
        {
            get { return GetDelayedPropertyValue<byte[]>("GZippedDataSourceBytes"); }
            set { SetDelayedPropertyValue("GZippedDataSourceBytes", value); }
        }

        /// <summary>
        /// Byte length of the stored encoded data, not a row count; 0 when nothing is stored.
        /// </summary>
        [NonPersistent]
        public int DataSourceLength
        {
            get
            {
                return (GZippedDataSourceBytes == null) ? 0 : GZippedDataSourceBytes.Length;
            }
        }

        /// <summary>
        /// Stored value that nothing here computes; initHasCoF trusts it to know whether
        /// LorlenoData has a first row.
        /// </summary>
        public int RecordCount
        {
            get { return GetPropertyValue<int>("RecordCount"); }
            set { SetPropertyValue("RecordCount", value); }
        }

        /// <summary>
        /// Encoded DataImportSettings, written only by that property's setter.
        /// </summary>
        [Persistent, Delayed]
        protected byte[] ImportSettings
        {
            get { return GetDelayedPropertyValue<byte[]>("ImportSettings"); }
            set { SetDelayedPropertyValue("ImportSettings", value); }
        }

        public DateTime ImportDate
        {
            get { return GetPropertyValue<DateTime>("ImportDate"); }
            set { SetPropertyValue("ImportDate", value); }
        }

        /// <summary>
        /// Culture used to interpret imported text as numbers and dates.
        /// </summary>
        [Persistent, Delayed]
        public string ImportCulture
        {
            get
            {
                // A record with no stored culture takes the current culture on first read and
                // writes it back, so later reads are stable even if the machine culture changes.
                string cultureString = GetPropertyValue<string>("ImportCulture");
                if (string.IsNullOrEmpty(cultureString))
                {
                    cultureString = CultureInfo.CurrentCulture.IetfLanguageTag;
                    SetPropertyValue("ImportCulture", cultureString);
                }
                // Every read also pushes the culture into DataHelper, so reading this property has
                // that side effect.
                UpdateCultureDataHelper(cultureString);
                return cultureString;
            }
            set
            {
                // Null or empty input is replaced by the current culture's IETF tag, for example
                // "en-US", so an empty value is never stored.
                string cultureIdentifier = value;
                if (string.IsNullOrEmpty(cultureIdentifier))
                {
                    cultureIdentifier = CultureInfo.CurrentCulture.IetfLanguageTag;
                }
                UpdateCultureDataHelper(cultureIdentifier);
                SetPropertyValue("ImportCulture", cultureIdentifier);
            }
        }

        /// <summary>
        /// Sets the culture that DataHelper converts with; copyData reads it back through
        /// GetConversionCulture for its error messages.
        /// </summary>
        protected void UpdateCultureDataHelper(string cultureIdentifier)
        {
            DataHelper.SetConversionCultureIdentifier(cultureIdentifier);
        }
        #endregion

        #region Service Scaling
        /// <summary>
        /// Backing field for ServiceScalingMethod; the ref overload of SetPropertyValue updates it
        /// and reports the change.
        /// </summary>
        private ScalingMethod _serviceScalingMethod;
        public ScalingMethod ServiceScalingMethod
        {
            get { return _serviceScalingMethod; }
            set { SetPropertyValue("ServiceScalingMethod", ref _serviceScalingMethod, value); }
        }
        #endregion

        #region Data source properties (DataSource, TableName)
        /// <summary>
        /// Decoded DataSet; null until first decoded or set.
        /// </summary>
        private DataSet _dataSourceCache;
        [NonPersistent]
        public DataSet DataSource
        {
            get
            {
                // Decodes only when nothing is cached and bytes exist, so with no stored bytes and
                // no cache the getter returns null.
                if (_dataSourceCache == null && GZippedDataSourceBytes != null)
                {
                    var factory = new DataSourceHelperFactory();
                    DataSet tempDataSet = factory.Create(DataSourceVersionId).GetDataSet(GZippedDataSourceBytes);
                    _dataSourceCache = tempDataSet;
                }
                return _dataSourceCache;
            }
            set
            {
                // Reference comparison that goes through the getter, so it may decode the bytes
                // first; assigning the same instance does nothing and raises no event.
                if (value == DataSource) return;
                byte[] dataSourceValue = null;

                if (value != null)
                {
                    var factory = new DataSourceHelperFactory();
                    // The version is set before encoding so a later decode uses the matching
                    // helper. Assigning null clears the bytes but leaves the version unchanged.
                    DataSourceVersionId = 2;
                    dataSourceValue = factory.Create(DataSourceVersionId).GetBytes(value);
                }
                GZippedDataSourceBytes = dataSourceValue;
                _dataSourceCache = value;
                // Raised only after both bytes and cache hold the new value, so handlers see a
                // consistent state.
                OnDataSourceChanged();
            }
        }

        [NonPersistent]
        public string TableName
        {
            // Name of the first table, cached until OnDataSourceChanged. Reading it with no
            // DataSource or no tables throws.
            get { return _tableName ?? (_tableName = DataSource.Tables[0].TableName); }
        }

        /// <summary>
        /// Drops the decoded set so the next DataSource read decodes the stored bytes again, and
        /// resets everything derived from it.
        /// </summary>
        public void ClearDataSourceCache()
        {
            _dataSourceCache = null;
            OnDataSourceChanged();
        }
        /// <summary>
        /// Zeroes and releases both stored arrays. The decoded cache is left alone, so DataSource
        /// keeps returning it until ClearDataSourceCache also runs.
        /// </summary>
        public void ClearRawData()
        {
            // in case raw data too large, free up memory after saving
            if (GZippedDataSourceBytes != null)
            {
                Array.Clear(GZippedDataSourceBytes, 0, GZippedDataSourceBytes.Length);
                GZippedDataSourceBytes = null;
            }
            if (ImportSettings != null)
            {
                Array.Clear(ImportSettings, 0, ImportSettings.Length);
                ImportSettings = null;
            }
        }

        #region DataSourceChanged event
        public event EventHandler DataSourceChanged;
        /// <summary>
        /// Resets the column-name and table-name caches and the Lorleno data and HasCoF caches
        /// before notifying listeners, so handlers that read them get rebuilt values.
        /// </summary>
        protected void OnDataSourceChanged()
        {
            _externalColumnNames = null;
            _tableName = null;
            ClearLorlenoData();
            if (DataSourceChanged != null) DataSourceChanged(this, new EventArgs());
        }
        #endregion DataSourceChanged event

        private string _tableName;
        #endregion

        #region Import settings
        /// <summary>
        /// Last decoded settings. The getter returns it only when no bytes are stored, so it then
        /// holds the result of the previous decode, or null if there was none.
        /// </summary>
        private IDataImportSettings _dataImportSettings;
        public IDataImportSettings DataImportSettings
        {
            get
            {
                // When bytes exist they are decoded again on every read, so each access can return
                // a new object.
                if (ImportSettings == null) return _dataImportSettings;

                var factory = new DataSourceHelperFactory();
                IDataSourceHelper helper = factory.Create(DataSourceVersionId);
                _dataImportSettings = helper.GetDataImportSettings(ImportSettings);

                return _dataImportSettings;
            }
            set
            {
                byte[] importSettings = null;
                if (value != null)
                {
                    var factory = new DataSourceHelperFactory();
                    // Same version rule as the DataSource setter: encoding always uses version 2.
                    DataSourceVersionId = 2;
                    importSettings = factory.Create(DataSourceVersionId).GetDataImportSettingsBytes(value);
                }
                ImportSettings = importSettings;
            }
        }
        #endregion

        #region Mappings
        #region Data mapping related
        #region ExternalColumnNames
        /// <summary>
        /// Cached list for ExtraMappings' source-column choices, reset by OnDataSourceChanged.
        /// </summary>
        private List<string> _externalColumnNames;
        [NonPersistent]
        public IList<string> ExternalColumnNames
        {
            get
            {
                // The hide flag is worked out on every read but only takes effect when the cache
                // is empty, so a provider change shows only after the data source changes. The
                // provider name must match exactly.
                bool hideEsriGeometryColumn = DataImportSettings != null && DataImportSettings.LastProvider != null
                                              && DataImportSettings.LastProvider.Equals("MPPEsriOn");
                return _externalColumnNames ?? (_externalColumnNames = getColumnNames(DataSource, hideEsriGeometryColumn));
            }
        }

        /// <summary>
        /// Lists every column of every table, formatted through Mapping.GetDataMappingString, and
        /// returns an empty list when ds is null. The geometry column is dropped only on an exact
        /// name match.
        /// </summary>
        private static List<string> getColumnNames(DataSet ds, bool hideEsriGeometryColumn)
        {
            var columnNameList = new List<string>();
            if (ds == null) return columnNameList;

            foreach (DataTable table in ds.Tables)
            {
                foreach (DataColumn col in table.Columns)
                {
                    if (hideEsriGeometryColumn && col.ColumnName == EsriCommonHelper.GeometyColumnLabel)
                    {
                        continue;
                    }
                    columnNameList.Add(Mapping.GetDataMappingString(col));
                }
            }
            return columnNameList;
        }
        #endregion
        #endregion

        #region LorlenoData related
        #region LorlenoData
        /// <summary>
        /// Transformed table. It is built once and cached until ClearLorlenoData runs.
        /// </summary>
        private DataSet _lorlenoDataCache;
        [NonPersistent]
        public DataSet LorlenoData
        {
            get
            {
                // The import culture is applied to DataHelper before the transform runs.
                UpdateCultureDataHelper(ImportCulture);
                // If transfromData throws, the cache stays null and the next read tries the whole
                // transform again.
                return _lorlenoDataCache ?? (_lorlenoDataCache = transfromData());
            }
        }

        #region SamplingLorlenoData
        /// <summary>
        /// Row subset chosen by SetSamplingData. ClearLorlenoData and OnDataSourceChanged do not
        /// reset it.
        /// </summary>
        private DataSet _samplingDataSet;
        [NonPersistent]
        public DataSet SamplingLorlenoData
        {
            // Falls back to the full LorlenoData when no sample is set; assigning null restores
            // that fallback.
            get { return _samplingDataSet ?? (LorlenoData); }
            set { _samplingDataSet = value; }
        }

        /// <summary>
        /// Clone copies only the schema, then each listed row's values are appended in list order.
        /// For example, indexes {2, 0} give a sample holding row 2 then row 0. Repeated indexes add
        /// duplicate rows, and an index outside the table throws.
        /// </summary>
        public void SetSamplingData(IEnumerable<int> rowIndexList)
        {
            DataSet resultDataSet = this.LorlenoData.Clone();
            foreach (var index in rowIndexList)
            {
                DataRow row = LorlenoData.Tables[0].Rows[index];
                resultDataSet.Tables[0].Rows.Add(row.ItemArray);
            }
            this.SamplingLorlenoData = resultDataSet;
        }

        /// <summary>
        /// Default mode uses the full table; every other mode uses the sample, which is the full
        /// table when no sample is set.
        /// </summary>
        public DataSet GetLorlenoData(SimulationMode simulationMode)
        {
            return (simulationMode == SimulationMode.Default) ? LorlenoData : SamplingLorlenoData;
        }
        #endregion SamplingLorlenoData

        /// <summary>
        /// HasCoF is reset with the data because it is read from the first row of the data.
        /// </summary>
        public void ClearLorlenoData()
        {
            _lorlenoDataCache = null;
            _hasCoF = null;
        }

        /// <summary>
        /// Builds one unnamed table from the first source table only. The ranking is assigned after
        /// every row is copied because its seed is taken from all rows. Reading this with no
        /// DataSource throws.
        /// </summary>
        private DataSet transfromData()
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add();

            // The schema must exist before copyData runs, because copyData writes by column name.
            createColumns(table);
            foreach (DataRow row in DataSource.Tables[0].Rows)
            {
                copyData(row, table);
            }
            CreateDegradationRanking(table);
            return dataSet;
        }

        /// <summary>
        /// Column order is: mappings that have a source column; then for each service its main,
        /// rating-date, life and degradation-pattern columns; then types; then parameters. copyData
        /// writes to the same names, so the name suffixes here must match the ones there. Adding a
        /// name twice makes DataTable throw.
        /// </summary>
        private void createColumns(DataTable dataTable)
        {
            foreach (IMapping mapping in mappings)
            {
                if (string.IsNullOrEmpty(mapping.DataMappingColumnName)) continue;
                createColumn(dataTable, mapping);
            }
            foreach (IServiceData service in ServiceSettings)
            {
                createColumn(dataTable, service.Mapping);
                
                // rating date here
                createRatingDateColumn(dataTable, service.RatingDateMapping);
                createULColumn(dataTable, service.ULMapping);

                // degradation profile
                createDegradationPatternColumn(dataTable, service.DegradationPatternMapping);
            }
            foreach (ITypeData type in TypeSettings)
            {
                createColumn(dataTable, type.Mapping);
            }
            foreach (IParameterData parameter in ParameterSettings)
            {
                createColumn(dataTable, parameter.Mapping);
            }
            // If the ranking mapping had no source column, the first loop skipped it; this adds
            // the column anyway so CreateDegradationRanking always has a target.
            IMapping degradationRankMapping = GetMapping("Degradation Ranking");
            if (!dataTable.Columns.Contains(degradationRankMapping.LorlenoColumnName))
                CreateDegradationColumn(dataTable, degradationRankMapping);
        }

        /// <summary>
        /// Overwrites every ranking value with a permutation of 1..n and moves the column to
        /// position 0. The literal column name equals the mapping's LorlenoColumnName, because
        /// GetMapping found it by that name.
        /// </summary>
        private void CreateDegradationRanking(DataTable table)
        {
            var degradationMapping = GetMapping("Degradation Ranking");

            if (!table.Columns.Contains(degradationMapping.LorlenoColumnName))
                return;

            table.Columns["Degradation Ranking"].SetOrdinal(0);
            // The seed is the sum of "Network Measure" parsed with double.Parse in the current
            // culture, so an empty or non-numeric value throws. For measures 1.5, 2 and 3.5 the
            // sum is 7, the seed is 7.0's hash code, and the rows get a shuffle of {1, 2, 3}. The
            // same measures give the same ranking on every rebuild.
            double hashCode = table.Rows.Cast<DataRow>().Sum(row => double.Parse(row["Network Measure"].ToString()));
            int rowsCount = table.Rows.Count;
            int[] sequence = GenerateRandomSequence(hashCode.GetHashCode(), rowsCount);
            Int32 count = 0;
            // Rows receive sequence values in table order, so row i gets sequence[i].
            foreach (DataRow row in table.Rows)
            {
                row["Degradation Ranking"] = sequence[count];
                count++;
            }
        }

        /// <summary>
        /// Fills 1..total and shuffles the same array with a Random seeded by seed, so equal seeds
        /// give equal orders. A total of 0 returns an empty array.
        /// </summary>
        private int[] GenerateRandomSequence(int seed, int total)
        {
            var random = new Random(seed);
            var sequence = new int[total];
            for (var i = 1; i <= total; i++)
                sequence[i - 1] = i;

            Sequence.FisherYatesShuffle(random, sequence);

            return sequence;
        }

        /// <summary>
        /// Invalid mappings get no column. The type is double only for names listed in
        /// ColumnNames.ColumnsOfTypeDouble, otherwise string, and the mapping type is kept in the
        /// column's ExtendedProperties under "DataMappingTypeProperty".
        /// </summary>
        private void createColumn(DataTable table, IMapping mapping)
        {
            if (!mapping.IsValid) return;

            var type = typeof(string);
            if (ColumnNames.ColumnsOfTypeDouble.Any(col => col == mapping.LorlenoColumnName))
            {
                type = typeof(double);
            }
            var col = new DataColumn(mapping.LorlenoColumnName, type) { Caption = mapping.DisplayName };
            // problems with setting DBNull.value as default, making null as default for now.
            col.DefaultValue = null;
            col.ExtendedProperties.Add("DataMappingTypeProperty", mapping.Type);
            table.Columns.Add(col);
        }

        /// <summary>
        /// Unlike createColumn, this skips the IsValid check and always makes a string column, so
        /// the ranking column exists even for an invalid mapping.
        /// </summary>
        private static void CreateDegradationColumn(DataTable table, IMapping mapping)
        {
            var type = typeof(string);
            var col = new DataColumn(mapping.LorlenoColumnName, type) { Caption = mapping.DisplayName, DefaultValue = null };
            // problems with setting DBNull.value as default, making null as default for now.
            col.ExtendedProperties.Add("DataMappingTypeProperty", mapping.Type);
            table.Columns.Add(col);
        }

        /// <summary>
        /// Date column named with the "_RatingDate" suffix; a mapping named "Pipe" gives
        /// "Pipe_RatingDate". Null or invalid mappings add nothing.
        /// </summary>
        private void createRatingDateColumn(DataTable table, IMapping mapping)
        {
            if (mapping == null) return;
            if (!mapping.IsValid) return;
            var type = typeof(DateTime);
            var col = new DataColumn(string.Format("{0}{1}", mapping.LorlenoColumnName, "_RatingDate"), type) { Caption = mapping.DisplayName + " Rating Date" };
            // problems with setting DBNull.value as default, making null as default for now.
            col.DefaultValue = null;
            col.ExtendedProperties.Add("DataMappingTypeProperty", mapping.Type);
            table.Columns.Add(col);
        }

        /// <summary>
        /// Double column with the "_UL" suffix. It defaults to DBNull, so rows without a life value
        /// stay DBNull.
        /// </summary>
        private void createULColumn(DataTable table, IMapping mapping)
        {
            if (mapping == null) return;
            if (!mapping.IsValid) return;
            var type = typeof(double);
            var col = new DataColumn(string.Format("{0}{1}", mapping.LorlenoColumnName, "_UL"), type) { Caption = mapping.DisplayName + " Life", DefaultValue = DBNull.Value };
            col.ExtendedProperties.Add("DataMappingTypeProperty", mapping.Type);
            table.Columns.Add(col);
        }

        /// <summary>
        /// String column with the "_DegradationPatten" suffix, spelled exactly as copyData spells
        /// it.
        /// </summary>
        private void createDegradationPatternColumn(DataTable table, IMapping mapping)
        {
            if (mapping == null) return;
            if (!mapping.IsValid) return;
            var type = typeof(string);
            var col = new DataColumn(string.Format("{0}{1}", mapping.LorlenoColumnName, "_DegradationPatten"), type) { Caption = mapping.DisplayName + " Degradation Profile", DefaultValue = null };
            col.ExtendedProperties.Add("DataMappingTypeProperty", mapping.Type);
            table.Columns.Add(col);
        }

        /// <summary>
        /// Fills one new row in the same groups as createColumns. The first value that fails to
        /// convert throws a CException, which stops the whole transform; the new row is added only
        /// at the end, so no partial row is left behind.
        /// </summary>
        private void copyData(DataRow row, DataTable dataTable)
        {
            DataRow newRow = dataTable.NewRow();

            foreach (IMapping mapping in mappings)
            {
                if (string.IsNullOrEmpty(mapping.DataMappingColumnName)) continue;
                if (ColumnNames.ColumnsOfTypeDouble.Any(col => col == mapping.LorlenoColumnName))
                {
                    double value;
                    // Double columns are converted by the mapping. On failure the message names
                    // the source column and raw value and shows the conversion culture's percent
                    // decimal separator, for example "," under de-DE.
                    IResponse response = mapping.TryGetLorlenoDoubleData(row, out value);
                    if (response.IsValid)
                    {
                        newRow[mapping.LorlenoColumnName] = value;                        
                    }
                    else
                    {
                        string decimalSeparator = DataHelper.GetConversionCulture().NumberFormat.PercentDecimalSeparator;
                        throw new CException($"Invalid input in [ {mapping.DataColumnName} ] expected a double value.\n" +
                            $"Please verify your value[ {mapping.GetLorlenoData(row)} ]\n" +
                            $"The decimal point should be set as [{decimalSeparator}]");
                    }
                }
                else
                {
                    // Non-double mapped columns take the mapping's value as returned.
                    newRow[mapping.LorlenoColumnName] = mapping.GetLorlenoData(row);
                }
            }
            foreach (IServiceData service in ServiceSettings)
            {
                newRow[service.Mapping.LorlenoColumnName] = service.Mapping.GetLorlenoData(row);

                string colName = string.Format("{0}{1}", service.RatingDateMapping.LorlenoColumnName, "_RatingDate");
                DateTime date;
// ReSharper disable once RedundantAssignment
                IResponse response = service.RatingDateMapping.TryGetLorlenoDateData(row, out date);
                if (response.IsValid)
                {
                    newRow[colName] = date;
                }
                else if (response.Message == "No Data")
                {
                    newRow[colName] = DBNull.Value;
                }
                else
                {
                    string dateFormat = DataHelper.GetConversionCulture().DateTimeFormat.ShortDatePattern;
                    throw new CException(string.Format("{0} [{1}] To DateTime in [{2}] Service from [{3}] Column.\nThe date should be set as [{4}]",
                        response.Message, service.RatingDateMapping.GetLorlenoData(row), service.RatingDateMapping.DisplayName, service.RatingDateMapping.DataColumnName, dateFormat));
                }


                colName = string.Format("{0}{1}", service.ULMapping.LorlenoColumnName, "_UL");
                double ul;
// ReSharper disable once RedundantAssignment
                response = service.ULMapping.TryGetLorlenoDoubleData(row, out ul);
                if (response.IsValid)
                {
                    newRow[colName] = ul;
                }
                else if (response.Message == "No Data")
                {
                    newRow[colName] = DBNull.Value;
                }
                else
                {
                    string decimalSeparator = DataHelper.GetConversionCulture().NumberFormat.PercentDecimalSeparator;
                    throw new CException(string.Format("{0}. [{1}] To Double in [{2}] Service from [{3}] Column.\nThe decimal point should be set as [{4}]",
                        response.Message, service.ULMapping.GetLorlenoData(row), service.ULMapping.DisplayName,
                        service.ULMapping.DataColumnName, decimalSeparator));
                }

                // degradation profile
                colName = string.Format("{0}{1}", service.DegradationPatternMapping.LorlenoColumnName, "_DegradationPatten");
                // Profile value is copied without any conversion check.
                newRow[colName] = service.DegradationPatternMapping.GetLorlenoData(row);
            }
            foreach (ITypeData typeData in TypeSettings)
            {
                newRow[typeData.Mapping.LorlenoColumnName] = typeData.Mapping.GetLorlenoData(row);
            }
            foreach (IParameterData parameter in ParameterSettings)
            {
                newRow[parameter.Mapping.LorlenoColumnName] = parameter.Mapping.GetLorlenoData(row);
            }
            // add extra mapped data
            foreach (IMapping map in ExtraMappings)
            {
                if (string.IsNullOrEmpty(map.DataMappingColumnName)) continue;
                newRow[map.LorlenoColumnName] = map.GetLorlenoData(row);
            }
            // The row joins the table only after every group is written.
            dataTable.Rows.Add(newRow);
        }
        #region HasCoF

        /// <summary>
        /// Cached result for HasCoF; null means not yet computed.
        /// </summary>
        private bool? _hasCoF;
        [NonPersistent]
        public bool HasCoF
        {
            // first time accessed, run inti method
            get
            {
                // Computed once and cached until ClearLorlenoData runs.
                return (_hasCoF ?? (_hasCoF = initHasCoF())).Value;
            }
        }

        /// <summary>
        /// RecordCount 0 returns false without building LorlenoData. Otherwise only the first row
        /// is checked: "CoF" must exist, be non-null and parse as an int, so "3" gives true and
        /// "3.5" gives false.
        /// </summary>
        private bool initHasCoF()
        {
            if (this.RecordCount == 0) 
                return false;
            DataRow firstRow = LorlenoData.Tables[0].Rows[0];
            if (firstRow.Table.Columns.Contains("CoF") && !firstRow.IsNull("CoF"))
            {
                int temp;
                return int.TryParse(firstRow["CoF"].ToString(), out temp);
            }
            return false;
        }
        #endregion HasCoF

        #region Not Scaleling List

        /// <summary>
        /// Lists source rows whose values fall outside a mapping's scaling range. It returns null
        /// when no data is loaded or the entity fails validation. A maxNumber of 0 or less means no
        /// limit.
        /// </summary>
        public IList<NotScaledAsset> GetNotScalingedList(int maxNumber)
        {
            // don't do anything if data not loaded
            if (DataSource == null) return null;

            // catch me if I'm not built yet
            if (!IsValid) return null;

            IList<NotScaledAsset> scale = new List<NotScaledAsset>();
            IMapping uidMapping = GetMapping("Unique Asset ID");
            // Scans the raw source rows, not LorlenoData, so it reports values exactly as
            // imported.
            foreach (DataRow row in DataSource.Tables[0].Rows)
            {
                foreach (IMapping mapping in mappings)
                {
                    if (!mapping.IsValid || string.IsNullOrEmpty(mapping.DataMappingColumnName)) continue;
                    addNotScaledRecordToList(mapping, uidMapping, row, scale, "Mappings");                    
                    // The limit is checked after each addition step, not after each single record.
                    // A service adds up to two records before its check, so with maxNumber 5 the
                    // count can go from 4 to 6.
                    if (maxNumber > 0 && scale.Count >= maxNumber) return scale;
                }
                foreach (IServiceData service in ServiceSettings)
                {
                    addNotScaledRecordToList(service.Mapping, uidMapping, row, scale, "Service Settings");                    
                    addNotScaledRecordToList(service.DegradationPatternMapping, uidMapping, row, scale, "Degradation Pattern Mapping");                    
                    if (maxNumber > 0 && scale.Count >= maxNumber) return scale;
                }
                foreach (ITypeData type in TypeSettings)
                {
                    addNotScaledRecordToList(type.Mapping, uidMapping, row, scale, "Type Settings");                    
                    if (maxNumber > 0 && scale.Count >= maxNumber) return scale;
                }
            }
            return scale;
        }

        /// <summary>
        /// Adds nothing when the value is in range; otherwise records the raw asset ID, the
        /// mapping's display name, the raw value and a group label for reporting.
        /// </summary>
        private void addNotScaledRecordToList(IMapping mapping, IMapping uidMapping, DataRow row,
                                              IList<NotScaledAsset> list, string group)
        {
            if (mapping.IsInScalingRange(row)) return;
            list.Add(new NotScaledAsset(uidMapping.GetRawData(row), mapping.DisplayName, mapping.GetRawData(row), group));
        }
        #endregion Not Scaleling List

        #endregion

        #region GetAsset
        /// <summary>
        /// Looks up an asset by exact string match on the "Unique Asset ID" column of LorlenoData.
        /// No data or no match returns an Asset built from null, and a repeated ID throws.
        /// </summary>
        public IAsset GetAsset(string assetID)
        {
            IMapping mapping = GetMapping("Unique Asset ID");
            if (null == LorlenoData || LorlenoData.Tables.Count <= 0)
            {
                return new Asset(null);
            }
            // The query is deferred, so Any, Count and First each scan the table again.
            EnumerableRowCollection<DataRow> results = LorlenoData.Tables[0].AsEnumerable().Where(row => row.Field<string>(mapping.LorlenoColumnName) == assetID);
            if (!results.Any())
            {
                return new Asset(null); // NullAsset;
            }
            if (results.Count() > 1)
            {
                throw new CException(string.Format("Corrupt data. There are {0} assets with the asset id \"{1}\"", results.Count(), assetID));
            }
            // The Asset receives the matched cell value, which equals assetID.
            return new Asset(results.First().Field<string>(mapping.LorlenoColumnName));
        }

        public bool ContainsAsset(IAsset asset)
        {
            return ContainsAsset(asset.AssetID);
        }

        /// <summary>
        /// Goes through GetAsset, so a duplicated ID throws here instead of returning true.
        /// </summary>
        public bool ContainsAsset(string assetID)
        {
            return !GetAsset(assetID).IsNullAsset();
        }
        #endregion
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Order matters: settings and mappings must exist before requiredInit looks up the
        /// variation mappings. New mappings get this object as their owner instead of being held in
        /// a local.
        /// </summary>
        public Data(UnitOfWork session, ITemplate parentTemplate)
            : base(session, parentTemplate)
        {
            DataSourceVersionId = 2;
            createAllSettings();
            createMappings();
            requiredInit();            
        }

        /// <summary>
        /// Constructor used when loading from storage; variation wiring happens in OnLoaded.
        /// </summary>
        protected Data(UnitOfWork session) : base(session)
        {
            // all inited in OnLoaded! (often the XPCollection is not populated in the inti routine)...
        }

        /// <summary>
        /// Subscribes the two variation mappings to the parent template's collection events. A
        /// missing mapping is skipped. The casts assume the concrete types that createMappings
        /// creates.
        /// </summary>
        private void requiredInit()
        {
            IMapping mapping = GetMapping("Unit Cost Variation");
            if (mapping != null)
            {
                ParentTemplate.UnitCostVariationCollectionChanged += ((UnitCostVariationMapping)mapping).VariationCollectionChangedEvent;
            }

            mapping = GetMapping("Life Cycle Variation");
            if (mapping != null)
            {
                ParentTemplate.LifeCycleVariationCollectionChanged += ((LifeCycleVariationMapping)mapping).VariationCollectionChangedEvent;
            }
        }

        /// <summary>
        /// Deleted objects are not wired.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (IsDeleted) return;
            requiredInit();
        }
        #endregion Constructors

        #region Storage management

        #region AllSettings
        /// <summary>
        /// Creates one mapping per name in the required, required-optional and optional lists of
        /// ColumnNames. The two variation names get dedicated mapping classes so requiredInit can
        /// attach their handlers; every other name gets a StaticMapping.
        /// </summary>
        private void createMappings()
        {
            for (int i = 0; i < ColumnNames.RequiredMappings.Length; ++i)
            {
                new StaticMapping(UnitOfWork, ColumnNames.RequiredMappings[i], MappingType.RequiredMapping, this);
            }
            for (int i = 0; i < ColumnNames.RequiredOptionalMappings.Length; ++i)
            {
                new StaticMapping(UnitOfWork, ColumnNames.RequiredOptionalMappings[i], MappingType.RequiredOptionalMapping, this);
            }
            for (int i = 0; i < ColumnNames.OptionalMappings.Length; ++i)
            {
                if (ColumnNames.OptionalMappings[i].Equals("Life Cycle Variation"))
                {
                    new LifeCycleVariationMapping(UnitOfWork, "Life Cycle Variation", this);
                }
                else if (ColumnNames.OptionalMappings[i].Equals("Unit Cost Variation"))
                {
                    new UnitCostVariationMapping(UnitOfWork, "Unit Cost Variation", this);
                }
                else
                {
                    new StaticMapping(UnitOfWork, ColumnNames.OptionalMappings[i], MappingType.OptionalMapping, this);
                }
            }
        }

        /// <summary>
        /// Returns no treatment settings object for this entity.
        /// </summary>
        protected override ITreatmentSettings createTreatmentSettings(UnitOfWork session, ITreatmentIdentity identity)
        {
            return null;
        }

        /// <summary>
        /// Returns TypeData objects; the TypeSettings property below casts every element to
        /// ITypeData.
        /// </summary>
        protected override ITypeSettings createTypeSettings(UnitOfWork session, ITypeIdentity identity)
        {
            return new TypeData(session, identity, this);
        }

        /// <summary>
        /// Returns ServiceData objects; the ServiceSettings property below casts them to
        /// IServiceData.
        /// </summary>
        protected override IServiceSettings createServiceSettings(UnitOfWork session, IServiceIdentity identity)
        {
            return new ServiceData(session, identity, this);
        }

        /// <summary>
        /// Returns ParameterData objects, read back through the ParameterSettings cast.
        /// </summary>
        protected override IParameterSettings createParameterSettings(UnitOfWork session, IParameterIdentity identity)
        {
            return new ParameterData(session, identity, this);
        }

        #endregion

        #region Mappings
        /// <summary>
        /// Owned association holding every mapping of every type; being aggregated, it is deleted
        /// with this object. GetMapping and getMappings filter it.
        /// </summary>
        [Association(typeof(StaticMapping))]
        [Aggregated]
        private XPCollection<IMapping> mappings
        {
            get { return GetCollection<IMapping>("mappings"); }
        }

        /// <summary>
        /// A new filtered list on each read.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMapping> RequiredMappings
        {
            get
            {
                return getMappings(MappingType.RequiredMapping);
            }
        }

        /// <summary>
        /// An empty source returns only the emptiness message. The ID, measure and asset-value
        /// checks run only when every required mapping has a source column. Each failure is
        /// reported as "Key - Message".
        /// </summary>
        public IEnumerable<string> ValidateDataSource()
        {
            var resultList = new List<string>();

            // check empty datasource
            if (null == DataSource || 0 == DataSource.Tables.Count)
            {
                resultList.Add(string.Format("DataSource - Should not be empty."));
                return resultList;
            }

            var validationResults = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            // check empty column mapping
            dataMappingStringNotNull(validationResults);

            if (validationResults.IsValid)
            {
                validateUniqueAssetId(validationResults);
                validateNetworkMeasure(validationResults);
                ValidateAssetValue(validationResults);
            }

            // generate the message
            resultList.AddRange(validationResults.Select(
                valid => valid.Key + " - " + valid.Message));
            return resultList;
        }

        /// <summary>
        /// Adds one result for each required mapping that has no source column.
        /// </summary>
        private void dataMappingStringNotNull(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            foreach (var mapping in RequiredMappings)
            {
                if (string.IsNullOrEmpty(mapping.DataMappingColumnName))
                {
                    results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                        "Mapping string shouldn not be empty.", mapping, "DataMappingColumnName", string.Empty,
                        null, null));
                }
            }
        }

        /// <summary>
        /// Stops at the first empty or repeated ID in the mapped source table and reports only that
        /// one. IDs are compared by ToString, so the number 1 and the text "1" count as duplicates,
        /// and DBNull counts as empty.
        /// </summary>
        private void validateUniqueAssetId(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var idMapping = GetMapping("Unique Asset ID");
            DataTable table = DataSource.Tables[idMapping.DataTableName];
            DataColumn idColumn = table.Columns[idMapping.DataColumnName];
            var dict = new Dictionary<string, bool>();
            var resultMessage = string.Empty;
            foreach (DataRow row in table.Rows)
            {
                var id = row[idColumn];
                if (id == null || string.IsNullOrEmpty(id.ToString()))
                {
                    resultMessage = "Unique Asset ID must NOT be null.";
                    break;
                }
                var idString = id.ToString();
                if (dict.ContainsKey(idString))
                {
                    resultMessage = "Unique Asset ID must be unique.";
                    break;
                }
                dict.Add(idString, true);
            }
            if (!string.IsNullOrEmpty(resultMessage))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                        resultMessage, idMapping, "DataMappingColumnName", string.Empty,
                        null, null));
            }
        }


        /// <summary>
        /// Stops at the first empty or unparsable measure. TryParse uses the current culture, not
        /// ImportCulture.
        /// </summary>
        private void validateNetworkMeasure(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var measureMapping = GetMapping("Network Measure");

            DataTable table = DataSource.Tables[measureMapping.DataTableName];
            DataColumn measureColumn = table.Columns[measureMapping.DataColumnName];
            var resultMessage = string.Empty;
            foreach (DataRow row in table.Rows)
            {
                var length = row[measureColumn];
                if (length == null || string.IsNullOrEmpty(length.ToString()))
                {
                    resultMessage = "Network Measure must NOT be null.";
                    break;
                }
                var lengthString = length.ToString();
                double lengthValue = 0;
                if (!double.TryParse(lengthString, out lengthValue))
                {
                    resultMessage = "Network Measure must be numerical.";
                    break;
                }
            }
            if (!string.IsNullOrEmpty(resultMessage))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                        resultMessage, measureMapping, "DataMappingColumnName", string.Empty,
                        null, null));
            }
        }

        /// <summary>
        /// An empty cell fails TryParse and is reported as non-numeric.
        /// </summary>
        private void ValidateAssetValue(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var assetValueMapping = GetMapping("Asset Value");

            // Does not need to do validation for asset value.
            if (string.IsNullOrEmpty(assetValueMapping.DataColumnName)) return;

            DataTable table = DataSource.Tables[assetValueMapping.DataTableName];
            DataColumn netWorkColumn = table.Columns[assetValueMapping.DataColumnName];
            var messagee = string.Empty;
            foreach (DataRow row in table.Rows)
            {
                var value = row[netWorkColumn].ToString();
                double netValue = 0;
                if (!double.TryParse(value, out netValue))
                {
                    messagee = "Asset Value must be numerical.";
                    break;
                }
            }
            if (!string.IsNullOrEmpty(messagee))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                        messagee, assetValueMapping, "DataMappingColumnName", string.Empty,
                        null, null));
            }
        }

        private void validateDegradationRanking(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var degradationRankMapping = GetMapping("Degradation Ranking");

            if (degradationRankMapping.DataColumnName == null) return;

            DataTable table = DataSource.Tables[degradationRankMapping.DataTableName];
            DataColumn rankColumn = table.Columns[degradationRankMapping.DataColumnName];
            var dict = new Dictionary<string, bool>();
            var resultMessage = string.Empty;
            foreach (DataRow row in table.Rows)
            {
                var rank = row[rankColumn];
                if (rank == null || string.IsNullOrEmpty(rank.ToString()))
                {
                    resultMessage = "Degradation Ranking must NOT be null.";
                    break;
                }
                var rankString = rank.ToString();
                if (dict.ContainsKey(rankString))
                {
                    resultMessage = "Degradation Ranking must be unique.";
                    break;
                }
                dict.Add(rankString, true);

                int rankInteger = 0;
                if (!int.TryParse(rankString, out rankInteger))
                {
                    resultMessage = "Degradation Ranking must be integer.";
                    break;
                }
            }

            if (!string.IsNullOrEmpty(resultMessage))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(resultMessage, degradationRankMapping, "DataMappingColumnName", string.Empty,
                                                                                    null, null));
            }
        }

        /// <summary>
        /// Filtered list of optional mappings, rebuilt on every read.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMapping> OptionalMappings
        {
            get { return getMappings(MappingType.OptionalMapping); }
        }

        /// <summary>
        /// Extra mappings also sit in mappings, so createColumns and copyData handle them like any
        /// other mapping.
        /// </summary>
        public IEnumerable<IMapping> ExtraMappings
        {
            get { return getMappings(MappingType.ExtraMapping); }
        }

        public event EventHandler<CollectionChangedEventArgs<IMapping>> ExtraMappingCollectionChanged;

        /// <summary>
        /// A new GUID string becomes the Lorleno column name, so extra mappings never clash on
        /// GetMapping. Reading TableName needs a loaded DataSource.
        /// </summary>
        public IMapping AddExtraMapping()
        {
            var mapping = new StaticMapping(UnitOfWork, XpoDefault.NewGuid().ToString(), MappingType.ExtraMapping, this)
                              {
                                  DataMappingTableName = TableName
                              };
            OnExtraMappingAdded(mapping);
            return mapping;
        }

        protected void OnExtraMappingAdded(IMapping mapping)
        {
            if (ExtraMappingCollectionChanged != null)
                ExtraMappingCollectionChanged(this, new CollectionChangedEventArgs<IMapping>(ActionType.Add, mapping));
        }

        /// <summary>
        /// Deletes first and notifies second, so listeners see the mapping already deleted.
        /// </summary>
        public void RemoveExtraMapping(IMapping mapping)
        {
            removeMapping(mapping);
            OnExtraMappingRemoved(mapping);
        }

        protected void OnExtraMappingRemoved(IMapping mapping)
        {
            if (ExtraMappingCollectionChanged != null)
                ExtraMappingCollectionChanged(this, new CollectionChangedEventArgs<IMapping>(ActionType.Remove, mapping));
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a mapping this object does not own.
        /// </summary>
        private void removeMapping(IMapping mapping)
        {
            if (!mapping.BelongsTo(mappings))
                throw new ArgumentOutOfRangeException("mapping", "Object not found in the collection!");
            ((LorlenoPersistentObject)mapping).Delete();
        }

        /// <summary>
        /// ToList takes a snapshot, so callers may delete mappings while iterating the result.
        /// </summary>
        private IEnumerable<IMapping> getMappings(MappingType type)
        {
            return mappings.Where(m => m.Type == type).ToList();
        }

        /// <summary>
        /// Returns null when no mapping has the name and throws when several do. Most callers here
        /// use the result without a null check.
        /// </summary>
        public IMapping GetMapping(string lorlenoMappedName)
        {
            IEnumerable<IMapping> result = mappings.Where(m => m.LorlenoColumnName == lorlenoMappedName);
            if (!result.Any()) return null;
            if (result.Count() > 1)
                throw new CException("Can not have same Lorleno Data Column");
            return result.First();
        }
        #endregion

        #endregion

        /// <summary>
        /// Hides the base property and casts each element. A setting of another type throws during
        /// enumeration, not when this is read.
        /// </summary>
        public new IEnumerable<IServiceData> ServiceSettings
        {
            get { return base.ServiceSettings.Cast<IServiceData>(); }
        }

        public new IEnumerable<ITypeData> TypeSettings
        {
            get { return base.TypeSettings.Cast<ITypeData>(); }
        }

        public new IEnumerable<IParameterData> ParameterSettings
        {
            get { return base.ParameterSettings.Cast<IParameterData>(); }
        }

        /// <summary>
        /// Explicit interface member that forwards to the persistent object's IsDeleted.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
