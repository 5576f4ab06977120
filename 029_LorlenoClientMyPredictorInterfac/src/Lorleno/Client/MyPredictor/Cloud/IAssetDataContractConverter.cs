/*
 * Converts objects and simulation data into asset contracts. The other members derive spatial
 * forms from the simulation alone: a feature set, a spatial type or a coordinate string.
 */
using Lorleno.Client.ArcgisOnline.Contracts.ESRIJSON;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using MITEZA.Simulation.Object.Interface;

namespace Lorleno.Client.MyPredictor.Cloud
{
    public interface IAssetDataContractConverter
    {
        IAssetData ToContract(
            object sourceObject,
            ISimulation sourceSim
        );

        FeatureSetContract ConvertFeatureLayerSpatial(ISimulation sourceSim);

        /// <summary>
        /// Expresses the spatial type of the simulation's data as an enum.
        /// </summary>
        SpatialType GetSpatialType(ISimulation sourceSim);

        string ConvertCoordinateSpatial(ISimulation sourceSim);
    }
}
