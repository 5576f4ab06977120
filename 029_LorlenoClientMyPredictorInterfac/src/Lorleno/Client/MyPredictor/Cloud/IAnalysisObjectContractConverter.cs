/*
 * Converts an arbitrary object, in the context of a source simulation, into an analysis object.
 */
using System;

namespace Lorleno.Client.MyPredictor.Cloud
{
    public interface IAnalysisObjectContractConverter
    {
        MITEZA.Simulation.Object.Interface.IAnalysisObject ToContract(
            object sourceObject, 
            Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation sourceSim
        );
    }
}
