/*
 * Carries a task's metadata: the simulation name, a set of Guid ids, a message, an optional Locale
 * and a nested SummaryContract. The summary holds counts and totals for assets, treatments, years,
 * budget and NM.
 */
using System;

namespace MITEZA.AWS.Common.Contract
{
    public class TaskInfoContract
    {
        public string Sim_Name { get; set; }
        public Guid DS_Id { get; set; }
        public Guid SS_Id { get; set; }
        public Guid Task_Id { get; set; }
        public Guid Sim_Id { get; set; }
        public Guid Pf_Id { get; set; }
        public Guid Ws_Id { get; set; }
        public string Message { get; set; }

        public SummaryContract Summary { get; set; }

        /// <summary>
        /// Locale may be null when no locale was supplied.
        /// </summary>
        public string? Locale {get; set;}
    }

    public class SummaryContract
    {
        public int AssetCount { get; set; }
        public int SC_Count { get; set; }
        public int TF_Count { get; set; }
        public int TreatmentCount { get; set; }
        public int TotalYear { get; set; }
        public double TotalBudget { get; set; }
        public double Total_NM { get; set; }
    }
}
