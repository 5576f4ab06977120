/*
 * Holds one row of the road inventory file. The constructor passes each text argument through
 * CodeMapper against its own static table, so the record keeps codes rather than the asset data's
 * wording. FileHelpers then writes the fields in declaration order, each through its converter,
 * which rounds numbers, keeps their lowest digits and cuts text to the field's code length.
 * Reading a file fills the fields directly and does not apply the mapping.
 */
using System.Collections.Generic;
using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// A section of road of the IRIS road inventory (fixed width). The text values of the asset data are
    /// written as IRIS codes: a value with no code is left blank (null), except the surface type and special
    /// use, which are written in upper case. Chainages are in whole metres.
    /// </summary>
    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class RoadInventory
    {
        /// <summary>
        /// Two wordings map to each of L and R, so "Left" and "left carriageway" both give L.
        /// </summary>
        private static readonly Dictionary<string, string> CarriageWays = CodeMapper.Codes(
            "single", "S", "left", "L", "left carriageway", "L", "right", "R", "right carriageway", "R");

        /// <summary>
        /// The cross-section codes are digits but stay text, written in a one-character field.
        /// </summary>
        private static readonly Dictionary<string, string> XSecTypes = CodeMapper.Codes(
            "unformed", "1", "formed", "2", "sealed", "3");

        private static readonly Dictionary<string, string> SurfTypes = CodeMapper.Codes(
            "asphalt", "ASPH", "concrete", "CONC", "gravel", "GRAV");

        private static readonly Dictionary<string, string> ResealTypes = CodeMapper.Codes();

        private static readonly Dictionary<string, string> SurfTreatments = CodeMapper.Codes(
            "reseal", "RSL", "resheet", "RSH", "reconstruction", "REC");

        private static readonly Dictionary<string, string> Drainages = CodeMapper.Codes(
            "table drain", "TBD", "kerb and channel", "KC", "depressed", "SWC");

        private static readonly Dictionary<string, string> RoadHierarchies = CodeMapper.Codes(
            "access road", "A", "collector road", "C", "arterial road", "R");

        private static readonly Dictionary<string, string> Terrains = CodeMapper.Codes(
            "flat", "1", "rolling", "2", "mountainous", "3");

        /// <summary>
        /// Holds no pairs, so MapOrUpper never finds a code and returns the trimmed text in upper
        /// case.
        /// </summary>
        private static readonly Dictionary<string, string> NoCodes = CodeMapper.Codes();

        /// <summary>
        /// Ten characters in an eleven-character field, so a longer road number is cut to its first
        /// ten.
        /// </summary>
        [FieldFixedLength(11), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 10)]
        public string RoadNo;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string CarriageWay;

        /// <summary>
        /// Whole metres, rounded half away from zero, so 1520.5 is written 1521. Above 9999999 only
        /// the lowest seven digits remain.
        /// </summary>
        [FieldFixedLength(8), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 7, 0)]
        public double MetresStart;

        [FieldFixedLength(8), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 7, 0)]
        public double MetresEnd;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string XSecType;

        [FieldFixedLength(6), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 5)]
        public string SurfType;

        /// <summary>
        /// One decimal within three integer digits: 7.25 is written 7.3, 7 as 7.0 and 1234.5 as
        /// 234.5.
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 3, 1)]
        public double SurfWidth;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 3, 1)]
        public double FormationWidth;

        /// <summary>
        /// A year left at 0 is written as 0, not blank.
        /// </summary>
        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int SurfYear;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(DoubleConverter), 3, 1)]
        public double PavementDepth;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int LatestResealYear;

        [FieldFixedLength(4), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 3)]
        public string LatestResealType;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int PavementYear;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int ConstructionYear;

        [FieldFixedLength(4), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 3)]
        public string SurfTreatment;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int SurfTreatmentYear;

        [FieldFixedLength(4), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 3)]
        public string DrainageLeft;

        [FieldFixedLength(4), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 3)]
        public string DrainageRight;

        /// <summary>
        /// Three digits in four characters, so a limit of 100 is written with one leading space.
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 3)]
        public int SpeedLimit;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string RoadHierarchy;

        /// <summary>
        /// Six digits, so an AADT of 1234567 is written 234567.
        /// </summary>
        [FieldFixedLength(7), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 6)]
        public int Aadt;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right), FieldTrim(TrimMode.Both), FieldConverter(typeof(IntegerConverter), 4)]
        public int AadtYear;

        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string GeneralTerrain;

        /// <summary>
        /// One character, so the upper-cased special use keeps only its first letter: "bridge"
        /// becomes B.
        /// </summary>
        [FieldFixedLength(2), FieldTrim(TrimMode.Both), FieldConverter(typeof(TextConverter), 1)]
        public string SpecialUse;

        public RoadInventory()
        {
        }

        public RoadInventory(string roadNo, string carriageWay, double metresStart, double metresEnd, string xSecType,
            string surfType, double surfWidth, double formationWidth, int surfYear, double pavementDepth,
            int latestResealYear, string latestResealType, int pavementYear, int constructionYear,
            string surfTreatment, int surfTreatmentYear, string drainageLeft, string drainageRight,
            int speedLimit, string roadHierarchy, int aadt, int aadtYear, string generalTerrain,
            string specialUse)
        {
            // The road number is not mapped; only its length is limited on writing.
            RoadNo = roadNo;
            // Map returns null for text with no code, and TextConverter writes null as an empty
            // field.
            CarriageWay = CodeMapper.Map(CarriageWays, carriageWay);
            MetresStart = metresStart;
            MetresEnd = metresEnd;
            XSecType = CodeMapper.Map(XSecTypes, xSecType);
            // Unlisted surfaces keep their wording in upper case, cut to five characters:
            // "bitumen" becomes BITUMEN and is written BITUM. Blank text gives null.
            SurfType = CodeMapper.MapOrUpper(SurfTypes, surfType);
            SurfWidth = surfWidth;
            FormationWidth = formationWidth;
            SurfYear = surfYear;
            PavementDepth = pavementDepth;
            LatestResealYear = latestResealYear;
            LatestResealType = CodeMapper.Map(ResealTypes, latestResealType);
            PavementYear = pavementYear;
            ConstructionYear = constructionYear;
            SurfTreatment = CodeMapper.Map(SurfTreatments, surfTreatment);
            SurfTreatmentYear = surfTreatmentYear;
            // Both sides share one table, so " Kerb and Channel" on either side gives KC.
            DrainageLeft = CodeMapper.Map(Drainages, drainageLeft);
            DrainageRight = CodeMapper.Map(Drainages, drainageRight);
            SpeedLimit = speedLimit;
            // The codes are single letters to fit the one-character RoadHierarchy field, and an
            // unknown hierarchy is left blank.
            RoadHierarchy = CodeMapper.Map(RoadHierarchies, roadHierarchy);
            Aadt = aadt;
            AadtYear = aadtYear;
            // "Rolling" gives 2, and anything else, including null, gives null.
            GeneralTerrain = CodeMapper.Map(Terrains, generalTerrain);
            // With the empty table this is the trimmed text in upper case, or null when the text
            // is blank.
            SpecialUse = CodeMapper.MapOrUpper(NoCodes, specialUse);
        }
    }
}
