/*
 * Helpers for data sets imported through the Esri provider, and for building the contracts used to
 * describe and publish them. IsDataFromEsriProvider checks the last import provider,
 * GetDatabaseEsriLayerId reads the selected layer Guid from the import settings, and
 * GetEsriFeatureLayer resolves that Guid against the layers of the template's feature services,
 * which GetLayerExtentContract then turns into an extent. GetFieldContract builds the publish
 * field list in a fixed order: required standard fields, optional fields depending on column
 * mappings, then dynamic fields derived from extra mappings, service identities, selected
 * components and type identities. Component selections travel as comma-separated Oid strings.
 */
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Esri
{
    public static class EsriInfoContractHelper
    {
        #region methods
        /// <summary>
        /// A list of fields names to ignore
        /// </summary>
        public static List<string> IgnoreFieldsNames()
        {
            // A new list is built on each call, so a caller can change it without affecting other
            // callers.
            return new List<string>
            {
                "object_id", "global_id", "event_start", "event_end", "CreationDate", "Creator"
            };
        }

        /// <summary>
        /// Get geometry contract containing drawing information specified by geometry type
        /// </summary>
        public static DrawingInfoContract GetDrawingInfoContract(this esriGeometryType geometryType)
        {
            // Delegates entirely to EsriGeometryDispenser.
            return EsriGeometryDispenser.GetDrawingInfoContract(geometryType);
        }

        public static ExtentContract GetLayerExtentContract(this IData data, out string geometryType)
        {
            // Assigned first so that when no layer resolves and null is returned, the caller still
            // receives the name of the polygon geometry type.
            geometryType = esriGeometryType.esriGeometryPolygon.ToString();

            if (data == null)
                throw new ArgumentNullException("data");

            var layer = GetEsriFeatureLayer(data);
            if (layer == null)
                return null;

            // Replaced by the resolved layer's own geometry type string.
            geometryType = layer.GeometryType;

            return new ExtentContract
            {
                xmax = layer.ExtentXmax,
                xmin = layer.ExtentXmin,
                ymax = layer.ExtentYmax,
                ymin = layer.ExtentYmin,
                spatialReference = new SpatialReferenceContract
                {
                    latestWkid = layer.LatestWkId,
                    wkid = layer.WkId
                }
            };
        }

        /// <summary>
        /// Guid.Empty is the shared "no layer" result, both for non-Esri data and for an unreadable
        /// setting.
        /// </summary>
        public static Guid GetDatabaseEsriLayerId(IData data)
        {
            if (!IsDataFromEsriProvider(data))
            {
                return Guid.Empty;
            }

            Guid esriLayerId;
            // SingleOrDefault throws when more than one setting has the key SelectedLayer; a value
            // that is not a Guid string makes TryParse fail, and Empty is returned.
            if (
                !Guid.TryParse(
                    data.DataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "SelectedLayer")
                        .Value, out esriLayerId))
            {
                return Guid.Empty;
            }

            return esriLayerId;
        }

        public static IEsriFeatureLayer GetEsriFeatureLayer(this IData data)
        {
            var layerId = GetDatabaseEsriLayerId(data);
            // The layer is looked up in the data's parent template.
            return layerId != Guid.Empty ? GetEsriFeatureLayer(data.ParentTemplate, layerId) : null;
        }

        public static IEsriFeatureLayer GetEsriFeatureLayer(ITemplate template, Guid layerId)
        {
            if (layerId == Guid.Empty || template == null)
                return null;

            // Each service yields its first layer with the matching Oid, or null, and the outer
            // FirstOrDefault keeps the first non-null one in service order; if no service has the
            // layer, the result is null.
            return
                template.EsriFeatureServices.Select(
                    s => s.IncludedLayers.FirstOrDefault(l => l.Oid == layerId))
                        .FirstOrDefault(layer => layer != null);
        }

        /// <summary>
        /// Gets a value indicating if the data object comes from Esri data import
        /// </summary>
        public static bool IsDataFromEsriProvider(this IData data)
        {
            if (data == null || data.DataImportSettings == null)
                return false;

            // An exact, case-sensitive comparison with the provider key.
            return data.DataImportSettings.LastProvider == "MPPEsriOn";
        }

        public static bool IsEsriFeatureLayer(IData data)
        {
            if (data == null || data.DataImportSettings == null)
                return false;

            string geometryType;
            // True only when the provider matches and a layer resolves; data is non-null here, so
            // the ArgumentNullException in GetLayerExtentContract cannot be reached.
            return IsDataFromEsriProvider(data) && GetLayerExtentContract(data, out geometryType) != null;
        }

        public static ServiceInfoModel ToServiceInfoModel(this IEsriFeatureService service)
        {
            if (service == null)
                return null;

            // Any AuthType other than 0 maps to AuthType.UserPassword.
            var model = new ServiceInfoModel
            {
                Oid = service.Oid,
                Name = service.Name,
                Description = service.Description,
                IsSecuredSite = service.IsSecuredSite,
                ServiceUrl = service.ServiceUrl,
                GetTokenUrl = service.GetTokenUrl,
                SecurityType = service.AuthType == 0 ? AuthType.None : AuthType.UserPassword
            };

            return model;
        }

        public static Dictionary<string, GeometryContract> GetAssetUniqueIdToGeometryContractDictionary(IData data)
        {
            if (!IsDataFromEsriProvider(data))
                return GetEmptyGeometryContract();

            // The column mapped to "Unique Asset ID" supplies the dictionary keys.
            var uniqueNameMapping = data.GetMapping("Unique Asset ID");
            // Only the first table is read; without a geometry column the result is an empty
            // dictionary.
            if (!data.DataSource.Tables[0].Columns.Contains(EsriCommonHelper.GeometyColumnLabel))
                return GetEmptyGeometryContract();

            // Each row's geometry JSON is deserialized into a GeometryContract; ToDictionary
            // throws ArgumentException if two rows share the same unique ID.
            return data.DataSource.Tables[0].Rows.Cast<DataRow>()
                .Select(row =>
                    new KeyValuePair<string, GeometryContract>(
                        row[uniqueNameMapping.DataColumnName].ToString(),
                        JsonParserHelper.Deserialize<GeometryContract>(row[EsriCommonHelper.GeometyColumnLabel].ToString())))
                .ToDictionary(item => item.Key, item => item.Value);
        }

        public static Dictionary<string, GeometryContract> GetEmptyGeometryContract()
        {
            return new Dictionary<string, GeometryContract>();
        }

        public static EsriExtraField GetExtraFields(this ISimulation simulation)
        {
            // None when the simulation has no publish config.
            return simulation.EsriPublishConfig == null ? EsriExtraField.None : simulation.EsriPublishConfig.ExtraFields;
        }

        public static bool IsNSFieldSelected(EsriExtraField extraFields)
        {
            // NS counts as selected for NS_Only and for SP_And_NS.
            return extraFields == EsriExtraField.NS_Only || extraFields == EsriExtraField.SP_And_NS;
        }

        public static bool IsSPFieldSelected(EsriExtraField extraFields)
        {
            // SP counts as selected for SP_Only and for SP_And_NS.
            return extraFields == EsriExtraField.SP_Only || extraFields == EsriExtraField.SP_And_NS;
        }

        public static string GetIncludedSI(this ISimulation simulation)
        {
            // When a publish config exists, its IncludedSI string is returned; otherwise the
            // result is the Oid of the template's OSI component as a one-item list.
            var osiComponent = simulation.Template.OciComponents.FirstOrDefault(o => o.ShortDescription == "OSI");
            if (simulation.EsriPublishConfig != null)
            {
                return simulation.EsriPublishConfig.IncludedSI;
            }

            return osiComponent.Oid.ToString(); ;
        }

        /// <summary>
        /// Converts a comma-separated Oid string into a comma-separated list of short descriptions,
        /// skipping Oids with no matching component; for "a,b" where only a matches, the result is
        /// a's description alone.
        /// </summary>
        public static string ParseSelectedOids(ITemplate template, string includedOids)
        {
            var list = string.Empty;
            // The parts are not trimmed, so in "x, y" the part " y" keeps its space and never
            // equals an Oid string.
            var oids = includedOids.Split(',');
            foreach (var incOid in oids)
            {
                var component = template.OciComponents.FirstOrDefault(o => o.Oid.ToString() == incOid);
                if (component != null)
                {
                    list += $"{component.ShortDescription},";
                }
            }
            // Removes the trailing separator, and any trailing spaces, left by the loop.
            return list.TrimEnd(' ', ',');
        }

        public static IEnumerable<IOciComponent> GetIncludedSICollection(IEsriPublishConfig config)
        {
            // An empty list is returned when config is null.
            var list = new List<IOciComponent>();

            if (config != null)
            {
                var oids = config.IncludedSI.Split(',');
                foreach (var si in oids)
                {
                    // Components are looked up in the config's parent, matched by exact Oid
                    // string.
                    var cacheObject = config.Parent.OciComponents.FirstOrDefault(o => o.Oid.ToString() == si);
                    if (cacheObject != null)
                    {
                        list.Add(cacheObject);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Gets a collection of field contract
        /// </summary>
        public static IEnumerable<FieldContract> GetFieldContract(this IData data, EsriExtraField extraFields, 
            string includedSI)
        {
            if (data == null)
                throw new CException("Data can be null or empty");

            // The three groups are appended in a fixed order, so field positions follow required,
            // optional, dynamic.
            var listToReturn = new List<FieldContract>();

            //required fields
            listToReturn.AddRange(GetRequiredFieldContract());

            //optional fields
            listToReturn.AddRange(GetOptionalFieldContract(data));

            var spChecked = IsSPFieldSelected(extraFields);
            var nsChecked = IsNSFieldSelected(extraFields);
            //dynamic fields
            listToReturn.AddRange(GetDynamicFields(data, spChecked, nsChecked, includedSI));

            return listToReturn;
        }

        #region fields helpers

        private static IEnumerable<FieldContract> GetRequiredFieldContract()
        {
            return new List<FieldContract>
            {
                EsriCommonHelper.StandardFields[CoreFieldEnum.ASSET_ID],
                EsriCommonHelper.StandardFields[CoreFieldEnum.ASSET_UNIQUE_ID],

                EsriCommonHelper.StandardFields[CoreFieldEnum.CREATION_DATE],
                EsriCommonHelper.StandardFields[CoreFieldEnum.CREATOR],

                //Add Simulation ID consistent for GIS outcome
                EsriCommonHelper.StandardFields[CoreFieldEnum.SIMULATION_ID],
                EsriCommonHelper.StandardFields[CoreFieldEnum.SIMULATION],

                //Add currency code field consistent for GIS outcome
                EsriCommonHelper.StandardFields[CoreFieldEnum.CURRENCY_CODE_INDICATOR],
                EsriCommonHelper.StandardFields[CoreFieldEnum.CURRENCY_SYMBOL_RIGHT_INDICATOR]
            };
        }

        private static IEnumerable<FieldContract> GetOptionalFieldContract(IData data)
        {
            if (data == null)
                throw new CException("Data can be null or empty");

            var listToReturn = new List<FieldContract>();

            // Each optional field is added only when its mapping has a column name.
            if (!string.IsNullOrEmpty(data.GetMapping("Asset Name").DataColumnName))
                listToReturn.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.ASSET_NAME]);

            if (!string.IsNullOrEmpty(data.GetMapping("Asset ID").DataColumnName))
                listToReturn.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.ASSET_SUBCLASS_NAME]);

            if (!string.IsNullOrEmpty(data.GetMapping("Unit Cost Variation").DataColumnName))
                listToReturn.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.UC_VAR]);

            if (!string.IsNullOrEmpty(data.GetMapping("Life Cycle Variation").DataColumnName))
                listToReturn.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.LC_VAR]);

            return listToReturn;
        }

        private static IEnumerable<FieldContract> GetDynamicFields(IData data, bool SP, bool NS, string includedSI)
        {
            if (data == null)
                throw new CException("Data can be null or empty");

            var listToReturn = new List<FieldContract>();

            #region extra attributes
            // One string field per extra mapping, named by the same normalization as
            // GetEsriMappingName.
            listToReturn.AddRange(EsriCommonHelper.ConstructStringTypeDynamicFields(data.ExtraMappings.Select(extra => GetEsriMappingName(extra.DisplayName)).ToArray()));
            #endregion

            #region simulating variables
            // The life-cycle start and end fields are always added, whatever SP and NS are.
            listToReturn.AddRange(new List<FieldContract> { EsriCommonHelper.StandardFields[CoreFieldEnum.LC_START], EsriCommonHelper.StandardFields[CoreFieldEnum.LC_END] });
            // Normalized service identity names are used both for the integer fields and as the
            // base for the SP and NS fields: for a name N with both flags set, the fields are N,
            // N_SP and N_NS.
            var serviceArray = data.ParentTemplate.ServiceIdentities.Select(s => EsriCommonHelper.RemoveSpecialCharacters(s.ShortDescription, "_")).ToArray();
            listToReturn.AddRange(EsriCommonHelper.ConstructIntegerTypeDynamicFields(serviceArray));

            if (SP)
            {
                listToReturn.AddRange(EsriCommonHelper.ConstructDoubleTypeDynamicFields(serviceArray.Select(n => n + "_SP").ToArray()));
            }

            if (NS)
            {
                listToReturn.AddRange(EsriCommonHelper.ConstructDoubleTypeDynamicFields(serviceArray.Select(n => n + "_NS").ToArray()));
            }

            // The selected components other than OSI become integer fields.
            var oids = getIncludedSINames(includedSI, data.ParentTemplate);
            listToReturn.AddRange(EsriCommonHelper.ConstructIntegerTypeDynamicFields(oids));
            #endregion

            #region identities and attributes category
            // RULESETS comes first, followed by one string field per type identity.
            listToReturn.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.RULESETS]);
            var typeArray = data.ParentTemplate.TypeIdentities.Select(s => EsriCommonHelper.RemoveSpecialCharacters(s.ShortDescription, "_")).ToArray();
            listToReturn.AddRange(EsriCommonHelper.ConstructStringTypeDynamicFields(typeArray));
            #endregion

            return listToReturn;
        }

        private static string[] getIncludedSINames(string SIOids, ITemplate template)
        {
            var list = SIOids.Split(',');
            var SIStrings = new List<string>();
            foreach (var oid in list)
            {
                var cacheObject = template.OciComponents.FirstOrDefault(o => o.Oid.ToString() == oid);
                // OSI is excluded here even when it is selected, and Oids with no matching
                // component are skipped.
                if (cacheObject != null && cacheObject.ShortDescription != "OSI")
                {
                    SIStrings.Add(EsriCommonHelper.RemoveSpecialCharacters(cacheObject.ShortDescription, "_"));
                }
            }

            return SIStrings.ToArray();
        }

        /// <summary>
        /// The same normalization, with underscore replacement, is used for extra attribute field
        /// names.
        /// </summary>
        public static string GetEsriMappingName(string displayName)
        {
            return EsriCommonHelper.RemoveSpecialCharacters(displayName, "_");
        }
        #endregion
        #endregion
    }
}
