/*
 * Read-only record identified by a Guid, with a name and description.
 */
using System;
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IDataRecord
    {
        Guid Oid { get; }

        string Name { get; }

        string Description { get; }
    }
}
