/*
 * Holds one row of the path inventory file. The constructor turns the surface text into a
 * two-letter code, and FileHelpers writes the public fields in declaration order, each padded to
 * its fixed length through the converter named on it. Numbers and text that are too long are cut
 * to fit rather than rejected.
 */
using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// The path (footpath, cycleway) inventory of a council for IRIS (fixed width): path type code, then the
    /// lengths and areas of paths along roads and elsewhere, primary and duplicated, in whole units.
    /// </summary>
    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class PathInventory
    {
        /// <summary>
        /// Looks up surface text without regard to case. Codes adds each pair with Dictionary.Add,
        /// so a repeated text would make the type fail to initialise.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> PathTypes = CodeMapper.Codes(
            "asphalt", "AP", "concrete", "CO", "brick", "BR", "pavers", "PV", "gravel", "GR");

        /// <summary>
        /// Three digits padded to four characters, so 1234 is written as 234.
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 3)]
        public int LgNo;

        [FieldFixedLength(3), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 2)]
        public string PathType;

        /// <summary>
        /// Rounded to a whole unit, half away from zero, and kept to eight digits: 1234.5 is
        /// written 1235 and 123456789 as 23456789.
        /// </summary>
        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double LgthPopRoad;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double LgthPopOther;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double LgthDupRoad;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double LgthDupOther;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double AreaPopRoad;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double AreaPopOther;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double AreaDupRoad;

        [FieldFixedLength(9), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 8, 0)]
        public double AreaDupOther;

        /// <summary>
        /// Leaves PathType null, which TextConverter writes as an empty field.
        /// </summary>
        public PathInventory()
        {
        }

        /// <param name="pathType">The surface as text; a surface with no IRIS code is written as "UN" (unknown).</param>
        public PathInventory(int lgNo, string pathType, double lgthPopRoad, double lgthPopOther, double lgthDupRoad, double lgthDupOther,
            double areaPopRoad, double areaPopOther, double areaDupRoad, double areaDupOther)
        {
            LgNo = lgNo;
            // Map trims the text and ignores case, so " Asphalt " gives AP, while null or an
            // unlisted surface such as bitumen falls back to UN.
            PathType = CodeMapper.Map(PathTypes, pathType) ?? "UN";
            LgthPopRoad = lgthPopRoad;
            LgthPopOther = lgthPopOther;
            LgthDupRoad = lgthDupRoad;
            LgthDupOther = lgthDupOther;
            AreaPopRoad = areaPopRoad;
            AreaPopOther = areaPopOther;
            AreaDupRoad = areaDupRoad;
            AreaDupOther = areaDupOther;
        }
    }
}
