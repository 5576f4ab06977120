/*
 * Receives the result of a layer query: the id field names, the geometry description and spatial
 * reference, the field definitions and the returned features. WebClientHelper.QueryData and
 * QueryDataWithWhereClause deserialize into it.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class QueryDataContract
    {
        public string objectIdFieldName { get; set; }

        public string globalIdFieldName { get; set; }

        public GeometryPropertiesContract geometryProperties { get; set; }

        public string geometryType { get; set; }
        
        public SpatialReferenceContract spatialReference { get; set; }

        public List<FieldContract> fields { get; set; }

        public List<FeatureContract> features { get; set; }
    }
}
