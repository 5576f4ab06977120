/*
 * Service with settable Guid and name, its item entries, and display widths for their names and
 * weights.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IServiceRecord
    {
        Guid Oid { get; set; }
        string Name { get; set; }
        IEnumerable<IServiceItemRecord> ServiceRecords { get; }
        int NameWidth { get; set; }
        /// <summary>
        /// Unlike NameWidth, this width is get-only.
        /// </summary>
        int WeightWidth { get;}
    }
}
