/*
 * One asset record: its identifiers, network measure and value, classification strings,
 * criticality, location, and the string ids of its unit cost and lifecycle variations. Per-asset
 * service readings, type states, environment usages and extra fields are attached to it as
 * collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MITEZA.Simulation.Object.Interface.Parameter;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IAsset
    {
        string UniqueAssetID { get; set; }
        string AssetID { get; set; }
        string AssetName { get; set; }
        double NetworkMeasure { get; set; }
        double AssetValue { get; set; }
        string UnitCostVariationID { get; set; }
        string LifeCycleVariationID { get; set; }
        /// <summary>
        /// CoF is a nullable int, so an asset can have no value here.
        /// </summary>
        int? CoF { get; set; }
        string AssetClass { get; set; }
        string AssetSubClass { get; set; }
        string AssetType { get; set; }
        string AssetSubType { get; set; }
        string AssetCriticality { get; set; }
        string Hierarchy { get; set; }
        string Location { get; set; }
        double LocationValue { get; set; }
        IEnumerable<IServiceData> ServiceData { get; set; }
        IEnumerable<ITypeData> TypeData { get; set; }
        IEnumerable<IEnvironmentParameter> EnvironmentUsages { get; set; }
        IEnumerable<IExtraField> ExtraFields { get; set; }
    }
}
