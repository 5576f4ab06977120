using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher
{
    /// <summary>
    /// A row on the data searcher data source interface
    /// </summary>
    public interface IAssetSearchRecord
    {
        /// <summary>
        /// The asset id
        /// </summary>
        string AssetId { get; }

        /// <summary>
        /// The asset name
        /// </summary>
        string AssetName { get; }
    }

    /// <summary>
    /// Defines the interface that the data source of the <see cref="NavBarDataSearcher"/> control should follow.
    /// </summary>
    internal interface IDataSearcherDS
    {
        /// <summary>
        /// The asset records
        /// </summary>
        IEnumerable<IAssetSearchRecord> Records { get; }
    }

    /// <summary>
    /// When an asset is selected (via click event) this is raised. Beofore this gets raised the following props of <see cref="INavBarDataSeacherControlInfo"/> will update: <see cref="INavBarDataSeacherControlInfo.SelectedAsset"/> and <see cref="INavBarDataSeacherControlInfo.LastPressedAssetGroupLink"/> 
    /// </summary>
    public delegate void ItemSelectedHandler();
}
