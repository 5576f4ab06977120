/*
 * Declares one layer of an Esri feature service, with its id, name, description, publish flag and
 * geometry type. It also holds a four-double extent, WkId, LatestWkId and layer type values, a
 * settable parent service and a read-only publish configuration.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration
{
    public interface IEsriFeatureLayer : ILorlenoPersistentObject, ISupportValidation
    {
        int LayerId { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        bool IsPublishLayer { get; set; }

        IEsriFeatureService Parent { get; set; }

        IEsriPublishConfig EsriPublishConfig { get; }

        string GeometryType { get; set; }

        /// <summary>
        /// The extent is held as four separate doubles, a minimum and maximum on each axis.
        /// </summary>
        double ExtentXmin { get; set; }

        double ExtentYmin { get; set; }

        double ExtentXmax { get; set; }

        double ExtentYmax { get; set; }

        int WkId { get; set; }

        int LatestWkId { get; set; }

        int LayerType { get; set; }
    }
}
