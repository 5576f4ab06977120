using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// A work order on an asset, with its work items; the date raised is written as a date only.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WorkOrdersWorkOrder
    {
        public string WorkOrderNo { get; set; }

        public string AssetId { get; set; }

        public string AssetName { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DateRaised { get; set; }

        public string QAOfficer { get; set; }

        [XmlArrayItem("WorkItem", IsNullable = false)]
        public WorkOrdersWorkOrderWorkItem[] WorkItems { get; set; }
    }
}
