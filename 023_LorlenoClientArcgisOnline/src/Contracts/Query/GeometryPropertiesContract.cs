/*
 * Names a layer's shape length field and the units it uses.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class GeometryPropertiesContract
    {
        public string shapeLengthFieldName { get; set; }

        public string units { get; set; }
    }
}
