/*
 * Declares a simulation of a template. It combines one data, one model and one strategy component
 * with analysis years, an optional optimisation preset, behaviour and strategy options, a mode and
 * a focus service. It also computes per-service weights and exposes an Esri publish configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface ISimulation : ILorlenoPersistentObject, ISupportValidation
    {
        ITemplate Template { get; }

        IEnumerable<IAnalysisYear> AnalysisYears { get; }

        /// <summary>
        /// Data, Model and Strategy are read-only here; all three are supplied as the arguments to
        /// ITemplate.AddSimulation.
        /// </summary>
        IData Data { get; }

        IModel Model { get; }

        IStrategy Strategy { get; }

        /// <summary>
        /// Preset can be assigned directly or detached with RemovePreset, and
        /// IOptimisationPreset.Simulation links back the other way.
        /// </summary>
        IOptimisationPreset Preset { get; set; }
        void RemovePreset();

        string ShortDescription { get; set; }

        string LongDescription { get; set; }

        bool SurplusRollover { get; set; }

        SimulationBehaviour SimulationBehaviour { get; set; }

        OptimisationBehaviour OptimisationBehaviour { get; set; }

        BenefitStrategyOption BenefitStrategyOption { get; set; }

        DegradationStrategyOption DegradationStrategyOption { get; set; }

        /// <summary>
        /// SimulationMode matches the argument taken by IData.GetLorlenoData.
        /// </summary>
        SimulationMode SimulationMode { get; set; }

        /// <summary>
        /// Service simulation identify on which service condition the iteration is performed on.
        /// </summary>
        Guid ServiceGuid { get; set; }

        /// <summary>
        /// Returns one weight per service, keyed by a Guid of the same kind as ServiceGuid.
        /// </summary>
        IDictionary<Guid, double> CalculateWeightForServices();

        IEsriPublishConfig EsriPublishConfig { get; }

        /// <summary>
        /// Takes no mode argument, unlike IData.GetLorlenoData.
        /// </summary>
        DataSet GetLorlenoData();
    }
}
