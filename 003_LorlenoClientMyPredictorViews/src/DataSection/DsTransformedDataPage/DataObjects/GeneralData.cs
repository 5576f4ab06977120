/*
 * Summarises a data set for display: the asset count, the summed network measure of all assets and
 * the display text of the scaling method. The parameterless constructor gives zeros and empty
 * text. A null or table-less data set also leaves zeros, but ScalingMethod then stays null rather
 * than empty.
 */
using System.Data;

using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects
{
    public class GeneralData : IGeneralData
    {
        public GeneralData()
        {
            TotalAsset = 0;
            TotalNetworkMeasure = 0M;
            ScalingMethod = "";
        }

        public GeneralData(DataSet ds, ScalingMethod scalingMethod)
        {
            if (ds == null || ds.Tables.Count <= 0) return;

            LorlenoData lorlenoData = new LorlenoData(ds);
            TotalAsset = lorlenoData.Count;

            // The display text is read by enum value from what SortByDeclarationOrder returns.
            var oArr = EnumExtension.SortByDeclarationOrder<ScalingMethod>();
            ScalingMethod = oArr[scalingMethod];

            foreach (IAssetEntity asset in lorlenoData)
            {
                TotalNetworkMeasure += (decimal)asset.NetworkMeasure;
            }
        }

        public int TotalAsset { get; private set; }
        public decimal TotalNetworkMeasure { get; private set; }
        public string ScalingMethod { get; private set; }
    }
}
