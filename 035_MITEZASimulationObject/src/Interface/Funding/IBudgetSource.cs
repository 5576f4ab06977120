/*
 * A funding source identified by Guid, with a name, a hierarchy, an integer budget type, a
 * description and the treatment entries it lists.
 */
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Funding
{
    public interface IBudgetSource
    {
        Guid Id { get; set; }
        string Name { get; set; }
        int Hierarchy { get; set; }
        int BudgetType { get; set; }
        string Description { get; set; }
        IEnumerable<IBudgetTreatmentSource> Treatments { get; set; }
    }
}
