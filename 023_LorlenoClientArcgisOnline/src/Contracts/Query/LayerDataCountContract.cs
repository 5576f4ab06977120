/*
 * Receives the two lightweight query answers: a plain record count, and the object id field name
 * with the list of ids.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class LayerDataCountContract
    {
        public int count { get; set; }

    }

    public class LayerIdListContract
        {
        public string objectIdFieldName { get; set; }

        public System.Collections.Generic.List<int> objectIds { get; set; }
    }
}
