/*
 * Describes one year of a simulation, with Year and Budget both read-only here. It holds three
 * rule lists, each tied to assets: excluded treatments, forced treatments and environmental
 * adjustments. Each list is exposed read-only and changed through its own Add and Remove methods,
 * and each Add method returns the rule object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Simulation {
    public interface IAnalysisYear
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        Core.ISimulation Parent { get; }

        int Year { get; }

        double Budget { get; }

        IEnumerable<ITreatmentRule> ExcludedTreatments { get; }

        ITreatmentRule AddExclusionRule(IAsset asset, ITreatmentIdentity treatment);

        void RemoveExclusionRule(ITreatmentRule treatmentRule);

        void RemoveExclusionRules(IEnumerable<ITreatmentRule> treatmentRules);

        IEnumerable<ITreatmentRule> ForcedTreatments { get; }

        /// <summary>
        /// Only forced rules take a cost and a skip flag, which ITreatmentRule exposes as Cost and
        /// IsSkippingPriorYear; exclusion rules are made from the asset and treatment alone.
        /// </summary>
        ITreatmentRule AddForceRule(IAsset asset, ITreatmentIdentity treatment, double cost, bool isSkipping);

        void RemoveForceRule(ITreatmentRule treatmentRule);

        void RemoveForceRules(IEnumerable<ITreatmentRule> treatmentRules);

        IEnumerable<IEnvironmentAdjustment> EnvironmentalAdjustments { get; }

        IEnvironmentAdjustment AddEnvironmentalAdjustment(IAsset asset, IParameterIdentity environmentalparameter,  string activity, double impact);

        void RemoveEnvironmentalAdjustment(IEnvironmentAdjustment environmentalParameterRule);

        /// <summary>
        /// Represents a count of the number of rules.
        /// </summary>
        int RulesCount { get; }
    }
}
