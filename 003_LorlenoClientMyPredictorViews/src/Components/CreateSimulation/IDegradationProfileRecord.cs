/*
 * Same shape as the other records, but here only Name is settable.
 */
using System;
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IDegradationProfileRecord
    {
        Guid Oid { get; }

        string Name { get; set; }

        string Description { get; }
    }
}
