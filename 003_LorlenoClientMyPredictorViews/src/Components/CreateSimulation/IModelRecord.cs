/*
 * Read-only Guid-identified record with name and description, shaped like IDataRecord.
 */
using System;
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IModelRecord
    {
        Guid Oid { get; }

        string Name { get; }

        string Description { get; }
    }
}
