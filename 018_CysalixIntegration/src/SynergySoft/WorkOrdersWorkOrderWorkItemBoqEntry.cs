using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// A bill of quantities entry of a work item.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WorkOrdersWorkOrderWorkItemBoqEntry
    {
        public string BoqItemCode { get; set; }

        public double BillOfQuantityQuantity { get; set; }

        public double BillOfQuantityUnitRate { get; set; }
    }
}
