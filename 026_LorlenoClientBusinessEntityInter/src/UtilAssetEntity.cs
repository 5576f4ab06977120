namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// Casts between the hierarchy value of a scaling and the value shown for an asset: a type
    /// value is its hierarchy; a service score is its hierarchy, with "N/A" and "EoL" at the ends.
    /// </summary>
    public static class UtilAssetEntity
    {
        public static string CastTypeScaledValue(int hierarchy)
        {
            return hierarchy.ToString();
        }

        public static string CastServiceScaledValue(int hierarchy)
        {
            if (hierarchy <= Constants.HIERARCHY_SCORE_NA) return Constants.STR_SCORE_NA;
            if (hierarchy >= Constants.HIERARCHY_SCORE_EOF) return Constants.STR_SCORE_EOF;
            return hierarchy.ToString();
        }

        /// <summary>
        /// The score of a service value: "EoL" is the end-of-life score, a missing or unreadable
        /// value is the N/A score.
        /// </summary>
        public static int CastServiceScore(object value)
        {
            var text = value == null ? null : value.ToString();
            if (text == Constants.STR_SCORE_EOF) return Constants.SCORE_EOL_VALUE;
            int score;
            return int.TryParse(text, out score) ? score : Constants.HIERARCHY_SCORE_NA;
        }
    }
}
