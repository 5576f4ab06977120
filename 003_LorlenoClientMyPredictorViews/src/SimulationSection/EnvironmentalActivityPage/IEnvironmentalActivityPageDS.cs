/*
 * Backs the environmental activity page. Rules are added from a year index, asset id, parameter
 * name, activity and impact, and removed by passing an existing record. Each record shows those
 * values plus the parameter group and the underlying environment adjustment in Root, and only
 * Activity and Impact are settable. MaxYearValue and the simulation are exposed alongside.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage
{
    public interface IEnvironmentalActivityPageDS
    {
        void AddRule(int yearIndex, string assetId, string environmentalparameter, string activity, double impact);

        void RemoveRule(IEnvironmentalActivityPageRecord rule);

        IEnumerable<IEnvironmentalActivityPageRecord> RuleRecords { get; }

        int MaxYearValue { get; }

        IEnumerable<string> EnvironmentalparameterNames { get; }

        ISimulation Simulation { get; }
    }

    public interface IEnvironmentalActivityPageRecord
    {
        int Year { get; }
        string AssetId { get; }
        string ParameterGroup { get; }
        string ParameterName { get; }
        string Activity { get; set; }
        double Impact { get; set; }
        IEnvironmentAdjustment Root { get; }
    }
}
