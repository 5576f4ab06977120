/*
 * Exposes to the simulation setting page what it shows: read-only lists of service components and
 * service identities, the simulation's names, its behaviour and strategy options, and the rollover
 * flag.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage
{
    public interface ISimulationSettingPageDs
    {
		IEnumerable<IOciComponent> ServiceIndices { get; }
		IEnumerable<IServiceIdentity> ServiceCriteria { get; }
		
		/// <summary>
		/// This is the only settable member here, so the page can write the chosen service back
		/// while every other value stays read-only.
		/// </summary>
		System.Guid ServiceGuid { get; set; }
		string SimulationName { get; }
		string Description { get; }
		string DataName { get; }
		string ModelName { get; }
		string StrategyName { get; }
		SimulationBehaviour SimulationBehaviour { get; }
		OptimisationBehaviour OptimisationBehaviour { get; }
		BenefitStrategyOption BenefitStrategyOption { get; }
		DegradationStrategyOption DegradationStrategyOption { get; }
	    bool RolloverSurplus { get; }
    }
}
