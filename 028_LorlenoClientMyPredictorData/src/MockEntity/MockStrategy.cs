/*
 * MockStrategy implements IStrategy with fixed placeholder values. The constructor gives it a
 * MockTemplate parent, zero for every cost and rate, and empty lists. Its events drop handlers,
 * its mutators do nothing, and its queries return false, null or empty results. The mapped
 * settings properties build a new empty list on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
    public class MockStrategy 
        : MockBase, IStrategy
    {
        #region Constructors
        /// <summary>
        /// RiskBenefitVariationList is the only collection this constructor leaves unset, so it
        /// reads as null.
        /// </summary>
        public MockStrategy()
        {
        	// Each MockStrategy creates its own MockTemplate as its parent.
        	ParentTemplate = new MockTemplate();
            LaborCost = 0;
            ServiceCost = 0;
            InsuranceCost = 0;
            RentMortgageCost = 0;
            PlantEquipmentCost = 0;
            OtherCost = 0;
            // OperationalCostSum has a private setter and is set only here. Changing the six cost
            // properties does not change it, so it stays 0.
            OperationalCostSum = 0;
            NumAnalysisYears = 0;
            InflationRate = 0;
            TypeSettings = new List<ITypeSettings>(0);
            Budgets = new List<IBudget>(0);
            Simulations = new List<ISimulation>(0);
            BenefitTypeVariationList = new List<IBenefitTypeVariation>(0);
        }
        #endregion

        #region Events
        /// <summary>
        /// The add and remove accessors are empty, so handlers are dropped and the event never
        /// fires.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }
        #endregion

        #region Functions

        /// <summary>
        /// LoadTreatmentSettingsIfHavent, DuplicateBenefitTypeVariations and
        /// RemoveBenefitTypeVariation do nothing.
        /// </summary>
        public void LoadTreatmentSettingsIfHavent()
        {
        }

        public void DuplicateBenefitTypeVariations(IBenefitTypeVariation[] sourceBenefitTypeVariations)
        {
        }

        public void RemoveBenefitTypeVariation( ITypeIdentity removedType)
        {
        }

        /// <summary>
        /// Always false, so callers see the budget distribution as invalid.
        /// </summary>
        public bool IsBudgetDistributionValid()
        {
            return false;
        }

        /// <summary>
        /// Returns a new empty array rather than null, whatever identity is passed.
        /// </summary>
        public ISettings[] IdentitiedCreated(IIdentity identity)
        {
            return new ISettings[0];
        }

        #endregion

        #region Properties


        #region ParentTemplate

        public ITemplate ParentTemplate
        {
            get; private set;
        }

        #endregion
        #region LaborCost

        public double LaborCost
        {
            get; set;
        }

        #endregion
        #region ServiceCost

        public double ServiceCost
        {
            get; set;
        }

        #endregion
        #region InsuranceCost

        public double InsuranceCost
        {
            get; set;
        }

        #endregion
        #region RentMortgageCost

        public double RentMortgageCost
        {
            get; set;
        }

        #endregion
        #region PlantEquipmentCost

        public double PlantEquipmentCost
        {
            get; set;
        }

        #endregion
        #region OtherCost

        public double OtherCost
        {
            get; set;
        }

        #endregion
        #region OperationalCostSum

        public double OperationalCostSum
        {
            get; private set;
        }

        #endregion
        #region NumAnalysisYears

        public int NumAnalysisYears
        {
            get; 
            set;
        }

        /// <summary>
        /// Handlers are dropped, so changing NumAnalysisYears raises nothing.
        /// </summary>
        public event EventHandler<SimplePropertyChangedEventArgs<int>> NumAnalysisYearsChanged
        {
            add { }
            remove { }
        }

        #endregion
        #region InflationRate
        public double InflationRate
        {
            get; set;
        }

        #endregion
        #region TypeSettings

        public IEnumerable<ITypeSettings> TypeSettings
        {
            get; private set;
        }

        #endregion
        #region Budgets

        public IEnumerable<IBudget> Budgets
        {
            get; private set;
        }

        #endregion
        #region Simulations

        public IEnumerable<ISimulation> Simulations
        {
            get; private set;
        }

        #endregion

        #region BenefitTypeVariationList
        public IEnumerable<IBenefitTypeVariation>  BenefitTypeVariationList
        {
           get; private set;
        }
        #endregion

        #region RiskBenefitVariationList

        public IEnumerable<IRiskBenefitVariation> RiskBenefitVariationList
        {
            get; private set;
        }

        /// <summary>
        /// DuplicateRiskBenefitVariations and RemoveRiskBenefitVariation do nothing, and
        /// AddRiskBenefitVariation returns null.
        /// </summary>
        public void DuplicateRiskBenefitVariations(IRiskBenefitVariation[] sourceRiskVariations)
        {
        }

        public IRiskBenefitVariation AddRiskBenefitVariation()
        {
            return null;
        }

        public void RemoveRiskBenefitVariation(IRiskBenefitVariation riskbenefitVariation)
        {
        }
        #endregion
    
        #region Mapped Functions

        /// <summary>
        /// These explicit interface implementations are visible only through an IStrategy
        /// reference, and each read returns a new empty list.
        /// </summary>
        IEnumerable<IServiceStrategy> IStrategy.ServiceSettings
        {
            get { return new List<IServiceStrategy>(0); }
        }

        IEnumerable<ITreatmentStrategy> IStrategy.TreatmentSettings
        {
            get { return new List<ITreatmentStrategy>(0); }
        }

        IEnumerable<IParameterStrategy> IStrategy.ParameterSettings
        {
            get { return new List<IParameterStrategy>(0); }
        }

        /// <summary>
        /// The ITemplateComponent versions of the three settings properties also return a new empty
        /// list on each read.
        /// </summary>
        IEnumerable<IServiceSettings> ITemplateComponent.ServiceSettings
        {
            get { return new List<IServiceSettings>(0); }
        }

        IEnumerable<ITreatmentSettings> ITemplateComponent.TreatmentSettings
        {
            get { return new List<ITreatmentSettings>(0); }
        }

        IEnumerable<IParameterSettings> ITemplateComponent.ParameterSettings
        {
            get { return new List<IParameterSettings>(0); }
        }
        #endregion
        #endregion
    }
}
