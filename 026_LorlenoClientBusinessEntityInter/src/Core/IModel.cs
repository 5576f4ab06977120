/*
 * Declares the model component of a template, exposing treatment and service model settings and a
 * trigger option.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Common;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IModel : ITemplateComponent
    {
        /// <summary>
        /// Both collections hide the same-named ITemplateComponent members, so through IModel they
        /// yield the model-specific types.
        /// </summary>
        IEnumerable<ITreatmentModel> TreatmentSettings { get; }
        IEnumerable<IServiceModel> ServiceSettings { get; }
        void LoadServiceSettingsIfHavent();
        TriggerOption TriggerOption { get; set; }
    }
}
