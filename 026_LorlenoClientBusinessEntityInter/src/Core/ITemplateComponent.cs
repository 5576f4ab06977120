/*
 * Declares the shared base of the data, model and strategy components. It exposes the owning
 * template, four kinds of settings and the linked simulations.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface ITemplateComponent : IBaseObject, ISettingsContainer
    {
        ITemplate ParentTemplate { get; }
        /// <summary>
        /// IData, IModel and IStrategy re-declare some of these lists with narrower types, hiding
        /// them.
        /// </summary>
        IEnumerable<IServiceSettings> ServiceSettings { get; }
        IEnumerable<ITypeSettings> TypeSettings { get; }
        IEnumerable<ITreatmentSettings> TreatmentSettings { get; }
        IEnumerable<IParameterSettings> ParameterSettings { get; }

        IEnumerable<ISimulation> Simulations { get; }
    }
}
