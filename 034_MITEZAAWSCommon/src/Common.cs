/*
 * Holds the shared constants for tasks and their files. DataType names each kind of data a task
 * can hold, FILE_EXT, RESULT_PREFIX and FOLDER hold the string pieces for extensions, name
 * prefixes and folder names, and TaskStatus lists the stages and failures a task's status can
 * report.
 */
namespace MITEZA.AWS.Common
{
    /// <summary>
    /// Values from simSettings to WKT are numbered implicitly from 0, so WKT is 24. Inserting or
    /// reordering a member above WKT shifts every later number, which matters wherever the numeric
    /// value is stored or exchanged.
    /// </summary>
    public enum DataType
    {
        simSettings,
        Datasnapshot,
        Status,
        Result_All,
        Info,
        Summary,
        Funding,
        Result_All_Pre,
        PreValues,
        State_Misc,
        Zip,
        Risk,
        Workbank_Schedule,
        DsSpatialInput_EsriJSON,
        DsSpatialResult_GeoJSON,
        DsSpatialResult_CSV,
        DsSpatialInput_Coord,
        Result_YearlyTreatmentCost,
        Result_YearlyServiceNM,
        Result_YearlyTreatmentByLocation,
        AssetList,
        LocationBacklog,
        Surplus_Dist,
        GeoJson,
        WKT,
        /// <summary>
        /// Pinned to 30, so 25 to 29 stay unused and these two keep their numbers even if members
        /// are added above.
        /// </summary>
        Result_All_Yearly = 30,
        Result_All_Pre_Yearly = 31,
    }

    /// <summary>
    /// Each extension includes its leading dot.
    /// </summary>
    public static class FILE_EXT
    {
        public const string JSON = ".json";
        public const string CSV = ".csv";
        public const string STATUS = ".status";
        public const string INFO = ".info";
        public const string SUMMARY = ".summary";
        public const string ZIP = ".zip";
        public const string GeoJSON = ".geojson";
    }

    /// <summary>
    /// Each prefix ends in a hyphen, which separates it from any text that is appended after it.
    /// </summary>
    public static class RESULT_PREFIX
    {
        public const string FUNDING = "funding-";
        public const string PREVALUES = "pre-";
        public const string FULL_PREVALUES = "fullpre-";
        public const string STATE_MISC = "statemisc-";
        public const string RISK = "risk-";
        public const string WORKBANK_SCHEDULE = "workbank-";
        public const string DsSpatialInput_esri = "i-esrijson-";
        public const string DsSpatialInput_coord = "i-coord-";
        public const string DsSpatialResult = "o-spatial-";
        public const string YEARLY_TREATMENT_COST = "yeartcost-";
        public const string Result_YearlyServiceNM = "servicenm-";
        public const string Result_YearlyTreatmentByLocation = "locationtr-";
        public const string AssetList = "asset-list-";

        public const string LOCATION_BACKLOG = "locationfci-";

        public const string SURPLUS_DISTRIBUTION = "surplusdist-";

        public const string YEAR_FULL_RESULT = "year-";

        public const string YEAR_PRE_FULL_RESULT = "yearpre-";
	}

    public static class FOLDER
    {
        public const string SIMSETTINGS = "sims";
        public const string DATASNAPSHOT = "data";
        public const string TASK = "task";
        public const string RESULT = "result";
        public const string YEAR = "year";
	}

    /// <summary>
    /// UploadingFile to UploadResultError are implicit, 0 to 11, as the trailing comments record.
    /// The later members jump to fixed values with gaps, so new members need explicit numbers to
    /// avoid colliding with or shifting these.
    /// </summary>
    public enum TaskStatus
    {
        UploadingFile,                  //0
        RunningSimulation,              //1
        InQueue,                        //2
        SimulationCompleted,            //3
        UploadError,                    //4
        SimulationError,                //5
        SimulationAborted,              //6
        FetchFileError,                 //7
        UploadingResult,                //8
        ResultAvailable,                //9
        FetchingInput,                  //10
        UploadResultError,              //11
        SimReportProcessing = 30,
        SimReportCompleted = 32,
        ReportProcessFailed = 33,
        FileExpired = 50,
        WritingYearResult = 60,
    }
}
