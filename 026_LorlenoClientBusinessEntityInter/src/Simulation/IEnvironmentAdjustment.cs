/*
 * Holds an environmental adjustment for one asset in one analysis year. Its Asset,
 * EnvironmentIdentity, Activity and Impact match the arguments of
 * IAnalysisYear.AddEnvironmentalAdjustment, and only Activity and Impact are settable.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Simulation {
    public interface IEnvironmentAdjustment
        : ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IAnalysisYear Parent { get; }

        IAsset Asset { get; }

        string Activity { get; set; }

        double Impact { get; set; }

        IParameterIdentity EnvironmentIdentity { get; }
    }
}
