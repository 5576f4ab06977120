/*
 * Holds the per-service settings of a model: the degradation profile and strategy the service
 * uses, a UL value, and per-variation variances in ServiceVariations.
 */
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IServiceModel
        : IServiceSettings, ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the analysis to which this object belongs.
        /// </summary>
        IModel Parent { get; }

        IDegradationProfile DegradationProfile { get; set; }

        /// <summary>
        /// AssignDegradationProfile works from a profile name and CloneDegradationProfile from an
        /// existing profile. Both return an IDegradationProfile, while the DegradationProfile
        /// setter takes one directly.
        /// </summary>
        IDegradationProfile AssignDegradationProfile(string profileName);

        IDegradationProfile CloneDegradationProfile(IDegradationProfile sourceDegradationProfile);

        DegradationStrategyOption DegradationStrategy { get; set; }

        int UL { get; set; }

        IEnumerable<IServiceVariation> ServiceVariations { get; }
    }
}
