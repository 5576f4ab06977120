/*
 * Maps one work item of the work order XML, with its BoqEntry children nested under a BoqItems
 * element.
 */
using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// A work item of a work order, with its bill of quantities.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WorkOrdersWorkOrderWorkItem
    {
        public string WorkItemNo { get; set; }

        public string WorkActivityCostCode { get; set; }

        public string WorkActivityDesc { get; set; }

        public string WorkInstructions { get; set; }

        public string AssignTo { get; set; }

        /// <summary>
        /// Unlike DateRaised, this has no date DataType, so XmlSerializer writes the full date and
        /// time.
        /// </summary>
        public DateTime InspectionDate { get; set; }

        public DateTime ScheduledDate { get; set; }

        public string BoqDescriptions { get; set; }

        [XmlArrayItem("BoqEntry", IsNullable = false)]
        public WorkOrdersWorkOrderWorkItemBoqEntry[] BoqItems { get; set; }
    }
}
