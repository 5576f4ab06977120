// *****************************************************************************
// Asset.cs
//
//      Asset object
//
// *****************************************************************************

using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;

namespace Lorleno.Client.BusinessEntity.Predictor.Simulation
{
    /// <summary>
    /// Value type that encompasses asset identifier. Required by TreatmentRule.
    /// </summary>
    public struct Asset : IAsset
    {
        #region [Objects]

        /// <summary>
        /// Size(-1) maps the ID to an unlimited-length column.
        /// </summary>
        [Persistent("AssetID"), Size(-1)]
        private string assetID;
        #endregion

        #region [Aliased Objects]
        [PersistentAlias("assetID")]
        public string AssetID
        {
            get { return this.assetID; }
        }
        #endregion

        /// <summary>
        /// An Asset built with a null ID behaves like default(Asset): both compare equal and hash
        /// to 0.
        /// </summary>
        public Asset(string assetID)
        {
            this.assetID = assetID;
        }

        public bool Equals(Asset other)
        {
            // The static object.Equals treats two null IDs as equal and otherwise uses string
            // value equality, so matching is case-sensitive.
            return Equals(other.assetID, assetID);
        }

        public override bool Equals(object other)
        {
            // Only a boxed Asset can match; any other IAsset implementation is unequal even with
            // the same AssetID.
            if (other == null || other.GetType() != typeof (Asset))
                return false;

            return Equals((Asset) other);
        }

        public override int GetHashCode()
        {
            return (assetID != null ? assetID.GetHashCode() : 0);
        }
    }
}
