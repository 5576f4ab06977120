/*
 * Builds year 0 of a result straight from the data. For each asset it reads the service conditions
 * and type values, and, when there is a strategy, prices the conditions from the services'
 * per-condition cost tables scaled by the asset's network measure. The two-argument constructor
 * defers to the four-argument one with the simulation's strategy. All records go into a private
 * AnalysisYear, and the interface members only read from it, so the year is fixed once built.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;

namespace Lorleno.Client.MyPredictor.Algorithm
{
    /// <summary>
    /// Year 0 of a result: the assets as the data records them, before any analysis year. With a
    /// strategy (the simulation's unless one is given; null for none) it also carries that
    /// condition's maintenance, user, environmental and operational costs.
    /// </summary>
    public class FirstYear : IAnalysisYear
    {
        private readonly AnalysisYear _year = new AnalysisYear(0);

        public FirstYear(IAnalysisResult result, ISimulation simulation, IData data)
            : this(result, simulation, data, simulation.Strategy)
        {
        }

        public FirstYear(IAnalysisResult result, ISimulation simulation, IData data, IStrategy strategy)
        {
            var input = new AnalysisObject();
            // Services are read once, with the strategy, so that their cost tables serve every
            // asset below.
            foreach (var identity in simulation.Template.ServiceIdentities)
                input.Services.Add(AnalysisObjectReader.ReadService(identity, strategy));
            var types = simulation.Template.TypeIdentities.ToList();
            // Starts from the strategy's operational cost sum, then grows by each asset's
            // per-condition operational cost.
            var operational = strategy == null ? 0 : strategy.OperationalCostSum;
            foreach (var entity in new LorlenoData(data.GetLorlenoData(simulation.SimulationMode)))
            {
                var asset = AnalysisObjectReader.ReadAsset(simulation, data, entity, null);
                double maintenance = 0, user = 0;
                foreach (var service in input.Services)
                {
                    ServiceState state;
                    // Services the asset has no state for are skipped, so an asset can yield fewer
                    // condition records than there are services.
                    if (!asset.Services.TryGetValue(service.Oid, out state))
                        continue;
                    // Year 0 has no treatment, so each before value equals its after value.
                    _year.ConditionList.Add(new AnalysisAssetService
                    {
                        UniqueAssetId = asset.UniqueAssetId,
                        ServiceName = service.Name,
                        Value = state.Value,
                        BeforeValue = state.Value,
                        Sp = state.Sp,
                        SpBefore = state.Sp,
                        Dm = state.Dm,
                        DmBefore = state.Dm
                    });
                    double cost;
                    // Costs are looked up by the condition value and scaled by the asset's network
                    // measure. For example, value 3 with a maintenance cost of 2.5 on a measure of
                    // 100 adds 250. A value missing from a table adds nothing.
                    if (service.MaintenanceCosts.TryGetValue(state.Value, out cost))
                        maintenance += cost * asset.NetworkMeasure;
                    if (service.UserCosts.TryGetValue(state.Value, out cost))
                        user += cost * asset.NetworkMeasure;
                    if (service.OperationCosts.TryGetValue(state.Value, out cost))
                        operational += cost * asset.NetworkMeasure;
                }
                foreach (var type in types)
                {
                    int value;
                    if (asset.Types.TryGetValue(type.Oid, out value))
                        _year.TypeList.Add(new AnalysisAssetType { UniqueAssetId = asset.UniqueAssetId, ServiceName = type.ShortDescription, Value = value, BeforeValue = value });
                }
                // Without a strategy the asset keeps only its condition and type records, so the
                // maintenance, user and environmental totals of year 0 are 0.
                if (strategy == null)
                    continue;
                // One maintenance and one user record per asset, even when the sum is 0.
                _year.MetaList.Add(new AnalysisAssetMeta { UniqueAssetId = asset.UniqueAssetId, MaintenanceCost = maintenance });
                _year.UserList.Add(new AnalysisAssetUser { UniqueAssetId = asset.UniqueAssetId, UserCost = user });
                foreach (var parameter in simulation.Template.ParameterIdentities)
                {
                    double usage;
                    if (!asset.ParameterUsages.TryGetValue(parameter.Oid, out usage))
                        continue;
                    // The first setting for the parameter is used. Without one, the usage is still
                    // recorded at a cost of 0. With one, usage 40 at a unit price of 0.5 costs 20.
                    var parameterStrategy = strategy.ParameterSettings.FirstOrDefault(p => p.Identity.Oid == parameter.Oid);
                    _year.EnvironmentList.Add(new AnalysisAssetEnvironment
                    {
                        UniqueAssetId = asset.UniqueAssetId,
                        Name = parameter.Name,
                        Group = parameter.Group,
                        Usage = usage,
                        Cost = parameterStrategy == null ? 0 : usage * parameterStrategy.UnitPrice
                    });
                }
            }
            // Operational costs are summed above even without a strategy, but they are only kept
            // when there is one.
            _year.OperationalCost = strategy == null ? 0 : operational;
        }

        public int Year { get { return 0; } }
        public IEnumerable<IAnalysisAssetService> Conditions { get { return _year.Conditions; } }
        public IEnumerable<IAnalysisAssetType> Types { get { return _year.Types; } }
        /// <summary>
        /// Treatments and benefits stay empty because the constructor adds none.
        /// </summary>
        public IEnumerable<IAnalysisAssetTreatment> Treatments { get { return _year.Treatments; } }
        public IEnumerable<IAnalysisAssetMeta> Metas { get { return _year.Metas; } }
        public IEnumerable<IAnalysisAssetUser> Userc { get { return _year.Userc; } }
        public IEnumerable<IAnalysisAssetEnvironment> Environments { get { return _year.Environments; } }
        public IEnumerable<IAnalysisAssetBenefit> Benefits { get { return _year.Benefits; } }
        public double Maintenance { get { return _year.Maintenance; } }
        public double UserCost { get { return _year.UserCost; } }
        public double EnvironmentCost { get { return _year.EnvironmentCost; } }
        public double OperationalCost { get { return _year.OperationalCost; } }
        /// <summary>
        /// Year 0 carries no surplus.
        /// </summary>
        public double Surplus { get { return 0; } }
    }
}
