/*
 * Describes publishing one simulation's results to an Esri feature layer. Each configuration sits
 * under a template (Parent) and is persisted, validated and change-notified through the four
 * shared base interfaces.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration {
    public interface IEsriPublishConfig
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the analysis to which this object belongs.
        /// </summary>
        ITemplate Parent { get; }

        /// <summary>
        /// Gets or sets the simulation published.
        /// </summary>
        ISimulation Simulation { get; set; }

        IEsriFeatureLayer EsriLayer { get; set; }

        DateTime LastPublished { get; set; }

        /// <summary>
        /// IncludedYear is a string while StartYear is an int, so code comparing the two must
        /// convert IncludedYear first.
        /// </summary>
        string IncludedYear { get; set; }

        int StartYear { get; set; }

        string DisplayField { get; set; }

        EsriExtraField ExtraFields { get; set; }

        string IncludedSI { get; set; }
    }
}
