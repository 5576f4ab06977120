/*
 * Holds the strategy settings for one service: a list of ICondition cost entries plus a separate
 * EofCondition, all read-only here, under one IStrategy. Its Identity comes from IServiceSettings
 * as an IServiceIdentity.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface IServiceStrategy
        : IServiceSettings, ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IStrategy Parent { get; }

        IEnumerable<ICondition> Conditions { get; }

        ICondition EofCondition { get; }
    }
}
