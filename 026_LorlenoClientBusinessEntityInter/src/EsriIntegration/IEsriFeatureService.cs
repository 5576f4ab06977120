using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration
{
    /// <summary>
    /// GIS feature service endpoint and the layers chosen from it.
    /// </summary>
    public interface IEsriFeatureService : ILorlenoPersistentObject, ISupportValidation
    {
        string Name { get; set; }

        string Description { get; set; }

        //It refers to the Esri product version. e.g: 10.1 or 10.2
        string ServerVersion { get; set; }

        /// <summary>
        /// ServiceUrl and GetTokenUrl match the arguments of ITemplate.AddEsriFeatureServices.
        /// </summary>
        string ServiceUrl { get; set; }

        string GetTokenUrl { get; set; }

        /// <summary>
        /// AuthType is an int and is set from securityType when the service is added.
        /// </summary>
        int AuthType { get; set; }

        bool IsSecuredSite { get; set; }

        IEnumerable<IEsriFeatureLayer> IncludedLayers { get; }

        /// <summary>
        /// Layers are created here with a name, id and publish flag.
        /// </summary>
        IEsriFeatureLayer AddLayer(string name, int id, bool isPublishLayer);

        void RemoveLayer(IEsriFeatureLayer layer);

        /// <summary>
        /// Raised when IncludedLayers changes.
        /// </summary>
        event EventHandler<CollectionChangedEventArgs<IEsriFeatureLayer>> EsriLayerCollectionChanged;

        int LatestWkId { get; set; }
        /// <summary>
        /// Capabilities are held as a single string.
        /// </summary>
        string Capabilities { get; set; }

        /// <summary>
        ///  Using a single thread to upload the features to ESRI server and wait till it has finished.
        /// </summary>
        int UploadTimeout { get; set; }
    }
}
