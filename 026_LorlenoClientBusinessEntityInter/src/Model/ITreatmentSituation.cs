/*
 * Describes one situation under a treatment model, with a free-text Description and its service
 * and type triggers; ITreatmentModel's AddTreatmentSituation and RemoveTreatmentSituation manage
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ITreatmentSituation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        ITreatmentModel Parent { get; }

        string Description { get; set; }

        IEnumerable<ISituationServiceTriggers> ServiceTriggers { get; }

        IEnumerable<ISituationTypeTriggers> TypeTriggers { get; }
    }
}
