/*
 * Groups backlog items under one service index, identified by its string id.
 */
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Backlog
{
    public interface IBacklogAllocation
    {
        string ServiceIndexId { get; set; }
        IEnumerable<IBacklogItem> BacklogItems { get; set; }
    }
}
