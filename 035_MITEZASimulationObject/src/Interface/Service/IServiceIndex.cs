/*
 * A named service index with an integer SiMethod, a set of weighted item records that each name a
 * service id, and labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface IServiceIndex
    {
        string Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        int SiMethod { get; set; }
        IEnumerable<IServiceIndexItem> ItemRecords { get; set; }
        string[] Labels { get; set; }
    }
}
