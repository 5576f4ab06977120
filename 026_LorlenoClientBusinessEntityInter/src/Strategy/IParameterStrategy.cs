/*
 * Holds the strategy-level values for one parameter, UnitPrice, Inflation and AnnualGrowth, all
 * doubles. It belongs to one IStrategy, and its Identity comes from IParameterSettings as an
 * IParameterIdentity.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    /// <summary>
    /// Represents a setting for a particular parameter, e.g. Administratation cost 
    /// </summary>
    public interface IParameterStrategy
        : IParameterSettings, ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IStrategy Parent { get; }

        double UnitPrice { get; set; }

        double Inflation { get; set; }

        double AnnualGrowth { get; set; }
    }
}
