namespace Lorleno.Client.MyPredictor.Data.Entity
{
    using System;

    /// <summary>
    /// Read-only view of one asset row used by the rating and trigger logic.
    /// </summary>
    public interface IAssetEntity
    {
        string UniqueAssetId { get; }

        string AssetName { get; }

        double NetworkMeasure { get; }

        double AssetValue { get; }

        int DegradationRanking { get; }

        string AssetId { get; }

        string UnitCostVariation { get; }

        string LifeCycleVariation { get; }

        double AverageOprationalCost { get; }

        double AverageIncome { get; }

        /// <summary>
        /// Nullable because an asset may carry no consequence value.
        /// </summary>
        int? CoF { get; }

        /// <summary>
        /// Returns the raw text of the named attribute.
        /// </summary>
        string this[string name] { get; }

        /// <summary>
        ///  To be used with several methods requiring IRatingColoumnName input which is of type string but must match AssetAttributes which is of type DateTime
        /// </summary>
        /// <param name="ratingColName">from Trigger.GetColumnName</param>
        /// <param name="dateValue">output DateTime from AssetDataset tables (for matching Trigger.GetcolumnName)</param>
        /// <returns>bool (TryParse</returns>
        bool TryGetDateValue(string ratingColName, out DateTime dateValue);

        /// <summary>
        ///  To be used with several methods requiring IRatingColoumnName input which is of type string but must match AssetAttributes which is of type Double
        /// </summary>
        /// <param name="ratingColName">from Trigger.GetColumnName</param>
        /// <param name="doubleValue">output double from AssetDataset tables (for matching Trigger.GetcolumnName)</param>
        /// <returns>bool (TryParse</returns>
        bool TryGetDoubleValue(string ratingColName, out double doubleValue);
    }
}
