/*
 * Declares the strategy component of a template. It covers the number of analysis years, the
 * inflation rate, budgets, and treatment, service and parameter strategy settings. It also holds
 * benefit-type and risk-benefit variations and six operational cost figures.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IStrategy : ITemplateComponent
    {
        int NumAnalysisYears { get; set; }
        /// <summary>
        /// The event arguments carry an int, the type of NumAnalysisYears.
        /// </summary>
        event EventHandler<SimplePropertyChangedEventArgs<int>> NumAnalysisYearsChanged;
        double InflationRate { get; set; }
        IEnumerable<IBudget> Budgets { get; }
        IEnumerable<ITreatmentStrategy> TreatmentSettings { get; }
        /// <summary>
        /// Like TreatmentSettings and ParameterSettings, this hides the ITemplateComponent member
        /// of the same name with a strategy-specific type.
        /// </summary>
        IEnumerable<IServiceStrategy> ServiceSettings { get; }
        IEnumerable<IParameterStrategy> ParameterSettings { get; }
        IEnumerable<IBenefitTypeVariation> BenefitTypeVariationList { get; }
        /// <summary>
        /// Removal here goes by type identity, whereas RemoveRiskBenefitVariation takes the
        /// variation object itself.
        /// </summary>
        void RemoveBenefitTypeVariation(ITypeIdentity removedTypeIdentity);
        void LoadTreatmentSettingsIfHavent();
        /// <summary>
        /// Both Duplicate methods take arrays of source variations rather than single items.
        /// </summary>
        void DuplicateBenefitTypeVariations(IBenefitTypeVariation[] sourceTypeVariation);
        IEnumerable<IRiskBenefitVariation> RiskBenefitVariationList { get; }
        void DuplicateRiskBenefitVariations(IRiskBenefitVariation[] sourceRiskVariations);
        IRiskBenefitVariation AddRiskBenefitVariation();
        void RemoveRiskBenefitVariation(IRiskBenefitVariation riskbenefitVariation);
        bool IsBudgetDistributionValid();

        double LaborCost { get; set; }
        double ServiceCost { get; set; }
        double InsuranceCost { get; set; }
        double RentMortgageCost { get; set; }
        double PlantEquipmentCost { get; set; }
        double OtherCost { get; set; }
        /// <summary>
        /// Only a getter is declared, while the six cost figures above are the settable inputs on
        /// this interface.
        /// </summary>
        double OperationalCostSum { get; }
    }
}
