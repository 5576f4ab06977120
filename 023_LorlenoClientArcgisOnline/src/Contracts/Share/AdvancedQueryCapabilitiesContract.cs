/*
 * Lists the advanced query features that a layer reports, each as a flag, and
 * QueryFeatureLayerContract exposes it as advancedQueryCapabilities. Because the flags are
 * non-nullable bools, a flag missing from the response cannot be told apart from false.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Query;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
    public class AdvancedQueryCapabilitiesContract
    {
        public bool supportsPagination { get; set; }

        public bool supportsQueryRelatedPagination { get; set; }

        public bool supportsQueryWithDistance { get; set; }

        public bool supportsReturningQueryExtent { get; set; }

        public bool supportsStatistics { get; set; }

        public bool supportsOrderBy { get; set; }

        public bool supportsDistinct { get; set; }

        public bool supportsQueryWithResultType { get; set; }

        public bool supportsSqlExpression { get; set; }

        public bool supportsAdvancedQueryRelated { get; set; }

        public bool supportsReturningGeometryCentroid { get; set; }

        public bool supportsReturningGeometryProperties { get; set; }
    }
}
