using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.MyPredictor.Esri
{
    /// <summary>
    /// The layer type values a template's Esri layers store: a feature layer carries the assets'
    /// geometry, a network layer is a table of figures only.
    /// </summary>
    public static class EsriLayerType
    {
        public const int NetworkLayer = (int)EsriLayerTypeEnum.TableLayer;
        public const int FeatureLayer = (int)EsriLayerTypeEnum.FeatureLayer;
        public const int Assets = FeatureLayer;
    }
}
