/*
 * Read-only Guid-identified record with a name, a description and an integer analysis year.
 */
using System;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IStrategyRecord
    {
        Guid Oid { get; }

        string Name { get; }

        string Description { get; }

        int AnalysisYear { get; }
    }
}
