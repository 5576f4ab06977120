using System.Xml.Serialization;

namespace Lorleno.Client.MyPredictor.OpenSpatial
{
    /// <summary>
    /// The OpenSpatial document: the simulation's parameters and, per year, the figures of every
    /// asset.
    /// </summary>
    [XmlRoot("simulation", IsNullable = false)]
    public class simulation
    {
        public simulationParameter parameter { get; set; }

        [XmlArrayItem("year", IsNullable = false)]
        public simulationYear[] result { get; set; }
    }

    public class simulationParameter
    {
        public string assetCategory { get; set; }

        public string serviceCriteria { get; set; }

        /// <summary>
        /// Number of years, as an integer text.
        /// </summary>
        public string totalYear { get; set; }
    }

    public class simulationYear
    {
        [XmlElement("asset")]
        public simulationYearAsset[] asset { get; set; }

        [XmlAttribute]
        public string value { get; set; }
    }

    /// <summary>
    /// A cost is written only when its Specified flag is set.
    /// </summary>
    public class simulationYearAsset
    {
        public decimal maintenanceCost { get; set; }

        [XmlIgnore]
        public bool maintenanceCostSpecified { get; set; }

        public decimal userCost { get; set; }

        [XmlIgnore]
        public bool userCostSpecified { get; set; }

        public string serviceScore { get; set; }

        public string treatment { get; set; }

        public decimal treatmentCost { get; set; }

        [XmlIgnore]
        public bool treatmentCostSpecified { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }
}
