/*
 * Declares the transformed-data page, which can reload its data, and the read-only shapes it
 * shows: asset and network-measure totals with a scaling method, and per mapping a collection of
 * named series with a count, an NmValue and the CountPer and NmValuePer values beside them.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage
{
    public interface IDsTransformedDataPage : IBaseSection
    {
        void ReloadTransformedData();
    }

    public interface IGeneralData
    {
        int TotalAsset { get; }
        decimal TotalNetworkMeasure { get; }
        string ScalingMethod { get; }
    }

    public interface IIdentitySeriesCollection
    {
        string MappingName { get; }

        string DisplayName { get; }

        IEnumerable<IIdentitySeries> Series { get; }
    }

    public interface IIdentitySeries
    {
        string Name { get; }

        int Count { get; }

        double NmValue { get; }

        double CountPer { get; }

        double NmValuePer { get; }
    }
}
