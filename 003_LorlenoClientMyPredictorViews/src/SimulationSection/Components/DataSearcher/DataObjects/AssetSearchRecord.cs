using System;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataObjects
{
    /// <summary>
    ///  This is the class store all of searchable data. This will only be used for creating IAssetSearchRecord colletions
    ///  Once created the instance will be discard.
    /// </summary>
    public class AssetSearchRecord : IAssetSearchRecord
    {
        #region Constructors
        /// <summary>
        /// Null id or name is stored as an empty string, so AssetId and AssetName are never null
        /// and search code can compare them without null checks.
        /// </summary>
        public AssetSearchRecord(string assetId, string assetName)
        {
            // Type checking
           AssetId = (assetId == null) ? string.Empty : assetId;
           AssetName = (assetName == null) ? string.Empty : assetName;
        }
        #endregion
        #region Properties

        /// <summary>
        /// This is the asset id loaded from simulation's lorleno data file
        /// </summary>
        public string AssetId { get ; private set; }

        public string  AssetName { get; private set; }
        #endregion

    }
}
