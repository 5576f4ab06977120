/*
 * Links an entry to a treatment by Guid and gives it an enabled flag.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Funding
{
    public interface IBudgetTreatmentSource
    {
        string Id { get; set; }
        Guid TreatmentId { get; set; }
        bool Enabled { get; set; }
    }
}
