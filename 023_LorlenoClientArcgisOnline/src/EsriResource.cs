namespace Lorleno.Client.ArcgisOnline
{
    /// <summary>
    /// The drawing info (Esri JSON) given to new feature layers, one per geometry kind, from
    /// EsriResource.resx.
    /// </summary>
    public static class EsriResource
    {
        private static readonly System.Resources.ResourceManager ResourceManager =
            new System.Resources.ResourceManager("Lorleno.Client.ArcgisOnline.EsriResource", typeof(EsriResource).Assembly);

        public static string Point
        {
            get { return ResourceManager.GetString("Point"); }
        }

        public static string Polyline
        {
            get { return ResourceManager.GetString("Polyline"); }
        }

        public static string Polygon
        {
            get { return ResourceManager.GetString("Polygon"); }
        }
    }
}
