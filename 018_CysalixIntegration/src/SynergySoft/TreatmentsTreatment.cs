using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// A treatment of the capital works XML; its date is written as a date only.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TreatmentsTreatment
    {
        public string AssetId { get; set; }

        public string AssetName { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime Date { get; set; }

        public double PredictedCost { get; set; }
    }
}
