using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Result
{
    /// <summary>
    /// The outcome of one simulation run: one year record per analysis year, from year 1.
    /// </summary>
    public interface IAnalysisResult
    {
        DateTime CreateDate { get; }
        IEnumerable<IAnalysisYear> Years { get; }
    }

    /// <summary>
    /// One analysis year of a result: per-asset records and the year's totals.
    /// </summary>
    public interface IAnalysisYear
    {
        int Year { get; }
        IEnumerable<IAnalysisAssetService> Conditions { get; }
        IEnumerable<IAnalysisAssetType> Types { get; }
        /// <summary>
        /// At most one treatment per asset and year.
        /// </summary>
        IEnumerable<IAnalysisAssetTreatment> Treatments { get; }
        IEnumerable<IAnalysisAssetMeta> Metas { get; }
        IEnumerable<IAnalysisAssetUser> Userc { get; }
        IEnumerable<IAnalysisAssetEnvironment> Environments { get; }
        IEnumerable<IAnalysisAssetBenefit> Benefits { get; }
        double Maintenance { get; }
        double UserCost { get; }
        double EnvironmentCost { get; }
        double OperationalCost { get; }
        double Surplus { get; }
    }

    public interface IAnalysisServiceBase
    {
        /// <summary>
        /// Score after the year's treatment; -1 is N/A.
        /// </summary>
        int Value { get; }
        /// <summary>
        /// Score before the year's treatment; -1 is N/A.
        /// </summary>
        int BeforeValue { get; }
    }

    /// <summary>
    /// The condition of one service of one asset; ServiceName is the service's short description.
    /// </summary>
    public interface IAnalysisAssetService : IAnalysisServiceBase
    {
        string UniqueAssetId { get; }
        string ServiceName { get; }
        double Sp { get; }
        double SpBefore { get; }
        double Dm { get; }
        double DmBefore { get; }
    }

    /// <summary>
    /// The value of one treatment filter (type) of one asset; ServiceName is the type's short description.
    /// </summary>
    public interface IAnalysisAssetType : IAnalysisServiceBase
    {
        string UniqueAssetId { get; }
        string ServiceName { get; }
    }

    public interface IAnalysisAssetTreatment
    {
        string UniqueAssetId { get; }
        string TreatmentName { get; }
        double Cost { get; }
    }

    public interface IAnalysisAssetMeta
    {
        string UniqueAssetId { get; }
        double MaintenanceCost { get; }
    }

    public interface IAnalysisAssetUser
    {
        string UniqueAssetId { get; }
        double UserCost { get; }
    }

    public interface IAnalysisAssetEnvironment
    {
        string UniqueAssetId { get; }
        string Name { get; }
        string Group { get; }
        double Cost { get; }
        double Usage { get; }
    }

    public interface IAnalysisAssetBenefit
    {
        string UniqueAssetId { get; }
        double Benefit { get; }
        double BenefitCost { get; }
    }
}
