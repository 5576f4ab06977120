using System;
using System.Xml.Serialization;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// The capital works XML sent to SynergySoft: the treatments of a program.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Treatments
    {
        [XmlElement("Treatment")]
        public TreatmentsTreatment[] Treatment { get; set; }
    }
}
