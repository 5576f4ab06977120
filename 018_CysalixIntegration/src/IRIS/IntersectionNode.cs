using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// An intersection node of the IRIS network (fixed width): the council's node id, the IRIS node id (at
    /// most six characters), a description and the coordinates.
    /// </summary>
    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class IntersectionNode
    {
        [FieldFixedLength(10), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 9)]
        public int LgNodeId;

        [FieldFixedLength(6), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 6)]
        public string IrisNodeId;

        [FieldFixedLength(20), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 20)]
        public string NodeDescription;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 7, 4)]
        public double Easting;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 7, 4)]
        public double Northing;

        public IntersectionNode()
        {
        }

        public IntersectionNode(int lgNodeId, string irisNodeId, string nodeDescription, double easting, double northing)
        {
            LgNodeId = lgNodeId;
            IrisNodeId = irisNodeId;
            NodeDescription = nodeDescription;
            Easting = easting;
            Northing = northing;
        }
    }
}
