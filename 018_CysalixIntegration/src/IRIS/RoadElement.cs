/*
 * Holds one row of the road element file, which FileHelpers writes in field order. The constructor
 * copies its values and rewrites only the two leg numbers.
 */
using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// A road element of the IRIS network (fixed width): where it lies on its road, the nodes and legs it
    /// leaves and enters by (a leg that is no number is null) and its geometry as WKT.
    /// </summary>
    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class RoadElement
    {
        [FieldFixedLength(10), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 10)]
        public string RoadNo;

        /// <summary>
        /// Keeps seven digits, so chainage 12345678 is written 2345678.
        /// </summary>
        [FieldFixedLength(8), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 7)]
        public int Chainage;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string ElementType;

        /// <summary>
        /// Three digits in four right-aligned characters, so any width up to 999 keeps at least one
        /// leading space.
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 3)]
        public int Width;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 2)]
        public int Lanes;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string Direction;

        /// <summary>
        /// Nine digits in a ten-character right-aligned field, the same layout as the node id of
        /// IntersectionNode.
        /// </summary>
        [FieldFixedLength(10), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 9)]
        public int ExitNodeId;

        /// <summary>
        /// At most two characters: a leg number of 123 comes out of LegNo as "123" and is written
        /// as 12.
        /// </summary>
        [FieldFixedLength(3), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 2)]
        public string ExitLegNo;

        [FieldFixedLength(10), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 9)]
        public int ApproachNodeId;

        [FieldFixedLength(3), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 2)]
        public string ApproachLegNo;

        /// <summary>
        /// WKT beyond 4000 characters is cut off at that length when written.
        /// </summary>
        [FieldFixedLength(4000), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 4000)]
        public string Geometry;

        public RoadElement()
        {
        }

        public RoadElement(string roadNo, int chainage, string elementType, int width, int lanes, string direction,
            int exitNodeId, string exitLegNo, int approachNodeId, string approachLegNo, string geometry)
        {
            RoadNo = roadNo;
            Chainage = chainage;
            ElementType = elementType;
            Width = width;
            Lanes = lanes;
            Direction = direction;
            ExitNodeId = exitNodeId;
            ExitLegNo = LegNo(exitLegNo);
            ApproachNodeId = approachNodeId;
            ApproachLegNo = LegNo(approachLegNo);
            Geometry = geometry;
        }

        /// <summary>
        /// Normalises a leg number by parsing it as an int. "03" becomes "3" and surrounding spaces
        /// are accepted, while null, empty or non-numeric text such as "A" yields null, which is
        /// written blank.
        /// </summary>
        private static string LegNo(string text)
        {
            int legNo;
            return int.TryParse(text, out legNo) ? legNo.ToString() : null;
        }
    }
}
