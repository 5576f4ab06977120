/*
 * Builds storage object keys and their content metadata from a DataType. A key has the form
 * folder/[simulation id/]prefix + id + extension, with the folder, prefix and extension each
 * chosen by a switch on DataType. The simulation id given at construction feeds GetKeyName and the
 * yearly result keys, while GetKeyNameBySimulation takes one per call. simSettings and the
 * data-folder types get no simulation segment. GetContentType and GetFileExtension pair the same
 * seventeen types with CSV.
 */
using MITEZA.AWS.Common.Interface;

namespace MITEZA.AWS.Common.Service
{
    public class FileService : IFileService
    {
        /// <summary>
        /// simId is stored unchecked. If it is null, interpolation yields an empty segment, as in
        /// "result//funding-t1.csv".
        /// </summary>
        public FileService(string simId)
        {
            _simulationId = simId;
        }

        /// <summary>
        /// Set only by the constructor. It serves as the simulation segment for GetKeyName and the
        /// yearly result keys.
        /// </summary>
        private string _simulationId { get; set; }

        /// <summary>
        /// Always includes the simulation segment, whatever HasSimulationIdPrefix says. For
        /// example, taskId "t1", Funding and year 3 with simulation "S" give
        /// "result/S/year/funding-t1-year3.csv".
        /// </summary>
        public string GetYearResultKeyName(string taskId, DataType dataType, int year)
        {
            return yearResultKeyName(taskId, dataType, year);
        }

        /// <summary>
        /// Datasnapshot with "t1" gives "data/t1.json", with no prefix or simulation segment.
        /// Funding with simulation "S" gives "result/S/funding-t1.csv".
        /// </summary>
        public string GetKeyName(string taskId, DataType dataType)
        {
            if (!HasSimulationIdPrefix(dataType))
            {
                return keyName(taskId, dataType);
            }

            return keyNameWithSimulationPrefix(taskId, dataType, _simulationId);
        }

        /// <summary>
        /// Follows the same rule as GetKeyName but uses the simulationId supplied by the caller, so
        /// one instance can address files of other simulations.
        /// </summary>
        public string GetKeyNameBySimulation(string taskId, DataType dataType, string simulationId)
        {
            if (!HasSimulationIdPrefix(dataType))
            {
                return keyName(taskId, dataType);
            }

            return keyNameWithSimulationPrefix(taskId, dataType, simulationId);
        }

        /// <summary>
        /// Only simSettings and the five types stored under "data" return false. simSettings
        /// therefore resolves to "sims/t1.json", and every other type, including Status and Info,
        /// gets the simulation segment.
        /// </summary>
        protected bool HasSimulationIdPrefix(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.simSettings:
                case DataType.Datasnapshot:
                case DataType.DsSpatialInput_EsriJSON:
                case DataType.DsSpatialResult_GeoJSON:
                case DataType.DsSpatialResult_CSV:
                case DataType.DsSpatialInput_Coord:
                    return false;
                default:
                    return true;
            }
        }

        private string keyNameWithSimulationPrefix(string taskId, DataType dataType, string simulationId)
        {
            return $"{GetFileFolder(dataType)}/{simulationId}/{FileName(taskId, dataType)}";
        }

        /// <summary>
        /// Callers pass a task id into fileId. It becomes the middle part of the file name.
        /// </summary>
        private string keyName(string fileId, DataType dataType)
        {
            return $"{GetFileFolder(dataType)}/{FileName(fileId, dataType)}";
        }

        private string yearResultKeyName(string fileId, DataType dataType, int year)
        {
            // The year suffix is added before the prefix and extension, so "t1-year3" becomes
            // "funding-t1-year3.csv" rather than ending after the extension.
            var filename = $"{fileId}-year{year}";
            return $"{GetFileFolder(dataType)}/{_simulationId}/year/{FileName(filename, dataType)}";
        }

        /// <summary>
        /// Types without a prefix get an empty string, so Status with "t1" gives "t1.status".
        /// </summary>
        public string FileName(string fileId, DataType dataType)
        {
            return $"{GetFilePrefix(dataType)}{fileId}{GetFileExtension(dataType)}";
        }

        public string GetFilePrefix(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Funding:
                    return "funding-";
                case DataType.PreValues:
                    return "pre-";
                case DataType.Result_All_Pre:
                    return "fullpre-";
                case DataType.State_Misc:
                    return "statemisc-";
                case DataType.Risk:
                    return "risk-";
                case DataType.Workbank_Schedule:
                    return "workbank-";
                case DataType.DsSpatialInput_EsriJSON:
                    return "i-esrijson-";
                case DataType.DsSpatialInput_Coord:
                    return "i-coord-";
                case DataType.DsSpatialResult_GeoJSON:
                case DataType.DsSpatialResult_CSV:
                    // Both spatial result types share this prefix and differ only by extension:
                    // .geojson versus .csv.
                    return "o-spatial-";
                case DataType.Result_YearlyTreatmentCost:
                    return "yeartcost-";
                case DataType.Result_YearlyServiceNM:
                    return "servicenm-";
                case DataType.Result_YearlyTreatmentByLocation:
                    return "locationtr-";
                case DataType.AssetList:
                    return "asset-list-";
                case DataType.LocationBacklog:
                    return "locationfci-";
                case DataType.Surplus_Dist:
                    return "surplusdist-";
                case DataType.Result_All_Yearly:
                    return "year-";
                case DataType.Result_All_Pre_Yearly:
                    return "yearpre-";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Status and Info go to "task" and simSettings to "sims". The data types match the false
        /// cases of HasSimulationIdPrefix apart from simSettings, and every other type, Zip and
        /// Result_All included, goes to "result".
        /// </summary>
        public string GetFileFolder(DataType datatype)
        {
            switch (datatype)
            {
                case DataType.Status:
                case DataType.Info:
                    return "task";
                case DataType.simSettings:
                    return "sims";
                case DataType.Datasnapshot:
                case DataType.DsSpatialInput_EsriJSON:
                case DataType.DsSpatialResult_GeoJSON:
                case DataType.DsSpatialResult_CSV:
                case DataType.DsSpatialInput_Coord:
                    return "data";
                default:
                    return "result";
            }
        }

        /// <summary>
        /// Keep the case list for "application/vnd.ms-excel" the same as the ".csv" list in
        /// GetFileExtension. The default covers GeoJSON output, EsriJSON input, simSettings and
        /// Datasnapshot.
        /// </summary>
        public string GetContentType(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Status:
                case DataType.Info:
                    return "text/plain";
                case DataType.Result_All:
                case DataType.Funding:
                case DataType.Result_All_Pre:
                case DataType.PreValues:
                case DataType.State_Misc:
                case DataType.Risk:
                case DataType.Workbank_Schedule:
                case DataType.DsSpatialResult_CSV:
                case DataType.DsSpatialInput_Coord:
                case DataType.Result_YearlyTreatmentCost:
                case DataType.Result_YearlyServiceNM:
                case DataType.Result_YearlyTreatmentByLocation:
                case DataType.AssetList:
                case DataType.LocationBacklog:
                case DataType.Surplus_Dist:
                case DataType.Result_All_Yearly:
                case DataType.Result_All_Pre_Yearly:
                    return "application/vnd.ms-excel";
                case DataType.Zip:
                    return "application/zip";
                default:
                    return "application/json";
            }
        }

        /// <summary>
        /// Datasnapshot, simSettings and EsriJSON input fall to the ".json" default, while GeoJSON
        /// output gets ".geojson".
        /// </summary>
        public string GetFileExtension(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Info:
                    return ".info";
                case DataType.Status:
                    return ".status";
                case DataType.Result_All:
                case DataType.Funding:
                case DataType.Result_All_Pre:
                case DataType.PreValues:
                case DataType.State_Misc:
                case DataType.Risk:
                case DataType.Workbank_Schedule:
                case DataType.DsSpatialResult_CSV:
                case DataType.DsSpatialInput_Coord:
                case DataType.Result_YearlyTreatmentCost:
                case DataType.Result_YearlyServiceNM:
                case DataType.Result_YearlyTreatmentByLocation:
                case DataType.AssetList:
                case DataType.LocationBacklog:
                case DataType.Surplus_Dist:
                case DataType.Result_All_Yearly:
                case DataType.Result_All_Pre_Yearly:
                    return ".csv";
                case DataType.Zip:
                    return ".zip";
                case DataType.DsSpatialResult_GeoJSON:
                    return ".geojson";
                default:
                    return ".json";
            }
        }
    }
}
