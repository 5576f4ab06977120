/*
 * Describes a treatment's effect on one service, combining range bounds and triggers with Offset,
 * Threshold and an effect option under one ITreatmentModel.
 */
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IEffectTriggers
        : IRangeTriggers, IBaseTriggers, ITriggerCollection,
          ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        ITreatmentModel Parent { get; }

        TreatmentEffectOption TreatmentEffectOption { get; set; }

        double Offset { get; set; }

        double Threshold { get; set; }

        /// <summary>
        /// Shares its name with ISettings.Identity but has type IServiceIdentity, so an
        /// implementing class must implement at least one of the two explicitly.
        /// </summary>
        IServiceIdentity Identity { get; }
    }
}
