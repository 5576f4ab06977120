namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker
{
    /// <summary>
    /// The steps of publishing a simulation to an Esri layer. BuildingReportDefn, PurgingData,
    /// PublishingData and DerivedServiceUpdate are the parent steps the publish page shows.
    /// </summary>
    public enum PublishAction
    {
        SimulationBuild,
        CheckSchema,
        UpgradeSchema,
        NoUpgradeRequired,
        UpdateSchema,
        BuildingReportDefn,
        BuildingReportDefnError,
        PreparePurge,
        CreateLayer,
        Purge,
        PurgingData,
        PurgedData,
        FailedToPurge,
        RunAnalysis,
        AnalysisCompleted,
        ResolveResult,
        AllocateData,
        Export,
        ToFeatureService,
        PublishingData,
        PublishingDataError,
        UploadFail,
        UploadSucess,
        DerivedServiceUpdate,
        DerivedServiceUpdateCompleted,
        DerivedServiceUpdateError
    }

    /// <summary>
    /// Progress of a counted step, sent as the worker's UserState.
    /// </summary>
    public class UpdatePass
    {
        public int MaxValue { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The step under way, sent as the worker's UserState.
    /// </summary>
    public class CurrentProcess
    {
        public PublishAction ParentAction { get; set; }
        public PublishAction DetailedAction { get; set; }
        public string Message { get; set; }
    }
}
