/*
 * Builds a chart-ready copy of the loaded data set and the series shown next to it.
 * CreateTransformedData copies _data.LorlenoData and drops the Degradation Ranking column. It can
 * then add one computed index column per OCI component, turns service columns into doubles,
 * replaces type codes with their labels and builds SeriesCollections. A view can rebuild those
 * series for a filtered row set through CreateFilterTransformedData. The OCI name and column maps
 * filled by createOci are shared state read by createChartSeries, fillOciCellValue and
 * isOCIColumn, so CreateTransformedData must run first for any OCI series or lookup to exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;

using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects
{
    public class DsTransformedDataPageModel
    {
        private readonly IData _data;
        /// <summary>
        /// Maps each OCI component's ShortDescription to its generated column name; createOciColumn
        /// fills it, and createChartSeries and isOCIColumn search it.
        /// </summary>
        private readonly Dictionary<string, string> _ociLorlenoNameMap;
        /// <summary>
        /// Maps the same ShortDescription to the DataColumn object itself, so fillOciCellValue can
        /// write cells without looking the column up by name.
        /// </summary>
        private readonly Dictionary<string, DataColumn> _ociColumnMap;

        public const string ASSET_QUANTITY_FIELD = "Count";
        public const string NETWORK_MEASURE_FIELD = "NmValue";

        private const string TYPE_IDENTITY_NAME = "Treatment Filter";
        private const string OCI_IDENTITY_NAME = " (Service Index)";

        /// <summary>
        /// Holds one collection per chart group, in the order OCI, service, type; a BindingList
        /// raises change notifications on the Clear and Add calls made here.
        /// </summary>
        public readonly BindingList<IIdentitySeriesCollection> SeriesCollections;

        public DsTransformedDataPageModel(IData data)
        {
            _data = data;
            _ociLorlenoNameMap = new Dictionary<string, string>();
            _ociColumnMap = new Dictionary<string, DataColumn>();

            SeriesCollections = new BindingList<IIdentitySeriesCollection>();

            MaxSeriesCount = new Dictionary<int, int>();
        }

        /// <summary>
        /// Each call resets the maps, series and MaxSeriesCount and works on a copy, so
        /// _data.LorlenoData itself is never changed. Returns null when there is no data.
        /// </summary>
        public DataSet CreateTransformedData()
        {
            _ociLorlenoNameMap.Clear();
            _ociColumnMap.Clear();
            SeriesCollections.Clear();
            MaxSeriesCount.Clear();

            DataSet lorlenoData = _data.LorlenoData;
            if (lorlenoData == null || lorlenoData.Tables.Count <= 0) return null;
            DataSet copyDs = lorlenoData.Copy();
            //Drop Degradation Ranking
            foreach (DataTable table in copyDs.Tables)
            {
                if (table.Columns.Contains("Degradation Ranking"))
                {
                    table.Columns.Remove("Degradation Ranking");
                }
            }

            //createOci
            if (_data.ServiceScalingMethod == ScalingMethod.Score || _data.ServiceScalingMethod == ScalingMethod.Customise)
            {
                // This runs before convertServiceDataTypeToDouble, so OCI scores come from the
                // service cells before they are converted to doubles; with any other scaling
                // method no OCI column or series is made.
                createOci(copyDs);
            }
            
            convertServiceDataTypeToDouble(copyDs);
            // Type labels are written before createChartSeries because TypeSeriesCollection counts
            // rows by matching the cell text against the same slot labels.
            fillTypeLabels(copyDs);
            createChartSeries(copyDs);

            // Records, per index into SeriesCollections, how many series that collection holds; a
            // type collection always has eight, so its entry is 8. CreateFilterTransformedData
            // does not touch it, so it keeps the counts from the full data.
            for (int i = 0; i < SeriesCollections.Count; i++)
            {
                MaxSeriesCount.Add(i, SeriesCollections[i].Series.Count());
            }

            return copyDs;
        }

        /// <summary>
        /// Replaces each service column in the first table with a double column of the same name,
        /// caption and position, tagged MappingType.Service so the presenter bands it. Each mapped
        /// column must exist, or table.Columns[columnName] is null and the rename throws.
        /// </summary>
        private void convertServiceDataTypeToDouble(DataSet ds)
        {
            foreach (IServiceData serviceData in _data.ServiceSettings.OrderBy(o => o.Identity.Hierarchy))
            {
                string columnName = serviceData.Mapping.LorlenoColumnName;
                DataTable table = ds.Tables[0];
                string oldcolumnName = table.Columns[columnName].ColumnName;
                string tmpColumnName = "temp";
                // The original is renamed first so the new column can take its name; SetOrdinal
                // then puts the new column at the old position, pushing the renamed one right
                // until it is removed.
                table.Columns[columnName].ColumnName = tmpColumnName;

                DataColumn newcolumn = table.Columns.Add(oldcolumnName, typeof(Double));
                newcolumn.AllowDBNull = true;
                newcolumn.Caption = table.Columns[tmpColumnName].Caption;
                newcolumn.ExtendedProperties["DataMappingTypeProperty"] = MappingType.Service;
                newcolumn.SetOrdinal(table.Columns[tmpColumnName].Ordinal);

                foreach (DataRow row in table.Rows)
                {
                    string serviceScore = row[tmpColumnName].ToString();

                    // N/A becomes null and EoL becomes 6; any other text must parse as a number in
                    // the current culture, or Double.Parse throws and the table is left half
                    // converted.
                    if (serviceScore == "N/A")
                    {
                        row[columnName] = DBNull.Value;
                        continue;
                    }

                    if (serviceScore == "EoL")
                    {
                        row[columnName] = 6;
                        continue;
                    }

                    row[columnName] = Double.Parse(serviceScore);
                }

                table.Columns.Remove(tmpColumnName);
            }
        }

        public ScalingMethod GetScalingMethod()
        {
            return _data.ServiceScalingMethod;
        }

        /// <summary>
        /// Rebuilds only SeriesCollections for the rows the view shows; ToTable copies those rows
        /// into a throwaway data set, so the bound table is not relabelled. OCI series appear only
        /// for names left in _ociLorlenoNameMap by the last CreateTransformedData.
        /// </summary>
        public void CreateFilterTransformedData(DataView dv)
        {
            if (dv == null || dv.Table == null || dv.Table.DataSet == null) return;

            using (DataSet tempDs = new DataSet())
            {
                tempDs.Tables.Add(dv.ToTable());

                fillTypeLabels(tempDs);

                SeriesCollections.Clear();
                createChartSeries(tempDs);
            }
        }

        /// <summary>
        /// Replaces type codes in the first table with template labels. Slots run N/A, 0 to 6;
        /// labels are padded with empty strings to eight, and labels past the eighth are ignored.
        /// With labels Unknown, Low, High, a cell 1 becomes High, while a cell 3 maps to an empty
        /// label and stays 3.
        /// </summary>
        private void fillTypeLabels(DataSet ds)
        {
            DataTable table = ds.Tables[0];

            //Store Enum To Label Mapping
            Dictionary<Guid, Dictionary<string, string>> enumMapping = new Dictionary<Guid, Dictionary<string, string>>();
            foreach (ITypeIdentity identity in _data.ParentTemplate.TypeIdentities)
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                enumMapping.Add(identity.Oid, dictionary);

                List<string> labels = new List<string>(identity.Labels);
                for (int i = labels.Count; i < 8; i++)
                {
                    labels.Add(string.Empty);
                }

                dictionary.Add("N/A", labels[0]);
                dictionary.Add("0", labels[1]);
                dictionary.Add("1", labels[2]);
                dictionary.Add("2", labels[3]);
                dictionary.Add("3", labels[4]);
                dictionary.Add("4", labels[5]);
                dictionary.Add("5", labels[6]);
                dictionary.Add("6", labels[7]);
            }

            // ToDictionary throws if two type settings share an identity Oid, and every template
            // type identity needs an entry here or the lookup in the row loop throws.
            Dictionary<Guid, string> typeLorlenoColumnMapping = _data.TypeSettings.ToDictionary(o => o.Identity.Oid, o => o.Mapping.LorlenoColumnName);

            foreach (DataRow row in table.Rows)
            {
                foreach (ITypeIdentity identity in _data.ParentTemplate.TypeIdentities)
                {
                    string lorlenoColumnName = typeLorlenoColumnMapping[identity.Oid];
                    if (!table.Columns.Contains(lorlenoColumnName)) continue;

                    DataColumn column = table.Columns[lorlenoColumnName];

                    string val = row[column].ToString();
                    string label = null;
                    if (enumMapping.ContainsKey(identity.Oid) && enumMapping[identity.Oid].ContainsKey(val))
                    {
                        label = enumMapping[identity.Oid][val];
                    }
                    // An empty label leaves the raw code in the cell, which TypeSeriesCollection
                    // then counts under that code.
                    if (!string.IsNullOrEmpty(label)) row[column] = label;
                }
            }
        }

        /// <summary>
        /// Adds one int column per OCI component and fills it row by row. Each row's service scores
        /// are cast to ints and paired with their service identities. The pairs go to
        /// SIFormula.Calculate with the component's OSI records and method. Two components with the
        /// same ShortDescription make the dictionary Add calls throw.
        /// </summary>
        private void createOci(DataSet ds)
        {
            Dictionary<Guid, OSIInfo> osis = new Dictionary<Guid, OSIInfo>();

            foreach (IOciComponent oci in _data.ParentTemplate.OciComponents)
            {
                createOciColumn(oci.ShortDescription, oci.ShortDescription, ds);
                osis.Add(oci.Oid, new OSIInfo(oci));
            }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BaseAssetEntity assetEntity = new BaseAssetEntity(row);
                //Get service,si pairs
                List<KeyValuePair<IServiceIdentity, int>> pairs = new List<KeyValuePair<IServiceIdentity, int>>();
                foreach (IServiceData serviceData in _data.ServiceSettings)
                {
                    int point = UtilAssetEntity.CastServiceScore(assetEntity[serviceData.Mapping.LorlenoColumnName]);
                    pairs.Add(new KeyValuePair<IServiceIdentity, int>(serviceData.Identity, point));
                }
                //Gen Oci
                foreach (IOciComponent oci in _data.ParentTemplate.OciComponents)
                {
                    OSIInfo info = osis[oci.Oid];
                    double score = SIFormula.Calculate(pairs, info.OsiRecords, info.SiMethod);
                    fillOciCellValue(row, oci.ShortDescription, score);
                }
            }
        }

        private void createChartSeries(DataSet ds)
        {
            ScalingMethod scalingMethod = GetScalingMethod();

            //Oci Series
            foreach (IOciComponent oci in _data.ParentTemplate.OciComponents)
            {
                // Only components that got a column in createOci produce a series, so none appear
                // unless the scaling method was Score or Customise.
                if (!_ociLorlenoNameMap.ContainsKey(oci.ShortDescription)) continue;
                string lorlenoColumnName = _ociLorlenoNameMap[oci.ShortDescription];
                string displayName = oci.ShortDescription;

                SeriesCollections.Add(new ServiceSeriesCollection(lorlenoColumnName, string.Format("{0} {1}", displayName, OCI_IDENTITY_NAME), scalingMethod, ds, oci.Labels));
            }

            //Service Series
            foreach (IServiceData serviceData in _data.ServiceSettings.OrderBy(o=>o.Identity.Hierarchy))
            {
                string lorlenoColumnName = serviceData.Mapping.LorlenoColumnName;
                string displayName = serviceData.Mapping.DisplayName;

                //Revised while multi service mapping
                SeriesCollections.Add(new ServiceSeriesCollection(lorlenoColumnName, displayName, scalingMethod, ds, serviceData.Identity.Labels));
            }

            //Type Series
            foreach (ITypeData typeData in _data.TypeSettings.OrderBy(o=>o.Identity.Hierarchy))
            {
                string lorlenoColumnName = typeData.Mapping.LorlenoColumnName;
                string displayName = typeData.Mapping.DisplayName;
                string[] labels = typeData.Identity.Labels;

                //Revised while multi type mapping
                SeriesCollections.Add(new TypeSeriesCollection(lorlenoColumnName, string.Format("{0} ({1})", displayName, TYPE_IDENTITY_NAME), labels, ds));
            }
        }

        /// <summary>
        /// The column name is the OCI name followed by GuidHelper.NewGuid. The column carries no
        /// DataMappingTypeProperty, so the presenter places it in its Service Index band.
        /// </summary>
        private void createOciColumn(string ociName, string displayName, DataSet ds)
        {
            string lorlenoColumnName = string.Format("{0}{1}", ociName, GuidHelper.NewGuid);
            _ociLorlenoNameMap.Add(ociName, lorlenoColumnName);
            DataColumn column = new DataColumn(lorlenoColumnName, typeof(int)) { Caption = displayName };
            ds.Tables[0].Columns.Add(column);
            _ociColumnMap.Add(ociName, column);
        }

        private void fillOciCellValue(DataRow row, string ociName, double rawOci)
        {
            // A transformed result of -1 is stored as null rather than as a number.
            int transformedOci = OciTransformHelper.TransformOci(rawOci);
            DataColumn column = _ociColumnMap[ociName];
            if (transformedOci == -1)
            {
                row[column] = DBNull.Value;
            }
            else
            {
                row[column] = transformedOci;
            }
        }

        public IData Root
        {
            get { return _data; }
        }

        /// <summary>
        /// Key is an index into SeriesCollections and the value is that collection's series count,
        /// both as of the last CreateTransformedData.
        /// </summary>
        public Dictionary<int, int> MaxSeriesCount { get; private set; }

        /// <summary>
        /// True only for the generated OCI column names, not for the ShortDescription keys they
        /// were made from.
        /// </summary>
        public bool isOCIColumn(string columnName)
        {
            return _ociLorlenoNameMap.ContainsValue(columnName);
        }
    }
}
