using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// The work order XML sent to SynergySoft.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WorkOrders
    {
        [XmlElement("WorkOrder")]
        public WorkOrdersWorkOrder[] WorkOrder { get; set; }
    }
}
